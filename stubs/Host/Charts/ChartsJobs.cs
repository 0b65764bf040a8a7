// Stand-in for the native program's calls into the substitution statistics window and the charts of
// 017: it opened them with the figures of the open school (here the host's, see HostStatistics) and
// refilled them when the user picked another teacher, class or time range. The window, its views and
// charts are the project's own code.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Forms.Controls;
using Fenmelor.Host.Data;
using Fenmelor.VtrStatistik;

namespace Fenmelor.Host.Charts
{
    internal static class ChartsJobs
    {
        private static DateTime RangeStart => HostData.Store.SchoolYear.DateRange.Start.ToDateTimeUnspecified().AddDays(14);

        private static Form Host(Control content, string title, Size size)
        {
            var form = new Form { Text = title, ClientSize = size, StartPosition = FormStartPosition.CenterScreen };
            content.Dock = DockStyle.Fill;
            form.Controls.Add(content);
            return form;
        }

        public static void SubstitutionStatistics(HostFrame frame)
        {
            var window = new VtrStatistikTotalWindow();
            var form = Host(window, "Substitution statistics", new Size(1240, 900));
            window.DateFormat = "dd.MM.yyyy";
            var school = HostData.Store.SchoolYear.DateRange;
            window.setBarriers(school.Start.ToDateTimeUnspecified(), school.End.ToDateTimeUnspecified());
            window.setZeitraster(HostStatistics.Times, HostStatistics.Days, Enumerable.Range(1, HostStatistics.Times.Length).ToArray());
            var figures = new HostStatistics(RangeStart, RangeStart.AddDays(27));
            Feed(frame, window, figures);
            window.setInitDone();
            window.setViewMain();
            // From here on a range picked in a chart is reported (and the figures counted anew).
            foreach (var chart in new[] { window.vtrStatistikMainView1.timeChart1, window.vtrStatistikLehrerView1.timeChart1, window.vtrStatistikKlassenView1.timeChart1 })
                chart.allowTimeRangeChangedEvent = true;
            window.LehrerChanged += (s, e) =>
            {
                // The teacher's substitution lists: the periods substituted or cancelled for the
                // teacher's absences, and those the teacher stood in for.
                var caused = figures.Rows(ev => ev.Absent == e.Lehrer);
                var held = figures.Rows(ev => ev.Substitute == e.Lehrer);
                var lehrer = window.vtrStatistikLehrerView1;
                lehrer.fillVtrVerursacht(e.Lehrer, caused);
                lehrer.fillVtrGehalten(e.Lehrer, held);
                lehrer.setVerursacht(figures.Events.Where(ev => ev.Absent == e.Lehrer).Select(ev => ev.AbsenceNo).Distinct().Count(),
                    figures.Events.Where(ev => ev.Absent == e.Lehrer).Select(ev => ev.Date).Distinct().Count(), caused.GetLength(0));
                lehrer.setGehalten(held.GetLength(0), 0, 0);
                frame.Report($"Teacher {e.Lehrer}: {caused.GetLength(0)} periods substituted or cancelled, {held.GetLength(0)} substitutions held");
                window.updateCharts();
                window.setViewTeacher();
            };
            window.KlasseChanged += (s, e) => { frame.Report($"Class {e.Klasse}"); window.updateCharts(); };
            window.TimeRangeChanged += (s, e) =>
            {
                figures = new HostStatistics(e.startDate, e.endDate);
                Feed(frame, window, figures);
                window.updateCharts();
            };
            form.Show(frame);
        }

        /// <summary>Hands the figures of the range to the window, as the native program did.</summary>
        private static void Feed(HostFrame frame, VtrStatistikTotalWindow window, HostStatistics s)
        {
            window.setTimeRange(s.Start, s.End);
            window.setTeacher(s.Teachers);
            window.setClasses(s.Classes, new string[0]);
            window.setPieHashTable(s.Pie(e => true), s.PerTeacher(t => s.Pie(e => e.Absent == t)), s.PerClass(c => s.Pie(e => e.Class == c)));
            window.setTimeHashTable(s.TimeSeries(l => true, e => true),
                s.PerTeacher(t => s.TimeSeries(l => l.Teacher?.Name == t, e => e.Absent == t)),
                s.PerClass(c => s.TimeSeries(l => l.Classes.Any(k => k.Name == c), e => e.Class == c)));
            window.setFachstundenHashTable(s.PerTeacher(t => s.Subjects(l => l.Teacher?.Name == t, e => e.Absent == t)),
                s.PerClass(c => s.Subjects(l => l.Classes.Any(k => k.Name == c), e => e.Class == c)));
            window.setVertretungenHashTable(s.PerClass(c => s.Rows(e => e.Class == c && e.Substitute != null)), s.PerClass(c => s.Rows(e => e.Class == c)),
                s.PerTeacher(t => s.Rows(e => e.Substitute == t)), s.PerTeacher(t => s.Rows(e => e.Absent == t)));
            window.setPieStrings(HostStatistics.ReasonsShort, HostStatistics.ReasonsLong);
            var main = window.vtrStatistikMainView1;
            string[] columns = { "Teacher", "Planned", "Substituted", "Cancelled", "Substitutes given" };
            for (int c = 0; c < columns.Length; c++) main.setStundenGridColumnName(c, columns[c]);
            for (int i = 0; i < s.Teachers.Length; i++)
            {
                var t = s.Teachers[i];
                main.stundenGrid[i + 1, 1] = s.Planned(l => l.Teacher?.Name == t);
                main.stundenGrid[i + 1, 2] = s.Events.Count(e => e.Absent == t && e.Substitute != null);
                main.stundenGrid[i + 1, 3] = s.Events.Count(e => e.Absent == t && e.Substitute == null);
                main.stundenGrid[i + 1, 4] = s.Events.Count(e => e.Substitute == t);
            }
            main.setWochenVerteilung(s.WeekDistribution());
            // The first teacher is the selected row the main view's charts start from.
            main.stundenGrid.c1FlexGridClassic1.Select(1, 0);
            frame.Report($"Statistics {s.Start:yyyy-MM-dd} to {s.End:yyyy-MM-dd}: {s.Planned(l => true)} periods planned, "
                + $"{s.Events.Count(e => e.Substitute != null)} substituted, {s.Events.Count(e => e.Substitute == null)} cancelled");
        }

        public static void Charts(HostFrame frame)
        {
            var s = new HostStatistics(RangeStart, RangeStart.AddDays(27));
            var time = new TimeChart();
            var pie = new PieChart();
            var split = new SplitContainer { Orientation = Orientation.Horizontal, SplitterDistance = 300 };
            time.Dock = DockStyle.Fill;
            pie.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(time);
            split.Panel2.Controls.Add(pie);
            var form = Host(split, "Charts", new Size(900, 800));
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
