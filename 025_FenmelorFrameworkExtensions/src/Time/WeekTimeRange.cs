using System.Collections.Generic;
using Fenmelor.FrameworkExtensions.Range;
using NodaTime;

namespace Fenmelor.FrameworkExtensions.Time
{
    /// <summary>
    /// A continuous range within one week, e.g. Monday 08:00 to Monday 08:50.
    /// </summary>
    public class WeekTimeRange : RangeBase<WeekTime>
    {
        public WeekTimeRange(WeekTime start, WeekTime end) : base(start, end)
        {
        }

        public WeekTimeRange(IsoDayOfWeek startDay, int startHour, int startMinute,
            IsoDayOfWeek endDay, int endHour, int endMinute)
            : this(new WeekTime(startDay, startHour, startMinute), new WeekTime(endDay, endHour, endMinute))
        {
        }

        public override WeekTime Before => Start;

        public override WeekTime After => End;

        protected override bool IsContinuous => true;

        /// <summary>
        /// The days of the week from the start day to the end day.
        /// </summary>
        public IEnumerable<IsoDayOfWeek> GetDays()
        {
            for (var day = Start.Day; day <= End.Day; day++)
            {
                yield return day;
            }
        }

        /// <summary>
        /// The part both ranges share; throws ArgumentException when they do not overlap.
        /// </summary>
        public WeekTimeRange GetIntersection(WeekTimeRange other)
        {
            return new WeekTimeRange(Start > other.Start ? Start : other.Start, End < other.End ? End : other.End);
        }

        public int DurationInMinutes()
        {
            return End.MinuteOfWeek - Start.MinuteOfWeek;
        }
    }
}
