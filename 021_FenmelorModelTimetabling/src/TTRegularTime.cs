/*
 * Models a recurring time as a week time range applied on the dates of a date scheme, and tests
 * whether two such times meet on an actual day. UpcomingWeek builds a time that covers a whole
 * week starting from a given date.
 */
using System.Linq;
using NodaTime;
using Fenmelor.Model.Administration;
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Time;
using System.Collections.Generic;

namespace Fenmelor.Model.Timetabling
{
    public struct TTRegularTime
    {
        public DateScheme DateScheme { get; set; }
        public WeekTimeRange WeekTime { get; set; }

        /// <summary>
        /// The two checks in the if statement reject early. Only when both the week ranges and the
        /// date schemes intersect are their intersections computed, and then at least one day from
        /// GetDays of the shared week range must be contained in the shared date scheme. For
        /// example, Monday 8:00 to 9:00 against Monday 8:30 to 10:00 overlaps in week time, yet the
        /// method still returns false if the shared date scheme holds no Monday.
        /// </summary>
        public bool IntersectsWith(TTRegularTime otherTime)
        {
            if (!WeekTime.IntersectsWith(otherTime.WeekTime) || !DateScheme.IntersectsWith(otherTime.DateScheme))
            {
                return false;
            }

            DateScheme dateSchemeIntersection = DateScheme.GetIntersection(otherTime.DateScheme);
            return WeekTime.GetIntersection(otherTime.WeekTime).GetDays().Any(d => dateSchemeIntersection.Contains(d));
        }

        public override string ToString() => $"{WeekTime} ({DateScheme})";
    }

    public static class TTRegularTimeExtension
    {
        /// <summary>
        /// Given a date, all date to the next Sunday after that date
        /// </summary>
        /// <param name="monday">Date to use</param>
        /// <returns>Date with all dates from Monday to following Sunday of given day</returns>
        public static TTRegularTime UpcomingWeek(this LocalDate monday)
        {
            // A single range from the given date to six days later, covering seven days in all.
            // The date is not checked to be a Monday, so any date starts the range.
            var dateScheme = new DateScheme(new List<DateRange>
            {
                new DateRange(monday, monday.PlusDays(6))
            });
            // The week time runs from Monday at midnight to Sunday at 23:00, which is computed as
            // noon plus eleven hours.
            return new TTRegularTime {
                DateScheme = dateScheme,
                WeekTime = new WeekTimeRange(new WeekTime(IsoDayOfWeek.Monday, LocalTime.Midnight),
                    new WeekTime(IsoDayOfWeek.Sunday, LocalTime.Noon.PlusHours(11)))
            };
        }
    }
}
