/*
 * Wraps a time-of-day request fixture in a Moq mock of ITTUnspecificTimeOfDayRequest; count, time
 * of day and weight are read from the data once, when Create runs.
 */
namespace Fenmelor.Tests.Mocks.Entity
{
    using System;

    using Moq;

    using Fenmelor.Model.Administration;
    using Fenmelor.Model.Timetabling;
    using Fenmelor.Tests.Mocks.Data;
    using Fenmelor.FrameworkExtensions.Time;

    public static class TTUnspecificTimeOfDayRequestMock
    {
        public static Mock<ITTUnspecificTimeOfDayRequest> Create(TTUnspecificTimeOfDayRequestData requestData)
        {
            var mock = new Mock<ITTUnspecificTimeOfDayRequest>();
            mock.Setup(tr => tr.Count).Returns(requestData.Count);
            mock.Setup(tr => tr.TimeOfDay).Returns(requestData.TimeOfDay);
            // The mock always reports the request as valid.
            mock.Setup(tr => tr.Valid).Returns(true);
            mock.Setup(tr => tr.Weight).Returns(requestData.Weight);
            return mock;
        }
    }
}
