/*
 * Removes a local lesson when applied, together with its timetable lessons, through
 * ILessonService.DeleteLessonAndTimetableLessons. The constructor keeps the key of the local pair
 * and the lesson service. Type, Title and Description are fixed values that describe the action to
 * the user.
 */
using Fenmelor.Model.Administration;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration.LessonSync
{
    /// <summary>
    /// Deletes a local lesson.
    /// </summary>
    public sealed class DeleteLocalLessonAction : ISyncAction
    {
        Lesson _lesson;
        IEnumerable<LessonTeacherAssignment> _teacherAssignments;

        ILessonService _lessonService;

        public DeleteLocalLessonAction(KeyValuePair<Lesson, List<LessonTeacherAssignment>> localLessonPair, ILessonService localLessonService)
        {
            _lesson = localLessonPair.Key;
            _teacherAssignments = localLessonPair.Value;

            _lessonService = localLessonService;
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
                return "Lehrveranstaltung löschen";
            }
        }

        public string Description
        {
            get
            {
                return "Die Lehrveranstaltung wird in Untis gelöscht. Es werden dabei gegebenfalls dazugehörige Unterrichte gelöscht.";
            }
        }

        public async Task Apply()
        {
            // Unlike ReplaceLocalLessonAction, this passes the stored lesson object directly
            // instead of first looking it up by its Id.
            await _lessonService.DeleteLessonAndTimetableLessons(_lesson);
        }
    }
}
