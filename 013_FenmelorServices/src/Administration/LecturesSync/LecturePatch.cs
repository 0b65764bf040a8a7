using System.Collections.Generic;
using System.Linq;
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration.LecturesSync
{
    /// <summary>
    /// One lecture as it is locally (Current) and as the remote side has it (Updated); either side
    /// may be missing. Apply marks the patches the user chose to apply.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class LecturePatch
    {
        public LecturePatch(int id, string identifyingString)
        {
            Id = id;
            IdentifyingString = identifyingString;
        }

        public int Id { get; }

        public string IdentifyingString { get; }

        public CsLecture CurrentLecture { get; set; }

        public List<LectureTeacherAssignment> CurrentTeacherAssignments { get; set; }

        public CsLecture UpdatedLecture { get; set; }

        public List<LectureTeacherAssignment> UpdatedTeacherAssignments { get; set; }

        /// <summary>
        /// Set when the patch cannot be applied; such a patch is never applied.
        /// </summary>
        public string ErrorInfo { get; set; }

        public bool Apply { get; set; }

        /// <summary>
        /// True when both sides exist and hold the same lecture content and teacher assignments.
        /// </summary>
        public bool NoChange =>
            CurrentLecture != null && UpdatedLecture != null &&
            CurrentLecture.Id == UpdatedLecture.Id &&
            new LectureContentComparer().Equals(CurrentLecture, UpdatedLecture) &&
            (CurrentTeacherAssignments ?? new List<LectureTeacherAssignment>())
                .OrderBy(a => a, new LectureTeacherAssignmentContentComparer())
                .SequenceEqual((UpdatedTeacherAssignments ?? new List<LectureTeacherAssignment>())
                    .OrderBy(a => a, new LectureTeacherAssignmentContentComparer()), new LectureTeacherAssignmentContentComparer());
    }
}
