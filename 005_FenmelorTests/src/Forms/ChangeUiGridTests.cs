/*
 * Loads a PatchSet into a ChangeUiGrid and checks teacher filtering, selection by patch type and
 * editing in the filter row. Group builds a WebUntisActivity group holding one patch that carries
 * the given id, name, teacher and type; its other diffs are single Added elements or empty. Each
 * test calls SetPatchSet before touching filters, and the first sets the teacher filter, calls
 * UpdateFiltering and only then selects rows.
 */
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;
using Fenmelor.Forms.TimetableLectureChangeUi.View;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NodaTime;

namespace Fenmelor.Tests.Forms
{
    [TestClass]
    public class ChangeUiGridTests
    {
        /// <summary>
        /// One-element diff marked Added, as if the value were new.
        /// </summary>
        private static StringDiff Diff(string element)
        {
            var diff = new StringDiff();
            diff.Add(element, DiffState.Added);
            return diff;
        }

        private static PatchGroup Group(ulong id, string name, string teacher, Patch.PatchType type)
        {
            var group = new PatchGroup(new PatchGroupId(PatchGroupCategory.WebUntisActivity, name));
            // The id is passed both as the patch's unique id and, as text, in one of its diffs;
            // the teacher name is the TeacherDiff key and its diff.
            group.Patches.Add(new Patch(id, group.Id, Diff("2025-09-15"), new LocalDate(2025, 9, 15), Diff("08:00"), Diff("1"), Diff("1"), Diff(""), Diff(id.ToString()), Diff(name),
                new List<TeacherDiff> { new TeacherDiff(teacher, Diff(teacher), new StringDiff(), new StringDiff()) }, Diff(""), Diff(""), new List<Patch>(), false,
                new List<string>(), false, false, type, new List<UntisSourceObject>(), 0, false));
            return group;
        }

        [TestMethod]
        public void TeacherFilterAndSelectionByTypeTest()
        {
            var set = new PatchSet();
            set.PatchGroups.Add(Group(1, "DE 1a", "Noether", Patch.PatchType.Booking));
            set.PatchGroups.Add(Group(2, "MA 2a", "Gauss", Patch.PatchType.Booking));
            set.PatchGroups.Add(Group(3, "BI 2a", "Curie", Patch.PatchType.Exam));
            using (var grid = new ChangeUiGrid())
            {
                grid.SetPatchSet(set);
                // With "|" between two wildcard patterns, the expected result keeps teachers
                // starting with G or with C and drops the first group.
                grid.SetTeachersFilter("G*|C*");
                grid.UpdateFiltering();
                // Selection by type runs over the filtered rows only, so the exam group stays
                // unselected although its teacher passes the filter.
                grid.SelectAllRows(Patch.PatchType.Booking);

                // The filter keeps Gauss's and Curie's groups; of those only Gauss's is a booking.
                CollectionAssert.AreEqual(new ulong[] { 2 }, grid.GetSelectedPatches().Select(p => p.UniqueId).ToList());
            }
        }

        [TestMethod]
        public void FilterRowUnreadableDateClearsFilterTest()
        {
            var set = new PatchSet();
            set.PatchGroups.Add(Group(1, "DE 1a", "Noether", Patch.PatchType.Booking));
            set.PatchGroups.Add(Group(2, "MA 2a", "Gauss", Patch.PatchType.Booking));
            using (var grid = new ChangeUiGrid())
            {
                grid.SetPatchSet(set);
                // Row 1 is then the filter row edited below; column 6 holds the teacher, column 2
                // the date.
                grid.SetFilterRowActive(true);
                // A teacher typed into the filter row filters; a date that does not parse is cleared
                // and the teacher filter still holds.
                foreach (var (col, text) in new[] { (6, "Gau[ss"), (2, "31.02.x") })
                {
                    grid.StartEditing(1, col);
                    grid.Editor.Text = text;
                    grid.FinishEditing(false);
                }

                // The typed text "Gau[ss" is expected to read back as "Gauss", while "31.02.x"
                // leaves the date cell null.
                Assert.AreEqual("Gauss", grid[1, 6]);
                Assert.IsNull(grid[1, 2]);
            }
        }
    }
}
