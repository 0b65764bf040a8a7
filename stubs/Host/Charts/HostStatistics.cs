// Stand-in for the native program's substitution statistics: it counted the open school's planned
// periods, substitutions and cancellations over a date range and handed the figures to the statistics
// window as chart series and grid rows. Here the periods come from the host's lessons, and the
// substitutions from the few absences below (the host's school keeps no substitution records).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Fenmelor.Host.Data;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using NodaTime;

namespace Fenmelor.Host.Charts
{
    internal sealed class HostStatistics
    {
        /// <summary>A substituted (Substitute set) or cancelled period of an absent teacher.</summary>
        internal sealed class Event
        {
            public DateTime Date; public int Period; public string Absent; public string Substitute;
            public int Reason; public int AbsenceNo; public string Class; public string Subject;
        }

        public static readonly string[] ReasonsShort = { "ILL", "TRIP", "CONF" };
        public static readonly string[] ReasonsLong = { "Illness", "School trip", "Conference" };
        public static readonly string[] Times = { "08:00", "08:55", "09:50", "10:45", "11:40", "12:35" };
        public static readonly string[] Days = { "Mon", "Tue", "Wed", "Thu", "Fri" };

        // The host's absences: day of the school year (0: its first day), period, absent teacher, substitute
        // (null: cancelled), reason index, absence number.
        private static readonly object[][] Absences =
        {
            new object[] { 15, 1, "Noether", "Euler", 0, 1 }, new object[] { 15, 2, "Noether", null, 0, 1 },
            new object[] { 16, 3, "Noether", "Curie", 0, 1 }, new object[] { 22, 2, "Gauss", null, 1, 2 },
            new object[] { 22, 3, "Gauss", null, 1, 2 }, new object[] { 23, 4, "Gauss", "Curie", 1, 2 },
            new object[] { 29, 5, "Euler", "Noether", 2, 3 }, new object[] { 31, 1, "Curie", "Gauss", 0, 4 },
            new object[] { 32, 2, "Curie", null, 0, 4 },
        };

        public DateTime Start { get; }
        public DateTime End { get; }
        /// <summary>The events of the range with the absence reasons asked for.</summary>
        public List<Event> Events { get; }
        /// <summary>The events of the range of every absence reason (the pies show them all).</summary>
        public List<Event> All { get; } = new List<Event>();
        private readonly List<TTLesson> _lessons = HostData.Store.Table<TTLesson>();

        /// <summary>The figures from start to end; reasons (short names) keeps the events of these reasons, null or none all.</summary>
        public HostStatistics(DateTime start, DateTime end, string[] reasons = null)
        {
            Start = start;
            End = end;
            foreach (var a in Absences)
            {
                var lesson = _lessons.FirstOrDefault(l => l.Teacher?.Name == (string)a[2]);
                var date = HostData.Store.SchoolYear.DateRange.Start.ToDateTimeUnspecified().AddDays((int)a[0]);
                if (date < start.Date || date > end || lesson == null) continue;
                All.Add(new Event
                {
                    Date = date, Period = (int)a[1], Absent = (string)a[2], Substitute = (string)a[3], Reason = (int)a[4], AbsenceNo = (int)a[5],
                    Class = lesson.Classes.Select(c => c.Name).FirstOrDefault(), Subject = lesson.Subject?.Name,
                });
            }
            Events = All.Where(e => reasons == null || reasons.Length == 0 || reasons.Contains(ReasonsShort[e.Reason])).ToList();
        }

        public string[] Teachers => HostData.Store.Table<Teacher>().Where(t => !t.IsQuestionMarkTeacher).Select(t => t.Name).ToArray();

        public string[] Classes => HostData.Store.Table<Class>().Select(c => c.Name).ToArray();

        public IEnumerable<DateTime> SchoolDays
        {
            get
            {
                for (var d = Start.Date; d <= End.Date; d = d.AddDays(1))
                {
                    var date = LocalDate.FromDateTime(d);
                    if (d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday && !HostData.Store.Holidays.Any(h => h.Start <= date && date <= h.End))
                        yield return d;
                }
            }
        }

        /// <summary>Periods a day of the lessons that pass the filter: each lesson's weekly periods spread over the week from Monday.</summary>
        private int Planned(DateTime day, Func<TTLesson, bool> filter)
        {
            var date = LocalDate.FromDateTime(day);
            var weekday = ((int)day.DayOfWeek + 6) % 7;
            return _lessons.Where(l => l.ValidDateRange.Start <= date && date <= l.ValidDateRange.End && filter(l))
                .Sum(l => (int)l.SchedulingUnit.WeeklyPeriods / 5 + (weekday < (int)l.SchedulingUnit.WeeklyPeriods % 5 ? 1 : 0));
        }

        public int Planned(Func<TTLesson, bool> filter) => SchoolDays.Sum(d => Planned(d, filter));

        /// <summary>The time chart's four series: held as planned, substituted, cancelled, all planned.</summary>
        public Series[] TimeSeries(Func<TTLesson, bool> lessons, Func<Event, bool> events)
        {
            var series = new[] { new Series(), new Series(), new Series(), new Series() };
            foreach (var day in SchoolDays)
            {
                var planned = Planned(day, lessons);
                var substituted = Events.Count(e => e.Date == day && e.Substitute != null && events(e));
                var cancelled = Events.Count(e => e.Date == day && e.Substitute == null && events(e));
                series[0].Points.AddXY(day, Math.Max(0, planned - substituted - cancelled));
                series[1].Points.AddXY(day, substituted);
                series[2].Points.AddXY(day, cancelled);
                series[3].Points.AddXY(day, Math.Max(planned, substituted + cancelled));
            }
            return series;
        }

        /// <summary>The pie: one point per absence reason, in the reasons' order.</summary>
        public Series Pie(Func<Event, bool> events)
        {
            var series = new Series();
            for (int r = 0; r < ReasonsShort.Length; r++)
                series.Points.AddY(All.Count(e => e.Reason == r && events(e)));
            return series;
        }

        /// <summary>Rows of the substitution lists: date, period, subject, substitute, class, absent teacher, subject, subject, new (1), reason, absence number.</summary>
        public object[,] Rows(Func<Event, bool> events)
        {
            var list = Events.Where(events).ToList();
            var rows = new object[list.Count, 11];
            for (int i = 0; i < list.Count; i++)
            {
                var e = list[i];
                var values = new object[] { e.Date, e.Period, e.Subject, e.Substitute ?? "---", e.Class, e.Absent, e.Subject, e.Subject, 0, ReasonsShort[e.Reason], e.AbsenceNo };
                for (int c = 0; c < values.Length; c++) rows[i, c] = values[c];
            }
            return rows;
        }

        /// <summary>Per subject of the lessons that pass the filter: subject and its planned and lost periods.</summary>
        public string[,] Subjects(Func<TTLesson, bool> lessons, Func<Event, bool> events)
        {
            var subjects = _lessons.Where(lessons).Select(l => l.Subject?.Name).Distinct().ToList();
            var rows = new string[subjects.Count, 2];
            for (int i = 0; i < subjects.Count; i++)
            {
                rows[i, 0] = subjects[i];
                rows[i, 1] = $"{Planned(l => lessons(l) && l.Subject?.Name == subjects[i])} planned, {Events.Count(e => events(e) && e.Subject == subjects[i] && e.Substitute == null)} cancelled";
            }
            return rows;
        }

        /// <summary>Share of the substituted or cancelled periods that pass the filter per period and weekday.</summary>
        public double[,] WeekDistribution(Func<Event, bool> events)
        {
            var shares = new double[Times.Length, Days.Length];
            var counted = Events.Where(events).ToList();
            foreach (var e in counted.Where(e => e.Period <= Times.Length))
                shares[e.Period - 1, ((int)e.Date.DayOfWeek + 6) % 7] += 1.0 / counted.Count;
            return shares;
        }

        public Hashtable PerTeacher<T>(Func<string, T> value) => Table(Teachers, value);

        public Hashtable PerClass<T>(Func<string, T> value) => Table(Classes, value);

        private static Hashtable Table<T>(string[] keys, Func<string, T> value)
        {
            var table = new Hashtable();
            foreach (var key in keys) table[key] = value(key);
            return table;
        }
    }
}
