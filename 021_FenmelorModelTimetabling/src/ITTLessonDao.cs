/*
 * Declares the lookups for ITTLesson by date, horizon, lecture, lesson id, teacher and id, plus
 * create, update and delete.
 */
using System.Collections.Generic;
using Fenmelor.Model.Administration;
using NodaTime;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// Interface for creating, reading, updating and deleting ITTLessons
    /// </summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTLessonDao
    {
        /// <summary>
        /// Both parameters are optional, so a call with no arguments passes a null date and sets
        /// bOnlyEffective to true.
        /// </summary>
        IEnumerable<ITTLesson> GetAll(LocalDate? date = null, bool bOnlyEffective = true);
        IEnumerable<ITTLesson> GetAllByHorizon(ITTHorizon horizon);
        IEnumerable<ITTLesson> GetByLessonAndHorizon(Administration.CsLecture lecture, ITTHorizon horizon);
        IEnumerable<ITTLesson> GetByLesson(int lessonId);
        IEnumerable<ITTLesson> GetByTeacher(ITTTeacher teacher);
        ITTLesson GetById(int id);
        ITTLesson GetByIdAndHorizon(int id, ITTHorizon horizon);
        /// <summary>
        /// Create takes an ITTLesson object rather than a name and returns an ITTLesson.
        /// </summary>
        ITTLesson Create(ITTLesson ttLesson);
        void Update(ITTLesson ttLesson);
        void Delete(ITTLesson ttLesson);
    }
}
