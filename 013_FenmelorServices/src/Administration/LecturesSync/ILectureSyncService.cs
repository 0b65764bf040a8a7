using System.Collections.Generic;
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration.LecturesSync
{
    /// <summary>
    /// Provides the local lectures in the form they are compared with the remote ones, and applies
    /// the patches the user chose.
    /// </summary>
    [CppExport.Class(
        ExportInterface = true)]
    public interface ILectureSyncService
    {
        IEnumerable<CsLecture> GetLocalLecturesForWebUntis(GetLocalLectureDataForWebUntisOptions options);

        /// <summary>
        /// Null when the lecture no longer exists locally.
        /// </summary>
        CsLecture GetLectureForWebUntis(int lectureId, GetLocalLectureDataForWebUntisOptions options);

        List<LectureTeacherAssignment> GetTeacherAssignmentsForWebUntis(CsLecture lecture, GetLocalLectureDataForWebUntisOptions options);

        void ApplyPatches(List<LecturePatch> patches, bool isIstSchool, List<ImportStudentGroup> studentGroups);
    }
}
