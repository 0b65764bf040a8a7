using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Fenmelor.Forms;
using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Forms.EntitySelector;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Fenmelor.Services.Environment;
using Fenmelor.Tests.Mocks.Entity;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;
using NodaTime;

namespace Fenmelor.Tests.Forms
{
    /// <summary>
    /// The dialogs of 017 whose result is computed: the Untis id range, the sort levels read back
    /// from their combo boxes, the rows a dynamic selection dialog lays out, the students the course
    /// choice removal dialog shows and the exam the exam dialog creates.
    /// </summary>
    [TestClass]
    public class DialogTests
    {
        [TestMethod]
        public void ChangeUntisIdOutOfRangeTest()
        {
            // Ids outside 1..999 fall back to 1; an id in range is kept.
            using (var dialog = new ChangeUntisIdDlg(1000))
            {
                Assert.AreEqual(1, dialog.UntisID);
            }
            using (var dialog = new ChangeUntisIdDlg(42))
            {
                Assert.AreEqual(42, dialog.UntisID);
            }
        }

        [TestMethod]
        public void SortCriteriaTest()
        {
            var categories = new Dictionary<int, string> { { 10, "Name" }, { 20, "Class" }, { 30, "Room" } };
            var initial = new List<SortCriterion>
            {
                new SortCriterion { Criteria = 2, Direction = ListSortDirection.Ascending },
                new SortCriterion { Criteria = 3, Direction = ListSortDirection.Descending }
            };

            using (var form = new SortCriteriaForm(3, categories, initial))
            {
                // The third level is left at "none", which ends the list.
                CollectionAssert.AreEqual(new List<int> { 2, 3 }, form.GetSortCriterias());
                CollectionAssert.AreEqual(new List<bool> { true, false }, form.GetSortCriteriasAscendingOrder());
            }
        }

        [TestMethod]
        public void DynamicSelectionRowsTest()
        {
            using (var dialog = new DynamicSelectionDialog())
            {
                dialog.AddElementSelection("t1", "Teacher", new TeacherItemProvider(), SelectionMode.Single);
                dialog.AddElementSelection("t2", "Deputy", new TeacherItemProvider(), SelectionMode.Single);

                // Each picker gets a row of its own below the last one, with its label beside it,
                // and OK stays below the last row.
                var first = dialog.Controls["t1"];
                var second = dialog.Controls["t2"];
                Assert.IsTrue(second.Top >= first.Bottom);
                Assert.AreEqual(second.Top, dialog.Controls["Deputy"].Top);
                Assert.IsTrue(dialog.Controls["Button_OK"].Top >= second.Bottom);
            }
        }

        [TestMethod]
        public void StudentCourseChoiceRemovalTest()
        {
            var choices = new Dictionary<StudentCourseChoiceCourseInfo, StudentCourseChoiceStudentInfoList>
            {
                { new StudentCourseChoiceCourseInfo { WahlFach = "MA", KursFach = "MA_1ab" }, new StudentCourseChoiceStudentInfoList { new StudentCourseChoiceStudentInfo { Student = "Clara", Klasse = "1b" } } },
                { new StudentCourseChoiceCourseInfo { WahlFach = "BI", KursFach = "BI_2a" }, new StudentCourseChoiceStudentInfoList { new StudentCourseChoiceStudentInfo { Student = "David", Klasse = "2a" } } }
            };

            using (var dialog = new StudentCourseChoiceRemovalDialog(choices))
            {
                // The courses are sorted by subject, and the first one's students show on open.
                var students = (UntisSimpleGridC1Flex)dialog.Controls.Find("pelratroSimpleGridC1FlexStudents", true).Single();
                Assert.AreEqual(2, students.Rows);
                Assert.AreEqual("David", students[1, 0]);
            }
        }

        [TestMethod]
        public void CreateExamTest()
        {
            var dao = new Mock<ITTExamDao>();
            TTExamService.Instance.TTExamDao = dao.Object;
            var date = new LocalDate(2016, 1, 4);
            var availability = new Mock<IEntitySelectorItemAvailabilityHelper>().Object;

            using (var dialog = new CreateExamDialog(new List<ITTLesson>(), new List<ITTStudent>(), date, 1, 2, TTTimeGridMock.CreateStandardGrid().Object, availability))
            {
                // Without a name the exam is refused.
                dialog.Controller.OnCreateExam();
                dao.Verify(d => d.Create(It.IsAny<TTExamCreateParams>(), It.IsAny<bool>()), Times.Never());

                dialog.Controls.Find("textBoxName", true).Single().Text = "Maths";
                dialog.Controller.OnCreateExam();
                dao.Verify(d => d.Create(It.Is<TTExamCreateParams>(p => p.Name == "Maths" && p.Date == date && p.From == 1 && p.To == 2), true), Times.Once());
            }
        }
    }
}
