/*
 * Declares a patcher that collects lecture patches, exposes its options and failure details, and
 * recomputes patches when local lectures are modified or removed.
 */
using System.Collections.Generic;
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration.LecturesSync
{
    [CppExport.Class(
        ExportInterface = true)]
    public interface ILecturePatcher
    {
        LecturePatcherOptions Options { get; }

        bool HasFailed { get; }

        string ErrorInfo { get; }

        [Member]
        IEnumerable<LecturePatch> Patches { get; }

        [Member]
        void AddPatchForLocalLecture(CsLecture lecture, List<LectureTeacherAssignment> teacherAssignments);

        /// <summary>
        /// Returns each affected patch paired with its change kind, given modified local lectures
        /// and the ids of removed ones.
        /// </summary>
        List<(LecturePatchChangeType ChangeType, LecturePatch Patch)> UpdatePatches(
            IEnumerable<LectureAssignments> modifiedLocalLectures,
            IEnumerable<int> removedLocalLectures);
    }

    public enum LecturePatchChangeType
    {
        None,
        New,
        Modified,
        Removed
    }
}
