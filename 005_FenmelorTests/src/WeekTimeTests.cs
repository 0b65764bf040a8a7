/*
 * Checks WeekTime, a day of week with a LocalTime. Equality needs both day and time to match. The
 * tests expect an earlier day, or an earlier time on the same day, to order first, through
 * CompareTo and the < and > operators alike.
 */
using NodaTime;
using Fenmelor.FrameworkExtensions;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

namespace Fenmelor.Tests
{
    [TestClass]
    public class WeekTimeTests
    {
        [TestMethod, Owner("QZ")]
        public void WeekTimeEqualsTest()
        {
            // Built separately from the same day and time, the two values must still be equal, so
            // equality goes by value.
            var weekTime = new WeekTime(IsoDayOfWeek.Tuesday, new LocalTime(12, 0));
            var anotherWeekTime = new WeekTime(IsoDayOfWeek.Tuesday, new LocalTime(12, 0));
            var weekTime_differentDay = new WeekTime(IsoDayOfWeek.Wednesday, new LocalTime(12, 0));
            var weekTime_differentMinute = new WeekTime(IsoDayOfWeek.Tuesday, new LocalTime(12, 11));
            // Monday 12:11 differs from Tuesday 12:00 in both day and time.
            var weekTime_differentDayAndMinut = new WeekTime(IsoDayOfWeek.Monday, new LocalTime(12, 11));
            Assert.AreEqual(weekTime, anotherWeekTime, "WeekTimes should be equal!");
            Assert.AreNotEqual(weekTime, weekTime_differentDay, "WeekTimes should not be equal!");
            Assert.AreNotEqual(weekTime, weekTime_differentMinute, "WeekTimes should not be equal!");
            Assert.AreNotEqual(weekTime, weekTime_differentDayAndMinut, "WeekTimes should not be equal!");
        }

        [TestMethod, Owner("QZ")]
        public void WeekTimeCompareTest()
        {
            var weekTime = new WeekTime(IsoDayOfWeek.Tuesday, new LocalTime(12, 0));
            var weekTime_equal = new WeekTime(IsoDayOfWeek.Tuesday, new LocalTime(12, 0));
            var weekTime_greaterDay = new WeekTime(IsoDayOfWeek.Wednesday, new LocalTime(12, 0));
            var weekTime_greaterMinute = new WeekTime(IsoDayOfWeek.Tuesday, new LocalTime(12, 11));
            var weekTime_smallerMinute = new WeekTime(IsoDayOfWeek.Tuesday, new LocalTime(10, 34));
            // Monday 12:00 has the same time as Tuesday 12:00 but an earlier day, so it orders
            // first; between Tuesday 10:34 and 12:00 the time decides.
            var weekTime_smallerDay = new WeekTime(IsoDayOfWeek.Monday, new LocalTime(12, 0));
            Assert.IsTrue(weekTime.CompareTo(weekTime_equal) == 0, "WeekTimes should be equal");
            Assert.IsTrue(weekTime.CompareTo(weekTime_greaterDay) < 0, "First WeekTime should be smaller");
            Assert.IsTrue(weekTime.CompareTo(weekTime_greaterMinute) < 0, "First WeekTime should be smaller");
            Assert.IsTrue(weekTime.CompareTo(weekTime_smallerMinute) > 0, "First WeekTime should be greater");
            Assert.IsTrue(weekTime.CompareTo(weekTime_smallerDay) > 0, "First WeekTime should be greater");
            // and the same with operators!
            Assert.IsTrue(weekTime < weekTime_greaterDay, "First WeekTime should be smaller");
            Assert.IsTrue(weekTime < weekTime_greaterMinute, "First WeekTime should be smaller");
            Assert.IsTrue(weekTime > weekTime_smallerMinute, "First WeekTime should be greater");
            Assert.IsTrue(weekTime > weekTime_smallerDay, "First WeekTime should be greater");
        }
    }
}
