/*
 * Checks that a scheduling unit's weekly period count is written as "4" when whole and "4.5" when
 * fractional; a mock supplies the count.
 */
using Fenmelor.Model.Timetabling;
using Fenmelor.Tests.Mocks.Entity;
using Fenmelor.Tests.Services;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace Fenmelor.Tests.Services
{
    [TestClass]
    public class TTSchedulingUnitTests
    {
        [TestMethod, Owner("XY")]
        public void WeeklyPeriodsAsStringTest()
        {
            decimal weeklyPeriods = 4;

            var unitMock = new Mock<ITTSchedulingUnit>();
            // The lambda re-reads the captured local on every get, so reassigning weeklyPeriods
            // below changes the mocked value without another setup.
            unitMock.SetupGet(u => u.WeeklyPeriods).Returns(() => weeklyPeriods);
            var unit = unitMock.Object;

            Assert.AreEqual("4", unit.WeeklyPeriodsAsString(), "Weekly periods should be formatted with no decimal places.");

            weeklyPeriods = 4.5m;

            Assert.AreEqual("4.5", unit.WeeklyPeriodsAsString(), "Weekly periods should be formatted with a single decimal place.");
        }
    }
}
