using System;
using System.Collections.Generic;

namespace Fenmelor.FrameworkExtensions.Collections.Generic
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }

        /// <summary>
        /// Calls the action with each item and its position, counted from 0.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T, int> action)
        {
            int index = 0;
            foreach (var item in items)
            {
                action(item, index++);
            }
        }

        /// <summary>
        /// Pairs the items of both sequences by position; stops at the end of the shorter one.
        /// </summary>
        public static IEnumerable<Tuple<T1, T2>> Zip<T1, T2>(this IEnumerable<T1> first, IEnumerable<T2> second)
        {
            using (var e1 = first.GetEnumerator())
            using (var e2 = second.GetEnumerator())
            {
                while (e1.MoveNext() && e2.MoveNext())
                {
                    yield return Tuple.Create(e1.Current, e2.Current);
                }
            }
        }

        public static IEnumerable<T> Yield<T>(this T item)
        {
            yield return item;
        }

        /// <summary>
        /// The first item, or the given value when there is none.
        /// </summary>
        public static T FirstOrElse<T>(this IEnumerable<T> items, T otherwise)
        {
            foreach (var item in items)
            {
                return item;
            }
            return otherwise;
        }

        /// <summary>
        /// Cuts the items into consecutive lists of the given size; the last one may be shorter.
        /// </summary>
        public static IEnumerable<List<T>> InSetsOf<T>(this IEnumerable<T> items, int size)
        {
            var set = new List<T>(size);
            foreach (var item in items)
            {
                set.Add(item);
                if (set.Count == size)
                {
                    yield return set;
                    set = new List<T>(size);
                }
            }
            if (set.Count > 0)
            {
                yield return set;
            }
        }
    }
}
