// Stand-in for the native program's menu: the entries of this area.
// "SimpleGrid" opens the simple table control filled with the school's teachers and their lessons
// (click a header to sort); "TreeGrid" opens the statistics tree grid with subject nodes, teacher rows
// and bars for the share of each teacher's weekly periods.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.Host.Forms;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] Grid =
        {
            new HostJob("Grid", "SimpleGrid", SimpleGrid),
            new HostJob("Grid", "TreeGrid", TreeGrid),
        };

        /// <summary>
        /// The school's teachers with their lessons from the host's data, one row per teacher and
        /// subject: short name, name, subject, weekly periods, share of the teacher's weekly periods (as the
        /// lesson accounting totals them).
        /// </summary>
        private static object[][] GridTeachers()
        {
            HostFormsData.Install();
            var lessons = TTLessonService.Instance.GetAllLessons().Where(l => l.Teacher != null && !l.Teacher.IsQuestionMarkTeacher).ToList();
            return lessons.GroupBy(l => l.Teacher.Name + ";" + l.Subject.Name).Select(g =>
            {
                var lesson = g.First();
                var periods = g.Sum(l => l.SchedulingUnit.WeeklyPeriods);
                var total = TTAccountingService.Instance.GetTotalLessonValueForTeacher(lesson.Teacher, ValueUnit.UnitsPerWeek).Amount;
                return new object[] { lesson.Teacher.Name, lesson.Teacher.LongName, lesson.Subject.LongName, (int)periods, (double)(periods / total) };
            }).ToArray();
        }

        /// <summary>The grid colours the native program set at start (the grid's own defaults).</summary>
        private static void SetGridTheme()
        {
            UntisGridAppearance.GridThemeColor = Color.FromArgb(159, 200, 255);
            UntisGridAppearance.GridThemeColorBk = Color.FromArgb(199, 223, 255);
            UntisGridAppearance.GridThemeTrackColor = Color.FromArgb(255, 213, 141);
            UntisGridAppearance.AccentColor = Color.FromArgb(120, 150, 230);
        }

        private static void ShowGridWindow(HostFrame frame, string title, Control grid)
        {
            var form = new Form { Text = title, Size = new Size(560, 300), StartPosition = FormStartPosition.Manual, Location = new Point(60, 120) };
            grid.Dock = DockStyle.Fill;
            form.Controls.Add(grid);
            form.Show(frame);
        }

        private static void SimpleGrid(HostFrame frame)
        {
            SetGridTheme();
            var teachers = GridTeachers();
            var grid = new UntisSimpleGridC1Flex { Rows = teachers.Length + 1, Cols = 4, AllowSorting = true };
            string[] captions = { "Short name", "Name", "Subject", "Lessons" };
            for (int c = 0; c < captions.Length; c++)
                grid[0, c] = captions[c];
            grid.SetColumnDataType(3, DataType.Integer);
            grid.SetColumnAlignment(3, AlignmentSettings.Right);
            for (int r = 0; r < teachers.Length; r++)
            {
                for (int c = 0; c < 4; c++)
                    grid[r + 1, c] = teachers[r][c];
                grid.SetRowData(r + 1, teachers[r][1]);
            }
            grid.AutoSizeAllColumns(true);
            grid.AfterSort += (s, e) => frame.Report("SimpleGrid sorted by " + grid.GetColumnCaption(e.Col) + " (" + e.Order + "): " + RowDataOrder(grid));
            grid.AfterSelectionChanged += (s, e) => frame.Report("SimpleGrid selected rows: " + grid.GetNumberOfSelectedRows());
            ShowGridWindow(frame, "SimpleGrid", grid);
            frame.Report("SimpleGrid: " + (grid.Rows - 1) + " teachers' subjects; click a column header to sort. As text:");
            frame.Report(grid.BaseGrid.GetGridText(';', true).TrimEnd('\n'));
        }

        private static string RowDataOrder(UntisSimpleGrid grid)
        {
            var names = new string[grid.Rows - 1];
            for (int r = 1; r < grid.Rows; r++)
                names[r - 1] = grid.GetRowData(r) as string;
            return string.Join(", ", names);
        }

        private static void TreeGrid(HostFrame frame)
        {
            SetGridTheme();
            var control = new C1FlexGridControl();
            var grid = control.c1FlexGridClassic1;
            grid.Rows = 1;
            grid.Cols = 3;
            grid.FixedCols = 0;
            grid.ColumnCollection[0].Caption = "Subject / teacher";
            grid.ColumnCollection[1].Caption = "Lessons";
            grid.ColumnCollection[2].Caption = "Share";
            grid.ColumnCollection[2].Format = "P0";
            grid.ColumnCollection[0].Width = 160;
            grid.ColumnCollection[2].Width = 140;
            grid.Tree.Column = 0;
            grid.BarColor = Color.SteelBlue;
            grid.UseBarsForPercentages = true;
            ulong id = 1;
            var teachers = GridTeachers();
            foreach (var subject in teachers.Select(t => (string)t[2]).Distinct())
            {
                int parent = grid.Rows;
                control.AddRow(id++, parent, -1, false);
                control[parent, 0] = subject;
                int total = 0;
                foreach (var t in teachers)
                {
                    if ((string)t[2] != subject) continue;
                    int row = grid.Rows;
                    control.AddRow(id++, row, parent, false);
                    control[row, 0] = t[1];
                    control[row, 1] = t[3];
                    control[row, 2] = new Percentage((double)t[4]);
                    total += (int)t[3];
                }
                control[parent, 1] = total;
            }
            control.SetAlternateRowColor(Color.WhiteSmoke);
            control.SetExpandButtonColumn(0);
            ShowGridWindow(frame, "TreeGrid", control);
            frame.Report("TreeGrid: " + (grid.Rows - 1) + " rows in subject nodes; the header button folds them.");
        }
    }
}
