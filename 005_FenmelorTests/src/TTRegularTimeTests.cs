/*
 * Tests the overlap check of a recurring time, which is a set of date ranges plus a weekly time
 * window. Each case asserts in both directions, so the check is expected to give the same answer
 * whichever side calls it. The first case overlaps in both dates and week time. The second shows
 * that overlapping date ranges with identical weekly windows are not enough on their own.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NodaTime;

namespace Fenmelor.Tests
{
    [TestClass]
    public class TTRegularTimeTests
    {
        [TestMethod, Owner("MH")]
        public void IntersectsWithTest()
        {
            // The weekly windows share Tuesday 08:00 to 16:00. The date ranges share days in
            // January that include Tuesdays, so a real day exists where both apply.
            var r1 = new TTRegularTime
            {
                DateScheme = new DateScheme()
                {
                    new DateRange(2016, 1, 1, 2016, 1, 20)
                },
                WeekTime = new WeekTimeRange(IsoDayOfWeek.Monday, 12, 00, IsoDayOfWeek.Tuesday, 16, 00)
            };
            var r2 = new TTRegularTime()
            {
                DateScheme = new DateScheme()
                {
                    new DateRange(2016, 1, 10, 2016, 2, 1)
                },
                WeekTime = new WeekTimeRange(IsoDayOfWeek.Tuesday, 08, 00, IsoDayOfWeek.Wednesday, 9, 00)
            };

            Assert.IsTrue(r1.IntersectsWith(r2), "Regular times should intersect.");
            Assert.IsTrue(r2.IntersectsWith(r1), "Regular times should intersect.");
        }

        [TestMethod, Owner("MH")]
        public void TrickyIntersectsWithTest()
        {
            // Both stretches of dates shared with r2 span only a Monday and a Tuesday. No
            // Wednesday lies in both schemes, so the identical Wednesday windows never meet on an
            // actual day.
            var r1 = new TTRegularTime
            {
                DateScheme = new DateScheme()
                {
                    new DateRange(2016, 8, 1, 2016, 8, 16),
                    new DateRange(2016, 8, 29, 2016, 8, 30)
                },
                WeekTime = new WeekTimeRange(IsoDayOfWeek.Wednesday, 08, 00, IsoDayOfWeek.Wednesday, 16, 00)
            };
            var r2 = new TTRegularTime()
            {
                DateScheme = new DateScheme()
                {
                    new DateRange(2016, 8, 15, 2016, 8, 31)
                },
                WeekTime = new WeekTimeRange(IsoDayOfWeek.Wednesday, 08, 00, IsoDayOfWeek.Wednesday, 16, 00)
            };

            Assert.IsTrue(!r1.IntersectsWith(r2), "Regular times should not intersect.");
            Assert.IsTrue(!r2.IntersectsWith(r1), "Regular times should not intersect.");
        }        
    }
}
