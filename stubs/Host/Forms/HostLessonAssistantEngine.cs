// Stand-in for the native program's lesson assistant calculation (ILessonAssistantCalculationEngine):
// the figures from the host's lessons, teacher by teacher from the lesson accounting: the weekly
// periods and reductions a teacher holds against the teacher's weekly target; subjects with lessons
// that still lack a teacher count as shortages. A lesson without a teacher gets the teachers the
// lesson matrix proposes for it (LessonMatrixCellData.ContainsTeacherProposals with its proposal
// options on), through the same service calls; the reductions are the school's in the active horizon.
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.Controls;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.Host.Data;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Host.Forms
{
    internal sealed class HostLessonAssistantEngine : ILessonAssistantCalculationEngine
    {
        private readonly List<(ITTTeacher Teacher, decimal Periods, decimal Reductions, decimal Target)> _teachers;
        private readonly List<ITTLesson> _lessons;
        private readonly List<(ITTLesson Lesson, List<ITTTeacher> Teachers)> _suggestions;

        public HostLessonAssistantEngine(IEnumerable<ITTTeacher> teachers, IEnumerable<ITTLesson> lessons)
        {
            var accounting = TTAccountingService.Instance;
            _lessons = lessons.ToList();
            _teachers = teachers.Where(t => !t.IsQuestionMarkTeacher)
                .Select(t => (t, accounting.GetTotalLessonValueForTeacher(t, ValueUnit.UnitsPerWeek).Add(accounting.GetTotalReductionValueForTeacher(t, ValueUnit.UnitsPerWeek)).Amount,
                    accounting.GetTotalReductionValueForTeacher(t, ValueUnit.UnitsPerWeek).Amount, accounting.GetTargetValueForTeacher(t, ValueUnit.UnitsPerWeek).Amount))
                .ToList();
            _suggestions = _lessons.Where(l => l.Teacher == null || l.Teacher.IsQuestionMarkTeacher)
                .Select(l => (l, Proposals(l).ToList()))
                .Where(s => s.Item2.Count > 0)
                .ToList();
        }

        /// <summary>
        /// The lesson matrix's criteria: a real teacher other than the lesson's own (by name), qualified
        /// for its subject at its classes' levels, whose lesson value is below the weekly target.
        /// </summary>
        private static IEnumerable<ITTTeacher> Proposals(ITTLesson lesson)
        {
            var teacherService = TTTeacherService.Instance;
            var qualified = teacherService.GetTeachersQualifiedForSubject(lesson.Subject, lesson.Classes.Select(c => c.ClassLevel).Distinct());
            return teacherService.GetAllTeachers(TeacherConcreteness.ConcreteTeachersOnly)
                .Where(t => lesson.Teacher == null || t.Name != lesson.Teacher.Name)
                .Intersect(qualified)
                .Where(t => TTAccountingService.Instance.GetTotalLessonValueForTeacher(t, ValueUnit.UnitsPerWeek).Amount < t.WeeklyTarget.Amount);
        }

        public int GetTeacherSuggestionSubjectsCount() => _suggestions.Select(s => s.Lesson.Subject).Distinct().Count();
        public int GetTeacherSuggestionPeriodsCount() => (int)_suggestions.Sum(s => s.Lesson.SchedulingUnit.WeeklyPeriods);
        public int GetLessonSuggestionTeachersCount() => _suggestions.SelectMany(s => s.Teachers).Distinct().Count();
        public int GetSubjectShortageCount() => _lessons.Where(l => l.Teacher == null || l.Teacher.IsQuestionMarkTeacher).Select(l => l.Subject).Distinct().Count();
        public List<ITTSubject> GetSubjectShortageSubjects() => _lessons.Where(l => l.Teacher == null || l.Teacher.IsQuestionMarkTeacher).Select(l => l.Subject).Distinct().ToList();
        public int GetTeacherWhichReachTargetCount() => _teachers.Count(t => t.Target > 0 && t.Periods == t.Target);
        public int GetTeacherWhichReachTargetPercent() => _teachers.Count == 0 ? 0 : 100 * GetTeacherWhichReachTargetCount() / _teachers.Count;
        public int GetUnderemployedTeacherCount() => _teachers.Count(t => t.Periods < t.Target);
        public int GetOveremployedTeacherCount() => _teachers.Count(t => t.Target > 0 && t.Periods > t.Target);
        public decimal GetTotalReductions() => _teachers.Sum(t => t.Reductions);
        public int GetReductionCount() => HostData.Store.Table<HostReduction>().Count(r => r.DateRange.IntersectsWith(HostData.Store.ActiveHorizon.DateRange));
    }
}
