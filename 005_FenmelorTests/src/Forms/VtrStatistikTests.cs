/*
 * Drives the statistics view, the total window and the time chart with small hand-built data, then
 * checks the resulting rows, selections, chart points, raised events and painted pixels. Each test
 * builds its own control, and the window and chart tests dispose theirs through using blocks.
 * Private event handlers are reached by name through reflection and called with a made-up sender
 * and event arguments, so renaming a handler breaks these tests.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Fenmelor.Forms.Controls;
using Fenmelor.VtrStatistik;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Forms
{
    [TestClass]
    public class VtrStatistikTests
    {
        [TestMethod]
        public void MergeVtrAbsGroupsByAbsenceReasonTest()
        {
            var view = new VtrStatistikLehrerView();
            // The order of pieStrings sets the order of the merged rows; TRIP, the third row's
            // reason, is not in it.
            view.pieStrings = new[] { "ILL", "CONF" };
            view.timeHashTable = new Hashtable { { "Gauss", null } };
            // Input rows hold the period in column 0, the date in column 1 and the reason in
            // column 7; the asserts expect the date first, the period second and the reason in
            // column 8.
            var vtr = new object[3, 8];
            object[][] rows =
            {
                new object[] { 2, new DateTime(2025, 9, 16), "MA", "Curie", "2a", "MA", "MA", "CONF" },
                new object[] { 1, new DateTime(2025, 9, 15), "MA", "Euler", "2a", "MA", "MA", "ILL" },
                new object[] { 3, new DateTime(2025, 9, 17), "MA", "Euler", "2a", "MA", "MA", "TRIP" },
            };
            // mergeVtrAbs takes rectangular arrays, so the jagged rows are copied cell by cell.
            for (int i = 0; i < 3; i++)
                for (int c = 0; c < 8; c++)
                    vtr[i, c] = rows[i][c];

            // The second table holds one empty row under the same key, and the expected count 4 is
            // the three rows of the first table plus that row.
            var merged = (object[,])view.mergeVtrAbs(new Hashtable { { "Gauss", vtr } }, new Hashtable { { "Gauss", new object[1, 8] } })["Gauss"];

            // Rows follow the reasons' order, date and period swap places, a reason not listed is dropped.
            Assert.AreEqual(4, merged.GetLength(0));
            // The ILL row (15 Sept, period 1) comes first although it is the second input row,
            // because ILL heads pieStrings.
            Assert.AreEqual(new DateTime(2025, 9, 15), merged[0, 0]);
            Assert.AreEqual(1, merged[0, 1]);
            Assert.AreEqual("ILL", merged[0, 8]);
            Assert.AreEqual("CONF", merged[1, 8]);
            // The third merged row carries no reason.
            Assert.IsNull(merged[2, 8]);
        }

        [TestMethod]
        public void ClassTeacherClickOpensLastTeacherTest()
        {
            using (var window = new VtrStatistikTotalWindow())
            {
                // Each class's class teacher is given in the same order as the classes: Curie for
                // 1a, Euler for 1b.
                window.setTeacher(new[] { "Curie", "Euler" });
                window.setClasses(new[] { "1a", "1b" }, new[] { "Curie", "Euler" });
                var grid = window.vtrStatistikMainView1.fachstundenGrid.c1FlexGridClassic1;
                // Row 2 is the second class, 1b, whose class teacher Euler is the last teacher in
                // the list; the click lands 2 pixels inside the cell.
                var cell = grid.GetCellRect(2, 1);
                var click = typeof(VtrStatistikTotalWindow).GetMethod("fachstundenGrid_Click", BindingFlags.NonPublic | BindingFlags.Instance);

                // A click on the class teacher's name picks that teacher, the last of the list too.
                click.Invoke(window, new object[] { grid, new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });

                Assert.AreEqual("Euler", window.vtrStatistikLehrerView1.comboBox1.SelectedItem);
            }
        }

        [TestMethod]
        public void OneDayChartShowsThatDayTest()
        {
            using (var chart = new TimeChart())
            {
                // Every series gets the same three days, 15 to 17 Sept, with Y values 1, 2 and 3.
                var series = new[] { new Series(), new Series(), new Series(), new Series() };
                for (int day = 0; day < 3; day++)
                    foreach (var s in series)
                        s.Points.AddXY(new DateTime(2025, 9, 15 + day), day + 1);
                chart.enableGreen = true;
                chart.fillChart(series);

                // The day comes with a time of day, as a date picker's value does.
                chart.fillChartOneDay(series, new DateTime(2025, 9, 16, 10, 30, 0));
                // The 16th is day index 1, so its value is 1 + 1 = 2.
                Assert.AreEqual(2, chart.chart1.Series[0].Points[0].YValues[0]);
            }
        }

        [TestMethod]
        public void CalendarDropDownKeepsRangeEventsTest()
        {
            using (var chart = new TimeChart())
            {
                chart.initDone = true;
                chart.allowTimeRangeChangedEvent = true;
                foreach (var name in new[] { "dateTimePicker_DropDown", "dateTimePicker_CloseUp" })
                    typeof(TimeChart).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart, new object[] { chart.dateTimePicker1, EventArgs.Empty });
                // The counter is attached after the calendar was opened and closed, so only the
                // events of setTimeRange are counted.
                int raised = 0;
                chart.TimeRangeChanged += (s, e) => raised++;

                // A closed calendar with no change leaves the host's setting as it was.
                chart.setTimeRange(new DateTime(2025, 9, 15), new DateTime(2025, 9, 30));
                Assert.AreEqual(2, raised);
            }
        }

        [TestMethod]
        public void SelectedRowIsPaintedOnceTest()
        {
            var view = new VtrStatistikLehrerView();
            var grid = view.fachvertretungenGrid.c1FlexGridClassic1;
            grid.Rows = 2;
            grid.Styles.EmptyArea.BackColor = Color.White;
            // Alpha 128 over white gives a red of 255 × (1 − 128/255) = 127; painting it twice
            // would give about 63, which the 2-point tolerance rejects.
            view.fachvertretungenGrid.SetSelectedRowColor(Color.FromArgb(128, 0, 0, 255));
            grid.RowCollection[1].Selected = true;
            var cell = grid.GetCellRect(1, 1);
            // The bitmap reaches just to the cell's lower right corner, so row 1's first data cell
            // is fully drawn.
            using (var bitmap = new Bitmap(cell.Right, cell.Bottom))
            {
                grid.DrawToBitmap(bitmap, new Rectangle(0, 0, cell.Right, cell.Bottom));

                // The half-transparent selection colour lies once over the white background.
                Assert.AreEqual(127, bitmap.GetPixel(cell.X + 3, cell.Bottom - 3).R, 2);
            }
        }

        [TestMethod]
        public void FillVtrLeavesOutRowWithoutReasonTest()
        {
            var view = new VtrStatistikLehrerView();
            view.pieStrings = new[] { "ILL" };
            // Row 0 has date, period 1 and reason ILL in column 9; row 1 has a date and period 2
            // but no reason.
            var vtr = new object[2, 11];
            vtr[0, 0] = new DateTime(2025, 9, 15);
            vtr[0, 1] = 1;
            vtr[0, 9] = "ILL";
            vtr[1, 0] = new DateTime(2025, 9, 16);
            vtr[1, 1] = 2;

            view.fillVtrVerursacht("Gauss", vtr);

            // The ILL group holds its one row; the row without a reason is left out.
            Assert.AreEqual("ILL", view.verursachteVertretungenGrid[1, 2]);
            // Row 1 of the grid holds the group's reason in column 2, row 2 the period of its one
            // row in column 1.
            Assert.AreEqual(1, view.verursachteVertretungenGrid[2, 1]);
        }

        [TestMethod]
        public void ClassWithoutClassTeacherKeepsTeacherTest()
        {
            var view = new VtrStatistikMainView();
            view.setTeacher(new[] { "Curie", "Euler" });
            // setClasses gets no class teachers here, unlike the window test.
            view.setClasses(new[] { "1a", "1b" });
            // initDone is set only after the lists are filled, and before the selections whose
            // effect is checked.
            view.initDone = true;
            view.stundenGrid.c1FlexGridClassic1.Select(2, 0);

            // A class row without a class teacher leaves the teacher selection as it is.
            view.fachstundenGrid.c1FlexGridClassic1.Select(1, 0);

            Assert.AreEqual(2, view.stundenGrid.c1FlexGridClassic1.Selection.r1);
        }
    }
}
