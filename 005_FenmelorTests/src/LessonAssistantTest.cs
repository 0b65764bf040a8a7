/*
 * Tests LessonAssistantController against a fixed set of mocked timetable data. Before each test,
 * setup builds a Moq calculation engine with canned counts, creates the controller around it,
 * installs an accounting service mock, and assigns mocked teachers, subjects, classes, lessons and
 * an empty lesson table list. Each test then compares controller counts either with sizes derived
 * from that data or with the engine's canned values. The controller is disposed after every test.
 */
#region Using Directives

using Fenmelor.Forms.Controls;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Fenmelor.Tests.Mocks;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;

using Microsoft.VisualStudio.TestTools.UnitTesting;

using Moq;

using NodaTime;

using System;
using System.Collections.Generic;
using System.Linq;

#endregion Using Directives

namespace Fenmelor.Tests
{
    [TestClass]
    public class LessonAssistantTest
    {
        #region Fields

        /// <summary>
        /// Rebuilt by the initializer before every test, so no controller state carries from one
        /// test to the next.
        /// </summary>
        private LessonAssistantController m_controller;

        #endregion Fields

        #region Initialization

        [TestInitialize]
        public void CreateMockEnvironment()
        {
            var calculationEngine = new Mock<ILessonAssistantCalculationEngine>();
            // Each engine count gets a different value (7, 4, 15, 3), so an assertion can tell
            // which engine method a controller result came from.
            calculationEngine.Setup(x => x.GetLessonSuggestionTeachersCount()).Returns(7);
            calculationEngine.Setup(x => x.GetSubjectShortageCount()).Returns(4);
            calculationEngine.Setup(x => x.GetTeacherSuggestionPeriodsCount()).Returns(15);
            calculationEngine.Setup(x => x.GetTeacherSuggestionSubjectsCount()).Returns(3);

            m_controller = new LessonAssistantController(calculationEngine.Object);

            // Thirteen teachers, matching the expected teacher count; only the three Lehrer
            // entries carry 0m as their third value.
            TTTeacherDataList teacherDataList = new TTTeacherDataList
            {
                { "Gauss", "Gauss", 28m },
                { "New", "Newton", 28m },
                { "Hugo", "Hugo", 28m },
                { "Ander", "Andersen", 28m },
                { "Arist", "Aristoteles", 28m },
                { "Callas", "Callas", 28m },
                { "Nobel", "Nobel",  18m },
                { "Rubens", "Rubens", 28m },
                { "Cer", "Cervantes", 28m },
                { "Cur", "Curie" , 28m},
                { "Lehrer1", "Lehrer ohne Soll 1", 0m},
                { "Lehrer2", "Lehrer ohne Soll 1", 0m},
                { "Lehrer3", "Lehrer ohne Soll 1", 0m}
            };

            // Accounting values are keyed by the short names used in the teacher list; the three
            // Lehrer entries also have 0m as their first value here.
            TTTeacherAccountingDataDict accountingDataDict = new TTTeacherAccountingDataDict();
            accountingDataDict.Add("Gauss", 30m, 0m);
            accountingDataDict.Add("New", 30m, 10m);
            accountingDataDict.Add("Hugo", 30m, 0m);
            accountingDataDict.Add("Ander", 5m, 20m);
            accountingDataDict.Add("Arist", 5m, 0m);
            accountingDataDict.Add("Callas", 5m, 0m);
            accountingDataDict.Add("Nobel", 5m, 0m);
            accountingDataDict.Add("Rubens", 5m, 17m);
            accountingDataDict.Add("Cer", 28m, 0m);
            accountingDataDict.Add("Cur" , 28m, 0m);
            accountingDataDict.Add("Lehrer1", 0m, 3m);
            accountingDataDict.Add("Lehrer2", 0m, 0m);
            accountingDataDict.Add("Lehrer3", 0m, 0m);
            TTSubjectDataList subjectDataList = new TTSubjectDataList
            {
                { "Rel", "Religion" },
                { "Ch", "Chemie" },
                { "D", "Deutsch" },
                { "E", "Englisch" },
                { "His", "History" },
                { "Gw", "Geographie" },
                { "Mat", "Mathematik" },
                { "Gz", "Gemetrisches Zeichnen"},
                { "Bio", "Biologie" },
                { "Ph", "Physik" },
                { "Mus", "Musik" },
                { "Tw", "Technisches Werken" },
                { "Ke", "Keltische Kultur" },
                { "Wk", "Werken" },
                { "Hw", "Handarbeitswerken"},
                { "Ko", "Kochen" },
                { "SportK", "Sport Knaben" },
                { "SportM", "Sport Maedchen"}
            };

            TTClassDataList classDataList = new TTClassDataList {
                { "1a", "1a" },
                { "1b", "1b" },
                { "2a", "2a" },
                { "2b", "2b" },
                { "3a", "3a" },
                { "3b", "3b" },
                { "4", "4" }
            };

            // The accounting service is a static instance, so this mock stays in place beyond this
            // test and is replaced at the next setup.
            TTAccountingService.Instance = TTAccountingServiceMock.Create(accountingDataDict).Object;

            // The same start and end bound is shared by all three lessons.
            var startDate = new LocalDate(2016, 1, 1);
            var endDate = new LocalDate(2016, 12, 31);

            // Three lessons give the expected lesson count of 3; the last two have an empty
            // teacher string, which is why two lessons without a teacher are expected.
            TTSchedulingUnitDataList lessonDataList = new TTSchedulingUnitDataList {
                { 1, 1, 1.0m, "Gauss", "SportK", "", "2a", startDate, endDate },
                { 2, 2, 2.0m, "", "Tw", "", "1b", startDate, endDate },
                { 3, 3, 2.0m, "", "SportK", "", "3a", startDate, endDate }
            };

            // Each data row is wrapped in its own Moq object, and the controller only sees the
            // mock objects.
            m_controller.Teachers = teacherDataList.Select(d => TTTeacherMock.Create(d).Object).ToList();
            m_controller.Subjects = subjectDataList.Select(d => TTSubjectMock.Create(d).Object).ToList();
            m_controller.Classes = classDataList.Select(d => TTClassMock.Create(d).Object).ToList();
            m_controller.Lessons = lessonDataList.Select(d => TTSchedulingUnitMock.Create(d).Object).ToList();
            // An empty list, so the controller is expected to report zero lesson tables.
            m_controller.LessonTables = new List<ITTLessonsTable>();
        }

        [TestCleanup]
        public void CleanUp()
        {
            // Runs after every test, so each controller created in setup is disposed.
            m_controller.Dispose();
        }

        #endregion Initialization

        #region Tests

        [TestMethod]
        [Owner("TD")]
        public void LessonAssistantStatusBarTest()
        {
            // These counts follow from the list sizes and empty teacher fields set up in the
            // initializer.
            Assert.AreEqual(3, m_controller.GetLessonCount());
            Assert.AreEqual(2, m_controller.GetLessonWithoutTeacherCount());
            Assert.AreEqual(13, m_controller.GetTeacherCount());
        }

        [TestMethod]
        [Owner("TD")]
        public void LessonAssistantMasterDataSectionTest()
        {
            // Three teachers without a target correspond to the three Lehrer entries with 0m
            // values.
            Assert.AreEqual(3, m_controller.GetTeacherWithoutTargetCount());

            var teachersWithoutTarget = m_controller.GetTeacherWithoutTarget();

            // The expected order matches the order in which the teachers were added to the list.
            Assert.AreEqual("Lehrer1", teachersWithoutTarget.ElementAt(0).Name);
            Assert.AreEqual("Lehrer2", teachersWithoutTarget.ElementAt(1).Name);
            Assert.AreEqual("Lehrer3", teachersWithoutTarget.ElementAt(2).Name);
        }

        [TestMethod]
        [Owner("TD")]
        public void LessonAssistantSchedulingSectionTest()
        {
            // Zero comes from the empty lesson table list; the other three values equal the engine
            // setups.
            Assert.AreEqual(0, m_controller.GetLessonTableCount());
            Assert.AreEqual(3, m_controller.GetTeacherSuggestionSubjectsCount());
            Assert.AreEqual(15, m_controller.GetTeacherSuggestionPeriodsCount());
            Assert.AreEqual(7, m_controller.GetLessonSuggestionTeachersCount());
        }

        [TestMethod]
        [Owner("TD")]
        public void LessonAssistantDiagnosisSectionTest()
        {
            // The shortage count is the engine's canned 4.
            Assert.AreEqual(4, m_controller.GetSubjectShortageCount());
        }

        #endregion Tests
    }
}
