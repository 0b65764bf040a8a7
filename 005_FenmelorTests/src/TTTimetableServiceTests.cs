/*
 * Checks the period and availability queries of the TTTimetableService singleton against mocked
 * lesson and time request data. Setup builds a 2016 date scheme and a standard time grid. It gives
 * Michael two units: C# to TheDummies with periods Tuesday 10 to 11 and Wednesday 8 to 9, and
 * VB.NET to PumpkinHeads on Thursday 14 to 15. Peter gets two MinusThree time requests on Tuesday
 * slots 3 and 4. The DAO mocks go into a lesson and a teacher service, both assigned to
 * TTTimetableService.Instance, so every test queries the shared singleton after its setup has
 * re-injected them.
 */
using Moq;
using NodaTime;
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Fenmelor.Tests.Mocks.Dao;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Linq;

namespace Fenmelor.Tests
{
    [TestClass]
    public class TTTimetableServiceTests
    {
        private Mock<ITTLessonDao> _lessonDaoMock;
        private Mock<ITTTimeRequestDao> _timeRequestDaoMock;
        private TTLessonService _lessonService;
        private TTTeacherService _teacherService;
        /// <summary>
        /// Holds only the 2016 school year, the same dates given to both units.
        /// </summary>
        private DateScheme _oneYearScheme;
        private ITTTimeGrid _timeGrid;

        [TestInitialize]
        public void Setup()
        {
            _timeGrid = TTTimeGridMock.CreateStandardGrid().Object;
            var schoolYear = new DateRange(2016, 1, 1, 2016, 12, 31);
            _oneYearScheme = new DateScheme() { schoolYear };
            // Lessons with periods
            //     Michael - C#
            //     Michael - VB.NET
            var schedulingUnitData = new TTSchedulingUnitDataList()
            { 
                { 1, (uint) 1, 5m, "Michael", "C#", "", "TheDummies", schoolYear.Start, schoolYear.End },
                { 2, (uint) 3, 5m, "Michael", "VB.NET", "", "PumpkinHeads", schoolYear.Start, schoolYear.End }
            };
            // After the leading number each period gives start day, hour and minute, then end day,
            // hour and minute; the three trailing numbers are not checked by these tests.
            var periodsLesson1 = new TTPeriodDataList()
            {
                {1, IsoDayOfWeek.Tuesday, 10, 0, IsoDayOfWeek.Tuesday, 11, 0, 11, 3, 0},
                {2, IsoDayOfWeek.Wednesday, 8, 0, IsoDayOfWeek.Wednesday, 9, 0, 17, 1, 0}
            };
            var periodsLesson2 = new TTPeriodDataList()
            {
                {3, IsoDayOfWeek.Thursday, 14, 0, IsoDayOfWeek.Thursday, 15, 0, 31, 7, 0}
            };
            // Periods are attached to the data entries before TTLessonDaoMock.Create is called on
            // the list.
            schedulingUnitData[0].Periods = periodsLesson1;
            schedulingUnitData[1].Periods = periodsLesson2;
            // set up lesson mock
            _lessonDaoMock = TTLessonDaoMock.Create(schedulingUnitData);

            // TimeRequests:
            //    Peter
            //        Tu-3, AntiRequest
            //        Tu-4, AntiRequest
            var timeRequestData = new TTTimeRequestDataDictionary()
            {
                { "Peter", _timeGrid.GetSlot(IsoDayOfWeek.Tuesday, 3), TimeRequestWeight.MinusThree },
                { "Peter", _timeGrid.GetSlot(IsoDayOfWeek.Tuesday, 4), TimeRequestWeight.MinusThree }                
            };
            // set up time request mock
            _timeRequestDaoMock = TTTimeRequestDaoMock.Create(timeRequestData);

            // set up lesson service
            _lessonService = new TTLessonService();
            // The lesson service gets only the lesson DAO and the teacher service only the time
            // request DAO; their other DAOs stay at their defaults.
            _lessonService.TTLessonDao = _lessonDaoMock.Object;

            // set up teacher service
            _teacherService = new TTTeacherService();
            _teacherService.TimeRequestDao = _timeRequestDaoMock.Object;

            // inject services into time table service
            TTTimetableService.Instance.LectureService = _lessonService;
            // Both services are set on the singleton itself, replacing whatever an earlier test
            // left there.
            TTTimetableService.Instance.TeacherService = _teacherService;
        }

        [TestMethod, Owner("QZ")]
        public void GetPeriodsByTeacherTest()
        {
            // test value and truth 1
            ITTTeacher michael = TTTeacherMock.Create("Michael").Object;
            var gregRegularTime = new TTRegularTime()
            {
                DateScheme = _oneYearScheme,
                WeekTime = new WeekTimeRange(IsoDayOfWeek.Tuesday, 9, 0, IsoDayOfWeek.Tuesday, 12, 0)
            };
            // The Tuesday 9 to 12 window contains period 1 (10 to 11) but neither the Wednesday
            // nor the Thursday period, so exactly one period is expected.
            PeriodResultSet resultSet = TTTimetableService.Instance.GetPeriodsByTeacher(michael, gregRegularTime);
            Assert.AreEqual(1, resultSet.Periods.Count(), "Should be exactly 1 period.");
            Assert.AreEqual(0, resultSet.MinutPeriods.Count(), "Should be no Minut periods.");
            ITTPeriod period = resultSet.Periods.First();
            var regularStartTime = new WeekTime(IsoDayOfWeek.Tuesday, 10, 0);
            var regularEndTime = new WeekTime(IsoDayOfWeek.Tuesday, 11, 0);
            // The period is turned back into Michael's week time, expected to match the period
            // data, Tuesday 10:00 to 11:00.
            TTRegularTime regularTime = period.GetRegularTimeForTeacher(michael);
            Assert.AreEqual(regularStartTime, regularTime.WeekTime.Start, "Wrong period start time.");
            regularTime = period.GetRegularTimeForTeacher(michael);
            Assert.AreEqual(regularEndTime, regularTime.WeekTime.End, "Wrong period start time.");

            // test value and truth 2
            gregRegularTime = new TTRegularTime()
            {
                DateScheme = _oneYearScheme,
                WeekTime = new WeekTimeRange(IsoDayOfWeek.Thursday, 12, 0, IsoDayOfWeek.Thursday, 15, 0)
            };
            // Thursday 12 to 15 ends exactly when period 3 ends at 15:00, and the period is still
            // expected, so a window whose end meets the period's end counts.
            resultSet = TTTimetableService.Instance.GetPeriodsByTeacher(michael, gregRegularTime);
            Assert.AreEqual(1, resultSet.Periods.Count(), "Should be exactly 1 period.");
            Assert.AreEqual(0, resultSet.MinutPeriods.Count(), "Should be no Minut periods.");
            period = resultSet.Periods.First();
            var regularStartTime2 = new WeekTime(IsoDayOfWeek.Thursday, 14, 0);
            var regularEndTime2 = new WeekTime(IsoDayOfWeek.Thursday, 15, 0);
            regularTime = period.GetRegularTimeForTeacher(michael);
            Assert.AreEqual(regularStartTime2, regularTime.WeekTime.Start, "Wrong period start time.");
            regularTime = period.GetRegularTimeForTeacher(michael);
            Assert.AreEqual(regularEndTime2, regularTime.WeekTime.End, "Wrong period start time.");
        }

        [TestMethod, Owner("QZ")]
        public void IsTeacherAvailableTest()
        {
            ITTTeacher michael = TTTeacherMock.Create("Michael").Object;
            ITTTeacher peter = TTTeacherMock.Create("Peter").Object;
            var gregTime = new TTRegularTime()
            {
                DateScheme = _oneYearScheme,
                WeekTime = new WeekTimeRange(IsoDayOfWeek.Monday, 12, 0, IsoDayOfWeek.Monday, 13, 0)
            };
            // Monday 12 to 13 meets none of Michael's periods.
            Assert.IsTrue(TTTimetableService.Instance.IsTeacherAvailable(michael, gregTime), "Michael should be available.");
            gregTime.WeekTime = new WeekTimeRange(IsoDayOfWeek.Wednesday, 8, 0, IsoDayOfWeek.Wednesday, 12, 0);
            // Wednesday 8 to 12 covers period 2 (8 to 9).
            Assert.IsTrue(!TTTimetableService.Instance.IsTeacherAvailable(michael, gregTime), "Michael should be occupied.");
            gregTime.DateScheme = new DateScheme() { new DateRange(2015, 10, 10, 2015, 12, 20) };
            // Same Wednesday hours, but the dates now lie in late 2015, before the units' 2016
            // range; the test expects Michael to be free, so dates count as well as week times.
            Assert.IsTrue(TTTimetableService.Instance.IsTeacherAvailable(michael, gregTime), "Michael should be available.");
            gregTime.WeekTime = new WeekTimeRange(IsoDayOfWeek.Tuesday, 8, 0, IsoDayOfWeek.Tuesday, 12, 0);
            // Peter has no lessons, so only his Tuesday time requests can block him; the test
            // expects them to fall in Tuesday 8 to 12 while the 2015 date scheme is still in
            // place.
            Assert.IsTrue(!TTTimetableService.Instance.IsTeacherAvailable(peter, gregTime), "Peter should not be available (time request).");
        }

        /// <summary>
        /// A class is taken only at the times of its own lessons' periods.
        /// </summary>
        [TestMethod, Owner("QZ")]
        public void IsClassAvailableTest()
        {
            // Matched by the name TheDummies, the class string of unit 1.
            ITTClass dummies = TTClassMock.Create(new TTClassData { Name = "TheDummies" }).Object;
            var gregTime = new TTRegularTime()
            {
                DateScheme = _oneYearScheme,
                WeekTime = new WeekTimeRange(IsoDayOfWeek.Tuesday, 10, 0, IsoDayOfWeek.Tuesday, 10, 30)
            };
            // A half-hour window lying inside period 1 (Tuesday 10 to 11) is expected to mark the
            // class as taken.
            Assert.IsFalse(TTTimetableService.Instance.IsClassAvailable(dummies, gregTime), "TheDummies have lesson 1 on Tuesday at 10:00.");
            // Thursday 14:00 is lesson 2, which is the PumpkinHeads' lesson.
            gregTime.WeekTime = new WeekTimeRange(IsoDayOfWeek.Thursday, 14, 0, IsoDayOfWeek.Thursday, 15, 0);
            Assert.IsTrue(TTTimetableService.Instance.IsClassAvailable(dummies, gregTime), "TheDummies have no lesson on Thursday.");
        }
    }
}
