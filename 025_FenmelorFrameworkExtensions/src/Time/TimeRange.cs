/*
 * Time-of-day range treated as continuous. Before and After are the bounds, so 08:00 - 09:00 and
 * 09:00 - 10:00 touch but do not intersect, because the continuous check uses strict comparisons.
 */
using Fenmelor.FrameworkExtensions.Range;
using NodaTime;

namespace Fenmelor.FrameworkExtensions.Time
{
    /// <summary>
    /// A continuous range of times of day.
    /// </summary>
    public class TimeRange : RangeBase<LocalTime>
    {
        public TimeRange(LocalTime start, LocalTime end) : base(start, end)
        {
        }

        public TimeRange(int startHour, int startMinute, int endHour, int endMinute)
            : this(new LocalTime(startHour, startMinute), new LocalTime(endHour, endMinute))
        {
        }

        public override LocalTime Before => Start;

        public override LocalTime After => End;

        protected override bool IsContinuous => true;
    }
}
