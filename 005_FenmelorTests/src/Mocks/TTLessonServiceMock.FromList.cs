using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Moq;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks
{
    public static partial class TTLessonServiceMock
    {
        private static readonly Mock<ITTLessonService> lessonServiceMock = new Mock<ITTLessonService>();

        /// <summary>
        /// A service over the given list: lookups see the list as it is when they are called, so
        /// lessons a test adds or links to a lecture later are found.
        /// </summary>
        public static Mock<ITTLessonService> Create(List<TTLesson> ttLessons)
        {
            var mock = new Mock<ITTLessonService>();
            mock.Setup(s => s.GetAllLessons()).Returns(() => ttLessons.Cast<ITTLesson>().ToList());
            mock.Setup(s => s.GetTTLessonsByLecture(It.IsAny<int>()))
                .Returns((int id) => ttLessons.Where(ls => ls.Lecture != null && ls.Lecture.Id.Equals(id)).Cast<ITTLesson>().ToList());
            return mock;
        }
    }
}
