/*
 * Holds one input line and its field values, split by delimiter, taken whole, or sliced at fixed
 * positions as the given QUFileFormat says. Values are trimmed and upper-cased per the format
 * before being stored as QUString. SplitLine is static and is also called directly by the reader
 * to name fields. SetFieldValue and SetFixedFieldValue change one value and rewrite Line to match,
 * so ToString returns the edited line.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// One input line with its fields, cut by the reader's file format.
    /// </summary>
    public class QULineInfo
    {
        private QUFileFormat format;

        public int LineNumber { get; private set; }
        public string Line { get; private set; }
        public QUString[] Fields { get; private set; }
        public QUField[] FieldDefinitions { get; private set; }
        public int DelimFieldCount { get; private set; }

        public int Length
        {
            get { return Line.Length; }
        }

        public string this[int index]
        {
            // An index past the last field gives empty text instead of throwing.
            get { return index < Fields.Length ? Fields[index].ToString() : ""; }
        }

        public string[] AllFields
        {
            get { return Fields.Select(f => f.ToString()).ToArray(); }
        }

        public QULineInfo(string line, int lineNumber, QUFileFormat format)
        {
            this.format = format;
            this.LineNumber = lineNumber;
            this.Line = line;
            // FieldDefinitions shares the format's Fields array rather than a copy.
            this.FieldDefinitions = format.Fields;

            if (format.FieldType == QUFieldType.Delimited)
            {
                var values = SplitLine(line, format.Delimiter, format.IsQuoted);
                DelimFieldCount = values.Count;
                Fields = values.Select(v => new QUString(clean(v))).ToArray();
            }
            else if (format.FieldType == QUFieldType.Line)
            {
                DelimFieldCount = 1;
                Fields = new QUString[] { new QUString(clean(line)) };
            }
            else
            {
                // Fields starts empty so SetFields sizes it to one placeholder per definition
                // before each is sliced.
                Fields = new QUString[0];
                SetFields(format.Fields, line);
                for (int i = 0; i < Fields.Length; i++)
                {
                    // StartInx is 1-based, hence the - 1; e.g. StartInx 3 starts at index 2.
                    Fields[i].SetString(line, FieldDefinitions[i].StartInx - 1, FieldDefinitions[i].Length);
                    Fields[i] = new QUString(clean(Fields[i].ToString()));
                }
                DelimFieldCount = Fields.Length;
            }
        }

        /// <summary>
        /// Splits on the delimiter; with quoting, a field in double quotes may hold the delimiter
        /// and "" stands for one quote.
        /// </summary>
        public static List<string> SplitLine(string line, char delimiter, bool quoted)
        {
            var values = new List<string>();
            var sb = new StringBuilder();
            bool inQuotes = false;
            // With quoting, a,"b,c","""" splits into a, b,c and a single quote; an empty line
            // gives one empty field, and a trailing delimiter gives a trailing empty field.
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (quoted && ch == '"')
                {
                    if (inQuotes && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        sb.Append('"');
                        i++;
                    }
                    else
                    {
                        inQuotes = !inQuotes;
                    }
                }
                else if (ch == delimiter && !inQuotes)
                {
                    values.Add(sb.ToString());
                    sb.Length = 0;
                }
                else
                {
                    sb.Append(ch);
                }
            }
            values.Add(sb.ToString());
            return values;
        }

        private string clean(string value)
        {
            if (format.TrimFields) { value = value.Trim(); }
            if (format.ToUpperCase) { value = value.ToUpper(); }
            return value;
        }

        public void SetFields(QUField[] fieldDefinitions, string line)
        {
            this.FieldDefinitions = fieldDefinitions;
            this.Line = line;
            // Existing values are kept when the count matches; otherwise all are reset to empty.
            if (Fields.Length != fieldDefinitions.Length)
            {
                Fields = fieldDefinitions.Select(f => new QUString("")).ToArray();
            }
        }

        public string[] AllFieldsExc(params int[] excluded)
        {
            // Excluded positions are 0-based: AllFieldsExc(0, 2) on a,b,c,d gives b,d.
            return AllFields.Where((f, i) => !excluded.Contains(i)).ToArray();
        }

        /// <summary>
        /// Replaces a delimited field's value and rebuilds the line; returns this line.
        /// </summary>
        public QULineInfo SetFieldValue(int index, string value)
        {
            Fields[index] = new QUString(value);
            string delimiter = format.Delimiter.ToString();
            // The whole line is rebuilt from the stored, already cleaned values, quoting every
            // field when IsQuoted, e.g. fields a and x"y give "a","x""y".
            Line = string.Join(delimiter, AllFields.Select(f => format.IsQuoted ? "\"" + f.Replace("\"", "\"\"") + "\"" : f).ToArray());
            return this;
        }

        /// <summary>
        /// Writes the value, padded or cut to the field's length, over the field's place in the line.
        /// </summary>
        public QULineInfo SetFixedFieldValue(int index, string value)
        {
            var field = FieldDefinitions[index];
            var start = field.StartInx - 1;
            // For Line "ABC", StartInx 5 and Length 3, value "Z" becomes "Z  ", the line is padded
            // to seven characters, and the result is "ABC Z  ".
            value = value.PadRight(field.Length).Substring(0, field.Length);
            var line = Line.PadRight(start + field.Length);
            Line = line.Substring(0, start) + value + line.Substring(start + field.Length);
            Fields[index] = new QUString(value);
            return this;
        }

        public override string ToString()
        {
            return Line;
        }
    }
}
