// Stand-in for the native program's menu: the entries of this area.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Fenmelor.Backend.ApiCruncher.ApiCalls;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Host.Rest;
using Fenmelor.ImportExport.LanbeRa;
using Fenmelor.Services.Network;
using NodaTime;

namespace Fenmelor.Host
{
    internal static partial class Jobs
    {
        private static readonly HostJob[] Rest =
        {
            new HostJob("Backend", "ImportSchoolAdministration", ImportSchoolAdministration),
            new HostJob("Backend", "ExportLessons", ExportLessons),
            new HostJob("Backend", "CalendarEntries", f => CalendarEntries(f, RestCalls(f))),
            new HostJob("Backend", "TeacherAbsences", f => TeacherAbsences(f, RestCalls(f))),
            new HostJob("Backend", "PeriodGroups", f => PeriodGroups(f, RestCalls(f))),
            new HostJob("Backend", "DebugApiCalls", DebugApiCalls),
            new HostJob("Backend", "UsageUpload", UsageUpload),
        };

        /// <summary>Waits for an import or export thread as the native program polled it: progress up to its maximum, or an error.</summary>
        private static T Finished<T>(T results) where T : AsyncResults
        {
            for (int i = 0; i < 1000 && results.Progress < results.MaxProgress && results.Errors == 0; i++)
                Thread.Sleep(20);
            return results;
        }

        private static bool Failed(HostFrame f, AsyncResults results)
        {
            if (results.Errors == 0) return false;
            f.Report("Failed: HTTP " + results.ErrorInformation?.HttpErrorCode + " " + results.ErrorInformation?.ErrorString);
            return true;
        }

        /// <summary>Stage 1 (departments, areas), then everything of them; the results are written to files and read back.</summary>
        private static void ImportSchoolAdministration(HostFrame f)
        {
            f.Report("Stand-in server at " + RestSettings.Server.BaseUrl);
            var importer = new Importer(RestSettings.LanbeRa);
            var stage1 = Finished(importer.ImportStage1());
            if (Failed(f, stage1)) return;
            f.Report("Departments: " + string.Join(", ", stage1.Departments.Select(d => d.Name)));
            f.Report("Areas of responsibility: " + string.Join(", ", stage1.AreasOfResponsibility.Select(a => a.Name)));

            var results = Finished(importer.Import(stage1,
                stage1.Departments.Select(d => d.Id.ToString()).ToList(),
                stage1.AreasOfResponsibility.Select(a => a.Id.ToString()).ToList(), true, true));
            if (Failed(f, results)) return;
            f.Report("Day calendars: " + string.Join(", ", results.DayCalendars.Select(d => d.Name)));
            f.Report("School hours: " + string.Join(", ", results.SchoolHourEntries.Select(d => d.Name)) + "; plans: " + string.Join(", ", results.SchoolHoursPlans.Select(d => d.Name)));
            f.Report("Rooms: " + string.Join(", ", results.Rooms.Select(r => r.Name)));
            f.Report("Employees: " + string.Join(", ", results.Employees.Select(e => e.Name)));
            f.Report("Educational programmes: " + string.Join(", ", results.EducationalProgrammes.Select(e => e.Name)));
            f.Report("Subject courses: " + string.Join(", ", results.SubjectCourses.Select(c => c.Name)));

            var folder = Path.Combine(Path.GetTempPath(), "Fenmelor.Import");
            results.WriteTo(folder);
            var read = ImporterResults.ReadFrom(folder);
            f.Report("Written to " + folder + " and read back: " + read.Rooms.Count + " rooms, " + read.Employees.Count + " employees, " + read.SubjectCourses.Count + " subject courses");
        }

        /// <summary>Exports the lessons of the first subject course for the stand-in's week: one the service has, one new.</summary>
        private static void ExportLessons(HostFrame f)
        {
            var server = RestSettings.Server;
            f.Report("Stand-in server at " + server.BaseUrl);
            var existing = server.Data.Lessons.First();
            var course = Guid.Parse((string)existing["subjectCourseId"]);
            var teachers = existing["teachersIds"].Select(t => Guid.Parse((string)t)).ToList();
            var lessons = new List<StudicaLesson>
            {
                new StudicaLesson { Id = Guid.Parse((string)existing["id"]), UntisId = "1", SubjectCourseId = course, RoomId = Guid.Parse((string)existing["roomId"]),
                    Date = LocalDate.FromDateTime(DateTime.Parse((string)existing["date"])), StartTime = (string)existing["startTime"], EndTime = (string)existing["endTime"], TeacherIds = teachers },
                new StudicaLesson { Id = Guid.NewGuid(), UntisId = "2", SubjectCourseId = course, RoomId = Guid.Parse((string)existing["roomId"]),
                    Date = new LocalDate(2025, 9, 3), StartTime = "10:00", EndTime = "10:45", TeacherIds = teachers },
            };
            f.Report("Lessons at the service before: " + server.Data.Lessons.Count);
            var results = Finished(new Exporter(RestSettings.LanbeRa).Export(new LocalDate(2025, 9, 1), new LocalDate(2025, 9, 5), new List<Guid> { course }, lessons, null));
            if (Failed(f, results)) return;
            f.Report("Exported (" + results.Progress + "/" + results.MaxProgress + "). Lessons at the service now:");
            foreach (var l in server.Data.Lessons)
                f.Report("  " + l["date"] + " " + l["startTime"] + "-" + l["endTime"] + " course " + l["subjectCourseId"]);
        }

        private static readonly LocalDate WeekStart = new LocalDate(2025, 9, 1), WeekEnd = new LocalDate(2025, 9, 5);

        /// <summary>The backend calls with the real clients, against the stand-in server.</summary>
        private static WuApiCallsLight RestCalls(HostFrame f)
        {
            f.Report("Stand-in server at " + RestSettings.Server.BaseUrl);
            return WuApiCallsLight.CreateApiCalls(RestSettings.WebUntis);
        }

        private static string Range(DateTimeRange r) => r == null ? "-" : r.Start.ToString("yyyy-MM-dd HH:mm", null) + "-" + r.End.ToString("HH:mm", null);

        private static void CalendarEntries(HostFrame f, WuApiCallsLight calls)
        {
            var entries = calls.GetCalendarEntries(WeekStart, WeekEnd, false);
            f.Report("Calendar entries (exams and events) " + WeekStart.ToString("yyyy-MM-dd", null) + " to " + WeekEnd.ToString("yyyy-MM-dd", null) + ": " + entries.Count);
            foreach (var e in entries)
                f.Report("  " + e.Id + " " + e.Type + " " + Range(e.Duration) + " teachers " + string.Join(",", e.CurrentTeachers) + " rooms " + string.Join(",", e.CurrentRooms) + " " + e.Text);
        }

        private static void TeacherAbsences(HostFrame f, WuApiCallsLight calls)
        {
            var absences = calls.GetTeacherAbsences(WeekStart, WeekEnd);
            f.Report("Teacher absences: " + absences.Count);
            foreach (var a in absences)
                f.Report("  teacher " + a.AbsentTeacherId + " " + Range(a.DateTimeRange) + " " + a.AbsenceReason + " (" + a.Text + ")");
        }

        private static void PeriodGroups(HostFrame f, WuApiCallsLight calls)
        {
            var groups = calls.GetPeriodGroups(WeekStart, WeekEnd);
            f.Report("Period groups: " + groups.Count);
            foreach (var g in groups)
            {
                f.Report("  absence " + g.TeacherAbsence?.Id + " of teacher " + g.TeacherAbsence?.AbsentTeacherId + " reason " + g.TeacherAbsence?.AbsenceReasonId + " (" + g.TeacherAbsence?.Text + ")");
                foreach (var e in g.CalendarEntries)
                    f.Report("    period " + e.Id + " lesson " + e.LessonNumber + " " + Range(e.Duration) + (e.Cancelled ? " cancelled" : "") + " teachers " + string.Join(",", e.CurrentTeachers) + " replacing " + string.Join(",", e.TeacherReplacements.Select(p => p.Key + " for " + p.Value)));
            }
        }

        /// <summary>The same three reads through the debug clients, from the JSON files beside the host.</summary>
        private static void DebugApiCalls(HostFrame f)
        {
            var folder = Path.Combine(Program.Folder, "Rest", "Debug");
            f.Report("Debug data from " + folder);
            var calls = WuApiCallsLight.CreateDebugApiCalls(name => Path.Combine(folder, name));
            CalendarEntries(f, calls);
            TeacherAbsences(f, calls);
            PeriodGroups(f, calls);
        }

        /// <summary>The usage upload, with the upload server's address set to the stand-in: its server certificate check refuses plain HTTP.</summary>
        private static void UsageUpload(HostFrame f)
        {
            CrashServerDefines.SERVER_ADDRESS = RestSettings.Server.BaseUrl + "/";
            f.Report("Upload server at " + CrashServerDefines.SERVER_URL);
            var sent = UsageService.SendPelratroUsageToServer("{\"Usage\":1}", "signature", 10);
            f.Report("SendPelratroUsageToServer returned " + sent + "; requests at the server: " + string.Join(", ", RestSettings.Server.Log));
            f.Report(RestSettings.Server.Log.Any(l => l.Contains("/upload/analytics_v2"))
                ? "The usage was posted."
                : "Nothing was posted: the server certificate check refused the server (plain HTTP has no certificate; the check throws, which the upload logs and still returns true, as written).");
        }
    }
}
