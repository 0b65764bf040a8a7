using Fenmelor.Model.Timetabling;
using Moq;
using System;
using Fenmelor.Tests.Mocks.Data;

namespace Fenmelor.Tests.Mocks.Entity
{
    /// <summary>
    /// Builds period mocks whose identity is Id.
    /// </summary>
    public static class TTPeriodMock
    {
        public static Mock<ITTPeriod> Create (TTPeriodData periodData)
        {
            var mock = new Mock<ITTPeriod>();
            

            mock.Setup(m => m.Equals(It.IsAny<object>()))
                .Returns((object obj) => (obj as ITTPeriod) != null && ((ITTPeriod)obj).Id.Equals(periodData.Id));
            // Returns the Id directly, which keeps the hash consistent with the Id-based Equals.
            mock.Setup(m => m.GetHashCode()).Returns(() => periodData.Id);
            mock.Setup(m => m.Id).Returns(periodData.Id);
            mock.Setup(m => m.IsLesson).Returns(periodData.IsLesson);
            mock.Setup(m => m.IsBreak).Returns(periodData.IsBreak);
            mock.Setup(m => m.Days).Returns(periodData.Days);
            mock.Setup(m => m.EndTime).Returns(periodData.EndTime);
            mock.Setup(m => m.StartTime).Returns(periodData.StartTime);
            mock.Setup(m => m.SchedulingUnitLength).Returns(periodData.SchedulingUnitLength);
            mock.Setup(m => m.Position).Returns(periodData.Position);
            mock.Setup(m => m.Schoolyear).Returns(periodData.Schoolyear);
            mock.Setup(m => m.Name).Returns(periodData.Name);
            mock.Setup(m => m.LongName).Returns(periodData.LongName);
            return mock;
        }
    }

}
