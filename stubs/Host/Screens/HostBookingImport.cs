// Stand-in for the native program's booking import (IBookingImportService) behind the change view:
// it turns the periods of the host's lessons on the school days of the date range into patches (one
// group per lesson), applies, ignores or deletes the patches selected in the grid, keeping that per booking,
// and reports what it did.
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Configuration;
using Fenmelor.Forms.TimetableLectureChangeUi;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;
using Fenmelor.Forms.TimetableLectureChangeUi.View;
using Fenmelor.Host.Rest;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Timetabling;
using NodaTime;

namespace Fenmelor.Host.Screens
{
    internal sealed class HostBookingImport : IBookingImportService
    {
        private readonly Action<string> _report;
        private DateTime _from;
        private DateTime _to;
        private ulong _nextId = 1;
        private readonly Dictionary<Patch, (uint Lesson, LocalDate Day, int Period)> _lessonPeriods = new Dictionary<Patch, (uint, LocalDate, int)>();
        private readonly HashSet<(uint Lesson, LocalDate Day, int Period)> _deleted = new HashSet<(uint, LocalDate, int)>();
        private readonly HashSet<(uint Lesson, LocalDate Day, int Period)> _applied = new HashSet<(uint, LocalDate, int)>();
        private readonly HashSet<(uint Lesson, LocalDate Day, int Period)> _ignored = new HashSet<(uint, LocalDate, int)>();

        public HostBookingImport(Action<string> report, DateTime from, DateTime to)
        {
            _report = report;
            _from = from;
            _to = to;
        }

        public ChangeUiGrid Grid { get; set; }

        public PatchSet Build()
        {
            var set = new PatchSet();
            _lessonPeriods.Clear();
            var user = WuConnectionSettingsHelper.GetCredentials(RestSettings.WebUntis)?.UserName;
            var lessons = TTHorizonService.Instance.GetAllHorizons().SelectMany(TTLessonService.Instance.GetLessonsByHorizon).ToList();
            foreach (var lesson in lessons)
            {
                var group = new PatchGroup(new PatchGroupId(PatchGroupCategory.WebUntisActivity, lesson.Subject?.Name + " " + string.Join(",", lesson.Classes.Select(c => c.Name))));
                for (var day = LocalDate.FromDateTime(_from); day <= LocalDate.FromDateTime(_to); day = day.PlusDays(1))
                {
                    if (!lesson.LessonDateScheme.DateScheme.Contains(day) || SchoolService.Instance.IsDayOffFromSchool(day))
                        continue;
                    foreach (var period in lesson.SchedulingUnit.Periods.Where(p => p.GetDay() == day.DayOfWeek && !_deleted.Contains((lesson.Id, day, p.Slot.SlotOfDay))))
                    {
                        var slot = period.Slot;
                        var key = (lesson.Id, day, slot.SlotOfDay);
                        var teachers = new List<TeacherDiff>
                        {
                            new TeacherDiff(lesson.Teacher?.Name ?? "", Diff(lesson.Teacher?.Name ?? "?", DiffState.Assigned), new StringDiff(),
                                new StringDiff(period.ElementsPerLesson[lesson].Rooms.Select(r => new StringDiffEntry(r.Name, DiffState.Added))))
                        };
                        var date = new StringDiff();
                        date.Add(day.ToString("yyyy-MM-dd", null), DiffState.Added);
                        var time = $"{slot.WeekTime.Start.Time:HH:mm}-{slot.WeekTime.End.Time:HH:mm}";
                        var patch = new Patch(_nextId++, group.Id, date, day, Diff(time, DiffState.Added), Diff(slot.SlotOfDay.ToString(), DiffState.Added), Diff(slot.SlotOfDay.ToString(), DiffState.Added),
                            Diff("Lesson", DiffState.Added), Diff(lesson.Id.ToString(), DiffState.Added), Diff(group.Id.Name, DiffState.Added), teachers,
                            Diff("", DiffState.Added), Diff(user, DiffState.Added), new List<Patch>(), _applied.Contains(key), new List<string>(), _ignored.Contains(key), false,
                            Patch.PatchType.Booking, new List<UntisSourceObject>(), 0, false);
                        _lessonPeriods[patch] = key;
                        group.Patches.Add(patch);
                    }
                }
                if (group.Patches.Count > 0)
                    set.PatchGroups.Add(group);
            }
            return set;
        }

        private static StringDiff Diff(string element, DiffState state)
        {
            var diff = new StringDiff();
            diff.Add(element, state);
            return diff;
        }

        private List<Patch> Selected() => Grid?.GetSelectedPatches() ?? new List<Patch>();

        public bool CanDeleteBookings() => Selected().Any();

        public void ApplyBookings()
        {
            var patches = Selected();
            patches.ForEach(p => p.Reflected = true);
            _applied.UnionWith(patches.Select(p => _lessonPeriods[p]));
            _report($"Applied {patches.Count} booking(s): {string.Join(", ", patches.Select(p => p.PatchGroupId.Name))}");
            Grid?.UpdateAllRows();
        }

        public void DeleteBookings()
        {
            var patches = Selected();
            _deleted.UnionWith(patches.Select(p => _lessonPeriods[p]));
            _report($"Deleted {patches.Count} booking(s) in WebUntis");
            Grid?.SetPatchSet(Build());
        }

        public void IgnoreBookings()
        {
            var patches = Selected();
            patches.ForEach(p => p.Ignored = !p.Ignored);
            _ignored.SymmetricExceptWith(patches.Select(p => _lessonPeriods[p]));
            _report($"Ignored {patches.Count} booking(s)");
            Grid?.UpdateAllRows();
        }

        public void RefreshTimetableAndCommandGroupModel()
        {
            Grid?.SetPatchSet(Build());
            _report("Refreshed the bookings");
        }

        public void ChangeBookingImportDateRange(DateTime fromDate, DateTime toDate)
        {
            _from = fromDate;
            _to = toDate;
            _report($"Date range {fromDate:yyyy-MM-dd} - {toDate:yyyy-MM-dd}");
            RefreshTimetableAndCommandGroupModel();
        }
    }
}
