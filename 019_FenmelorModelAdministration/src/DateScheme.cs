/*
 * Represents a set of calendar dates as date ranges held in a RangeCollection with a merging
 * resolver. It offers membership tests, set algebra, week counting and a factory for
 * every-nth-week patterns. Add goes through the collection's integrating Add, while the copy
 * constructor uses AddWithoutIntegration so ranges are copied as they stand. Intersect is built
 * only from subtraction and copies. Two schemes are equal when their ranges, sorted by start,
 * match pair by pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.FrameworkExtensions.Range;
using Fenmelor.FrameworkExtensions.Time;
using NodaTime;
using NodaTime.Calendars;
using NodaTime.Utility;
using CppExport;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public sealed class DateScheme : IEnumerable<DateRange>    {

        /// <summary>
        /// The resolver passed here governs how Add and Remove treat ranges that touch or overlap
        /// existing ones.
        /// </summary>
        private RangeCollection<DateRange, LocalDate> DateRanges { get; } =
            new RangeCollection<DateRange, LocalDate>(new MergingRangeResolver<DateRange, LocalDate>());

        public DateScheme()
        {
        }

        public DateScheme(IEnumerable<DateRange> dateRanges)
        {
            foreach(DateRange range in dateRanges)
            {
                Add(range);
            }
        }

        /// <summary>
        /// Copies the source's ranges one by one without integration, so the copy holds exactly the
        /// ranges the source enumerates.
        /// </summary>
        public DateScheme(DateScheme otherScheme)
        {
            foreach (DateRange range in otherScheme)
            {
                AddWithoutIntegration(range);
            }
        }

        /// <summary>
        /// Earliest range start, or null when the scheme holds no ranges; LastDate likewise gives
        /// the latest end or null.
        /// </summary>
        public LocalDate? FirstDate => DateRanges
            .OrderBy(r => r.Start)
            .FirstOrDefault()?
            .Start;

        public LocalDate? LastDate => DateRanges
            .OrderByDescending(r => r.End)
            .FirstOrDefault()?
            .End;


        /// <summary>
        /// Counts the distinct ISO weeks touched by any range. Each week is keyed as week-year
        /// times 100 plus week number, so week 7 of week-year 2024 becomes 202407 and weeks of
        /// different years never collide. Stepping a week at a time can jump past the end, so the
        /// end's week is added separately. A week shared by several ranges counts once because of
        /// the set.
        /// </summary>
        public int GetNumberOfWeeks()
        {
            Func<LocalDate, int> getWeek = (LocalDate d) =>
                     WeekYearRules.Iso.GetWeekYear(d) * 100
                         + WeekYearRules.Iso.GetWeekOfWeekYear(d);
            HashSet<int> weeks = new HashSet<int>();
            foreach (DateRange range in DateRanges)
            {
                for (
                        LocalDate date = range.Start;
                        date <= range.End;
                        date = date.PlusWeeks(1)
                    )
                {
                    weeks.Add(getWeek(date));
                }
                weeks.Add(getWeek(range.End));
            }
            return weeks.Count;
        }

        public bool Contains(LocalDate date)
        {
            return DateRanges.Where(r => r.Contains(date)).Any();
        }

        public bool Contains(IsoDayOfWeek day)
        {
            return DateRanges.Any(r => r.Contains(day));
        }

        public bool Contains(DateRange dateRange)
        {
            return DateRanges.Where(r => r.Contains(dateRange)).Any();
        }

        /// <summary>
        /// True when every range of the other scheme lies wholly inside a single range of this one;
        /// an empty other scheme gives true.
        /// </summary>
        public bool Contains(DateScheme otherScheme)
        {
            return otherScheme.All(r => Contains(r));
        }

        public bool IntersectsWith(DateRange dateRange)
        {
            return DateRanges.Where(r => r.IntersectsWith(dateRange)).Any();
        }

        /// <summary>
        /// An empty other scheme gives false.
        /// </summary>
        public bool IntersectsWith(DateScheme otherScheme)
        {
            return otherScheme.Any(r => IntersectsWith(r));
        }

        /// <summary>
        /// Intersects a copy, so this scheme stays unchanged.
        /// </summary>
        public DateScheme GetIntersection(DateScheme otherScheme)
        {
            DateScheme result = new DateScheme(this);
            result.Intersect(otherScheme);
            return result;
        }

        public void Add(DateRange dateRange)
        {
            DateRanges.Add(dateRange);
        }

        public void AddWithoutIntegration(DateRange dateRange)
        {
            DateRanges.AddWithoutIntegration(dateRange);
        }

        public void Add(LocalDate start, LocalDate end)
        {
            DateRange tr = new DateRange(start, end);
            Add(tr);
        }

        public void Add(DateScheme otherScheme)
        {
            foreach(DateRange range in otherScheme)
            {
                Add(range);
            }
        }

        public void Subtract(DateRange dateRange)
        {
            DateRanges.Remove(dateRange);
        }

        public void Subtract(DateScheme otherScheme)
        {
            foreach (DateRange range in otherScheme)
            {
                Subtract(range);
            }
        }

        /// <summary>
        /// A copy with the range subtracted holds the dates outside it; subtracting that copy from
        /// this scheme leaves only the dates inside the range. The scheme overload below works the
        /// same way.
        /// </summary>
        public void Intersect(DateRange dateRange)
        {
            DateScheme newScheme = new DateScheme(this);
            newScheme.Subtract(dateRange);
            Subtract(newScheme);
        }

        public void Intersect(DateScheme otherScheme)
        {
            DateScheme newScheme = new DateScheme(this);
            newScheme.Subtract(otherScheme);
            Subtract(newScheme);
        }

        public IEnumerator<DateRange> GetEnumerator()
        {
            return DateRanges.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return DateRanges.GetEnumerator();
        }

        /// <summary>
        /// Builds one week-long range, then skips nthWeek - 1 weeks, with weeks starting on the
        /// current culture's first day of week. After each range the loop moves to the next week
        /// start and then adds nthWeek - 1 more weeks. With Monday first and nthWeek 2, a range
        /// starting on a Wednesday yields Wednesday to Sunday, then the Monday to Sunday two weeks
        /// after that Monday, and so on. An nthWeek of 1 takes every week.
        /// </summary>
        public static DateScheme EveryNthWeek(
                    DateRange dateRange,
                    int nthWeek,
                    int weeksOffset = 0
                )
        {
            IsoDayOfWeek firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek
                .ToIsoDayOfWeek();

            DateScheme result = new DateScheme();

            // NodaTime's Previous looks strictly before the date, so adding a day first lets a
            // date that is already a week start stay as it is.
            LocalDate startOfFirstWeek =
                dateRange.Start.PlusWeeks(weeksOffset).PlusDays(1).Previous(firstDayOfWeek);
            // A week that began before the range is clipped to dateRange.Start; with a positive
            // weeksOffset the computed start is later and is kept.
            if(dateRange.Start > startOfFirstWeek)
            {
                startOfFirstWeek = dateRange.Start;
            }

            for(
                    LocalDate startOfWeek = startOfFirstWeek;
                    startOfWeek <= dateRange.End;
                    startOfWeek = startOfWeek.PlusWeeks(nthWeek - 1)
                )
            {
                // The day before the next week start is this week's last day; the last week is
                // clipped to the range end.
                LocalDate endOfWeek = startOfWeek.Next(firstDayOfWeek).PlusDays(-1);
                if (endOfWeek > dateRange.End)
                {
                    endOfWeek = dateRange.End;
                }
                result.Add(startOfWeek, endOfWeek);
                startOfWeek = startOfWeek.Next(firstDayOfWeek);
            }

            return result;
        }

        public override string ToString()
        {
            return String.Format(
                    "First date: {0}, Last date: {1}, {2} ranges",
                    FirstDate, LastDate, DateRanges.Count()
                );
        }

        /// <summary>
        /// Counts must match first, because Zip stops at the shorter sequence.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(obj as DateScheme == null)
            {
                return false;
            }

            if(this.Count() != ((DateScheme)obj).Count())
            {
                return false;
            }

            return this.OrderBy(dr => dr.Start)
                .Zip(((DateScheme) obj).OrderBy(dr => dr.Start))
                .All(p => p.Item1.Equals(p.Item2));
        }

        public override int GetHashCode()
        {
            int result = StrongHash.CollectionCreate(DateRanges);
            return result;
        }
    }
}
