/*
 * Extension methods for querying delimited lines and their fields. Report entry points on
 * QULineInfo sequences build a FreqReport or ValidationReport and return its output lines.
 * QUString sequences are converted to strings before distinct, frequency and ordering work.
 * Same-named overloads that would act on QUString or whole lines throw, with a message naming the
 * method to use instead. Generic helpers add frequency counts, strict pairing, random sampling,
 * sort aliases and membership tests, and ReadLineSafe reads one length-limited line at a time.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace BriveNia.QU.FileIO
{
    public static class QULineInfoExtensions
    {
        public static IEnumerable<string> FreqReport(this IEnumerable<QULineInfo> Source, FreqOptions Options, params int[] FieldIndexes)
        {
            var freqReport = new FreqReport(Source, FieldIndexes, Options);
            return freqReport.RunReport();
        }

        public static IEnumerable<string> FreqReport(this IEnumerable<QULineInfo> Source, FreqOptions Options)
        {
            // Without indexes, every field is reported, with the count taken from the first line;
            // an empty source makes First throw.
            var fieldIndexes = Enumerable.Range(0, Source.First().Fields.Count()).ToArray();

            var freqReport = new FreqReport(Source, fieldIndexes, Options);
            return freqReport.RunReport();
        }

        public static IEnumerable<string> FreqReport(this IEnumerable<QULineInfo> Source, params int[] FieldIndexes)
        {
            var options = new FreqOptions();
            return FreqReport(Source, options, FieldIndexes);
        }

        public static IEnumerable<string> FreqReport(this IEnumerable<QULineInfo> Source)
        {
            var fieldIndexes = Enumerable.Range(0, Source.First().Fields.Count()).ToArray();

            var options = new FreqOptions();
            return FreqReport(Source, options, fieldIndexes);
        }

        public static IEnumerable<QULineInfo> Distinct(this IEnumerable<QULineInfo> source)
        {
            throw new Exception("Distinct() does not work on an entire line.  Please select a field.");
        }

        public static IEnumerable<QULineInfo> Distinct<T>(this IEnumerable<QULineInfo> source, Func<QULineInfo, T> selector)
        {
            throw new Exception("Distinct() does not work on an entire line.  Please select a field.");
        }

        public static IEnumerable<QULineInfo> Distinct(this IEnumerable<QULineInfo> source, Func<QULineInfo, QUString> selector)
        {
            throw new Exception("Distinct() does not work on an entire line.  Please select a field.");
        }

        public static IEnumerable<string> ValidationReport(this IEnumerable<QULineInfo> Source, ValidationReportOptions Options)
        {
            // Outputs the caller does not supply are passed on as null.
            var validationReport = new ValidationReport(Source, Options, null, null);
            return validationReport.RunReport();
        }

        public static IEnumerable<string> ValidationReport(this IEnumerable<QULineInfo> Source, ValidationReportOptions Options, SecondaryOutput failFile = null)
        {
            var validationReport = new ValidationReport(Source, Options, failFile, null);
            return validationReport.RunReport();
        }

        public static IEnumerable<string> ValidationReport(this IEnumerable<QULineInfo> Source, ValidationReportOptions Options, SecondaryOutput failFile = null, SecondaryOutput passFile = null)
        {
            var validationReport = new ValidationReport(Source, Options, failFile, passFile);
            return validationReport.RunReport();
        }
    }

    public static class QUStringListExtensions
    {
        /// <summary>
        /// Lazy: each string is yielded at its first occurrence, in source order. The dictionary
        /// serves only as a set of strings already seen.
        /// </summary>
        public static IEnumerable<string> QUDistinct(this IEnumerable<QUString> source)
        {
            var distinctValues = new Dictionary<string, string>();

            foreach (var i in source)
            {
                var str = i.ToString();

                if (!distinctValues.ContainsKey(str))
                {
                    distinctValues.Add(str, null);
                    yield return str;
                }
            }
        }

        /// <summary>
        /// Counts in one full pass before yielding anything, because percentages need the total; 3
        /// of 4 lines gives 75. Results follow the dictionary's enumeration with no sort, and an
        /// empty source yields nothing.
        /// </summary>
        public static IEnumerable<FreqResult> QUFreq(this IEnumerable<QUString> source)
        {
            var freqs = new Dictionary<string, int>();
            var lineCount = 0;

            string str;
            foreach (var i in source)
            {
                str = i.ToString();
                lineCount++;
                if (freqs.ContainsKey(str))
                {
                    freqs[str] = freqs[str] + 1;
                }
                else
                {
                    freqs.Add(str, 1);
                }
            }

            foreach (var i in freqs)
            {
                var percent = (float)i.Value / lineCount * 100;

                yield return new FreqResult(i.Key, i.Value, percent);
            }
        }

        /// <summary>
        /// Values are copied to strings first, so ordering uses the default string comparer on
        /// their text.
        /// </summary>
        public static IOrderedEnumerable<string> QUOrderBy(this IEnumerable<QUString> source)
        {
            var values = new List<string>();

            foreach (var i in source)
            {
                values.Add(i.ToString());
            }

            return values.OrderBy(i => i);
        }

        public static IOrderedEnumerable<string> QUOrderByDescending(this IEnumerable<QUString> source)
        {
            var values = new List<string>();

            foreach (var i in source)
            {
                values.Add(i.ToString());
            }

            return values.OrderByDescending(i => i);
        }

        public static IOrderedEnumerable<string> QUOrderBy<K>(this IEnumerable<QUString> source, Func<string, K> keySelector)
        {
            var values = new List<string>();

            foreach (var i in source)
            {
                values.Add(i.ToString());
            }

            return values.OrderBy(keySelector);
        }

        public static IOrderedEnumerable<string> QUOrderByDescending<K>(this IEnumerable<QUString> source, Func<string, K> keySelector)
        {
            var values = new List<string>();

            foreach (var i in source)
            {
                values.Add(i.ToString());
            }

            return values.OrderByDescending(keySelector);
        }

        /// <summary>
        /// Each of these throws, pointing the caller to the QU-prefixed string version.
        /// </summary>
        public static IEnumerable<QUString> Distinct(this IEnumerable<QUString> source)
        {
            throw new Exception("This function does not work for this data type.  Try QUDistinct instead.");
        }

        public static IEnumerable<QUString> OrderBy(this IEnumerable<QUString> source)
        {
            throw new Exception("This function does not work for this data type.  Try QUOrderBy instead.");
        }

        public static IEnumerable<QUString> OrderByDescending(this IEnumerable<QUString> source)
        {
            throw new Exception("This function does not work for this data type.  Try QUOrderByDescending instead.");
        }

        public static IEnumerable<QUString> OrderBy<K>(this IEnumerable<QUString> source, Func<QUString, K> keySelector)
        {
            throw new Exception("This function does not work for this data type.  Try QUOrderBy instead.");
        }

        public static IEnumerable<QUString> OrderByDescending<K>(this IEnumerable<QUString> source, Func<QUString, K> keySelector)
        {
            throw new Exception("This function does not work for this data type.  Try QUOrderByDescending instead.");
        }
    }

    public static class GenericEnumerableExtensions
    {
        public static IEnumerable<string> Freq(this IEnumerable<object[]> Source)
        {
            throw new Exception("Freq() does not work on multiple fields.  Try selecting just 'line', and then calling FreqReport with the field indexes you want. ex. FreqReport(0, 1, 5)");
        }

        /// <summary>
        /// Rejects QUString, whole lines and any collection element type except string, which
        /// passes even though it implements IEnumerable.
        /// </summary>
        public static IEnumerable<FreqResult> Freq<T>(this IEnumerable<T> Source)
        {
            if (Source is IEnumerable<QUString>)
            {
                throw new Exception("Freq() does not work for this data type.  Try QUFreq instead.");
            }

            if (Source is IEnumerable<QULineInfo>)
            {
                throw new Exception("Freq() does not work on an entire line.  Please select a field.");
            }

            if (typeof(T) != typeof(string))
            {
                if (typeof(System.Collections.IEnumerable).IsAssignableFrom(typeof(T)) || typeof(System.Collections.IList).IsAssignableFrom(typeof(T)))
                {
                    throw new Exception("This function does not work on multiple fields.");
                }
            }

            // Keys group by the element's own equality, while the reported text comes from
            // ToString; percentages work as in QUFreq.
            var freqs = new Dictionary<T, int>();
            var lineCount = 0;

            foreach (var i in Source)
            {
                lineCount++;
                if (freqs.ContainsKey(i))
                {
                    freqs[i] = freqs[i] + 1;
                }
                else
                {
                    freqs.Add(i, 1);
                }
            }

            foreach (var i in freqs)
            {
                float percent = (float)i.Value / lineCount * 100;

                yield return new FreqResult(i.Key.ToString(), i.Value, percent);
            }
        }

        /// <summary>
        /// Pairs elements by position and requires equal lengths. Being an iterator, it throws on a
        /// mismatch only during enumeration, after earlier pairs were already yielded.
        /// </summary>
        public static IEnumerable<Pair<TFirst, TSecond>> PairUp<TFirst, TSecond>(this IEnumerable<TFirst> source, IEnumerable<TSecond> secondSequence)
        {
            using (IEnumerator<TSecond> secondIter = secondSequence.GetEnumerator())
            {
                foreach (TFirst f in source)
                {
                    if (!secondIter.MoveNext())
                        throw new ArgumentException("First sequence longer than second");
                    yield return new Pair<TFirst, TSecond>(f, secondIter.Current);
                }
                // After the first sequence ends, any further element in the second is also an
                // error.
                if (secondIter.MoveNext())
                    throw new ArgumentException("Second sequence longer than first");
            }
        }

        /// <summary>
        /// Keeps each element independently with probability Percentage/100, so the result size
        /// varies; 25 keeps about a quarter. Zero or less yields nothing, and 100 or more keeps
        /// all, since NextDouble stays below 1. A new Random is made per call.
        /// </summary>
        public static IEnumerable<T> Sample<T>(this IEnumerable<T> Source, double Percentage)
        {
            if (Percentage <= 0)
            {
                yield break;
            }
            if (Percentage >= 100)
            {
                Percentage = 100;
            }

            var maxValue = Percentage / 100;
            var rdm = new Random();

            foreach (var i in Source.Where(i => rdm.NextDouble() <= maxValue))
            {
                yield return i;
            }
        }

        /// <summary>
        /// Thin aliases over the LINQ ordering operators, keyed by the element itself or by a
        /// selector.
        /// </summary>
        public static IOrderedEnumerable<T> Sort<T>(this IEnumerable<T> Source)
        {
            return Source.OrderBy(i => i);
        }

        public static IOrderedEnumerable<T> Sort<T, K>(this IEnumerable<T> Source, Func<T, K> keySelector)
        {
            return Source.OrderBy(keySelector);
        }

        public static IOrderedEnumerable<T> SortDesc<T>(this IEnumerable<T> Source)
        {
            return Source.OrderByDescending(i => i);
        }

        public static IOrderedEnumerable<T> SortDesc<T, K>(this IEnumerable<T> Source, Func<T, K> keySelector)
        {
            return Source.OrderByDescending(keySelector);
        }

        public static IOrderedEnumerable<T> ThenByDesc<T, K>(this IOrderedEnumerable<T> Source, Func<T, K> keySelector)
        {
            return Source.ThenByDescending(keySelector);
        }

        /// <summary>
        /// Uses the same kind of guards as Freq, but here only IList element types are rejected as
        /// multi-field; other sources go to LINQ's Distinct.
        /// </summary>
        public static IEnumerable<T> Unique<T>(this IEnumerable<T> Source)
        {
            if (typeof(System.Collections.IList).IsAssignableFrom(typeof(T)))
            {
                throw new Exception("Unique() does not work on multiple fields.  Please select a single field.");
            }

            if (Source is IEnumerable<QUString>)
            {
                throw new Exception("Unique() does not work for this data type.  Try QUDistinct instead.");
            }

            if (Source is IEnumerable<QULineInfo>)
            {
                throw new Exception("Unique() does not work on an entire line.  Please select a field.");
            }

            return Source.Distinct();
        }
    }

    public static class GenericExtensions
    {
        /// <summary>
        /// Membership by default equality, used by CharacterAnalyzer to test its class markers.
        /// </summary>
        public static bool In<T>(this T Source, params T[] InputList)
        {
            return InputList.Contains(Source);
        }

        public static bool In<T>(this T Source, IEnumerable<T> InputList)
        {
            return InputList.Contains(Source);
        }
    }

    public static class StreamReaderExtensions
    {
        /// <summary>
        /// One builder shared by every call; each call clears it before reading.
        /// </summary>
        static System.Text.StringBuilder sb = new System.Text.StringBuilder(1024);

        static int MaxLineLength = (1024 * 64);

        /// <summary>
        /// Reads up to a line end, which may be CR, LF or character 30, and a CR directly followed
        /// by LF consumes both. It returns a final line even without a terminator and an empty
        /// string for an empty line. It returns null only when the stream ends with nothing read.
        /// </summary>
        public static string ReadLineSafe(this System.IO.StreamReader sr)
        {
            sb.Length = 0;
            char currChar;
            int charCount = 0;

            while (!sr.EndOfStream)
            {
                currChar = (char)sr.Read();
                charCount++;

                //check if CR+LF or just LF
                if (currChar == '\r' || currChar == '\n' || currChar == (char)30)
                {
                    if (sr.Peek() == (char)10 && currChar == '\r')
                    {
                        sr.Read();
                    }

                    return sb.ToString();
                }

                // The limit is checked after the line-end test, so a line of exactly 65536
                // characters plus its terminator is still returned.
                if (charCount > MaxLineLength)
                {
                    throw new Exception("The length of the line is greater than the max line length (" + MaxLineLength + ").  The file appears to be invalid and missing an End-Of_Line.");
                }

                sb.Append(currChar);
            }

            if (sb.Length > 0)
            {
                return sb.ToString();
            }

            return null;

        }
    }
}
