/*
 * Checks the grid wrappers built on C1FlexGrid: row selection reported as ranges, text export of
 * visible cells, sorting of a tree grid, and colouring a row without losing its row data.
 * CreateTeacherGrid gives the tests a header row and three teacher rows, each holding its name as
 * row data; the tests then change it further.
 */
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
            // Row 0 is the header; rows 1 to 3 hold the teachers.
            var grid = new UntisSimpleGridC1Flex { Rows = 4, Cols = 2 };
            grid[0, 0] = "Teacher";
            grid[0, 1] = "Lessons";
            // The lesson counts are put in as strings while column 1 is typed as integer.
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
        public void SelectionTest()
        {
            var grid = CreateTeacherGrid();
            // The added row 4 lets the selection have a gap at row 3: rows 1–2 form one run and
            // row 4 another, so two ranges.
            grid.Rows = 5;
            grid.SetRowSelected(1, true);
            grid.SetRowSelected(2, true);
            grid.SetRowSelected(4, true);

            // Selected rows come back as one range per run of rows.
            var ranges = grid.Selection.SelectedRange;
            Assert.AreEqual(2, ranges.Count);
            Assert.AreEqual(2, ranges[0].RowN);
            Assert.AreEqual(4, ranges[1].Row1);
        }

        [TestMethod]
        public void GridTextExportTest()
        {
            var grid = CreateTeacherGrid();
            // The third column adds a note; Brown's note is never set and exports as an empty
            // field.
            grid.Cols = 3;
            grid[0, 2] = "Note";
            grid[1, 2] = "says \"hi\"";
            grid[2, 2] = "a;b";
            grid.SetColumnVisible(1, false);

            // Hidden columns are left out, quotes are doubled, and a cell holding the delimiter is quoted.
            Assert.AreEqual("Teacher;Note\nMiller;says \"\"hi\"\"\nAdams;\"a;b\"\nBrown;\n", grid.BaseGrid.GetGridText(';', true));

            // Without bAll only the selected rows follow the header.
            grid.BaseGrid.Select(2, 0);
            // With a tab delimiter, a;b holds no delimiter and comes out unquoted.
            Assert.AreEqual("Teacher\tNote\nAdams\ta;b\n", grid.BaseGrid.GetGridText('\t', false));
        }

        [TestMethod]
        public void GridTextExportSkipsHiddenRowsTest()
        {
            var grid = CreateTeacherGrid();
            // Hiding row 2 removes Adams; column 1 stays visible, so Lessons is exported.
            grid.SetRowVisible(2, false);

            Assert.AreEqual("Teacher;Lessons\nMiller;9\nBrown;10\n", grid.BaseGrid.GetGridText(';', true));
        }

        /// <summary>
        /// Orders row data as plain unsigned numbers.
        /// </summary>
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
            // Row data 20 and 10 are top-level, 21 is the child of the first row; "second" marks
            // the row with id 10.
            control.AddRow(10, 3, -1, false);
            control[3, 0] = "second";

            control.Sort(new RowIdComparer());

            // Top-level nodes are ordered by their row ids; the child row stays under its parent.
            Assert.AreEqual(10UL, control.GetRowData(1));
            Assert.AreEqual("second", control[1, 0]);
            // After sorting, 10 < 20 moves the "second" row first, and 21 follows its parent 20.
            Assert.AreEqual(20UL, control.GetRowData(2));
            Assert.AreEqual(21UL, control.GetRowData(3));
            Assert.AreEqual(1, grid.RowCollection[3].Node.Level);
        }

        [TestMethod]
        public void ColouringTreeGridRowKeepsItsIdTest()
        {
            var control = new C1FlexGridControl();
            var grid = control.c1FlexGridClassic1;
            grid.Rows = 1;
            control.AddRow(20, 1, -1, false);

            // Colouring a cell must not replace the row data 20 set by AddRow.
            grid.SetCellBackgroundColor(1, 0, System.Drawing.Color.Red);

            Assert.AreEqual(20UL, control.GetRowData(1));
        }
    }
}
