using C1.Win.C1FlexGrid;
using Fenmelor.Forms.UntisGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Grid
{
    [TestClass]
    public class UntisSimpleGridTests
    {
        private static UntisSimpleGridC1Flex CreateTeacherGrid()
        {
            var grid = new UntisSimpleGridC1Flex { Rows = 4, Cols = 2 };
            grid[0, 0] = "Teacher";
            grid[0, 1] = "Lessons";
            grid.SetColumnDataType(1, DataType.Integer);
            string[] names = { "Miller", "Adams", "Brown" };
            string[] lessons = { "9", "24", "10" };
            for (int i = 0; i < 3; i++)
            {
                grid[i + 1, 0] = names[i];
                grid[i + 1, 1] = lessons[i];
                grid.SetRowData(i + 1, names[i]);
            }
            return grid;
        }

        [TestMethod]
        public void FillAndReadBackTest()
        {
            var grid = CreateTeacherGrid();

            // Text put into an Integer column is stored as a number; the header row stays text.
            Assert.AreEqual(24, grid[2, 1]);
            Assert.AreEqual("Lessons", grid[0, 1]);
            Assert.AreEqual("24", grid.GetTextMatrix(2, 1));
            Assert.AreEqual("Adams", grid.GetRowData(2));
            Assert.AreEqual("Lessons", grid.GetColumnCaption(1));
        }

        [TestMethod]
        public void SortByNumberColumnKeepsRowDataTest()
        {
            var grid = CreateTeacherGrid();
            bool sorted = false;
            grid.BaseGrid.AfterSort += (s, e) => sorted = true;

            grid.BaseGrid.Sort(SortFlags.Descending, 1);

            // Numbers sort as numbers (24 > 10 > 9), the header stays on top and row data moves with its row.
            Assert.AreEqual("Lessons", grid[0, 1]);
            Assert.AreEqual(24, grid[1, 1]);
            Assert.AreEqual(9, grid[3, 1]);
            Assert.AreEqual("Adams", grid.GetRowData(1));
            Assert.AreEqual("Miller", grid.GetRowData(3));
            // A sort from code does not raise AfterSort; only the user's header click does.
            Assert.IsFalse(sorted);
        }

        [TestMethod]
        public void SelectionTest()
        {
            var grid = CreateTeacherGrid();
            int changes = 0;
            grid.AfterSelectionChanged += (s, e) => changes++;

            var selection = new GridSelection();
            selection.SelectedRange.Add(new Range { Row1 = 1, RowN = 2, Col1 = 0, ColN = 1 });
            grid.Selection = selection;

            Assert.IsTrue(grid.IsRowSelected(1) && grid.IsRowSelected(2));
            Assert.IsFalse(grid.IsRowSelected(3));
            Assert.AreEqual(2, grid.GetNumberOfSelectedRows());
            Assert.AreEqual(1, changes);

            // Selected rows come back as one range per run of rows.
            grid.SetRowSelected(2, false);
            grid.SetRowSelected(3, true);
            var ranges = grid.Selection.SelectedRange;
            Assert.AreEqual(2, ranges.Count);
            Assert.AreEqual(1, ranges[0].Row1);
            Assert.AreEqual(3, ranges[1].RowN);

            // While events are suspended no selection change is reported.
            grid.SuspendEvents();
            grid.SetRowSelected(1, false);
            grid.ResumeEvents();
            Assert.AreEqual(3, changes);
        }

        [TestMethod]
        public void GridTextExportTest()
        {
            var grid = CreateTeacherGrid();
            grid.Cols = 3;
            grid[0, 2] = "Note";
            grid[1, 2] = "says \"hi\"";
            grid[2, 2] = "a;b";
            grid.SetColumnVisible(1, false);

            // Hidden columns are left out, quotes are doubled, and a cell holding the delimiter is quoted.
            Assert.AreEqual("Teacher;Note\nMiller;says \"\"hi\"\"\nAdams;\"a;b\"\nBrown;\n", grid.BaseGrid.GetGridText(';', true));

            // Without bAll only the selected rows follow the header.
            grid.BaseGrid.Select(2, 0);
            Assert.AreEqual("Teacher\tNote\nAdams\ta;b\n", grid.BaseGrid.GetGridText('\t', false));
        }

        [TestMethod]
        [ExpectedException(typeof(InvalidRowException))]
        public void RowDataOutsideTheGridTest()
        {
            CreateTeacherGrid().GetRowData(4);
        }

        private class RowIdComparer : IColumnComparer
        {
            public int Compare(ulong x, ulong y) { return x.CompareTo(y); }
        }

        [TestMethod]
        public void TreeGridSortMovesChildrenWithTheirNodeTest()
        {
            var control = new C1FlexGridControl();
            var grid = control.c1FlexGridClassic1;
            grid.Rows = 1;
            grid.Tree.Column = 0;
            control.AddRow(20, 1, -1, false);
            control.AddRow(21, 2, 1, false);
            control.AddRow(10, 3, -1, false);
            control[3, 0] = "second";

            control.Sort(new RowIdComparer());

            // Top-level nodes are ordered by their row ids; the child row stays under its parent.
            Assert.AreEqual(10UL, control.GetRowData(1));
            Assert.AreEqual("second", control[1, 0]);
            Assert.AreEqual(20UL, control.GetRowData(2));
            Assert.AreEqual(21UL, control.GetRowData(3));
            Assert.AreEqual(1, grid.RowCollection[3].Node.Level);
        }
    }
}
