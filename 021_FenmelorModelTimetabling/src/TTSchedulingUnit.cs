/*
 * Defines the scheduling unit, which groups lesson lines, periods and minut periods with their
 * weekly and yearly counts. It also provides extensions that read across the unit's lessons. These
 * collect the distinct teachers, subjects and classes, format the weekly period count, and combine
 * the lessons' date schemes with Sum, either for every lesson or only for one teacher's lessons.
 * The period extensions call GetDateScheme and GetDateSchemeForTeacher to build a regular time,
 * and throw DataModelError if the result is null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using CppExport;
using System.Linq;
using Fenmelor.FrameworkExtensions.Time;
using System.Globalization;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
	public sealed class TTSchedulingUnit : ITTSchedulingUnit
    {
        #region IEntity
        public int Id { get; set; }

        public bool Valid { get; set; } = true;
        #endregion

        #region ITTSchedulingUnit

        public DateRange DateRange { get; set; }

        /// <summary>
        /// Lessons hash by Id, so adding a second lesson object with an Id already present leaves
        /// the set unchanged.
        /// </summary>
        public HashSet<ITTLesson> Lessons { get; set; } = new HashSet<ITTLesson>();

        IEnumerable<ITTLesson> ITTSchedulingUnit.Lessons => Lessons;

        public HashSet<ITTPeriod> Periods { get; set; } = new HashSet<ITTPeriod>();

        IEnumerable<ITTPeriod> ITTSchedulingUnit.Periods => Periods;

        public HashSet<ITTMinutPeriod> MinutPeriods { get; set; } = new HashSet<ITTMinutPeriod>();

        IEnumerable<ITTMinutPeriod> ITTSchedulingUnit.MinutPeriods => MinutPeriods;

        public PeriodDistributionType PeriodDistribution { get; set; }

        public ITTDepartment Department { get; set; }

        public decimal WeeklyPeriods { get; set; }

        public int YearlyPeriods { get; set; }

        public int? YearlyTargetPeriods { get; set; }

        public int YearlyMinutes { get; set; }

        public int WeeklyMinutes { get; set; }

        public Color? BackColor { get; set; }

        public Color? ForeColor { get; set; }

        public bool Ignored { get; set; }

        public bool WebUntisExclude { get; set; }

        public ITTHorizon Horizon { get; set; }

        public ITTTimeGrid TimeGrid { get; set; }

        public string Text { get; set; }

        public string StatisticalCodes { get; }

        public int WebUntisExportTimeFactor { get; }

        #endregion

        /// <summary>
        /// Identity is the integer Id for any ITTSchedulingUnit implementation, matching
        /// GetHashCode below.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is ITTSchedulingUnit other)) return false;
            return Id == other.Id;
        }

        public override int GetHashCode() => Id;

        /// <summary>
        /// Lines counts the lessons; Wst and Jst show the weekly and yearly periods.
        /// </summary>
        public override string ToString()
            => $"ID: {Id}, Lines: {Lessons.Count}" +
            $", Wst: {WeeklyPeriods}, Jst: {YearlyPeriods}" +
            $", Date range: {DateRange}";

    }

    /// <summary>
    /// Provides extension methods that deal with teachers belonging to a scheduling unit.
    /// </summary>
    [CppExport.Class]
    public static class TTSchedulingUnitExtensions
    {
        /// <summary>
        /// Gets all teachers that belong to a lesson within a scheduling unit.
        /// </summary>
        /// <returns>List of teacher objects.</returns>
        public static IEnumerable<ITTTeacher> GetLessonTeachers(this ITTSchedulingUnit unit)
        {
            // Distinct uses the teacher's Equals, which for TTTeacher compares names, so two
            // teacher objects with one name appear once; lessons without a teacher are dropped.
            return unit.Lessons.Select(ls => ls.Teacher).Where(t => t != null).Distinct();
        }

        /// <summary>
        /// Gets all subjects that belong to a lesson within a scheduling unit.
        /// </summary>
        /// <returns>List of subject objects.</returns>
        public static IEnumerable<ITTSubject> GetLessonSubjects(this ITTSchedulingUnit unit)
        {
            return unit.Lessons.Select(ls => ls.Subject).Where(t => t != null).Distinct();
        }

        /// <summary>
        /// Gets all class group objects that belong to a lesson within a scheduling unit.
        /// </summary>
        /// <returns>List of class objects.</returns>
        public static IEnumerable<ITTClass> GetLessonClasses(this ITTSchedulingUnit unit)
        {
            // There is no null filter here; classes shared by several lessons collapse into one
            // through the class's Equals.
            return unit.Lessons.SelectMany(ls => ls.Classes).Distinct();
        }

        public static string WeeklyPeriodsAsString(this ITTSchedulingUnit unit)
        {
            // The decimal remainder by 1 is the fractional part. A whole value such as 4.0 prints
            // as 4; otherwise F1 keeps one decimal, so 2.5 prints as 2.5 and 2.75 as 2.8.
            // InvariantCulture always gives a period as the separator.
            if ((unit.WeeklyPeriods % 1) == 0)
            {
                return string.Format(CultureInfo.InvariantCulture, "{0:F0}", unit.WeeklyPeriods);
            }
            else
            {
                return string.Format(CultureInfo.InvariantCulture, "{0:F1}", unit.WeeklyPeriods);
            }
        }

        /// <summary>
        /// Gets the total date scheme for all lines in the scheduling unit.
        /// </summary>
        /// <returns>The date scheme.</returns>
        public static DateScheme GetDateScheme(this ITTSchedulingUnit unit)
        {
            // Every lesson's DateScheme goes into Sum, so each lesson needs a non-null
            // LessonDateScheme here; an empty Lessons set hands Sum an empty sequence.
            return unit.Lessons.Select(l => l.LessonDateScheme.DateScheme).Sum();
        }

        public static DateScheme GetDateSchemeForTeacher(this ITTSchedulingUnit unit, ITTTeacher teacher)
        {
            // Lessons are matched with the teacher's Equals. A teacher with no lessons in this
            // unit raises DataModelError naming the teacher and the unit Id, instead of getting an
            // empty scheme.
            var lessons = unit.Lessons.Where(l => l.Teacher != null && l.Teacher.Equals(teacher));
            if (!lessons.Any())
            {
                throw new DataModelError($"Teacher {teacher.Name} is not part of scheduling unit {unit.Id}");
            }
            // The Where query runs a second time here after Any; ToArray materialises it before
            // the schemes are combined.
            return lessons.Select(l => l.LessonDateScheme.DateScheme).ToArray().Sum();
        }
    }
}
