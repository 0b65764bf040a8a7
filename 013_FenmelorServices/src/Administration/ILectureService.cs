using System.Collections.Generic;
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    ///     A service for querying and manipulating Lectures.
    /// </summary>
    [CppExport.Class(
        ExportInterface = true,
        ExportForJS = true)]
    public interface ILectureService
    {
        IEnumerable<CsLecture> GetAllLectures();

        // The return value may be null if the requested lecture doesn't exist.
        CsLecture GetLectureById(long id);

        /// <summary>
        /// All flags default to false, so callers passing only the lecture get the plain assignment
        /// list.
        /// </summary>
        IEnumerable<LectureTeacherAssignment> GetTeacherAssignmentsByLecture(
            CsLecture lecture,
            bool luxAccountingMode = false,
            bool forWebUntisExport = false,
            bool sendIgnoredTeacherAssignments = false);

        /// <summary>
        /// Both ids are int, though GetLectureById takes a long.
        /// </summary>
        void ChangeLectureId(int currentLectureId, int newLectureId);

        /// <summary>
        /// Like GetLectureById, a caller should be ready for a null result.
        /// </summary>
        CsLecture FindLecture(FindLectureParameters pars);

        void UpdateLectureFlags(CsLecture lecture);
    }
}
