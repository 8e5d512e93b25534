/*
 * Checks each value of one field against the rules enabled in its ValidationFieldOptions and keeps
 * a failure counter per rule, plus how often each failing value occurred. AnalyzeValue is called
 * once per value; FinalizeInfo must follow the last call, because uniqueness is only computed
 * there from the AllValues tally. FailureCount sums all counters, so a value breaking three rules
 * adds three.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// Applies a field's enabled rules to each value and tallies the failures per rule and value.
    /// </summary>
    public class ValidationFieldInfo
    {
        public ValidationFieldOptions Options { get; private set; }

        public long IsEmptyFailureCount { get; private set; }
        public long IsRequiredFailureCount { get; private set; }
        public long IsUniqueFailureCount { get; private set; }
        public long DataTypeFailureCount { get; private set; }
        public long MinLengthFailureCount { get; private set; }
        public long MaxLengthFailureCount { get; private set; }
        public long MinValueFailureCount { get; private set; }
        public long MaxValueFailureCount { get; private set; }
        public long PatternFailureCount { get; private set; }
        public long ValidValuesFailureCount { get; private set; }

        /// <summary>
        /// Each maps a failing value to how many times it failed that rule; IsRequired and IsUnique
        /// keep only counts.
        /// </summary>
        public Dictionary<string, long> IsEmptyFailureValues { get; } = new Dictionary<string, long>();
        public Dictionary<string, long> DataTypeFailureValues { get; } = new Dictionary<string, long>();
        public Dictionary<string, long> MinLengthFailureValues { get; } = new Dictionary<string, long>();
        public Dictionary<string, long> MaxLengthFailureValues { get; } = new Dictionary<string, long>();
        public Dictionary<string, long> MinValueFailureValues { get; } = new Dictionary<string, long>();
        public Dictionary<string, long> MaxValueFailureValues { get; } = new Dictionary<string, long>();
        public Dictionary<string, long> PatternFailureValues { get; } = new Dictionary<string, long>();
        public Dictionary<string, long> ValidValuesFailureValues { get; } = new Dictionary<string, long>();
        /// <summary>
        /// Counts every value seen, failing or not; FinalizeInfo reads it for uniqueness.
        /// </summary>
        public Dictionary<string, long> AllValues { get; } = new Dictionary<string, long>();

        public long FailureCount
        {
            get
            {
                return IsEmptyFailureCount + IsRequiredFailureCount + IsUniqueFailureCount + DataTypeFailureCount + MinLengthFailureCount
                    + MaxLengthFailureCount + MinValueFailureCount + MaxValueFailureCount + PatternFailureCount + ValidValuesFailureCount;
            }
        }

        public bool HasFailures
        {
            get { return FailureCount > 0; }
        }

        public ValidationFieldInfo(ValidationFieldOptions options)
        {
            this.Options = options;
        }

        private static void tally(Dictionary<string, long> values, string value)
        {
            long count;
            // A missing key leaves count at 0, so the first sighting stores 1.
            values.TryGetValue(value, out count);
            values[value] = count + 1;
        }

        private bool isDataType(string value)
        {
            // The type name is matched case-insensitively and parsing uses the current culture;
            // "int" accepts any long, so "3.0" fails it, and an unrecognized name throws
            // ArgumentException.
            switch (Options.DataType.ToLower())
            {
                case "int": long l; return long.TryParse(value, out l);
                case "float": double d; return double.TryParse(value, out d);
                case "date": DateTime dt; return DateTime.TryParse(value, out dt);
                default: throw new ArgumentException("Unknown data type: " + Options.DataType);
            }
        }

        /// <summary>
        /// Returns false when the value fails any enabled rule; uniqueness is judged in FinalizeInfo.
        /// </summary>
        public bool AnalyzeValue(string value)
        {
            // The total before this value is kept so the result is true only when no counter rose;
            // the uniqueness counter never changes here.
            var failures = FailureCount;
            double number;
            // A non-numeric value fails MinValue and MaxValue whenever either is enabled, e.g.
            // with MinValue 10 both "9" and "abc" fail.
            bool isNumber = double.TryParse(value, out number);

            tally(AllValues, value);
            if (Options.IsEmpty && !value.IsEmpty()) { IsEmptyFailureCount++; tally(IsEmptyFailureValues, value); }
            if (Options.IsRequired && value.IsEmpty()) { IsRequiredFailureCount++; }
            if (Options.DataType != null && !isDataType(value)) { DataTypeFailureCount++; tally(DataTypeFailureValues, value); }
            // The sentinel checks keep a disabled rule off, e.g. MinLength 3 fails "ab" while the
            // default Int32.MaxValue is skipped.
            if (Options.MinLength < Int32.MaxValue && value.Length < Options.MinLength) { MinLengthFailureCount++; tally(MinLengthFailureValues, value); }
            if (Options.MaxLength > Int32.MinValue && value.Length > Options.MaxLength) { MaxLengthFailureCount++; tally(MaxLengthFailureValues, value); }
            if (Options.MinValue < Double.MaxValue && (!isNumber || number < Options.MinValue)) { MinValueFailureCount++; tally(MinValueFailureValues, value); }
            if (Options.MaxValue > Double.MinValue && (!isNumber || number > Options.MaxValue)) { MaxValueFailureCount++; tally(MaxValueFailureValues, value); }
            if (Options.Pattern != null && !value.Like(Options.Pattern)) { PatternFailureCount++; tally(PatternFailureValues, value); }
            if (Options.ValidValues != null && !Options.ValidValues.Contains(value)) { ValidValuesFailureCount++; tally(ValidValuesFailureValues, value); }

            return FailureCount == failures;
        }

        /// <summary>
        /// After the last line: every value seen more than once counts once per line as a
        /// uniqueness failure.
        /// </summary>
        public void FinalizeInfo()
        {
            if (Options.IsUnique)
            {
                // For values A, A, A, B this gives 3, one per repeated line; it assigns rather
                // than adds, so calling it again gives the same count.
                IsUniqueFailureCount = AllValues.Values.Where(c => c > 1).Sum();
            }
        }
    }
}
