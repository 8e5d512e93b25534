/*
 * Profiles the values of one text column so that a SQL Server column type can be suggested.
 * Analyze is called once per value and folds it into running state. That state holds the character
 * classes seen and the shortest and longest non-blank lengths. When data-type analysis is on, it
 * also tracks whether every value so far parses as a long or a double, with their ranges and digit
 * counts. GetDataType reads this state, so it belongs after the last value; calling Analyze later
 * changes what it would return.
 */
using System;
using System.Linq;

namespace BriveNia.QU.FileIO
{
    public class CharacterAnalyzer
    {
        /// <summary>
        /// One char per class seen so far: 'L' for a letter, 'D' for a digit, 'W' for space or tab,
        /// or the literal character for anything else.
        /// </summary>
        internal string chars = "";
        internal int maxLength = 0;
        /// <summary>
        /// Starts at Int32.MaxValue so the first non-blank value sets it; it stays there if no
        /// non-blank value arrives.
        /// </summary>
        internal int minLength = System.Int32.MaxValue;
        internal bool analyzeDataType = false;
        internal string dataType = "";
        /// <summary>
        /// Once set, these flags never reset, so a single value that fails to parse rules that type
        /// out for the whole column.
        /// </summary>
        internal bool invalidInt = false; 
        internal bool invalidFloat = false;
        /// <summary>
        /// The extremes start at the opposite limits so that the first parsed value replaces them.
        /// </summary>
        internal double maxFloatValue = System.Double.MinValue;
        internal long maxIntValue = System.Int64.MinValue;
        internal double minFloatValue = System.Double.MaxValue;
        internal long minIntValue = System.Int64.MaxValue;
        /// <summary>
        /// Both digit counts come only from values that parse as double.
        /// </summary>
        internal int maxScale = 0;
        internal int maxIntLength = 0;
        private bool wasAnalyzed = false;

        public string Characters
        {
            get { return chars; }
        }

        public string DataType
        {
            get { return dataType; }
        }

        public double MaxFloatValue
        {
            get { return maxFloatValue; }
        }

        public long MaxIntValue
        {
            get { return maxIntValue; }
        }

        public int MaxLength
        {
            get { return maxLength; }
        }

        public int MaxScale
        {
            get { return maxScale; }
        }

        public double MinFloatValue
        {
            get { return minFloatValue; }
        }

        public long MinIntValue
        {
            get { return minIntValue; }
        }

        public int MinLength
        {
            get { return minLength; }
        }

        public CharacterAnalyzer(bool analyzeDataType)
        {
            this.analyzeDataType = analyzeDataType;
        }

        public void Analyze(string Field)
        {
            byte b;
            char ch, outChar;

            int length = Field.Length;
            for (int i = 0; i < length; i++)
            {
                ch = Field[i];
                b = (byte)ch;
                // ASCII a-z and A-Z become 'L', 0-9 become 'D', space and tab become 'W'; any
                // other character is kept as itself.
                if ((b >= 97 && b <= 122) || (b >= 65 && b <= 90))
                {
                    outChar = 'L';
                }
                else if (b >= 48 && b <= 57)
                {
                    outChar = 'D';
                }
                else if (b == 32 || b == 9)
                {
                    outChar = 'W';
                }
                else
                {
                    outChar = ch;
                }

                // Class markers are prepended and other characters appended. For example "a1-b c"
                // builds "L", then "DL", then "DL-", then "WDL-".
                if (chars.IndexOf(outChar) < 0)
                {
                    if (outChar.In('L', 'D', 'W'))
                    {
                        chars = outChar + chars;
                    }
                    else
                    {
                        chars += outChar;
                    }
                }
            }
            // Length bounds skip blank values (empty or only spaces), though the spaces in such
            // values still added 'W' above.
            if (!Field.IsEmpty())
            {
                if (Field.Length < minLength)
                {
                    minLength = Field.Length;
                }
                if (Field.Length > maxLength)
                {
                    maxLength = Field.Length;
                }
            }

            if (analyzeDataType)
            {
                // An empty value marks the column as neither integer nor numeric, even when every
                // other value parses.
                if (string.IsNullOrEmpty(Field))
                {
                    invalidInt = true;
                    invalidFloat = true;
                }

                long longTest = -1;
                if (!invalidInt)
                {
                    // The -1 placeholders are read only after a parse has succeeded, so they never
                    // reach the ranges.
                    invalidInt = !long.TryParse(Field, out longTest);
                }
                double doubleTest = -1;
                if (!invalidFloat)
                {
                    invalidFloat = !double.TryParse(Field, out doubleTest);
                }

                if (!invalidInt)
                {
                    maxIntValue = Math.Max(maxIntValue, longTest);
                    minIntValue = Math.Min(minIntValue, longTest);
                }
                if (!invalidFloat)
                {
                    maxFloatValue = Math.Max(maxFloatValue, doubleTest);
                    minFloatValue = Math.Min(minFloatValue, doubleTest);
                }

                // Scale counts the dot too: "12.345" gives 6 - 2 = 4. The part before the dot, or
                // the whole value without one, is the integer part: "12.345" gives 2.
                int decPlace = Field.IndexOf('.');
                if (!invalidFloat && decPlace >= 0)
                {
                    maxScale = Math.Max(maxScale, Field.Length - decPlace);
                }
                // A value such as "1e5" parses as double without a dot, so its full length of 3
                // counts as integer part.
                if (!invalidFloat)
                {
                    maxIntLength = Math.Max(maxIntLength, decPlace >= 0 ? decPlace : Field.Length);
                }
            }
        }

        /// <summary>
        /// Only SqlServer is accepted; anything else throws ArgumentException. Afterwards DataType
        /// holds the bare type name while the return value may carry a size, as with "NUMERIC"
        /// against "NUMERIC(6, 2)".
        /// </summary>
        public string GetDataType(DatabaseType dbType)
        {
            if (dbType != DatabaseType.SqlServer)
            {
                throw new ArgumentException("Unsupported DatabaseType for GetDataType");
            }

            // chars stays empty only when every value had zero length, so no class was ever
            // recorded.
            if (chars == "")
            {
                dataType = "VARCHAR(1)";
                return dataType;
            }

            if (analyzeDataType)
            {
                if (!invalidInt)
                {
                    // Picks the smallest integer type whose range covers both extremes. A minimum
                    // of -5 and maximum of 300 fall outside 0 to 255, so they give SMALLINT.
                    if (minIntValue >= 0 && maxIntValue <= 255)
                    {
                        dataType = "TINYINT";
                    }
                    else if (minIntValue >= -32768 && maxIntValue <= 32767)
                    {
                        dataType = "SMALLINT";
                    }
                    else if (minIntValue >= -2147483648 && maxIntValue <= 2147483647)
                    {
                        dataType = "INT";
                    }
                    else
                    {
                        dataType = "BIGINT";
                    }
                    return dataType;
                }

                // Reached only when some value is not a long but every value parses as a double.
                if (!invalidFloat)
                {
                    dataType = "NUMERIC";
                    // Precision is the longest integer part plus the scale, so "1234" and "1.5"
                    // together give NUMERIC(6, 2), which holds both.
                    return "NUMERIC(" + (maxIntLength + maxScale) + ", " + maxScale + ")";
                }

                // The width is the longest non-blank value seen.
                dataType = "VARCHAR";
                return "VARCHAR(" + maxLength + ")";
            }

            // Without parsing, the type is guessed from character classes alone. A column counts
            // as integer when every recorded class is a digit or a sign, sized by the longest
            // value, so "12345" (length 5) gives INT.
            string allowedChars = "D-+";
            if (chars.Count(i => !allowedChars.Contains(i)) == 0)
            {
                if (maxLength < 5)
                {
                    dataType = "SMALLINT";
                }
                else if (maxLength < 10)
                {
                    dataType = "INT";
                }
                else
                {
                    dataType = "BIGINT";
                }
                return dataType;
            }

            // Allowing the dot admits decimals; no precision is given because none was measured on
            // this path.
            allowedChars = "D-+.";
            if (chars.Count(i => !allowedChars.Contains(i)) == 0)
            {
                dataType = "NUMERIC";
                return "NUMERIC";
            }

            dataType = "VARCHAR";
            return "VARCHAR(" + maxLength + ")";
        }
    }
}
