/*
 * Wraps a slot time request fixture in a Moq mock of ITTUnspecificSlotTimeRequest, copying count,
 * weight and slot-of-day range when Create runs.
 */
namespace Fenmelor.Tests.Mocks.Entity
{
    using System;

    using Moq;

    using Fenmelor.Model.Administration;
    using Fenmelor.Model.Timetabling;
    using Fenmelor.Tests.Mocks.Data;
    
    public static class TTUnspecificSlotTimeRequestMock
    {
        public static Mock<ITTUnspecificSlotTimeRequest> Create(TTUnspecificSlotTimeRequestData requestData)
        {
            var mock = new Mock<ITTUnspecificSlotTimeRequest>();
            mock.Setup(tr => tr.Count).Returns(requestData.Count);
            // Valid is fixed to true whatever the data holds.
            mock.Setup(tr => tr.Valid).Returns(true);
            mock.Setup(tr => tr.Weight).Returns(requestData.Weight);
            mock.Setup(tr => tr.SlotOfDayRange).Returns(requestData.SlotOfDayRange);
            return mock;
        }
    }
}
