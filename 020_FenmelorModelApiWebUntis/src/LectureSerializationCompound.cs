/*
 * Bundles one parsed lecture with its teacher assignments, periods, student course choices and
 * extra data, and derives validity from whether a parsing error message was recorded.
 */
using System.Collections.Generic;
using Fenmelor.FrameworkExtensions;
using Fenmelor.Model.Administration;
using CppExport;

namespace Fenmelor.Model.Api.WebUntis {
    [CppExport.Class(true, false, false, false, false, false, false)]
    public sealed class LectureSerializationCompound {
        [Member]
        public CsLecture Lecture;

        [Member]
        public List<LectureTeacherAssignment> TeacherAssignments = new List<LectureTeacherAssignment>();
        /// <summary>
        /// A hash set, so adding an equal Period twice keeps only one entry.
        /// </summary>
        public ISet<Period> TeachersShouldbePrinted = new HashSet<Period>();

        /// <summary>
        /// Unlike the collections here, this has no initializer and stays null until assigned.
        /// </summary>
        public Dictionary<LectureTeacherAssignment, HamburgRealValuesExportData> HamburgRealValues { get; set; }

        public List<Period> Periods { get; set; } = new List<Period>();

        public List<StudentCourseChoice> StudentCourseChoices { get; set; } = new List<StudentCourseChoice>();

        public ComplementaryLectureData ComplementaryData { get; set; }

        /// <summary>
        /// Recomputed on each read, so setting any non-null ParsingErrorMsg makes the record
        /// invalid.
        /// </summary>
        [Member] public bool IsValid => ParsingErrorMsg == null;

        /// <summary>
        /// contains the error message for why we couldn't parse the record;
        /// (set to NULL if we didn't encounter any error)
        /// </summary>
        [Member] public string ParsingErrorMsg { get; set; }
    }
}
