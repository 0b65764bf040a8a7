// Stand-ins for the data sources the forms' screens read that the native program kept and the host's
// school has no table for: the accounting of lesson values
// (ITTAccountingService: a lesson counts its weekly periods for its teacher and its classes, a teacher's
// target is the teacher's weekly target, the reductions are the school's, each for its weekly periods in
// every horizon its dates reach into, averaged over the year by the weeks it runs); a teacher without a
// target has a target of zero.
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.Host.Data;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Host.Forms
{
    internal static class HostFormsData
    {
        private static bool _installed;

        public static void Install()
        {
            if (_installed)
                return;
            _installed = true;
            if (TTAccountingService.Instance == null)
                TTAccountingService.Instance = new HostAccountingService();
            foreach (var teacher in TTTeacherService.Instance.GetAllTeachers().OfType<TTTeacher>().Where(t => t.WeeklyTarget == null))
                teacher.WeeklyTarget = Value.Zero(ValueUnit.UnitsPerWeek);
        }
    }

    internal sealed class HostAccountingService : ITTAccountingService
    {
        private static IEnumerable<ITTLesson> Lessons => TTLessonService.Instance.GetAllLessons();

        public IValue GetFixedLessonValue(ITTLesson lesson, IValueUnit unit) => Value.Fixed(lesson.SchedulingUnit.WeeklyPeriods, unit);
        public IValue GetTotalLessonFactor(ITTLesson lesson, IValueUnit unit) => Value.Fixed(1m, unit);

        public IValue GetLessonValueForTeacher(ITTLesson lesson, ITTTeacher teacher, IValueUnit unit, bool nurAktuelleWoche) =>
            Equals(lesson.Teacher, teacher) ? GetFixedLessonValue(lesson, unit) : Value.Zero(unit);

        public IValue GetLessonValueForClass(ITTLesson lesson, ITTClass aClass, IValueUnit unit, bool nurAktuelleWoche, bool valueForClass) =>
            lesson.Classes.Contains(aClass) ? GetFixedLessonValue(lesson, unit) : Value.Zero(unit);

        public IValue GetTotalLessonValueForTeacher(ITTTeacher teacher, IValueUnit unit) =>
            Value.Fixed(Lessons.Where(l => Equals(l.Teacher, teacher)).Sum(l => l.SchedulingUnit.WeeklyPeriods), unit);

        private static IEnumerable<HostReduction> Reductions(ITTTeacher teacher) => HostData.Store.Table<HostReduction>().Where(r => Equals(r.Teacher, teacher));

        public IValue GetTotalReductionValueForTeacher(ITTTeacher teacher, IValueUnit unit) =>
            Value.Fixed(Reductions(teacher).Where(r => r.DateRange.IntersectsWith(HostData.Store.ActiveHorizon.DateRange)).Sum(r => r.WeeklyPeriods), unit);

        /// <summary>The teacher's reductions averaged over the school year, as the native program gave the reduction form.</summary>
        public static IValue GetYearAverageReductionValueForTeacher(ITTTeacher teacher, IValueUnit unit) =>
            Value.Fixed(Reductions(teacher).Sum(r => r.WeeklyPeriods * r.DateRange.NumberOfWeeks) / HostData.Store.SchoolYear.DateRange.NumberOfWeeks, unit);

        public IValue GetTargetValueForTeacher(ITTTeacher teacher, IValueUnit unit) => Value.Fixed(teacher.WeeklyTarget?.Amount ?? 0m, unit);
    }
}
