/*
 * Tests how weekly time requests, each a weekday time window with a signed weight, combine into
 * one weight for a timetable period or a recurring time. Setup builds six requests and a standard
 * time grid. Periods are mocks wrapping a grid slot, and recurring times use a scheme covering one
 * whole year. Every expected value is the lowest weight among the requests the time overlaps.
 * TimeRequestWeight.Neutral is expected for a Monday afternoon window that meets none of them.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Linq;

namespace Fenmelor.Tests
{
    [TestClass]
    public class TTTimeRequestTests
    {
        private TTTimeRequests _timeRequests;
        private DateScheme _oneYearScheme;
        private ITTTimeGrid _timeGrid;

        [TestInitialize]
        public void Setup()
        {
            _timeGrid = TTTimeGridMock.CreateStandardGrid().Object;

            // Columns are day, start hour and minute, end hour and minute, time of day, and
            // weight. Friday has a -3 block from 12:00 to 16:00 and a +1 hour inside it, so a
            // Friday time covering both should come out at -3.
            var dataList = new TTWeekTimeRequestDataList
            {
                {NodaTime.IsoDayOfWeek.Monday, 9, 00, 9, 50, TimeOfDay.Morning, -1},
                {NodaTime.IsoDayOfWeek.Monday, 10, 00, 10, 50, TimeOfDay.Morning, -2},
                {NodaTime.IsoDayOfWeek.Monday, 11, 00, 11, 50, TimeOfDay.Morning, -3},
                {NodaTime.IsoDayOfWeek.Thursday, 8, 00, 12, 00, TimeOfDay.Morning, 3},
                {NodaTime.IsoDayOfWeek.Friday, 12, 00, 16, 00, TimeOfDay.Afternoon, -3},
                {NodaTime.IsoDayOfWeek.Friday, 15, 00, 15, 50, TimeOfDay.Afternoon, 1}
            };
            _timeRequests = new TTTimeRequests
            {
                WeekTimeRequests = dataList.Select(x => TTWeekTimeRequestMock.Create(x).Object)
            };
            var schoolYear = new DateRange(2016, 1, 1, 2016, 12, 31);
            // The year-long scheme keeps the date part from excluding any week, so the tests below
            // vary only the weekly windows.
            _oneYearScheme = new DateScheme()
            {
                schoolYear
            };
        }

        [TestMethod, Owner("MH")]
        public void GetWeightForPeriodTest()
        {
            // Slot numbers are positions within the mocked grid's day, so these expected weights
            // depend on that grid's slot times as well as on the requests.
            Assert.AreEqual((TimeRequestWeight)(-1), _timeRequests.GetMinimumWeightForPeriod(CreatePeriod(NodaTime.IsoDayOfWeek.Monday, 2)));
            Assert.AreEqual((TimeRequestWeight)(-2), _timeRequests.GetMinimumWeightForPeriod(CreatePeriod(NodaTime.IsoDayOfWeek.Monday, 3)));
            Assert.AreEqual((TimeRequestWeight)(-3), _timeRequests.GetMinimumWeightForPeriod(CreatePeriod(NodaTime.IsoDayOfWeek.Monday, 4)));
            Assert.AreEqual((TimeRequestWeight)3, _timeRequests.GetMinimumWeightForPeriod(CreatePeriod(NodaTime.IsoDayOfWeek.Thursday, 3)));
            Assert.AreEqual(TimeRequestWeight.Neutral, _timeRequests.GetMinimumWeightForPeriod(CreatePeriod(NodaTime.IsoDayOfWeek.Friday, 2)));
            Assert.AreEqual((TimeRequestWeight)(-3), _timeRequests.GetMinimumWeightForPeriod(CreatePeriod(NodaTime.IsoDayOfWeek.Friday, 8)));
        }

        private ITTPeriod CreatePeriod(NodaTime.IsoDayOfWeek day, int slotOfDay)
        {
            return TTPeriodMock.Create(new TTPeriodData
            {
                Slot = _timeGrid.GetSlot(day, slotOfDay)
            }).Object;
        }

        [TestMethod, Owner("MH")]
        public void GetWeightForRegularTimeTest()
        {
            var tt1 = new TTRegularTime
            {
                DateScheme = _oneYearScheme,
                WeekTime = new WeekTimeRange(NodaTime.IsoDayOfWeek.Monday, 12, 00, NodaTime.IsoDayOfWeek.Monday, 16, 00)
            };

            var tt2 = new TTRegularTime
            {
                DateScheme = _oneYearScheme,
                WeekTime = new WeekTimeRange(NodaTime.IsoDayOfWeek.Monday, 08, 00, NodaTime.IsoDayOfWeek.Monday, 16, 00)
            };

            var tt3 = new TTRegularTime
            {
                DateScheme = _oneYearScheme,
                WeekTime = new WeekTimeRange(NodaTime.IsoDayOfWeek.Monday, 7, 00, NodaTime.IsoDayOfWeek.Monday, 10, 00)
            };

            var tt4 = new TTRegularTime
            {
                DateScheme = _oneYearScheme,
                WeekTime = new WeekTimeRange(NodaTime.IsoDayOfWeek.Thursday, 8, 00, NodaTime.IsoDayOfWeek.Thursday, 16, 00)
            };

            var tt5 = new TTRegularTime
            {
                DateScheme = _oneYearScheme,
                WeekTime = new WeekTimeRange(NodaTime.IsoDayOfWeek.Friday, 12, 00, NodaTime.IsoDayOfWeek.Friday, 16, 00)
            };
            Assert.AreEqual(TimeRequestWeight.Neutral, _timeRequests.GetMinimumWeightForRegularTime(tt1));
            // Monday 08:00 to 16:00 covers all three Monday requests (-1, -2 and -3), and their
            // minimum, -3, is expected.
            Assert.AreEqual((TimeRequestWeight)(-3), _timeRequests.GetMinimumWeightForRegularTime(tt2));
            // Monday 07:00 to 10:00 expects -1, not -2. It reaches the 10:00 to 10:50 request only
            // at its end point, so a window ending exactly where a request starts does not count
            // as overlapping it.
            Assert.AreEqual((TimeRequestWeight)(-1), _timeRequests.GetMinimumWeightForRegularTime(tt3));
            Assert.AreEqual((TimeRequestWeight)3, _timeRequests.GetMinimumWeightForRegularTime(tt4));
            Assert.AreEqual((TimeRequestWeight)(-3), _timeRequests.GetMinimumWeightForRegularTime(tt5));
        }
    }
}
