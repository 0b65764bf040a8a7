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
    /// data, except DepartmentYearId, which is always 1.
    /// </summary>
    public static class TTLessonMock
    {
        public static Mock<ITTLesson> Create(TTLessonData basicData)
        {
            var mock = new Mock<ITTLesson>();
            // The class mocks are built once per lesson, so Classes returns the same instances on
            // every call.
            var classes = basicData.Classes.Select(c => TTClassMock.Create(c).Object).ToList() as List<ITTClass>;
            mock.Setup(m => m.Equals(It.IsAny<object>()))
                .Returns((object obj) => typeof(ITTLesson).IsAssignableFrom(obj.GetType()) && ((ITTLesson)obj).Id == basicData.Id);
            // The hash is Id cast to int, matching the Id-based Equals above.
            mock.Setup(m => m.GetHashCode()).Returns(() => (int)basicData.Id);
            mock.Setup(m => m.Id).Returns(basicData.Id);
            mock.Setup(m => m.Text1).Returns(basicData.Text1);
            mock.Setup(m => m.Text2).Returns(basicData.Text2);
            mock.Setup(m => m.Text3).Returns(basicData.Text3);
            mock.Setup(m => m.Color).Returns(basicData.Color);
            mock.Setup(m => m.Notes).Returns(basicData.Notes);
            mock.Setup(m => m.Period).Returns(basicData.Period);
            mock.Setup(m => m.Day).Returns(basicData.Day);
            mock.Setup(m => m.Horizon).Returns(basicData.Horizon);
            // Fixed at 1 for every lesson, whatever the data holds.
            mock.Setup(m => m.DepartmentYearId).Returns(1);
            mock.Setup(m => m.Classes).Returns(() => classes);
            mock.Setup(m => m.Lecture).Returns(basicData.Lecture);
            mock.Setup(m => m.Periods).Returns(basicData.Periods);
            mock.Setup(m => m.Room).Returns(basicData.Room);
            mock.Setup(m => m.SubjectGroup).Returns(basicData.SubjectGroup);
            mock.Setup(m => m.Teacher).Returns(basicData.Teacher);
            mock.Setup(m => m.Subject).Returns(basicData.Subject);
            // Gives text such as "Maths; Smith; 1a,1b". A null subject or teacher is left out, and
            // the class part is always appended, even when empty.
            mock.Setup(m => m.ToString()).Returns(() =>
            {
                List<string> cs = new List<string>();
                if (basicData.Subject != null)
                    cs.Add(basicData.Subject.Name);

                if (basicData.Teacher != null)
                    cs.Add(basicData.Teacher.Name);

                cs.Add(String.Join(",", classes.Select(c => c.ToString())));
                return String.Join("; ", cs);
            });
            return mock;
        }
    }

}
