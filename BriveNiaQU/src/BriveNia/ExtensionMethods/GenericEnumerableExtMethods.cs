/*
 * Extension methods that fold a sequence left to right with a two-argument delegate, either from
 * its first element or from a given seed. Both overloads throw ArgumentException on an empty
 * sequence. Both enumerate the source more than once (Count, First, the loop), so a lazy query
 * runs several times.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriveNia.ExtensionMethods
{
    public static class GenericEnumerableExtMethods
    {
        /// <summary>
        /// Starts from the first element and feeds each later one into the delegate: [1,2,3] with
        /// (a,b)=&gt;a-b gives (1-2)-3 = -4.
        /// </summary>
        public static T Fold<T>(this IEnumerable<T> Source, Func<T, T, T> FoldDelegate)
        {
            if (Source.Count() == 0) { throw new ArgumentException("The source list is empty."); }
            if (Source.Count() == 1) { return Source.First(); }

            T result = Source.First();

            foreach (var x in Source.Skip(1))
            {
                result = FoldDelegate(result, x);
            }

            return result;
        }

        /// <summary>
        /// Starts from Seed and feeds every element: [2,3] with seed 10 and + gives 15. A
        /// one-element source returns that element without calling the delegate or using Seed.
        /// </summary>
        public static T Fold<T>(this IEnumerable<T> Source, T Seed, Func<T, T, T> FoldDelegate)
        {
            if (Source.Count() == 0) { throw new ArgumentException("The source list is empty."); }
            if (Source.Count() == 1) { return Source.First(); }

            T result = Seed;

            foreach (var x in Source)
            {
                result = FoldDelegate(result, x);
            }

            return result;
        }
    }
}
