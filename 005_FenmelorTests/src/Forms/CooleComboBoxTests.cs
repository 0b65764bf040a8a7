/*
 * Tests the drop-down of a CooleComboBox subclass and five combo box item providers. The nested
 * ListComboBox exposes the drop-down's highlighted row and a one-row step, so the tests can drive
 * the list without keyboard input. Each list test puts the combo on a shown form before it sets
 * the provider and changes textBox1, and then reads the highlight. The provider test posts New,
 * Altered and Deleted for one entity through the shared NotificationCenter.Instance and counts the
 * provider's items after each post.
 */
using System.Linq;
using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using Fenmelor.Tests.Mocks.Data;
using Fenmelor.Tests.Mocks.Entity;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace Fenmelor.Tests.Forms
{
    [TestClass]
    public class CooleComboBoxTests
    {
        /// <summary>Shows the highlighted row of the drop-down list, the one Enter takes.</summary>
        private sealed class ListComboBox : CooleComboBox
        {
            /// <summary>
            /// Null when the drop-down has no selected row, which the first test relies on.
            /// </summary>
            public IComboBoxItem Highlighted => Form.GetSelectedItem();
            /// <summary>
            /// Form.Next moves the highlight down one row.
            /// </summary>
            public void Down() => Form.Next();
        }

        [TestMethod]
        public void TypingDropsStaleHighlightTest()
        {
            var provider = new ClassItemProvider();
            // The provider lists 1a, 1b and 2a in this order, so index 0 below is 1a.
            provider.SetClasses(new[] { "1a", "1b", "2a" }.Select(n => TTClassMock.Create(new TTClassData { Name = n }).Object));
            using (var form = new System.Windows.Forms.Form())
            {
                // In Multiple mode the text can hold several comma-separated entries.
                var combo = new ListComboBox { SelectionMode = SelectionMode.Multiple };
                form.Controls.Add(combo);
                form.Show();
                combo.SetItemProvider(provider);
                combo.SetSelectedIndex(0);

                // The list opens on the selected 1a; typing filters it out, so no row is left to take.
                combo.textBox1.Text = "1a, 2";
                // The highlight that 1a had before the text change must not survive it.
                Assert.IsNull(combo.Highlighted);
            }
        }

        [TestMethod]
        public void ArrowDownScrollsOneRowTest()
        {
            var provider = new ClassItemProvider();
            // The "00" format gives the names c00 to c59.
            provider.SetClasses(Enumerable.Range(0, 60).Select(i => TTClassMock.Create(new TTClassData { Name = "c" + i.ToString("00") }).Object));
            using (var form = new System.Windows.Forms.Form())
            {
                var combo = new ListComboBox();
                form.Controls.Add(combo);
                form.Show();
                combo.SetItemProvider(provider);
                // The filter "c" matches all 60 names.
                combo.textBox1.Text = "c";

                // Down past the last row shown scrolls one row, so each press takes the next class.
                for (int i = 0; i < 40; i++)
                    combo.Down();
                // If each press moves one row, the first press lands on c00 and the 40th on c39.
                Assert.AreEqual("c39", combo.Highlighted.Name);
            }
        }

        [TestMethod]
        public void ProvidersFollowNewAlteredAndDeletedTest()
        {
            var group = TTSubjectGroupMock.Create(new TTSubjectGroupData { Name = "SG" });
            var reason = new Mock<IAbsenceReason>();
            var table = new Mock<ITTLessonsTable>();
            var filter = new Mock<IElementFilter>();
            // As<IEntity>() adds the interface to each mock, so Valid answers true on all four.
            foreach (var m in new Mock[] { group, reason, table, filter })
                m.As<IEntity>().Setup(e => e.Valid).Returns(true);

            AssertFollows(new SubjectGroupItemProvider(), group.Object);
            AssertFollows(new AbsenceReasonItemProvider(), reason.Object);
            AssertFollows(new LessonsTableItemProvider(), table.Object);
            AssertFollows(new ElementFilterItemProvider(), filter.Object);
            // CsLecture is a plain object with Id 17, not a mock.
            AssertFollows(new LessonItemProvider(), new CsLecture { Id = 17 });
        }

        /// <summary>A new entity is listed, a changed one stays listed once, a deleted one goes.</summary>
        private static void AssertFollows(IComboBoxItemProvider provider, IEntity entity)
        {
            // The notification center is a static instance shared by all tests, and the provider
            // exists before the first post.
            var notifications = NotificationCenter.Instance.EntityNotifications;
            notifications.Post(entity, CausingAction.New);
            Assert.AreEqual(1, provider.GetItems().Count(), provider.GetType().Name);
            notifications.Post(entity, CausingAction.Altered);
            Assert.AreEqual(1, provider.GetItems().Count(), provider.GetType().Name);
            notifications.Post(entity, CausingAction.Deleted);
            Assert.AreEqual(0, provider.GetItems().Count(), provider.GetType().Name);
            // Each call builds its own provider and disposes it after the last count.
            provider.Dispose();
        }
    }
}
