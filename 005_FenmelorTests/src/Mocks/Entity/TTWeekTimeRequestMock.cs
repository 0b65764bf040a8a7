/*
 * Turns a TTWeekTimeRequestData into a Moq mock of ITTWeekTimeRequest exposing its week time, time
 * of day and weight, read once when Create runs.
 */
namespace Fenmelor.Tests.Mocks.Entity
{
    using Moq;

    using Fenmelor.Model.Administration;
    using Fenmelor.Model.Timetabling;
    using Fenmelor.Tests.Mocks.Data;
    using Fenmelor.FrameworkExtensions.Time;

    public static class TTWeekTimeRequestMock
    {
        public static Mock<ITTWeekTimeRequest> Create(TTWeekTimeRequestData requestData)
        {
            var mock = new Mock<ITTWeekTimeRequest>();
            mock.Setup(tr => tr.WeekTime).Returns(requestData.WeekTime);
            mock.Setup(tr => tr.TimeOfDay).Returns(requestData.TimeOfDay);
            // Valid is fixed to true for every request built here.
            mock.Setup(tr => tr.Valid).Returns(true);
            mock.Setup(tr => tr.Weight).Returns(requestData.Weight);
            return mock;
        }
    }
}
