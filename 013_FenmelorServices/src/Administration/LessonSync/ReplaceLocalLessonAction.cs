/*
 * Replaces an existing local lesson with the remote version when applied. Apply looks up the
 * lesson by the remote lesson's Id and deletes it with its timetable lessons. It then creates the
 * remote lesson, its teacher assignments and new timetable lessons, in that order.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Services.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration.LessonSync
{
    /// <summary>
    /// Replaces a local lesson based on a remote lesson.
    /// </summary>
    public sealed class ReplaceLocalLessonAction : ISyncAction
    {
        Lesson _remoteLesson;
        IEnumerable<LessonTeacherAssignment> _remoteTeacherAssignments;

        ILessonService _lessonService;
        ITTLessonService _ttLessonService;

        public ReplaceLocalLessonAction(KeyValuePair<Lesson, List<LessonTeacherAssignment>> remoteLessonPair, ILessonService localLessonService, ITTLessonService localTTLessonService)
        {
            _remoteLesson = remoteLessonPair.Key;
            _remoteTeacherAssignments = remoteLessonPair.Value;

            _lessonService = localLessonService;
            _ttLessonService = localTTLessonService;
        }

        public ActionType Type
        {
            get
            {
                return ActionType.ChangeLocal;
            }
        }

        public string Title
        {
            get
            {
                return "Lehrveranstaltung ersetzen";
            }
        }

        public string Description
        {
            get
            {
                return "Die Lehrveranstaltung in Untis durch die neue Lehrveranstaltung ersetzen. Es werden dabei gegebenfalls dazugehörige Unterrichte neu angelegt.";
            }
        }

        public async Task Apply()
        {
            // Everything depends on this lookup: if no lesson with that Id is found, Apply does
            // nothing, not even create the remote lesson.
            var lesson = await _lessonService.GetLessonById(_remoteLesson.Id);

            if (lesson != null)
            {
                // Deleting happens before creating and no step is undone, so a failure in a later
                // step leaves the old lesson removed without its replacement.
                await _lessonService.DeleteLessonAndTimetableLessons(lesson);
                var newLesson = await _lessonService.CreateLesson(_remoteLesson);
                foreach (var assignment in _remoteTeacherAssignments)
                {
                    await _lessonService.CreateTeacherAssignment(assignment);
                }
                // Timetable lessons are built from the lesson CreateLesson returned, after all
                // assignments exist.
                await _ttLessonService.CreateLessonsForAdminLesson(newLesson);
            }
        }
    }
}
