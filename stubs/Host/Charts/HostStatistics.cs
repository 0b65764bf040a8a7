// Stand-in for the native program's substitution statistics: it counted the open school's planned
// periods, substitutions and cancellations over a date range and handed the figures to the statistics
// window as chart series and grid rows. Here the periods come from the host's lessons, and the
// substitutions from the few absences below (the host's school keeps no substitution records).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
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
            public int Reason; public int AbsenceNo; public string[] Classes; public string Subject;
        }

        public static readonly string[] ReasonsShort = { "ILL", "TRIP", "CONF" };
        public static readonly string[] ReasonsLong = { "Illness", "School trip", "Conference" };
        /// <summary>The start times of the periods of a day in the school's week grid.</summary>
        public static string[] Times => HostData.Store.TimeGrid.Slots.Where(s => s.WeekTime.Start.Day == HostData.Store.TimeGrid.FirstDayOfWeek)
            .Select(s => s.WeekTime.Start.Time.ToString("HH:mm", CultureInfo.InvariantCulture)).ToArray();
        public static readonly string[] Days = { "Mon", "Tue", "Wed", "Thu", "Fri" };

        // The host's absences: day of the school year (0: its first day), period of the week grid the absent
        // teacher teaches in that day, absent teacher, substitute (null: cancelled; free in that period),
        // reason index, absence number.
        private static readonly object[][] Absences =
        {
            new object[] { 15, 1, "Noether", "Euler", 0, 1 }, new object[] { 15, 2, "Noether", null, 0, 1 },
            new object[] { 16, 1, "Noether", "Curie", 0, 1 }, new object[] { 21, 2, "Gauss", null, 1, 2 },
            new object[] { 22, 2, "Gauss", null, 1, 2 }, new object[] { 23, 2, "Gauss", "Curie", 1, 2 },
            new object[] { 29, 3, "Euler", "Noether", 2, 3 }, new object[] { 30, 3, "Curie", "Gauss", 0, 4 },
            new object[] { 35, 3, "Curie", null, 0, 4 },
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
                var date = HostData.Store.SchoolYear.DateRange.Start.ToDateTimeUnspecified().AddDays((int)a[0]);
                var lesson = Lesson((string)a[2], date, (int)a[1]);
                if (date < start.Date || date > end || lesson == null) continue;
                All.Add(new Event
                {
                    Date = date, Period = (int)a[1], Absent = (string)a[2], Substitute = (string)a[3], Reason = (int)a[4], AbsenceNo = (int)a[5],
                    Classes = lesson.Classes.Select(c => c.Name).ToArray(), Subject = lesson.Subject?.Name,
                });
            }
            Events = All.Where(e => reasons == null || reasons.Length == 0 || reasons.Contains(ReasonsShort[e.Reason])).ToList();
        }

        public string[] Teachers => HostData.Store.Table<Teacher>().Where(t => !t.IsQuestionMarkTeacher).Select(t => t.Name).ToArray();

        public string[] Classes => HostData.Store.Table<Class>().Select(c => c.Name).ToArray();

        /// <summary>Each class's (first) class teacher, in the classes' order: the view links the name to the teacher's view.</summary>
        public string[] ClassTeachers => Classes.Select(c => HostData.Store.Table<TTClass>().Single(k => k.Name == c).ClassTeachers.Select(t => t.Name).FirstOrDefault() ?? "").ToArray();

        /// <summary>The teacher's lesson placed in that period of the week grid on that day, or null.</summary>
        private TTLesson Lesson(string teacher, DateTime day, int period)
        {
            var date = LocalDate.FromDateTime(day);
            return _lessons.FirstOrDefault(l => l.Teacher?.Name == teacher && l.ValidDateRange.Contains(date)
                && l.SchedulingUnit.Periods.Any(p => p.Slot.WeekTime.Start.Day == date.DayOfWeek && p.Slot.SlotOfDay == period));
        }

        /// <summary>The periods of the week grid on the range's school days in which the teacher teaches nothing.</summary>
        public int Free(string teacher) => SchoolDays.Sum(d => HostData.Store.TimeGrid.Slots
            .Count(s => s.WeekTime.Start.Day == LocalDate.FromDateTime(d).DayOfWeek && Lesson(teacher, d, s.SlotOfDay) == null));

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

        /// <summary>Periods a day of the lessons that pass the filter: each lesson's periods of the week grid on that weekday.</summary>
        private int Planned(DateTime day, Func<TTLesson, bool> filter)
        {
            var date = LocalDate.FromDateTime(day);
            return _lessons.Where(l => l.ValidDateRange.Start <= date && date <= l.ValidDateRange.End && filter(l))
                .Sum(l => l.SchedulingUnit.Periods.Count(p => p.Slot.WeekTime.Start.Day == date.DayOfWeek));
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
                var values = new object[] { e.Date, e.Period, e.Subject, e.Substitute ?? "---", string.Join(", ", e.Classes), e.Absent, e.Subject, e.Subject, 0, ReasonsShort[e.Reason], e.AbsenceNo };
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
