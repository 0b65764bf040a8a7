using System.Collections.Generic;

namespace Fenmelor.FrameworkExtensions.Range
{
    /// <summary>
    /// Decides what a <see cref="RangeCollection{TRange, T}"/> holds after a change: the ranges
    /// returned replace the given touching (on add) or intersecting (on remove) ranges.
    /// </summary>
    public interface IRangeResolver<TRange, T> where TRange : IRange<T> where T : struct
    {
        IEnumerable<TRange> OnAdd(TRange newRange, IEnumerable<TRange> touchingRanges);

        IEnumerable<TRange> OnRemove(TRange range, IEnumerable<TRange> touchingRanges);
    }
}
