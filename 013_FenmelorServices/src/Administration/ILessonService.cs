/*
 * Declares the asynchronous operations on Lesson objects and their LessonTeacherAssignment
 * records: lookup, creation, deletion, and links to timetable lessons (ITTLesson). The LessonSync
 * actions depend on it to create lessons and assignments and to delete lessons together with their
 * timetable lessons.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Defines a service that provids and manages <see cref="Lesson"/> objects.
    /// </summary>
    public interface ILessonService
    {
        Task<IEnumerable<Lesson>> GetAllLessons();
        Task<Lesson> GetLessonById(int id);
        Task<IEnumerable<LessonTeacherAssignment>> GetTeacherAssignmentsByLesson(Lesson lesson);
        Task<IEnumerable<LessonTeacherAssignment>> GetAllTeacherAssignments();
        Task<LessonTeacherAssignment> CreateTeacherAssignment(LessonTeacherAssignment assignment);
        Task<Lesson> FindSuitableLessonForTTLesson(ITTLesson ttLesson);
        Task<Lesson> CreateLesson(Lesson lesson);
        Task DeleteLesson(Lesson lesson);
        /// <summary>
        /// DeleteLocalLessonAction and ReplaceLocalLessonAction call this to remove a lesson and
        /// its timetable lessons in one call.
        /// </summary>
        Task DeleteLessonAndTimetableLessons(Lesson lesson);
        Task<Lesson> CreateLessonForTTLesson(ITTLesson ttLesson, DateRange dateRange);
        Task RebuildTeacherAssignments(Lesson lesson);
        Task<IEnumerable<Lesson>> GetLessonsByStudent(IStudent student);
    }
}
