/*
 * Date-time range treated as continuous. Before and After are the bounds themselves, so ranges
 * that share only an end point touch but do not intersect.
 */
using Fenmelor.FrameworkExtensions.Range;
using NodaTime;

namespace Fenmelor.FrameworkExtensions.Time
{
    /// <summary>
    /// A continuous range of local date and times.
    /// </summary>
    public class DateTimeRange : RangeBase<LocalDateTime>
    {
        public DateTimeRange(LocalDateTime start, LocalDateTime end) : base(start, end)
        {
        }

        public DateTimeRange(int startYear, int startMonth, int startDay, int startHour, int startMinute,
            int endYear, int endMonth, int endDay, int endHour, int endMinute)
            : this(new LocalDateTime(startYear, startMonth, startDay, startHour, startMinute),
                new LocalDateTime(endYear, endMonth, endDay, endHour, endMinute))
        {
        }

        public DateTimeRange(DateTimeRange other) : this(other.Start, other.End)
        {
        }

        /// <summary>
        /// With this, MergingRangeResolver cuts exactly at the bounds: removing 10:00 - 11:00 from
        /// 09:00 - 12:00 leaves 09:00 - 10:00 and 11:00 - 12:00.
        /// </summary>
        public override LocalDateTime Before => Start;

        public override LocalDateTime After => End;

        protected override bool IsContinuous => true;
    }
}
