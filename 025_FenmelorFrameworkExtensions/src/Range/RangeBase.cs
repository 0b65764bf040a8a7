using System;
using System.Collections.Generic;

namespace Fenmelor.FrameworkExtensions.Range
{
    /// <summary>
    /// Base of the ranges. Both bounds belong to the range. Discrete ranges (integers, dates)
    /// intersect when they share a value and touch when they also are neighbours; continuous ranges
    /// (times) only intersect when they overlap by more than a bound, and touch when they share one.
    /// </summary>
    public abstract class RangeBase<T> : IRange<T> where T : struct, IComparable<T>
    {
        protected RangeBase(T start, T end)
        {
            if (end.CompareTo(start) < 0)
            {
                throw new ArgumentException($"The end {end} lies before the start {start}.", nameof(end));
            }
            Start = start;
            End = end;
        }

        public T Start { get; protected set; }

        public T End { get; protected set; }

        public abstract T Before { get; }

        public abstract T After { get; }

        /// <summary>
        /// True for ranges over continuous values, whose shared end points do not count as overlap.
        /// </summary>
        protected virtual bool IsContinuous => false;

        public bool Contains(T point)
        {
            return Start.CompareTo(point) <= 0 && point.CompareTo(End) <= 0;
        }

        public bool Contains(IRange<T> otherRange)
        {
            return Start.CompareTo(otherRange.Start) <= 0 && otherRange.End.CompareTo(End) <= 0;
        }

        public bool IntersectsWith(IRange<T> otherRange)
        {
            if (IsContinuous)
            {
                return Start.CompareTo(otherRange.End) < 0 && otherRange.Start.CompareTo(End) < 0;
            }
            return Start.CompareTo(otherRange.End) <= 0 && otherRange.Start.CompareTo(End) <= 0;
        }

        public bool Touches(IRange<T> otherRange)
        {
            if (IsContinuous)
            {
                return Start.CompareTo(otherRange.End) <= 0 && otherRange.Start.CompareTo(End) <= 0;
            }
            return IntersectsWith(otherRange)
                || EqualityComparer<T>.Default.Equals(After, otherRange.Start)
                || EqualityComparer<T>.Default.Equals(otherRange.After, Start);
        }

        /// <summary>
        /// Equal to any range over the same type with the same bounds.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is IRange<T> other
                && EqualityComparer<T>.Default.Equals(Start, other.Start)
                && EqualityComparer<T>.Default.Equals(End, other.End);
        }

        public override int GetHashCode() => StrongHash.Create(Start, End);

        public override string ToString() => $"{Start} - {End}";
    }
}
