// Stand-in for the native program's lesson assistant calculation (ILessonAssistantCalculationEngine):
// the figures from the host's lessons, teacher by teacher: the weekly periods a teacher holds against
// the teacher's weekly target; subjects with lessons that still lack a teacher count as shortages.
// The native suggestions and reductions are not kept by the host: they count zero.
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.Controls;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Host.Forms
{
    internal sealed class HostLessonAssistantEngine : ILessonAssistantCalculationEngine
    {
        private readonly List<(ITTTeacher Teacher, decimal Periods, decimal Target)> _teachers;
        private readonly List<ITTLesson> _lessons;

        public HostLessonAssistantEngine(IEnumerable<ITTTeacher> teachers, IEnumerable<ITTLesson> lessons)
        {
            _lessons = lessons.ToList();
            _teachers = teachers.Where(t => !t.IsQuestionMarkTeacher)
                .Select(t => (t, _lessons.Where(l => Equals(l.Teacher, t)).Sum(l => l.SchedulingUnit.WeeklyPeriods), t.WeeklyTarget?.Amount ?? 0m))
                .ToList();
        }

        public int GetTeacherSuggestionSubjectsCount() => 0;
        public int GetTeacherSuggestionPeriodsCount() => 0;
        public int GetLessonSuggestionTeachersCount() => 0;
        public int GetSubjectShortageCount() => _lessons.Where(l => l.Teacher == null || l.Teacher.IsQuestionMarkTeacher).Select(l => l.Subject).Distinct().Count();
        public int GetTeacherWhichReachTargetCount() => _teachers.Count(t => t.Target > 0 && t.Periods == t.Target);
        public int GetTeacherWhichReachTargetPercent() => _teachers.Count == 0 ? 0 : 100 * GetTeacherWhichReachTargetCount() / _teachers.Count;
        public int GetUnderemployedTeacherCount() => _teachers.Count(t => t.Periods < t.Target);
        public int GetOveremployedTeacherCount() => _teachers.Count(t => t.Target > 0 && t.Periods > t.Target);
        public decimal GetTotalReductions() => 0m;
        public int GetReductionCount() => 0;
    }
}
