/*
 * Records a teacher's share of a lecture over a date range, with weekly and yearly periods and
 * minutes. The period count is formatted with no decimals when it is whole and one decimal
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CppExport;
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class]
    public class LectureTeacherAssignment
    {
        /// <summary>
        /// Created once and never replaced. The setter below refills this same set.
        /// </summary>
        private HashSet<uint> _sourceTTLessonIdentifiers = new HashSet<uint>();
        public int LectureId { get; set; }
        public ITeacher Teacher { get; set; }
        public DateRange DateRange { get; set; }
        public decimal WeeklyPeriods { get; set; }
        public int YearlyPeriods { get; set; }

        public int WeeklyMinutes { get; set; }
        public int YearlyMinutes { get; set; }
        public LuxembourgAccountingData LuxembourgAccounting { get; set; }

        public bool Ignored { get; set; }
        public bool Valid => true;

        public string WeeklyPeriodsAsString()
        {
            return WeeklyPeriodsAsString(CultureInfo.InvariantCulture);
        }

        public string WeeklyPeriodsAsString(IFormatProvider formatProvider)
        {
            // Example: 2 formats as "2", and 1.5 as "1.5". Under a culture using a comma
            // separator, 1.5 becomes "1,5".
            if (WeeklyPeriods % 1 == 0)
            {
                return string.Format(formatProvider, "{0:F0}", WeeklyPeriods);
            }

            return string.Format(formatProvider, "{0:F1}", WeeklyPeriods);
        }

        #region auxielary unit copy params

        /// <summary>
        /// The getter returns the live set. The setter copies the given sequence, so later changes
        /// to it have no effect, and UnionWith throws on null.
        /// </summary>
        public IEnumerable<uint> SourceKoppzeilenIds
        {
            get { return _sourceTTLessonIdentifiers; }
            set
            {
                _sourceTTLessonIdentifiers.Clear();
                _sourceTTLessonIdentifiers.UnionWith(value);
            }
        }

        #endregion

        public override string ToString()
        {
            return $"{Teacher?.Name ?? "No Teacher"}: {DateRange}; WP: {WeeklyPeriods}; YP: {YearlyPeriods}";
        }
    }
}
