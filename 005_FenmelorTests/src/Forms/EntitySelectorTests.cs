/*
 * Tests teacher selection in the entity selector and the lookup of a class's teachers, in the
 * provider and in the teacher conference dialog. The tests put mock DAOs on the static service
 * instances (TTTeacherService, TTLessonService, TTHorizonService) before they build the providers,
 * controllers or dialogs that read through them. These settings stay in place after a test ends,
 * so each test sets every DAO it depends on. The private methods InitGrid, UntisGrid_DoubleClick
 * and GetTeachers are reached by reflection. Teacher items use the teacher's name as their Id, as
 * the assertions show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Fenmelor.Forms.EntitySelector;
using Fenmelor.Forms.SpecialDutyWindow;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;
using NodaTime;

namespace Fenmelor.Tests.Forms
{
    [TestClass]
    public class EntitySelectorTests
    {
        /// <summary>
        /// Builds a mock teacher with only Name and IsQuestionMarkTeacher set up. Every other
        /// member returns Moq's default.
        /// </summary>
        private static ITTTeacher Teacher(string name, bool questionMark)
        {
            var teacher = new Mock<ITTTeacher>();
            teacher.Setup(t => t.Name).Returns(name);
            teacher.Setup(t => t.IsQuestionMarkTeacher).Returns(questionMark);
            return teacher.Object;
        }

        [TestMethod]
        public void TeacherSelectionTest()
        {
            var gauss = Teacher("Gauss", false);
            var dao = new Mock<ITTTeacherDao>();
            // The question-mark teacher comes first, so the expected list shows that it is dropped
            // and the others keep their order.
            dao.Setup(d => d.GetAll()).Returns(new List<ITTTeacher> { Teacher("?", true), gauss, Teacher("Curie", false) });
            TTTeacherService.Instance.TeacherDao = dao.Object;

            var provider = new EntitySelectorTTTeacherItemProvider(false);
            // The earlier selection wraps the same gauss object in a new item, so a match cannot
            // depend on the item instance.
            var controller = new EntitySelectorController(provider) { PreviousSelection = new[] { new EntitySelectorTTTeacherItem(gauss) } };
            var items = provider.GetItems().ToList();

            // The question-mark teacher is left out; the earlier selection is found again by Id.
            CollectionAssert.AreEqual(new[] { "Gauss", "Curie" }, items.Select(i => i.Id).ToList());
            // The method group is applied to each item in turn: Gauss matches and Curie does not.
            CollectionAssert.AreEqual(new[] { true, false }, items.Select(controller.IsItemInPreviousSelection).ToList());
        }

        [TestMethod]
        public void SelectionKeptOnFillAndDoubleClickOutsideRowsTest()
        {
            var gauss = Teacher("Gauss", false);
            var dao = new Mock<ITTTeacherDao>();
            dao.Setup(d => d.GetAll()).Returns(new List<ITTTeacher> { gauss, Teacher("Curie", false) });
            TTTeacherService.Instance.TeacherDao = dao.Object;
            var controller = new EntitySelectorController(new EntitySelectorTTTeacherItemProvider(false)) { PreviousSelection = new[] { new EntitySelectorTTTeacherItem(gauss) } };

            // The view is built over the controller, and the test fills the grid by calling
            // InitGrid directly.
            using (var view = new EntitySelectorView(controller))
            {
                // Only the earlier selection counts as selected once the grid is filled.
                typeof(EntitySelectorView).GetMethod("InitGrid", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, null);
                CollectionAssert.AreEqual(new[] { "Gauss" }, controller.SelectedItems.Select(i => i.Id).ToList());

                // A double-click outside the rows leaves the selection as it is.
                typeof(EntitySelectorView).GetMethod("UntisGrid_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { null, EventArgs.Empty });
                // The handler gets a null sender and EventArgs.Empty, and the selection stays
                // Gauss alone.
                CollectionAssert.AreEqual(new[] { "Gauss" }, controller.SelectedItems.Select(i => i.Id).ToList());
            }
        }

        [TestMethod]
        public void TeachersOfClassWithLessonWithoutTeacherTest()
        {
            var aClass = new Mock<ITTClass>().Object;
            var gauss = Teacher("Gauss", false);
            // Both lessons hold aClass. The first has a null teacher and the second has Gauss.
            var lessons = new[] { null, gauss }.Select(t =>
            {
                var lesson = new Mock<ITTLesson>();
                lesson.Setup(l => l.Classes).Returns(new[] { aClass });
                lesson.Setup(l => l.Teacher).Returns(t);
                return lesson.Object;
            }).ToList();
            var lessonDao = new Mock<ITTLessonDao>();
            // The lesson DAO returns both lessons for any horizon, a null one included.
            lessonDao.Setup(d => d.GetAllByHorizon(It.IsAny<ITTHorizon>())).Returns(lessons);
            TTLessonService.Instance.TTLessonDao = lessonDao.Object;
            // The horizon DAO is a bare mock whose calls return Moq defaults.
            TTHorizonService.Instance.HorizonDao = new Mock<ITTHorizonDao>().Object;

            var items = new Fenmelor.Forms.SpecialDutyWindow.EntitySelectorTeachersOfClassItemProvider(new[] { aClass }, new NodaTime.LocalDate(2024, 3, 4)).GetItems();

            // The lesson without a teacher is left out.
            CollectionAssert.AreEqual(new[] { "Gauss" }, items.Select(i => i.Id).ToList());
        }

        [TestMethod]
        public void TeachersOfClassFromHorizonOfDateTest()
        {
            var aClass = new Mock<ITTClass>().Object;
            // Semester 1 runs from 2025-09-01 to 2026-01-31, and Semester 2 from 2026-02-01 to
            // 2026-07-10.
            var horizons = new[] { new TTHorizon { Name = "Semester 1", DateRange = new DateRange(new LocalDate(2025, 9, 1), new LocalDate(2026, 1, 31)) },
                new TTHorizon { Name = "Semester 2", DateRange = new DateRange(new LocalDate(2026, 2, 1), new LocalDate(2026, 7, 10)) } };
            var lessonDao = new Mock<ITTLessonDao>();
            foreach (var (horizon, teacher) in new[] { (horizons[0], "Gauss"), (horizons[1], "Curie") })
            {
                var lesson = new Mock<ITTLesson>();
                lesson.Setup(l => l.Classes).Returns(new[] { aClass });
                lesson.Setup(l => l.Teacher).Returns(Teacher(teacher, false));
                // Moq matches each horizon object by equality: Semester 1 yields a Gauss lesson
                // and Semester 2 a Curie lesson.
                lessonDao.Setup(d => d.GetAllByHorizon(horizon)).Returns(new[] { lesson.Object });
            }
            // The argument to Returns is evaluated right away through the setups above, so GetAll
            // yields both lessons. A lookup that ignored the horizon would therefore list Gauss as
            // well.
            lessonDao.Setup(d => d.GetAll(It.IsAny<LocalDate?>(), It.IsAny<bool>())).Returns(horizons.SelectMany(h => lessonDao.Object.GetAllByHorizon(h)).ToList());
            TTLessonService.Instance.TTLessonDao = lessonDao.Object;
            TTHorizonService.Instance.HorizonDao = Mocks.Dao.TTHorizonDaoMock.Create(horizons.ToList()).Object;
            // 2026-03-02 falls within Semester 2, so only Curie is expected.
            var date = new LocalDate(2026, 3, 2);

            // Only the lessons of the horizon that holds the date count, in the conference dialog as in the provider.
            var items = new EntitySelectorTeachersOfClassItemProvider(new[] { aClass }, date).GetItems();
            CollectionAssert.AreEqual(new[] { "Curie" }, items.Select(i => i.Id).ToList());
            using (var dialog = new TeacherConferenceDialog(date))
            {
                // The parameter types pick the GetTeachers overload that takes one ITTClass.
                var teachers = (IEnumerable<ITTTeacher>)typeof(TeacherConferenceDialog).GetMethod("GetTeachers", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(ITTClass) }, null).Invoke(dialog, new object[] { aClass });
                CollectionAssert.AreEqual(new[] { "Curie" }, teachers.Select(t => t.Name).ToList());
            }
        }
    }
}
