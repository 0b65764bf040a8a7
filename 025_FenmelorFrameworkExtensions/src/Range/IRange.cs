namespace Fenmelor.FrameworkExtensions.Range
{
    /// <summary>
    /// A range of values from Start to End. The bounds are read-only through this interface.
    /// Before and After are the values just outside the range: for discrete ranges the neighbouring
    /// values, for continuous ones the bounds themselves.
    /// </summary>
    public interface IRange<T> where T : struct
    {
        T Start { get; }
        T End { get; }
        T Before { get; }
        T After { get; }

        bool Contains(T point);
        bool Contains(IRange<T> otherRange);
        bool IntersectsWith(IRange<T> otherRange);
        bool Touches(IRange<T> otherRange);
    }
}
