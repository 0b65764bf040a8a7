using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.Model.Timetabling;
using System.Threading.Tasks;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Services calculating values in a <see cref="IValueUnit"/> from lesson duration and its factors.
    /// </summary>
    public interface ITTAccountingService
    {
        /// <summary>
        /// Each value comes back in the unit that is passed in, so results can be compared only
        /// within one unit.
        /// </summary>
        IValue GetFixedLessonValue(ITTLesson lesson, IValueUnit unit);
        IValue GetTotalLessonFactor(ITTLesson lesson, IValueUnit unit);
        IValue GetLessonValueForTeacher(ITTLesson lesson, ITTTeacher teacher, IValueUnit unit, bool nurAktuelleWoche);
        IValue GetLessonValueForClass(ITTLesson lesson, ITTClass aClass, IValueUnit unit, bool nurAktuelleWoche, bool valueForClass);
        /// <summary>
        /// Totals are taken across all lessons of the teacher, and reductions are kept as a
        /// separate total.
        /// </summary>
        IValue GetTotalLessonValueForTeacher(ITTTeacher teacher, IValueUnit unit);
        IValue GetTotalReductionValueForTeacher(ITTTeacher teacher, IValueUnit unit);

        /// <summary>
        /// The teacher's reductions averaged over the school year, in the given unit.
        /// </summary>
        IValue GetYearAverageReductionValueForTeacher(ITTTeacher teacher, IValueUnit unit);

        /// <summary>
        /// The teacher's target (the weekly periods the teacher is to teach) in the given unit.
        /// </summary>
        IValue GetTargetValueForTeacher(ITTTeacher teacher, IValueUnit unit);
    }
}
