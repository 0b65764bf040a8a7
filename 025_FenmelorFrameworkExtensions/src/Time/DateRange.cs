using System;
using Fenmelor.FrameworkExtensions.Range;
using NodaTime;

namespace Fenmelor.FrameworkExtensions.Time
{
    /// <summary>
    /// A range of whole days; both the start and the end day belong to it.
    /// </summary>
    public class DateRange : RangeBase<LocalDate>
    {
        public DateRange(LocalDate start, LocalDate end) : base(start, end)
        {
        }

        public DateRange(int startYear, int startMonth, int startDay, int endYear, int endMonth, int endDay)
            : this(new LocalDate(startYear, startMonth, startDay), new LocalDate(endYear, endMonth, endDay))
        {
        }

        public DateRange(DateRange other) : this(other.Start, other.End)
        {
        }

        public override LocalDate Before => Start.PlusDays(-1);

        public override LocalDate After => End.PlusDays(1);

        /// <summary>
        /// Number of Monday-based calendar weeks the range touches, the end week included.
        /// </summary>
        public long NumberOfWeeks
        {
            get
            {
                var firstMonday = Start.PlusDays(1 - (int)Start.DayOfWeek);
                var lastMonday = End.PlusDays(1 - (int)End.DayOfWeek);
                return Period.Between(firstMonday, lastMonday, PeriodUnits.Days).Days / 7 + 1;
            }
        }

        /// <summary>
        /// True when a day of the range falls on the given day of the week.
        /// </summary>
        public bool Contains(IsoDayOfWeek day)
        {
            for (var date = Start; date <= End && date < Start.PlusDays(7); date = date.PlusDays(1))
            {
                if (date.DayOfWeek == day)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Narrows this range to its intersection with the other range.
        /// </summary>
        /// <exception cref="ArgumentException">The ranges share no day.</exception>
        public void Restrict(DateRange other)
        {
            if (!IntersectsWith(other))
            {
                throw new ArgumentException($"{other} does not intersect with {this}.", nameof(other));
            }
            Start = Start > other.Start ? Start : other.Start;
            End = End < other.End ? End : other.End;
        }

        /// <summary>
        /// Widens this range to the smallest range covering both ranges.
        /// </summary>
        public void Dilate(DateRange other)
        {
            Start = Start < other.Start ? Start : other.Start;
            End = End > other.End ? End : other.End;
        }
    }
}
