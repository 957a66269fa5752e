/*
 * Lets callers enumerate a sequence that may be null without a null check, by substituting an
 * empty sequence.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace Communication.Extensions
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<T> EmptyIfNull<T>(this IEnumerable<T> enumerable)
        {
            IEnumerable<T> result = enumerable ?? Enumerable.Empty<T>();
            return result;
        }
    }
}
