// Stand-in for the native program's calls into the substitution statistics window and the charts of
// 017: it opened them with the figures of the open school (here the host's, see HostStatistics) and
// refilled them when the user picked another teacher, class, time range, absence reasons (a pie's
// slices), weekday filter or list tab; it answered the report buttons. The window, its views and
// charts are the project's own code.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.Host.Data;
using Fenmelor.Host.Screens;
using Fenmelor.Reports;
using Fenmelor.VtrStatistik;

namespace Fenmelor.Host.Charts
{
    internal static class ChartsJobs
    {
        public static void SubstitutionStatistics(HostFrame frame)
        {
            var window = new VtrStatistikTotalWindow();
            var form = ScreensJobs.Host(window, "Substitution statistics", new Size(1240, 820));
            window.DateFormat = "dd.MM.yyyy";
            var school = HostData.Store.SchoolYear.DateRange;
            window.setBarriers(school.Start.ToDateTimeUnspecified(), school.End.ToDateTimeUnspecified());
            window.setZeitraster(HostStatistics.Times, HostStatistics.Days, Enumerable.Range(1, HostStatistics.Times.Length).ToArray());
            // The filters the user picks: the absence reasons of the pies' slices pulled out (none: all), and
            // the weekday distribution's cancellations and substitutions (its context menu).
            string[] reasons = null;
            bool cancelled = true, substituted = true;
            window.setToolStripMenuItemCheckmarkEntfall(cancelled);
            window.setToolStripMenuItemCheckmarkVtr(substituted);
            var figures = new HostStatistics(ScreensJobs.Today, ScreensJobs.Today.AddDays(27));
            Feed(frame, window, figures, cancelled, substituted);
            Name(window);
            window.setInitDone();
            window.setViewMain();
            // From here on a range picked in a chart is reported (and the figures counted anew).
            var pies = new[] { window.vtrStatistikMainView1.pieChart1, window.vtrStatistikLehrerView1.pieChart1, window.vtrStatistikKlassenView1.pieChart1 };
            foreach (var chart in new[] { window.vtrStatistikMainView1.timeChart1, window.vtrStatistikLehrerView1.timeChart1, window.vtrStatistikKlassenView1.timeChart1 })
                chart.allowTimeRangeChangedEvent = true;
            void FillTeacher(string teacher)
            {
                // The teacher's substitution lists: the periods substituted or cancelled for the
                // teacher's absences, and those the teacher stood in for.
                var caused = figures.Rows(ev => ev.Absent == teacher);
                var held = figures.Rows(ev => ev.Substitute == teacher);
                var lehrer = window.vtrStatistikLehrerView1;
                lehrer.fillVtrVerursacht(teacher, caused);
                lehrer.fillVtrGehalten(teacher, held);
                lehrer.setVerursachteFusszeile(figures.Events.Where(ev => ev.Absent == teacher).Select(ev => ev.AbsenceNo).Distinct().Count(),
                    figures.Events.Where(ev => ev.Absent == teacher).Select(ev => ev.Date).Distinct().Count(), caused.GetLength(0));
                lehrer.setVerursachteReiter(caused.GetLength(0));
                // Held in the teacher's free periods of the range: those of the week grid the teacher teaches nothing in.
                var free = figures.Free(teacher);
                lehrer.setGehalten(held.GetLength(0), free, free - held.GetLength(0));
                Week(lehrer.wochentagsverteilungGrid, figures.WeekDistribution(ev => ev.Absent == teacher && (ev.Substitute == null ? cancelled : substituted)));
                frame.Report($"Teacher {teacher}: {caused.GetLength(0)} periods substituted or cancelled, {held.GetLength(0)} substitutions held");
            }
            void FillClass(string klasse) =>
                Week(window.vtrStatistikKlassenView1.wochentagsverteilungGrid, figures.WeekDistribution(ev => ev.Classes.Contains(klasse) && (ev.Substitute == null ? cancelled : substituted)));
            void Refill(DateTime start, DateTime end)
            {
                figures = new HostStatistics(start, end, reasons);
                Feed(frame, window, figures, cancelled, substituted);
                if (VtrStatistikLehrerView.GetSelectedLehrer() != "") FillTeacher(VtrStatistikLehrerView.GetSelectedLehrer());
                if (VtrStatistikKlassenView.GetSelectedKlasse() != "") FillClass(VtrStatistikKlassenView.GetSelectedKlasse());
                window.updateCharts();
                foreach (var pie in pies)
                    foreach (var reason in reasons ?? new string[0]) pie.SetExploded(reason, true);
            }
            window.LehrerChanged += (s, e) =>
            {
                FillTeacher(e.Lehrer);
                window.updateCharts();
                window.setViewTeacher();
            };
            window.KlasseChanged += (s, e) => { FillClass(e.Klasse); frame.Report($"Class {e.Klasse}"); window.updateCharts(); };
            window.TimeRangeChanged += (s, e) => Refill(e.startDate, e.endDate);
            window.AbsenceReasonFilter += (s, e) =>
            {
                reasons = e.AbsenceReason;
                frame.Report($"Absence reasons {string.Join(", ", reasons ?? new string[0])} ({e.Type})");
                Refill(figures.Start, figures.End);
            };
            window.WochentagsverteilungFilterChanged += (s, e) =>
            {
                // The arguments name the menu item that changed; its check mark is the new state.
                if (e.bEntfallChecked) cancelled = ((ToolStripMenuItem)s).Checked;
                if (e.bVtrChecked) substituted = ((ToolStripMenuItem)s).Checked;
                window.setToolStripMenuItemCheckmarkEntfall(cancelled);
                window.setToolStripMenuItemCheckmarkVtr(substituted);
                frame.Report($"Weekday distribution: cancelled {cancelled}, substituted {substituted}");
                Refill(figures.Start, figures.End);
            };
            window.VtrListeTabChanged += (s, e) => { frame.Report($"List tab {e.Tab}"); Refill(figures.Start, figures.End); };
            // The report buttons: the page view previews the view shown before the settings page, Excel
            // exports its list through the grid's export. The native program's own reports are not served.
            Bitmap page = null;
            var main = window.vtrStatistikMainView1;
            main.printDocument1.PrintPage += (s, e) =>
            {
                var scale = Math.Min((float)e.MarginBounds.Width / page.Width, (float)e.MarginBounds.Height / page.Height);
                e.Graphics.DrawImage(page, e.MarginBounds.X, e.MarginBounds.Y, page.Width * scale, page.Height * scale);
            };
            window.reportSettingsPanel1.ReportRequired += (s, e) =>
            {
                frame.Report($"Report {e.Request}: {e.StartDate:yyyy-MM-dd} to {e.EndDate:yyyy-MM-dd}, {e.KindOfSelectedElements} {string.Join(", ", e.SelectedElements)}, reasons {string.Join(", ", e.AbsenceReasons)}");
                var lehrer = window.vtrStatistikLehrerView1;
                var klassen = window.vtrStatistikKlassenView1;
                Control view = window.oldLehrerViewVisibility ? lehrer : window.oldKlassenViewVisibility ? (Control)klassen : main;
                if (e.Request == KindOfRequest.SEITENANSICHT)
                {
                    page = new Bitmap(view.Width, view.Height);
                    // Controls of a hidden view report themselves hidden, so the view is shown (behind the
                    // settings page) while it is drawn.
                    view.Visible = true;
                    Draw(view, page, Point.Empty);
                    view.Visible = false;
                    main.printPreviewDialog1.Document = main.printDocument1;
                    main.printPreviewDialog1.ShowDialog(form);
                }
                else if (e.Request == KindOfRequest.EXCEL)
                {
                    var grid = view == lehrer ? (lehrer.GetSelectedTab() == VtrListeTabEnum.EntfallsTab ? lehrer.verursachteVertretungenGrid : lehrer.gehalteneVertretungenGrid)
                        : view == klassen ? (klassen.GetSelectedTab() == VtrListeTabEnum.EntfallsTab ? klassen.verursachteVertretungenGrid : klassen.gehalteneVertretungenGrid) : main.stundenGrid;
                    using (var dialog = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", FileName = "Statistics.xls" })
                    {
                        if (dialog.ShowDialog(form) != DialogResult.OK) return;
                        grid.c1FlexGridClassic1.SaveExcel(dialog.FileName);
                        frame.Report($"Exported {grid.Name} to {dialog.FileName}");
                    }
                }
                else frame.Report($"Report {e.Request}: the native program's reports are not served here");
            };
            form.Show(frame);
        }

        /// <summary>Hands the figures of the range to the window, as the native program did.</summary>
        private static void Feed(HostFrame frame, VtrStatistikTotalWindow window, HostStatistics s, bool cancelled, bool substituted)
        {
            window.setTimeRange(s.Start, s.End);
            window.setTeacher(s.Teachers);
            window.setClasses(s.Classes, s.ClassTeachers);
            // The teacher and class pies count the list on their view's tab: the periods lost or substituted.
            var lehrerHeld = window.vtrStatistikLehrerView1.GetSelectedTab() == VtrListeTabEnum.VertretungenTab;
            var klasseHeld = window.vtrStatistikKlassenView1.GetSelectedTab() == VtrListeTabEnum.VertretungenTab;
            window.setPieHashTable(s.Pie(e => true), s.PerTeacher(t => s.Pie(e => lehrerHeld ? e.Substitute == t : e.Absent == t)),
                s.PerClass(c => s.Pie(e => e.Classes.Contains(c) && (!klasseHeld || e.Substitute != null))));
            window.setTimeHashTable(s.TimeSeries(l => true, e => true),
                s.PerTeacher(t => s.TimeSeries(l => l.Teacher?.Name == t, e => e.Absent == t)),
                s.PerClass(c => s.TimeSeries(l => l.Classes.Any(k => k.Name == c), e => e.Classes.Contains(c))));
            window.setFachstundenHashTable(s.PerTeacher(t => s.Subjects(l => l.Teacher?.Name == t, e => e.Absent == t)),
                s.PerClass(c => s.Subjects(l => l.Classes.Any(k => k.Name == c), e => e.Classes.Contains(c))));
            window.setVertretungenHashTable(s.PerClass(c => s.Rows(e => e.Classes.Contains(c) && e.Substitute != null)), s.PerClass(c => s.Rows(e => e.Classes.Contains(c))),
                s.PerTeacher(t => s.Rows(e => e.Substitute == t)), s.PerTeacher(t => s.Rows(e => e.Absent == t)));
            window.setPieStrings(HostStatistics.ReasonsShort, HostStatistics.ReasonsLong);
            var main = window.vtrStatistikMainView1;
            for (int i = 0; i < s.Teachers.Length; i++)
            {
                var t = s.Teachers[i];
                main.stundenGrid[i + 1, 1] = s.Planned(l => l.Teacher?.Name == t);
                main.stundenGrid[i + 1, 2] = s.Events.Count(e => e.Absent == t && e.Substitute != null);
                main.stundenGrid[i + 1, 3] = s.Events.Count(e => e.Absent == t && e.Substitute == null);
                main.stundenGrid[i + 1, 4] = s.Events.Count(e => e.Substitute == t);
            }
            main.setWochenVerteilung(s.WeekDistribution(e => e.Substitute == null ? cancelled : substituted));
            // The first teacher is the selected row the main view's charts start from.
            main.stundenGrid.c1FlexGridClassic1.Select(1, 0);
            frame.Report($"Statistics {s.Start:yyyy-MM-dd} to {s.End:yyyy-MM-dd}: {s.Planned(l => true)} periods planned, "
                + $"{s.Events.Count(e => e.Substitute != null)} substituted, {s.Events.Count(e => e.Substitute == null)} cancelled");
        }

        /// <summary>Writes the shares into a view's weekday grid as the main view's setWochenVerteilung does (the teacher and class views have no such call).</summary>
        private static void Week(C1FlexGridControl grid, double[,] shares)
        {
            for (int i = 0; i < shares.GetLength(0); i++)
                for (int j = 0; j < shares.GetLength(1); j++) grid[i + 1, j + 2] = new Percentage(shares[i, j]);
        }

        /// <summary>Draws the control and its visible children, each where it stands (Mono's DrawToBitmap draws no children).</summary>
        private static void Draw(Control control, Bitmap page, Point at)
        {
            control.DrawToBitmap(page, new Rectangle(at, control.Size));
            foreach (Control child in control.Controls.Cast<Control>().Reverse().Where(c => c.Visible))
                Draw(child, page, new Point(at.X + child.Left, at.Y + child.Top));
        }

        /// <summary>Names the main grid's and the substitution lists' columns and the class view's list tabs, as the native program did.</summary>
        private static void Name(VtrStatistikTotalWindow window)
        {
            string[] teacher = { "Teacher", "Planned", "Substituted", "Cancelled", "Substitutes given" };
            for (int c = 0; c < teacher.Length; c++) window.vtrStatistikMainView1.setStundenGridColumnName(c, teacher[c]);
            string[] columns = { "Date", "Period", "Subject", "Substitute", "Class", "Absent", "Substitute's subject", "Subject planned", "New" };
            for (int c = 0; c < columns.Length; c++)
            {
                window.vtrStatistikLehrerView1.setVerursachteVertretungenGridColumnName(c, columns[c]);
                window.vtrStatistikLehrerView1.setGehalteneVertretungenGridColumnName(c, columns[c]);
                window.vtrStatistikKlassenView1.setVerursachteVertretungenGridColumnName(c, columns[c]);
                window.vtrStatistikKlassenView1.SetGehalteneVertretungenGridColumnName(c, columns[c]);
            }
            window.vtrStatistikKlassenView1.setTabControlTab1Text("Substituted or cancelled");
            window.vtrStatistikKlassenView1.setTabControlTab2Text("Substituted");
        }

        public static void Charts(HostFrame frame)
        {
            var s = new HostStatistics(ScreensJobs.Today, ScreensJobs.Today.AddDays(27));
            var time = new TimeChart();
            var pie = new PieChart();
            var split = new SplitContainer { Orientation = Orientation.Horizontal, SplitterDistance = 300 };
            time.Dock = DockStyle.Fill;
            pie.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(time);
            split.Panel2.Controls.Add(pie);
            var form = ScreensJobs.Host(split, "Charts", new Size(900, 800));
            time.setBarriers(HostData.Store.SchoolYear.DateRange.Start.ToDateTimeUnspecified(), HostData.Store.SchoolYear.DateRange.End.ToDateTimeUnspecified());
            time.setTimeRange(s.Start, s.End);
            time.fillChart(s.TimeSeries(l => true, e => true));
            pie.fillPieChart(s.Pie(e => true), HostStatistics.ReasonsShort, HostStatistics.ReasonsLong);
            time.initDone = true;
            time.allowTimeRangeChangedEvent = true;
            pie.PieSegmentClicked += (o, e) => frame.Report("Pie selection: " + string.Join(", ", e.str?.Where(t => t != null) ?? new string[0]));
            time.TimeRangeChanged += (o, e) =>
            {
                var range = new HostStatistics(e.startDate, e.endDate);
                time.fillChart(range.TimeSeries(l => true, ev => true));
                frame.Report($"Time range {e.startDate:yyyy-MM-dd} to {e.endDate:yyyy-MM-dd}");
            };
            frame.Report($"Charts {s.Start:yyyy-MM-dd} to {s.End:yyyy-MM-dd}: {s.Planned(l => true)} periods planned, {s.Events.Count} substituted or cancelled");
            form.Show(frame);
        }
    }
}
