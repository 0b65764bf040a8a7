/*
 * Creates period mocks identified by Id and exposing their slot; TTSchedulingUnitMock adds the
 * link back to the scheduling unit.
 */
using Fenmelor.Model.Timetabling;
using Moq;
using System;
using Fenmelor.Tests.Mocks.Data;

namespace Fenmelor.Tests.Mocks.Entity
{
    public static class TTPeriodMock
    {
        public static Mock<ITTPeriod> Create (TTPeriodData periodData)
        {
            var mock = new Mock<ITTPeriod>();
            

            mock.Setup(m => m.Equals(It.IsAny<object>()))
                .Returns((object obj) => (obj as ITTPeriod) != null && ((ITTPeriod)obj).Id.Equals(periodData.Id));
            // The hash is the Id itself, consistent with Equals.
            mock.Setup(m => m.GetHashCode()).Returns(() => periodData.Id);
            mock.Setup(m => m.Id).Returns(periodData.Id);
            mock.Setup(m => m.Slot).Returns(periodData.Slot);
            return mock;
        }
    }

}
