/*
 * Feeds the WebUntis comparison with local lectures and writes the chosen remote values back.
 * Lectures are filtered by their date range against the options' start date, and teacher
 * assignments come straight from the lecture service. ApplyPatches copies a remote id and two
 * flags onto each local lecture, saves them and posts a change notification. Every public method
 * goes through _lectureService, so LectureService must be set before any of them is called.
 */
using System.Collections.Generic;
using System.Linq;
using CppExport;
using Fenmelor.Model.Administration;
using Fenmelor.Notification;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Services.Administration.LecturesSync
{
    /// <summary>
    /// Singleton whose services are injected through setter-only properties, like LectureService.
    /// </summary>
    [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
    public sealed class LectureSyncService : ILectureSyncService
    {
        /// <summary>
        /// Created on the first read of Instance and reused afterwards.
        /// </summary>
        private static LectureSyncService _instance;
        private ILectureService _lectureService;
        private ITTLessonService _ttLessonService;
        private ITimetableService _timetableService;
        private ISchoolService _schoolService;
        private ITTAccountingService _ttAccountingService;
        private ITTHamburgAccountingService _ttHamburgAccountingService;
        private ITTHorizonService _ttHorizonService;
        private IClassService _classService;

        /// <summary>
        /// Setter-only properties: callers can inject services but cannot read them back.
        /// </summary>
        public ILectureService LectureService { set { _lectureService = value; } }
        public ITTLessonService TTLessonService { set { _ttLessonService = value; } }
        public ITimetableService TimetableService { set { _timetableService = value; } }
        public ISchoolService SchoolService { set { _schoolService = value; } }
        public ITTAccountingService TTAccountingService { set { _ttAccountingService = value; } }
        public ITTHamburgAccountingService TTHamburgAccountingService { set { _ttHamburgAccountingService = value; } }
        public ITTHorizonService TTHorizonService { set { _ttHorizonService = value; } }
        public IClassService ClassService { set { _classService = value; } }

        public static LectureSyncService Instance => _instance ?? (_instance = new LectureSyncService());

        /// <summary>
        /// The local lectures that have not ended before the start date of the options.
        /// </summary>
        public IEnumerable<CsLecture> GetLocalLecturesForWebUntis(GetLocalLectureDataForWebUntisOptions options)
        {
            // ToList runs the filter once, now, so the caller gets a fixed list rather than a
            // query that reads the lectures again on each enumeration.
            return _lectureService.GetAllLectures().Where(l => IsForWebUntis(l, options)).ToList();
        }

        public CsLecture GetLectureForWebUntis(int lectureId, GetLocalLectureDataForWebUntisOptions options)
        {
            var lecture = _lectureService.GetLectureById(lectureId);
            // Returns null both when the lecture service returns null for this id and when the
            // lecture ended before options.StartDate.
            return lecture != null && IsForWebUntis(lecture, options) ? lecture : null;
        }

        public List<LectureTeacherAssignment> GetTeacherAssignmentsForWebUntis(CsLecture lecture, GetLocalLectureDataForWebUntisOptions options)
        {
            return _lectureService.GetTeacherAssignmentsByLecture(lecture, options.UseLuxAccounting, true, options.SendIgnored).ToList();
        }

        /// <summary>
        /// Applies what the lecture data can take locally: a remote id replaces the local one, and
        /// the remote flags are written to the local lecture. Patches with an error are skipped.
        /// </summary>
        public void ApplyPatches(List<LecturePatch> patches, bool isIstSchool, List<ImportStudentGroup> studentGroups)
        {
            // Only patches without ErrorInfo and with both a local and a remote lecture are
            // touched.
            foreach (var patch in patches.Where(p => p.ErrorInfo == null && p.CurrentLecture != null && p.UpdatedLecture != null))
            {
                if (patch.CurrentLecture.Id != patch.UpdatedLecture.Id)
                {
                    // The service call comes before the local object takes the new id, because
                    // ChangeLectureId is given the old id as its first argument.
                    _lectureService.ChangeLectureId(patch.CurrentLecture.Id, patch.UpdatedLecture.Id);
                    patch.CurrentLecture.Id = patch.UpdatedLecture.Id;
                }
                // Only these two values are copied from the remote lecture; other differences in
                // content stay as they are locally.
                patch.CurrentLecture.StudentAbsenceCheck = patch.UpdatedLecture.StudentAbsenceCheck;
                patch.CurrentLecture.TeachingContentEntries = patch.UpdatedLecture.TeachingContentEntries;
                _lectureService.UpdateLectureFlags(patch.CurrentLecture);
                // Observers learn of the change after the flags are saved, with this service as
                // the sender.
                NotificationCenter.Instance.EntityNotifications.Post(patch.CurrentLecture, CausingAction.Altered, this);
            }
        }

        private static bool IsForWebUntis(CsLecture lecture, GetLocalLectureDataForWebUntisOptions options)
        {
            // A lecture without a date range counts as current, and one ending on the start date
            // itself is kept: an End equal to StartDate passes the >= test.
            return lecture.DateRange == null || lecture.DateRange.End >= options.StartDate;
        }
    }
}
