/*
 * Turns lesson test data into a lesson mock whose classes, teacher, subject and date scheme are
 * themselves mocks made by the sibling entity factories. These child mocks are created once while
 * Create runs, so repeated property reads return the same instances.
 */
using Fenmelor.Model.Timetabling;
using Moq;
using System;
using System.Collections.Generic;
using Fenmelor.Tests.Mocks.Entity;
using System.Linq;
using Fenmelor.Tests.Mocks.Data;

namespace Fenmelor.Tests.Mocks.Entity
{
    /// <summary>
    /// Builds lesson mocks whose identity is Id. Collections and references are taken from the
    /// data; the scheduling unit is set by TTSchedulingUnitMock.
    /// </summary>
    public static class TTLessonMock
    {
        public static Mock<ITTLesson> Create(TTLessonData basicData)
        {
            var mock = new Mock<ITTLesson>();
            // The class list is built once and shared by Classes and ToString, so both work on the
            // same objects.
            var classes = basicData.Classes.Select(c => TTClassMock.Create(c).Object).ToList() as List<ITTClass>;
            mock.Setup(m => m.Equals(It.IsAny<object>()))
                .Returns((object obj) => typeof(ITTLesson).IsAssignableFrom(obj.GetType()) && ((ITTLesson)obj).Id == basicData.Id);
            // The hash is Id cast to int, which keeps it consistent with Equals comparing Id.
            mock.Setup(m => m.GetHashCode()).Returns(() => (int)basicData.Id);
            mock.Setup(m => m.Id).Returns(basicData.Id);
            mock.Setup(m => m.Classes).Returns(() => classes);
            // Teacher and subject mocks are built only when the data has them; otherwise the
            // property returns null.
            mock.Setup(m => m.Teacher).Returns(basicData.Teacher != null ? TTTeacherMock.Create(basicData.Teacher).Object : null);
            mock.Setup(m => m.Subject).Returns(basicData.Subject != null ? TTSubjectMock.Create(basicData.Subject).Object : null);
            mock.Setup(m => m.LessonDateScheme).Returns(TTLessonDateSchemeMock.Create(basicData.DateScheme).Object);
            // Joins subject name, teacher name and comma-joined class names with "; ", skipping a
            // missing subject or teacher; e.g. subject Math, no teacher, classes 5a and 5b give
            // "Math; 5a,5b".
            mock.Setup(m => m.ToString()).Returns(() =>
            {
                List<string> cs = new List<string>();
                if (basicData.Subject != null)
                    cs.Add(basicData.Subject.Name);

                if (basicData.Teacher != null)
                    cs.Add(basicData.Teacher.Name);

                // Class ToString is the class Name here, and with no classes this last part is an
                // empty string.
                cs.Add(String.Join(",", classes.Select(c => c.ToString())));
                return String.Join("; ", cs);
            });
            return mock;
        }
    }

}
