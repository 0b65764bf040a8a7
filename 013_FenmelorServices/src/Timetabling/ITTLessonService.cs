#region Using

using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using NodaTime;
using System.Linq;
using System.Threading.Tasks;

#endregion

namespace Fenmelor.Services.Timetabling {
    /// <summary>
    /// Contract for reading, generating, changing and deleting timetabling lessons and the
    /// scheduling units they belong to. Lookups by id may yield null, while the collection
    /// queries yield an empty sequence rather than null when nothing matches. Lessons can be
    /// generated from an administration Lesson, and the generate and delete members for that case
    /// work on the whole set produced from one admin lesson at a time.
    /// </summary>
    public interface ITTLessonService {
        #region CRUD Operation Methods
        #region Retrieve
        /// <summary>
        /// Return the lesson with the given id. Can be null if there is no lesson with the given id.
        /// </summary>
        /// <param name="id">The id of the lesson.</param>
        /// <returns>The lesson with the given id.</returns>
        ITTLesson GetLessonById(int id);

        /// <summary>
        /// Return all lessons available. Can be empty if none.
        /// </summary>
        /// <returns>An <c>IEnumerable</c> of all lessons.</returns>
        IEnumerable<ITTLesson> GetAllLessons();

        /// <summary>
        /// Return all lessons in the given horizon. Can be empty if none.
        /// </summary>
        /// <param name="horizon">Only lessons within this horizon will be returned.</param>
        /// <returns>An <c>IEnumerable</c> of all lessons.</returns>
        IEnumerable<ITTLesson> GetLessonsByHorizon(ITTHorizon horizon);

        /// <summary>
        /// Return all lessons which the given teacher is teaching. Can be empty if none.
        /// </summary>
        /// <param name="teacher">Only lessons that this teacher is teaching will be returned.</param>
        /// <returns>An <c>IEnumerable</c> of all lessons.</returns>
        IEnumerable<ITTLesson> GetLessonsByTeacher(ITTTeacher teacher);

        /// <summary>
        /// Return all lessons which the given teacher is teaching that are also within the given period. Can be empty if none.
        /// </summary>
        /// <param name="teacher">Only lessons that this teacher is teaching will be returned.</param>
        /// <param name="horizon">Only lessons within this horizon will be returned.</param>
        /// <returns>An <c>IEnumerable</c> of all lessons.</returns>
        IEnumerable<ITTLesson> GetLessonsByTeacherAndHorizon(ITTTeacher teacher, ITTHorizon horizon);

        /// <summary>
        /// Return all lessons which the given class is in. Can be empty if none.
        /// </summary>
        /// <param name="aClass">Only lessons that this class is in will be returned.</param>
        /// <returns>An <c>IEnumerable</c> of all lessons.</returns>
        IEnumerable<ITTLesson> GetLessonsByClass(ITTClass aClass);

        /// <summary>
        /// Return all lessons that resulted from the given admin lesson. Can be empty if none.
        /// </summary>
        /// <param name="lesson">Only lessons that were generated from this admin lesson will be returned.</param>
        /// <returns>An <c>IEnumerable</c> of all lessons.</returns>
        IEnumerable<ITTLesson> GetTTLessonsByLecture(int lectureId);

        IEnumerable<ITTLesson> GetLessonsByAdminLesson(CsLecture lesson);

        /// <summary>
        /// Return all lessons that resulted from the given admin lesson and which aren't outside of the given horizon.
        /// Can be empty if none.
        /// </summary>
        /// <param name="lesson">Only lessons that were generated from this admin lesson will be returned.</param>
        /// <param name="horizon">Only lessons within this horizon will be returned.</param>
        /// <returns>An <c>IEnumerable</c> of all lessons.</returns>
        IEnumerable<ITTLesson> GetLessonsByAdminLessonAndHorizon(CsLecture lesson, ITTHorizon horizon);

        /// <summary>
        /// Return all lessons created for the given class that are within the period. Can be empty if none.
        /// </summary>
        /// <param name="clazz">Only lessons that were created for this class will be returned.</param>
        /// <param name="horizon">Only lessons within this horizon will be returned.</param>
        /// <returns>An <c>IEnumerable</c> of all lessons.</returns>
        IEnumerable<ITTLesson> GetLessonsByClassAndHorizon(ITTClass clazz, ITTHorizon horizon);
        #endregion

        #region Create
        /// <summary>
        /// Create all lessons for the given admin lesson. Overwrites any with same admin lesson and vocation of admin lesson if different.
        /// </summary>
        /// <param name="lesson">The admin lesson.</param>
        /// <returns>An <c>Enumerable</c> of the created lessons.</returns>
        IEnumerable<ITTLesson> CreateLessonsForAdminLesson(CsLecture lesson);

        /// <summary>
        /// Create a new lesson based on the given one.
        /// </summary>
        /// <param name="lesson">The lesson to serve as template.</param>
        /// <returns>The new lesson.</returns>
        ITTLesson CreateLesson(ITTLesson lesson);
        #endregion

        /// <summary>
        /// Remove the lesson from the database.
        /// </summary>
        /// <param name="lesson">The lesson to delete.</param>
        void DeleteLesson(ITTLesson lesson);

        /// <summary>
        /// Delete all located lessons of an admin lesson.
        /// </summary>
        /// <param name="lesson">The admin lesson.</param>
        void DeleteLessonsOfAdminLesson(CsLecture lesson);

        /// <summary>
        /// Update a generated <see cref="TTLesson"/>
        /// </summary>
        /// <param name="ttLesson">The updated <see cref="TTLesson"/></param>
        void UpdateLesson(ITTLesson ttLesson);
        #endregion

        #region SchedulingUnit Methods

        #region Retrieve
        /// <summary>
        /// Return the scheduling unit with the given id. Can be null if there is no scheduling unit with the given id.
        /// </summary>
        /// <param name="id">The id of the scheduling unit.</param>
        /// <returns>The scheduling unit with the given id.</returns>
        ITTSchedulingUnit GetSchedulingUnitById(int id);

        /// <summary>
        /// Return all scheduling units. Can be empty if none.
        /// </summary>
        /// <returns>An <c>IEnumerable</c> of all scheduling units.</returns>
        IReadOnlyList<ITTSchedulingUnit> GetAllSchedulingUnits();
        #endregion

        #region Create
        /// <summary>
        /// Create a created scheduling unit.
        /// </summary>
        /// <param name="unit">The created scheduling unit to save.</param>
        /// <returns>The created scheduling unit including the correct id.</returns>
        ITTSchedulingUnit CreateSchedulingUnit(ITTSchedulingUnit unit);
        #endregion

        /// <summary>
        /// Remove the scheduling unit from the database.
        /// </summary>
        /// <param name="unit">The scheduling unit to delete.</param>
        void DeleteSchedulingUnit(ITTSchedulingUnit unit);

        /// <summary>
        /// Updates an <see cref="ITTSchedulingUnit"/>
        /// </summary>
        /// <param name="unit">The <see cref="ITTSchedulingUnit"/> to be updated</param>
        void UpdateSchedulingUnit(ITTSchedulingUnit unit);

        /// <summary>
        /// Despite its name this member returns lessons, not scheduling units, so callers should
        /// expect an IEnumerable of ITTLesson for the given student. Its return type differs from
        /// the other scheduling unit members, which return ITTSchedulingUnit values or a read-only
        /// list. The contract does not say whether an unknown student yields an empty sequence or
        /// null, so callers should handle both.
        /// </summary>
        IEnumerable<ITTLesson> GetSchedulingUnitByStudent(ITTStudent student);

        /// <summary>
        /// The timetable lessons of the active horizon (all lessons when there is none).
        /// </summary>
        IEnumerable<ITTLesson> GetAllLessonsEffectiveInHorizon();

        /// <summary>
        /// The timetable lessons of the active horizon whose scheduling unit runs on the given date.
        /// </summary>
        IEnumerable<ITTLesson> GetLessonsWithActiveGroup(LocalDate date);

        /// <summary>
        /// Saves the lesson's changed scheduling unit and announces it, so other users see the change.
        /// </summary>
        void TriggerMultiuserDbUpdate(ITTLesson lesson);

        #endregion
    }
}
