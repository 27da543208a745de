/*
 * Joins mapped items with a separator, or swaps a null sequence for an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenlelix.Common.Extensions
{
    public static class IEnumerableExtensions
    {
        public static string ToCharSeparatedList<T>(this IEnumerable<T> items, char separator, Func<T, string> predicate)
        {
            var CharSeparated = string.Empty;
            foreach (var item in items)
            {
                CharSeparated += predicate(item) + separator;
            }
            // For 1 and 2 with ',', the loop builds "1,2," and the trim drops the trailing comma.
            // Empty input gives an empty string.
            return CharSeparated.TrimEnd(separator);
        }

        public static IEnumerable<T> OrEmptyIfNull<T>(this IEnumerable<T> source)
        {
            return source ?? Enumerable.Empty<T>();
        }
    }
}
