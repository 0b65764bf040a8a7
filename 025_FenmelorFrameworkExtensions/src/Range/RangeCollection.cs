using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.FrameworkExtensions.Range
{
    /// <summary>
    /// A set of ranges kept resolved by a <see cref="IRangeResolver{TRange, T}"/>: on Add the
    /// touching ranges, on Remove the intersecting ranges are handed to the resolver and replaced by
    /// what it returns. The ranges are kept in the order of their starts.
    /// </summary>
    public class RangeCollection<TRange, T> : IEnumerable<TRange> where TRange : IRange<T> where T : struct
    {
        private readonly List<TRange> _ranges = new List<TRange>();
        private readonly IRangeResolver<TRange, T> _resolver;

        public RangeCollection(IRangeResolver<TRange, T> resolver)
        {
            _resolver = resolver;
        }

        public IEnumerable<TRange> Ranges => _ranges;

        public void Add(TRange range)
        {
            var touching = _ranges.Where(r => r.Touches(range)).ToList();
            var resolved = _resolver.OnAdd(range, touching).ToList();
            _ranges.RemoveAll(r => touching.Contains(r));
            _ranges.AddRange(resolved);
            SortByStart();
        }

        /// <summary>
        /// Adds the range as it is, without resolving it against the ranges already held.
        /// </summary>
        public void AddWithoutIntegration(TRange range)
        {
            _ranges.Add(range);
            SortByStart();
        }

        public void Remove(TRange range)
        {
            var intersecting = _ranges.Where(r => r.IntersectsWith(range)).ToList();
            var resolved = _resolver.OnRemove(range, intersecting).ToList();
            _ranges.RemoveAll(r => intersecting.Contains(r));
            _ranges.AddRange(resolved);
            SortByStart();
        }

        private void SortByStart()
        {
            _ranges.Sort((a, b) => Comparer<T>.Default.Compare(a.Start, b.Start));
        }

        public IEnumerator<TRange> GetEnumerator() => _ranges.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
