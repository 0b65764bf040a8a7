/*
 * Exercises LessonMatrixController against a mocked timetable. MockDataModel builds two teachers,
 * two classes and two subjects with one scheduling unit each: Gauss teaches M to 1a with value 2,
 * and Arist teaches D to 1b with value 3. It wraps DAO mocks in real service objects. The
 * test-initialize step then mocks the view and creates a fresh controller on it. Every test calls
 * Init with the shared settings and services before it drives the controller through settings
 * changes, grid updates, filters, compare mode or a posted notification. It then reads the result
 * back through the view's cell text or cell data, and the cleanup disposes the controller.
 */
using Moq;
using NodaTime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Accounting;
using static Fenmelor.FrameworkExtensions.Accounting.Value;
using Fenmelor.FrameworkExtensions.Range;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Forms.Controls.LessonMatrix;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using Fenmelor.Services.Timetabling;
using Fenmelor.Tests.Mocks;
using Fenmelor.Tests.Mocks.Dao;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.LessonMatrix
{
    [TestClass]
    public partial class LessonMatrixTest
    {
        /// <summary>
        /// Services bundle handed to the controller's Init; some tests reach back into it to swap a
        /// DAO on the ClassService or LectureService.
        /// </summary>
        private LessonMatrixServiceParameters _matrixServices;
        private ILessonMatrixView _view;
        private LessonMatrixController _controller;
        /// <summary>
        /// Filled by MockDataModel from the same name lists as the DAO data, in list order, so
        /// _subjects[1] is the subject D.
        /// </summary>
        private List<ITTTeacher> _teachers;
        private List<ITTClass> _classes;
        private List<ITTSubject> _subjects;
        private LessonMatrixSettings _settings;
        private LessonMatrixCellData[,] _cellDataMatrix;

        /// <summary>
        /// Mocks the data model.
        /// </summary>
        protected void MockDataModel()
        {
            var teacherData = new TTTeacherDataList() {"Gauss", "Arist"};
            var classData = new TTClassDataList() {"1a", "1b"};
            var subjectData = new TTSubjectDataList() {"M", "D"};
            var start = new LocalDate(2016, 1, 1);
            var end = new LocalDate(2016, 12, 31);

            // Each unit ties one teacher, subject and class together, and no unit pairs Gauss with
            // 1b or Arist with 1a; the tests expect the cells (2,3) and (3,2) to stay empty.
            var schedulingUnitData = new TTSchedulingUnitDataList()
            {
                { 1, (uint) 1, 2m, "Gauss", "M", "", "1a", start, end },
                { 2, (uint) 2, 3m, "Arist", "D", "", "1b", start, end }
            };
            
            // Repeats the numbers, values and teacher/class pairs of the two units above, so
            // accounting and unit values agree at 2 and 3.
            var accountingData = new TTLessonAccountingDataDict()
            {
                { (uint) 1, 2m, "Gauss", "1a"},
                { (uint) 2, 3m, "Arist", "1b"}
            };
            // setup the service mocks
            TTAccountingService.Instance = TTAccountingServiceMock.Create(accountingData).Object;
            _matrixServices = new LessonMatrixServiceParameters()
            {
                AccountingService = TTAccountingServiceMock.Create(accountingData).Object,
                ClassService = new TTClassService()
                {
                    ClassDao = TTClassDaoMock.Create(classData).Object
                },
                LectureService = new TTLessonService()
                {
                    TTLessonDao = TTLessonDaoMock.Create(schedulingUnitData).Object,
                    TTSchedulingUnitDao = TTSchedulingUnitDaoMock.Create(schedulingUnitData).Object
                },
                RoomService = null,
                SubjectService = new TTSubjectService()
                {
                    SubjectDao = TTSubjectDaoMock.Create(subjectData).Object,
                    SubjectGroupDao = TTSubjectGroupDaoMock.Create(new TTSubjectGroupDataList()).Object
                },
                TeacherService = new TTTeacherService()
                {
                    TeacherDao = TTTeacherDaoMock.Create(teacherData).Object
                },
                DepartmentService = TTDepartmentServiceMock.Create(new List<ITTDepartment>(), () => null).Object              
            };
            // lists of available timetabling data
            _teachers = teacherData.Select(d => TTTeacherMock.Create(d).Object).ToList();
            _subjects = subjectData.Select(d => TTSubjectMock.Create(d).Object).ToList();
            _classes = classData.Select(d => TTClassMock.Create(d).Object).ToList();
        }

        /// <summary>
        /// Creates the mock environment.
        /// </summary>
        [TestInitialize]
        public void CreateMockEnvironment()
        {
            // MockMatrixView has to run before the controller is built, because the constructor
            // receives _view, which is still null on a fresh test instance.
            MockDataModel();
            MockMatrixView();
            _controller = new LessonMatrixController(_view);
        }

        /// <summary>
        /// Every controller listens to the shared notification center, so it must not outlive its
        /// test.
        /// </summary>
        [TestCleanup]
        public void DisposeController()
        {
            _controller.Dispose();
        }

        /// <summary>
        /// Tests the populate matrix.
        /// </summary>
        [TestMethod, Owner("KV")]
        public void PopulateMatrixTest()
        {
            // call settings initially
            _controller.Init(_settings, _matrixServices);
            // store these format infos because locale could change between Builds
            var sep = ValueFormatInfo.NumberDecimalSeparator;
            var digits = ValueFormatInfo.NumberDecimalDigits;
            // UnitForValues is set on the type, not on _settings, so it stays set beyond this
            // controller and this test.
            LessonMatrixSettings.UnitForValues = ValueUnit.UnitsPerWeek;
            // view is called to update settings with different ZellenEinstellung
            _controller.ApplySettings(_settings);
            // The first pass expects whole numbers, the teacher name with the unit's value, so the
            // unit valued 2m shows as Gauss (2).
            Assert.AreEqual("Gauss (2)", _view.GetCellText(2, 2), "Matrix cell text is not correct");
            Assert.AreEqual("", _view.GetCellText(2, 3), "Matrix cell text is not correct");
            Assert.AreEqual("", _view.GetCellText(3, 2), "Matrix cell text is not correct");
            Assert.AreEqual("Arist (3)", _view.GetCellText(3, 3), "Matrix cell text is not correct");
            // Only Zellen changes before reapplying; for a locale with ',' and 2 digits the next
            // check expects Gauss (2,00).
            _settings.Zellen = LessonMatrixSettings.ZellenEnum.WERTE_ANZEIGEN;
            _controller.ApplySettings(_settings);
            // WERTE_ANZEIGEN prints the value with decimals, so the text is built from the locale info
            // read above.
            Assert.AreEqual("Gauss (2" + sep + new string('0', digits) + ")", _view.GetCellText(2, 2), "Matrix cell text is not correct");
            Assert.AreEqual("", _view.GetCellText(2, 3), "Matrix cell text is not correct");
            Assert.AreEqual("", _view.GetCellText(3, 2), "Matrix cell text is not correct");
            Assert.AreEqual("Arist (3" + sep + new string('0', digits) + ")", _view.GetCellText(3, 3), "Matrix cell text is not correct");
            // view is called again for checking MIND_SOLL
            _settings.Zellen = LessonMatrixSettings.ZellenEnum.UNR_ANZEIGEN;
            _controller.ApplySettings(_settings);
            // The UNR_ANZEIGEN view shows the lesson numbers, 1 for value 2 and 2 for value 3, not the
            // lesson values themselves.
            Assert.AreEqual("Gauss (1)", _view.GetCellText(2, 2), "Matrix cell text is not correct");
            Assert.AreEqual("", _view.GetCellText(2, 3), "Matrix cell text is not correct");
            Assert.AreEqual("", _view.GetCellText(3, 2), "Matrix cell text is not correct");
            Assert.AreEqual("Arist (2)", _view.GetCellText(3, 3), "Matrix cell text is not correct");
            // view is called by data source change
            _settings.Zellen = LessonMatrixSettings.ZellenEnum.WST_ANZEIGEN;
            // Zellen goes back to WST_ANZEIGEN and the columns switch to teachers; the cells are
            // then expected to name the subject instead, M (2) and D (3), still as whole numbers.
            _settings.SpaltenArt = LessonMatrixDataType.Teachers;
            _controller.ApplySettings(_settings);
            Assert.AreEqual("M (2)", _view.GetCellText(2, 2), "Matrix cell text is not correct");
            Assert.AreEqual("", _view.GetCellText(2, 3), "Matrix cell text is not correct");
            Assert.AreEqual("", _view.GetCellText(3, 2), "Matrix cell text is not correct");
            Assert.AreEqual("D (3)", _view.GetCellText(3, 3), "Matrix cell text is not correct");
        }

        /// <summary>
        /// With classes grouped by department, a grid update meets a unit without department.
        /// </summary>
        [TestMethod]
        public void DepartmentGroupingUpdateTest()
        {
            ((TTClassService) _matrixServices.ClassService).ClassDao = TTClassDaoMock.Create(new TTClassDataList() { { "1a", "", "A" }, { "1b", "", "A" } }).Object;
            // Both the class DAO swap just above, with "A" as the classes' third value, and the
            // grouping happen before Init, the first call that receives them.
            _settings.Gruppierung = LessonMatrixSettings.GruppierungEnum.ABTEILUNGEN;
            _controller.Init(_settings, _matrixServices);
            // The update gets the first lesson's scheduling unit (Gauss, M, 1a), and the test
            // expects cell (2,2) to show empty text afterwards.
            _controller.UpdateMatrixGrid(new[] { _matrixServices.LectureService.GetAllLessons().First().SchedulingUnit });
            Assert.AreEqual("", _view.GetCellText(2, 2), "Matrix cell text is not correct");
        }

        /// <summary>
        /// Filtering on the column D leaves 1b alone, in the first row; what the grid update found
        /// for 1a in that row must not be read for 1b.
        /// </summary>
        [TestMethod]
        public void FilterAfterGridUpdateTest()
        {
            _controller.Init(_settings, _matrixServices);
            // Cell (3,3) holds Arist's D lesson for 1b; its first lesson goes through
            // UpdateMatrixGrid before any filter exists.
            _controller.UpdateMatrixGrid(new[] { _view.GetMatrixCellData(3, 3).Lessons.First() });
            _settings.FilterModus = true;
            // FilterModus is switched on before the element is added; _subjects[1] is D, and Arist
            // (3) is then expected at (2,3).
            _controller.AddElementToColumnFilter(_subjects[1]);
            Assert.AreEqual("Arist (3)", _view.GetCellText(2, 3), "Matrix cell text is not correct");
        }

        /// <summary>
        /// After compare mode ends, every row holds an element again.
        /// </summary>
        [TestMethod]
        public void EndCompareModeTest()
        {
            _controller.Init(_settings, _matrixServices);
            _controller.CompareSettings = new LessonMatrixCompareSettings();
            // The compare controller shares _view and is disposed inside the test, before
            // EndCompareMode, since the cleanup only disposes _controller.
            var compareController = new LessonMatrixController(_view);
            _controller.StartCompareMode(compareController, TTDifferentDataSource.CompareHorizon);
            compareController.Dispose();
            _controller.EndCompareMode();
            _controller.ApplySettings(_settings);
            Assert.AreEqual("Arist (3)", _view.GetCellText(3, 3), "Matrix cell text is not correct");
        }

        /// <summary>
        /// A unit created in another view shows in the matrix.
        /// </summary>
        [TestMethod]
        public void NewSchedulingUnitNotificationTest()
        {
            _controller.Init(_settings, _matrixServices);
            var start = new LocalDate(2016, 1, 1);
            var end = new LocalDate(2016, 12, 31);
            // The first two units match MockDataModel; the third adds Gauss teaching D to 1b with
            // value 1, the same class and subject as Arist's unit.
            var units = new TTSchedulingUnitDataList()
            {
                { 1, (uint) 1, 2m, "Gauss", "M", "", "1a", start, end },
                { 2, (uint) 2, 3m, "Arist", "D", "", "1b", start, end },
                { 3, (uint) 3, 1m, "Gauss", "D", "", "1b", start, end }
            };
            ((TTLessonService) _matrixServices.LectureService).TTLessonDao = TTLessonDaoMock.Create(units).Object;
            // The lesson DAO was replaced after Init, so Init never saw this third unit; units[2]
            // is that unit, and its mock is set to report Valid as true.
            var unit = TTSchedulingUnitMock.Create(units[2]);
            unit.Setup(u => u.Valid).Returns(true);
            // The post goes through the NotificationCenter singleton the controller listens to;
            // with CausingAction.New the test expects the new unit to join Arist's in cell (3,3),
            // giving 2 lessons.
            NotificationCenter.Instance.EntityNotifications.Post(unit.Object, CausingAction.New);
            Assert.AreEqual(2, _view.GetMatrixCellData(3, 3).Lessons.Length, "Matrix cell lessons are not correct");
        }
    }
}
