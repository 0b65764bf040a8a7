// Stand-in for the native program's lesson assistant calculation (ILessonAssistantCalculationEngine):
// the figures from the host's lessons, teacher by teacher from the lesson accounting: the weekly
// periods and reductions a teacher holds against the teacher's weekly target; subjects with lessons
// that still lack a teacher count as shortages. A teacher under target who is qualified for the
// subject of a lesson without a teacher is suggested for it; the reductions are the school's.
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
            var underTarget = _teachers.Where(t => t.Periods < t.Target).Select(t => t.Teacher).ToList();
            _suggestions = _lessons.Where(l => l.Teacher == null || l.Teacher.IsQuestionMarkTeacher)
                .Select(l => (l, TTTeacherService.Instance.GetTeachersQualifiedForSubject(l.Subject).Intersect(underTarget).ToList()))
                .Where(s => s.Item2.Count > 0)
                .ToList();
        }

        public int GetTeacherSuggestionSubjectsCount() => _suggestions.Select(s => s.Lesson.Subject).Distinct().Count();
        public int GetTeacherSuggestionPeriodsCount() => (int)_suggestions.Sum(s => s.Lesson.SchedulingUnit.WeeklyPeriods);
        public int GetLessonSuggestionTeachersCount() => _suggestions.SelectMany(s => s.Teachers).Distinct().Count();
        public int GetSubjectShortageCount() => _lessons.Where(l => l.Teacher == null || l.Teacher.IsQuestionMarkTeacher).Select(l => l.Subject).Distinct().Count();
        public int GetTeacherWhichReachTargetCount() => _teachers.Count(t => t.Target > 0 && t.Periods == t.Target);
        public int GetTeacherWhichReachTargetPercent() => _teachers.Count == 0 ? 0 : 100 * GetTeacherWhichReachTargetCount() / _teachers.Count;
        public int GetUnderemployedTeacherCount() => _teachers.Count(t => t.Periods < t.Target);
        public int GetOveremployedTeacherCount() => _teachers.Count(t => t.Target > 0 && t.Periods > t.Target);
        public decimal GetTotalReductions() => _teachers.Sum(t => t.Reductions);
        public int GetReductionCount() => HostData.Store.Table<HostReduction>().Count;
    }
}
