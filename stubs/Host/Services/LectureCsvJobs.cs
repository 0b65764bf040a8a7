// Stand-in for the native program's lecture import and export: it read lectures from the CSV file
// of the web timetable, compared them with the school's own lectures and applied the differences,
// and wrote the school's lectures out in the same format. The reading, comparing, applying and
// writing are the project's own (LectureCsvSerializer, DefaultLecturePatcher, LectureSyncService).
using System.IO;
using System.Linq;
using Fenmelor.Host.Data;
using Fenmelor.Model.Api.WebUntis;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Administration.LecturesSync;
using Fenmelor.Services.Environment;

namespace Fenmelor.Host
{
    internal static class LectureCsvJobs
    {
        public static string ImportFile => Path.Combine(Program.Folder, "lectures.csv");

        public static string ExportFile => Path.Combine(Program.Folder, "lectures-export.csv");

        private static GetLocalLectureDataForWebUntisOptions Options =>
            new GetLocalLectureDataForWebUntisOptions { StartDate = HostData.Store.SchoolYear.DateRange.Start };

        public static void Import(HostFrame frame)
        {
            var environment = EnvironmentService.Instance;
            var info = new LectureCsvSerializer.DeserializationInfo
            {
                IsIstSchool = environment.IsIstSchool(),
                HasCalenderModule = environment.HasCalendarModule(),
                HasValueCalculationModule = HostData.Store.Option("HasValueCalculationModule"),
                ReferenceMinutesPerPeriod = HostData.Store.NumberOption("ReferenceMinutesPerPeriod"),
                SchoolWeekCountX100 = HostData.Store.NumberOption("SchoolWeekCountX100"),
                QuestionMarkTeacher = HostData.TeacherDao.GetQuestionmarkTeacher(),
            };
            var compounds = new LectureCsvSerializer().Deserialize(File.ReadAllText(ImportFile), info, HostData.SubjectDao);
            frame.Report($"{compounds.Count} lectures read from {ImportFile}");
            foreach (var compound in compounds)
            {
                frame.Report($"  {Describe(compound.Lecture)}: " + (compound.IsValid
                    ? string.Join(", ", compound.TeacherAssignments.Select(a => $"{a.Teacher?.Name} {a.WeeklyPeriods}"))
                    : compound.ParsingErrorMsg));
            }

            // Compared with the school's own lectures as the lecture sync does it.
            var sync = LectureSyncService.Instance;
            var patcher = new DefaultLecturePatcher(compounds.Where(c => c.IsValid),
                environment.HasCalendarModule() ? LecturePatcherOptions.HasCalenderModule : LecturePatcherOptions.None);
            var local = sync.GetLocalLecturesForWebUntis(Options).Select(l => new LectureAssignments(l, sync.GetTeacherAssignmentsForWebUntis(l, Options)));
            var changes = patcher.UpdatePatches(local);
            foreach (var (changeType, patch) in changes.Concat(patcher.Patches.Where(p => p.ErrorInfo == null && !changes.Any(c => c.Item2 == p)).Select(p => (LecturePatchChangeType.None, p))))
            {
                frame.Report($"  {changeType} {patch.IdentifyingString} (id {patch.Id}): " +
                    (patch.ErrorInfo ?? (patch.NoChange ? "no change" : patch.UpdatedLecture == null ? "only in the school" : patch.CurrentLecture == null ? "only in the file" : "differs")));
            }
            foreach (var patch in patcher.Patches.Where(p => p.ErrorInfo != null && !changes.Any(c => c.Item2 == p)))
            {
                frame.Report($"  Refused {patch.IdentifyingString} (id {patch.Id}): {patch.ErrorInfo}");
            }

            var toApply = patcher.Patches.Where(p => p.ErrorInfo == null && !p.NoChange).ToList();
            toApply.ForEach(p => p.Apply = true);
            sync.ApplyPatches(toApply, environment.IsIstSchool(), null);
            frame.Report($"{toApply.Count(p => p.CurrentLecture != null && p.UpdatedLecture != null)} lectures of the school updated from the file; the school's lectures now:");
            foreach (var lecture in LectureService.Instance.GetAllLectures())
                frame.Report("  " + Describe(lecture));
        }

        public static void Export(HostFrame frame)
        {
            var sync = LectureSyncService.Instance;
            var compounds = sync.GetLocalLecturesForWebUntis(Options).Select(l =>
            {
                var assignments = sync.GetTeacherAssignmentsForWebUntis(l, Options);
                return new LectureSerializationCompound
                {
                    Lecture = l,
                    TeacherAssignments = assignments,
                    Periods = TimetableService.Instance.GetPeriodsForLecture(l, true).ToList(),
                    ComplementaryData = new ComplementaryLectureData { WeeklyPeriods = (int)assignments.Sum(a => a.WeeklyPeriods) },
                };
            }).ToList();
            var text = new LectureCsvSerializer().Serialize(compounds, false, false);
            File.WriteAllText(ExportFile, text);
            frame.Report($"{compounds.Count} lectures written to {ExportFile}:");
            foreach (var line in text.Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries))
                frame.Report("  " + line.Replace('\t', '|'));
        }

        private static string Describe(Fenmelor.Model.Administration.CsLecture lecture) =>
            $"lecture {lecture.Id} {lecture.Subject?.Name} {string.Join(",", lecture.Classes.Select(c => c.Name).OrderBy(n => n))}" +
            (lecture.StudentGroup != null ? $" ({lecture.StudentGroup.Name})" : "") + $" {lecture.DateRange?.Start:yyyy-MM-dd}..{lecture.DateRange?.End:yyyy-MM-dd}";
    }
}
