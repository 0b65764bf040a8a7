using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.FrameworkExtensions.Range
{
    /// <summary>
    /// Merges a new range with all ranges it touches into one; removing cuts the removed range out
    /// of the ranges it intersects, keeping the parts before and after it.
    /// </summary>
    public class MergingRangeResolver<TRange, T> : IRangeResolver<TRange, T>
        where TRange : RangeBase<T> where T : struct, IComparable<T>
    {
        public IEnumerable<TRange> OnAdd(TRange newRange, IEnumerable<TRange> touchingRanges)
        {
            var all = touchingRanges.Concat(new[] { newRange }).ToList();
            if (all.Count == 1)
            {
                return all;
            }
            var start = all.Select(r => r.Start).Min();
            var end = all.Select(r => r.End).Max();
            return new[] { Create(start, end) };
        }

        public IEnumerable<TRange> OnRemove(TRange range, IEnumerable<TRange> touchingRanges)
        {
            var result = new List<TRange>();
            foreach (var existing in touchingRanges)
            {
                if (existing.Start.CompareTo(range.Start) < 0)
                {
                    result.Add(Create(existing.Start, range.Before));
                }
                if (range.End.CompareTo(existing.End) < 0)
                {
                    result.Add(Create(range.After, existing.End));
                }
            }
            return result;
        }

        private static TRange Create(T start, T end)
        {
            return (TRange)Activator.CreateInstance(typeof(TRange), start, end);
        }
    }
}
