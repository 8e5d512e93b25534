/*
 * String helpers that count occurrences of a substring or character and strip a set of characters.
 * Both CountOf overloads use the same loop and count overlapping matches.
 */
using System.Linq;
using System.Text;

namespace BriveNia.ExtensionMethods
{
    public static class StringExtensionMethods
    {
        public static int CountOf(this string Source, string Search)
        {
            int findFrom = 0;
            int Found = 0;

            // Each search restarts one past the start of the last hit, so matches may overlap:
            // "aaa".CountOf("aa") finds index 0, then 1, then -1, giving 2. The -1 miss becomes 0
            // after +1 and ends the loop.
            while ((findFrom = Source.IndexOf(Search, findFrom) + 1) > 0) { Found += 1; }

            return Found;
        }

        public static int CountOf(this string Source, char Search)
        {
            int findFrom = 0;
            int Found = 0;

            // Same loop for a single character: "a,b,,c" with ',' gives 3.
            while ((findFrom = Source.IndexOf(Search, findFrom) + 1) > 0) { Found += 1; }

            return Found;
        }

        /// <summary>
        /// Keeps each character not listed in Characters, in order; with no characters given, the
        /// result equals Source.
        /// </summary>
        public static string RemoveCharacters(this string Source, params char[] Characters)
        {
            StringBuilder Result = new StringBuilder();

            foreach (var Char in Source)
            {
                if (!Characters.Contains(Char))
                {
                    Result.Append(Char);
                }
            }

            return Result.ToString();
        }
    }
}
