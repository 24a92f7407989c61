/*
 * Walks a chain of linked objects lazily, and uses that walk to collect every message along an
 * exception's inner-exception chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonCore.Common
{
    public static class Extensions
    {
        public static IEnumerable<TSource> FromHierarchy<TSource>(this TSource source,
            Func<TSource, TSource> nextItem,
            Func<TSource, bool> canContinue)
        {
            // nextItem runs on each yielded item before canContinue tests the next one, and
            // enumerating a chain that never fails the test never ends on its own.
            for (var current = source; canContinue(current); current = nextItem(current))
            {
                yield return current;
            }
        }

        public static IEnumerable<TSource> FromHierarchy<TSource>(this TSource source,
            Func<TSource, TSource> nextItem)
            where TSource : class
        {
            return FromHierarchy(source, nextItem, s => s != null);
        }

        public static List<string> GetAllMessages(this Exception exception)
        {
            // An outer exception "A" wrapping "B" gives ["A", "B"], outermost first; the null
            // after the last inner exception stops the walk.
            return FromHierarchy(exception, ex => ex.InnerException)
                .Select(ex => ex.Message)
                .ToList();
        }

        public static string GetAllMessagesFormatted(this Exception exception)
        {
            return string.Join(Environment.NewLine, exception.GetAllMessages());
        }
    }
}
