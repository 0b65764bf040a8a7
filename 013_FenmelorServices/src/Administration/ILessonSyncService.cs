using Fenmelor.Model.Api.WebUntis;
using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Services.Administration.LessonSync;
using NodaTime;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Defines a service that compares two representational sets of the lesson repository into <see cref="LessonDifference"/> objects.
    /// </summary>
    public interface ILessonSyncService
    {
        /// <summary>
        /// Both dictionaries map each lesson to its teacher assignments.
        /// </summary>
        Task<IEnumerable<LessonDifference>> CreateDifferenceSet(Dictionary<Lesson, List<LessonTeacherAssignment>> localLessons, Dictionary<Lesson, List<LessonTeacherAssignment>> remoteLessons);
        Task<LessonDifference> UpdateDifference(LessonDifference difference);
        Task<List<LessonSerializationCompound>> GetLocalLessonDataForWebUntis(LocalDate startDate);
        /// <summary>
        /// Runs the Apply step of the given action.
        /// </summary>
        Task ApplySyncAction(ISyncAction action);
    }
}
