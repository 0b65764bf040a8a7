using System;
using Fenmelor.Model.Timetabling;
using Moq;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Entity
{
    /// <summary>
    /// Links every lesson to every period of the unit in both directions, forming a cyclic
    /// lesson–period graph.
    /// </summary>
    public static class TTSchedulingUnitMock
    {
        public static Mock<ITTSchedulingUnit> Create(TTSchedulingUnitData unitData)
        {
            var mock = new Mock<ITTSchedulingUnit>();
            var lessonMocks = unitData.Lessons.Select((x) => TTLessonMock.Create(x)).ToList();
            var periodMocks = unitData.Periods.Select((pd) => TTPeriodMock.Create(pd)).ToList();
            // This setup replaces the Periods value set in TTLessonMock.Create, because Moq uses
            // the most recent matching setup.
            foreach (var lessonMock in lessonMocks)
                lessonMock.Setup((l) => l.Periods).Returns(() => periodMocks.Select((pm) => pm.Object));
            foreach (var periodMock in periodMocks)
                periodMock.Setup((p) => p.Lessons).Returns(() => lessonMocks.Select((lm) => lm.Object));
            // The unit mock compares by Id only. Its lessons and periods are reachable only
            // through the lesson and period mocks.
            mock.Setup(m => m.Equals(It.IsAny<object>())).Returns((object obj) => typeof(ITTSchedulingUnit).IsAssignableFrom(obj.GetType()) && ((ITTSchedulingUnit)obj).Id == unitData.Id);
            mock.Setup(m => m.GetHashCode()).Returns(() => unitData.Id);
            return mock;
        }
    }

}
