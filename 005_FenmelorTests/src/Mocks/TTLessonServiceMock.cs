/*
 * Sets up a lesson service mock over one in-memory lesson list created in the static constructor.
 * Each query filters that list when called, so results reflect lessons removed through
 * DeleteLessonsOfAdminLesson.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Moq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks
{
    public static partial class TTLessonServiceMock
    {
        static TTLessonServiceMock()
        {
            // Captured by every setup below, so all of them share this one state for as long as
            // the type is loaded.
            List<TTLesson> ttLessons = new List<TTLesson>();

            lessonServiceMock.Setup(s => s.GetAllLessons()).Returns(() => ttLessons.Select(l => l as ITTLesson));

            lessonServiceMock.Setup(s => s.GetTTLessonsByLecture(It.IsAny<int>())).Returns((int id) =>
            {
                // Lessons without a lecture are skipped before their lecture Id is read.
                return ttLessons.Where(ls => ls.Lecture != null && ls.Lecture.Id.Equals(id)).Cast<ITTLesson>();
            } );

            lessonServiceMock.Setup(s => s.GetLessonsByHorizon(It.IsAny<ITTHorizon>())).Returns((ITTHorizon horizon) =>
            {
                // Matching uses the argument's Equals, so horizon equality decides which lessons
                // are returned.
                return ttLessons.Where(ls => horizon.Equals(ls.Horizon)).Cast<ITTLesson>();
            });

            lessonServiceMock.Setup(s => s.GetLessonsByAdminLessonAndHorizon(It.IsAny<CsLecture>(), It.IsAny<ITTHorizon>())).Returns((CsLecture lesson, ITTHorizon horizon) =>
            {
                // Filters by lecture equality first and then by horizon, both through the
                // arguments' Equals.
                return ttLessons.Where(ls => lesson.Equals(ls.Lecture)).Where(ls => horizon.Equals(ls.Horizon)).Cast<ITTLesson>();
            });

            lessonServiceMock.Setup(s => s.DeleteLessonsOfAdminLesson(It.IsAny<CsLecture>())).Callback((CsLecture lecture) =>
            {
                // ToList copies the matches first, because removing from the list while
                // enumerating a live query over it would throw.
                foreach (var ls in ttLessons.Where(ttLs => ttLs.Lecture != null && lecture.Id.Equals(ttLs.Lecture.Id)).ToList())
                {
                    ttLessons.Remove(ls);
                }
            });
        }
    }

}
