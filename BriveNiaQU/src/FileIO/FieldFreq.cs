/*
 * Counts how often each distinct value occurs in one field, and passes every value to a
 * CharacterAnalyzer for type profiling. AnalyzeValue is called per value. It optionally truncates
 * the value and profiles it. It then either counts it as missing or tallies it, until the number
 * of distinct values exceeds the cap.
 */
using System.Collections.Generic;

namespace BriveNia.QU.FileIO 
{
    public class FieldFreq
    {
        internal Dictionary<string, int> values = new Dictionary<string, int>();
        internal CharacterAnalyzer charAnalyzer;
        internal int missingCount = 0;
        private int maxValueCount = 100000;
        /// <summary>
        /// A negative count leaves values untruncated.
        /// </summary>
        private int numOfCharacters = -1;
        private bool maxedOut = false;

        public CharacterAnalyzer CharacterAnalyzer
        {
            get { return charAnalyzer; }
        }

        public int MaxValueCount
        {
            get { return maxValueCount; }
        }

        public bool MaxedOut
        {
            get { return maxedOut; }
        }

        public int MissingValueCount
        {
            get { return missingCount; }
        }

        public int NumberOfCharacters
        {
            get { return numOfCharacters; }
        }

        public Dictionary<string, int> Values
        {
            get { return values; }
        }

        public FieldFreq(int MaxValueCount, int NumOfCharacters, bool AnalyzeDataType)
        {
            maxValueCount = MaxValueCount;
            numOfCharacters = NumOfCharacters;

            charAnalyzer = new CharacterAnalyzer(AnalyzeDataType);
        }

        public void AnalyzeValue(string Value)
        {
            //If limited to a number of character, return only those characters
            if (numOfCharacters >= 0)
            {
                // Truncation clamps to the value's length, so "abc" with a limit of 5 stays "abc".
                Value = Value.Substring(0, numOfCharacters, true);
            }

            // Profiling runs before the blank check, so blank values still reach the analyzer,
            // which marks the column as non-numeric.
            charAnalyzer.Analyze(Value);

            if (Value.IsEmpty())
            {
                missingCount++;
            }
            else if (!MaxedOut)
            {
                if (values.ContainsKey(Value))
                {
                    values[Value] = values[Value] + 1;
                }
                else
                {
                    values.Add(Value, 1);
                }
            }

            // Once distinct values exceed the cap, every tally is dropped for good; only missing
            // counts and profiling continue. With a cap of 3, the fourth distinct value triggers
            // this.
            if (values.Count > MaxValueCount && !MaxedOut)
            {
                maxedOut = true;
                values.Clear();
            }
        }
    }
}
