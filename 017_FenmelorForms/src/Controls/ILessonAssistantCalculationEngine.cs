using System.Collections.Generic;
using CppExport;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls
{
    /// <summary>
    ///     Recalculation of lesson target and saldo values
    /// </summary>
    [Class(true, true)]
    public interface ILessonAssistantCalculationEngine
    {
        /// <summary>
        ///     Gets the amount subjects, which are teachable by a teacher shown as suggestion
        /// </summary>
        /// <returns></returns>
        int GetTeacherSuggestionSubjectsCount();

        /// <summary>
        ///     Gets the amount teaching periods, which ar assignable by a teacher shown as suggestion
        /// </summary>
        /// <returns></returns>
        int GetTeacherSuggestionPeriodsCount();

        /// <summary>
        ///     Gets the amount teachers, which are able to teach a subject shown as suggestion
        /// </summary>
        /// <returns></returns>
        int GetLessonSuggestionTeachersCount();

        /// <summary>
        ///     Gets the amount subjects, which was taught above the demand
        /// </summary>
        /// <returns></returns>
        int GetSubjectShortageCount();

        /// <summary>
        ///     Gets the subjects, which was taught above the demand
        /// </summary>
        /// <returns></returns>
        List<ITTSubject> GetSubjectShortageSubjects();

        /// <summary>
        ///     Gets the amount teachers where the overemployment is to huge
        /// </summary>
        /// <returns></returns>
        int GetTeacherWhichReachTargetPercent();

        /// <summary>
        ///     Gets the amount underemployed teachers
        /// </summary>
        /// <returns></returns>
        int GetUnderemployedTeacherCount();

        /// <summary>
        ///     Gets the amount overemployed teachers
        /// </summary>
        /// <returns></returns>
        int GetOveremployedTeacherCount();

        /// <summary>
        ///     Gets the amount teachers, which are satisfied
        /// </summary>
        /// <returns></returns>
        int GetTeacherWhichReachTargetCount();

        /// <summary>
        ///     Gets the amount of all reductions
        /// </summary>
        /// <returns></returns>
        decimal GetTotalReductions();

        /// <summary>
        ///     Gets the amount of all reduction associations.
        /// </summary>
        /// <returns></returns>
        int GetReductionCount();
    }
}
