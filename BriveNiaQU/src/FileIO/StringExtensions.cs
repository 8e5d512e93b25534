/*
 * String helpers for the query layer: blank tests, regular-expression matching, range-tolerant
 * substrings, conversions to dates, doubles and longs with optional defaults, and splitting into
 * trimmed lists. Like keeps the last compiled pattern for each case mode in static fields shared
 * by all callers. It recompiles only when the pattern differs from the cached one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;

namespace BriveNia.QU.FileIO
{
    public static class StringExtensions
    {
        static string likeString = "";
        static string likeStringIC = "";
        static Regex likePattern = new Regex("", RegexOptions.Compiled);
        static Regex likePatternIC = new Regex("", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        public static DateTime DefaultDate = DateTime.ParseExact("18000101", "yyyyMMdd", null);

        /// <summary>
        /// Only the space character counts as blank, so a value holding a tab is not empty.
        /// </summary>
        public static bool IsEmpty(this string Source)
        {
            if (Source.Length == 0)
            {
                return true;
            }
            for (int i = 0; i < Source.Length; i++)
            {
                if (Source[i] != ' ')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Pattern is a .NET regular expression, not a SQL LIKE pattern, and matches anywhere in
        /// Source unless anchored. Alternating between two patterns recompiles on every call.
        /// </summary>
        public static bool Like(this string Source, string Pattern)
        {
            if (Pattern != likeString)
            {
                likeString = Pattern;
                likePattern = new Regex(Pattern, RegexOptions.Compiled);
            }
            return likePattern.IsMatch(Source);
        }

        /// <summary>
        /// The ignore-case path keeps its own cache, so it never disturbs the case-sensitive one.
        /// </summary>
        public static bool Like(this string Source, string Pattern, bool IgnoreCase)
        {
            if (!IgnoreCase)
            {
                return Like(Source, Pattern);
            }

            if (Pattern != likeStringIC)
            {
                likeStringIC = Pattern;
                likePatternIC = new Regex(Pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                return likePatternIC.IsMatch(Source);
            }
            else
            {
                return likePatternIC.IsMatch(Source);
            }
        }

        public static string ToUpperCase(this string Source)
        {
            return Source.ToUpper();
        }

        public static string RemoveCharacters(this string Source, params char[] Characters)
        {
            var sb = new StringBuilder();
            char ch;
            for (int i = 0; i < Source.Length; i++)
            {
                ch = Source[i];
                if (!Characters.Contains(ch))
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        public static string Substring(this string Source, int StartInx, bool AllowOuterRange)
        {
            if (AllowOuterRange && StartInx >= Source.Length)
            {
                return ("");
            }
            else
            {
                return Source.Substring(StartInx);
            }
        }

        /// <summary>
        /// With AllowOuterRange, a start at or past the end gives an empty string and the length is
        /// clamped: "abcdef" from 4 for 5 gives "ef". A negative start, or any out-of-range
        /// argument without the flag, still throws from the framework Substring.
        /// </summary>
        public static string Substring(this string Source, int StartInx, int Length, bool AllowOuterRange)
        {
            if (AllowOuterRange)
            {
                if (StartInx >= Source.Length)
                {
                    return ("");
                }
                else
                {
                    if (StartInx + Length >= Source.Length)
                    {
                        Length = Source.Length - StartInx;
                    }
                }
            }
            return Source.Substring(StartInx, Length);
        }

        public static string SubStr(this string Source, int StartInx)
        {
            return Substring(Source, StartInx, true);
        }

        public static string SubStr(this string Source, int StartInx, int Length)
        {
            return Substring(Source, StartInx, Length, true);
        }

        /// <summary>
        /// The null provider means the current culture; whitespace is tolerated, and failure
        /// throws. The DefaultIfError overloads return the default instead.
        /// </summary>
        public static DateTime ToDate(this string Source)
        {
            return DateTime.Parse(Source, null, DateTimeStyles.AllowWhiteSpaces);
        }

        public static DateTime ToDate(this string Source, DateTime DefaultIfError)
        {
            DateTime ret;
            if (DateTime.TryParse(Source, null, DateTimeStyles.AllowWhiteSpaces, out ret))
            {
                return ret;
            }
            else
            {
                return DefaultIfError;
            }
        }

        /// <summary>
        /// Format must match the text exactly, apart from the allowed whitespace.
        /// </summary>
        public static DateTime ToDate(this string Source, string Format)
        {
            return DateTime.ParseExact(Source, Format, null, DateTimeStyles.AllowWhiteSpaces);
        }

        public static DateTime ToDate(this string Source, string Format, DateTime DefaultIfError)
        {
            DateTime ret;
            if (DateTime.TryParseExact(Source, Format, null, DateTimeStyles.AllowWhiteSpaces, out ret))
            {
                return ret;
            }
            else
            {
                return DefaultIfError;
            }
        }

        public static double ToFloat(this string Source)
        {
            return Convert.ToDouble(Source.ToString());
        }

        public static double ToFloat(this string Source, double DefaultIfError)
        {
            double ret;
            if (double.TryParse(Source, out ret))
            {
                return ret;
            }
            else
            {
                return DefaultIfError;
            }
        }

        public static long ToInt(this string Source)
        {
            return Convert.ToInt64(Source.ToString());
        }

        public static long ToInt(this string Source, long DefaultIfError)
        {
            long ret;
            if (long.TryParse(Source, out ret))
            {
                return ret;
            }
            else
            {
                return DefaultIfError;
            }
        }

        /// <summary>
        /// Splits on the separator, a comma by default, and trims each part. Empty parts are kept,
        /// so " a, b,,c" gives a, b, an empty string and c.
        /// </summary>
        public static List<string> ToList(this string SourceList)
        {
            return ToList(SourceList, ',');
        }

        public static List<string> ToList(this string SourceList, char Separator)
        {
            string[] inList = SourceList.Split(Separator);
            List<string> ls = new List<string>();
            foreach (string inVal in inList)
            {
                ls.Add(inVal.Trim());
            }
            return ls;
        }

    }
}
