using System;
using Fenmelor.Model.Timetabling;
using Moq;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Entity
{
    /// <summary>
    /// Links the unit with its lessons and periods in both directions.
    /// </summary>
    public static class TTSchedulingUnitMock
    {
        public static Mock<ITTSchedulingUnit> Create(TTSchedulingUnitData unitData)
        {
            var mock = new Mock<ITTSchedulingUnit>();
            var lessonMocks = unitData.Lessons.Select((x) => TTLessonMock.Create(x)).ToList();
            var periodMocks = unitData.Periods.Select((pd) => TTPeriodMock.Create(pd)).ToList();
            // The unit knows its lessons and periods, and each of them knows the unit.
            foreach (var lessonMock in lessonMocks)
                lessonMock.Setup((l) => l.SchedulingUnit).Returns(() => mock.Object);
            foreach (var periodMock in periodMocks)
                periodMock.Setup((p) => p.SchedulingUnit).Returns(() => mock.Object);
            mock.Setup(m => m.Id).Returns(unitData.Id);
            mock.Setup(m => m.WeeklyPeriods).Returns(unitData.WeeklyPeriods);
            mock.Setup(m => m.Lessons).Returns(() => lessonMocks.Select((lm) => lm.Object));
            mock.Setup(m => m.Periods).Returns(() => periodMocks.Select((pm) => pm.Object));
            mock.Setup(m => m.MinutPeriods).Returns(Enumerable.Empty<ITTMinutPeriod>());
            // The unit mock compares by Id only.
            mock.Setup(m => m.Equals(It.IsAny<object>())).Returns((object obj) => typeof(ITTSchedulingUnit).IsAssignableFrom(obj.GetType()) && ((ITTSchedulingUnit)obj).Id == unitData.Id);
            mock.Setup(m => m.GetHashCode()).Returns(() => unitData.Id);
            return mock;
        }
    }

}
