/*
 * Holds settings for a frequency report: report-wide defaults plus optional per-field overrides
 * keyed by field index. Callers set overrides through the indexer. They then call AssignDefaults
 * with the field count so that every index has an entry, because reading a missing index throws.
 */
using System;
using System.Collections.Generic;

namespace BriveNia.QU.FileIO
{
    public class FreqFieldOptions
    {
        public bool SortByValue = true;
        public bool SortAscending = true;
        public int DisplayCount = -1;
        public int NumOfCharacters = -1;
    }

    public class FreqOptions
    {
        private Dictionary<int, FreqFieldOptions> fieldOptions = new Dictionary<int, FreqFieldOptions>();

        public bool SortByValue = true;
        public bool SortAscending = true;
        public int DisplayCount = -1;
        public int MaxValueCount = 100000;
        public bool ShowExtraInfo = true;
        public string Delimiter = "\t";
        public bool DelimitedOutput = false;
        public bool AnalyzeDataType = false;

        public FreqFieldOptions this[int fldInx]
        {
            get
            {
                if (fieldOptions.TryGetValue(fldInx, out var retOption))
                {
                    return retOption;
                }

                throw new Exception("No FreqFieldOptions exist at index " + fldInx + ".");
            }

            // Setting an index adds the entry or replaces the existing one.
            set
            {
                if (fieldOptions.ContainsKey(fldInx))
                {
                    fieldOptions[fldInx] = value;
                }
                else
                {
                    fieldOptions.Add(fldInx, value);
                }
            }
        }

        public void AssignDefaults(int FieldCount)
        {
            //Loop through number of fields and set any missing options to defaults
            for (int i = 0; i < FieldCount; i++)
            {
                if (!fieldOptions.ContainsKey(i))
                {
                    // Only the sort and display settings are copied from the report-wide values.
                    // NumOfCharacters keeps its default, and entries set earlier stay untouched.
                    fieldOptions.Add(i, new FreqFieldOptions() { SortByValue = this.SortByValue, SortAscending = this.SortAscending, DisplayCount = this.DisplayCount });
                }
            }
        }
    }
}
