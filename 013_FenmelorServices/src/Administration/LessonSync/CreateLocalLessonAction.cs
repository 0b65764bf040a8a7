/*
 * Turns a remote lesson with its teacher assignments into a local lesson when applied. The
 * constructor stores the remote pair and the two services. Apply creates the lesson, then each
 * assignment, then the timetable lessons for the lesson that CreateLesson returned.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Services.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration.LessonSync
{
    /// <summary>
    /// Creates a local lesson based on a remote lesson.
    /// </summary>
    public sealed class CreateLocalLessonAction : ISyncAction
    {
        Lesson _lesson;
        /// <summary>
        /// The remote assignment objects, passed to CreateTeacherAssignment as they are.
        /// </summary>
        IEnumerable<LessonTeacherAssignment> _teacherAssignments;

        ILessonService _lessonService;
        ITTLessonService _ttLessonService;

        public CreateLocalLessonAction(KeyValuePair<Lesson, List<LessonTeacherAssignment>> remoteLessonPair, ILessonService localLessonService, ITTLessonService localTTLessonService)
        {
            _lesson = remoteLessonPair.Key;
            _teacherAssignments = remoteLessonPair.Value;

            _lessonService = localLessonService;
            _ttLessonService = localTTLessonService;
        }

        public ActionType Type
        {
            get
            {
                return ActionType.TakeRemote;
            }
        }

        public string Title
        {
            get
            {
                return "Lehrveranstaltung übernehmen";
            }
        }

        public string Description
        {
            get
            {
                return "Die Lehrveranstaltung existiert in Untis nicht und wird neu angelegt. Es werden außerdem dazu passende Unterrichte erzeugt.";
            }
        }

        /// <summary>
        /// The steps are awaited one after another. If one throws, the rest are skipped and any
        /// records already created stay in place.
        /// </summary>
        public async Task Apply()
        {
            var newLesson = await _lessonService.CreateLesson(_lesson);
            foreach (var assignment in _teacherAssignments)
            {
                await _lessonService.CreateTeacherAssignment(assignment);
            }
            // Uses the lesson CreateLesson returned, not the remote one. It runs only after every
            // assignment has been created.
            await _ttLessonService.CreateLessonsForAdminLesson(newLesson);
        }
    }
}
