/*
 * Filters patch groups by date. The filter text is parsed into a DateRange, and a group matches
 * when any date string picked from its patches parses into a date inside that range. AsString
 * shows the range back in short date format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View.Filter
{
    public class DateFilter : AnyPatchFilter
    {
        private DateRange DateRange { get; }

        public DateFilter(string filterString, Func<Patch, IEnumerable<string>> patchStrings) : base(patchStrings)
        {
            DateRange = new DateRange(filterString);
        }

        public override string AsString()
        {
            return DateRange.ToString("d");
        }

        protected override bool Matches(string s)
        {
            return DateRange.Contains(DateTime.Parse(s));
        }
    }

    internal class DateRange
    {
        private static readonly string Delimiter = "–";

        private DateTime StartDate { get; }
        private DateTime EndDate { get; }

        public DateRange(DateTime startDate, DateTime endDate)
        {
            StartDate = startDate;
            EndDate = endDate;
        }

        public DateRange(string dateString)
        {
            // Text containing an en dash is split into start and end, each parsed on its own. Text
            // without one gives a single-day range whose start and end are equal.
            int index = dateString.IndexOf(Delimiter, StringComparison.Ordinal);
            if (index != -1)
            {
                StartDate = DateTime.Parse(dateString.Substring(0, index));
                EndDate = DateTime.Parse(dateString.Substring(index + Delimiter.Length));
            }
            else
            {
                StartDate = DateTime.Parse(dateString);
                EndDate = DateTime.Parse(dateString);
            }
        }

        public string ToString(string format)
        {
            string result = StartDate.ToString(format);
            if (EndDate != StartDate)
            {
                // A single-day range prints as one date; any other range prints as start, spaced
                // dash, end.
                result += $" {Delimiter} {EndDate.ToString(format)}";
            }

            return result;
        }

        public bool Contains(DateTime date)
        {
            // Equal ends need exact equality with the date, time of day included. Otherwise both
            // ends are inclusive.
            if (StartDate == EndDate)
            {
                return StartDate == date;
            }
            return date >= StartDate && date <= EndDate;
        }
    }
}
