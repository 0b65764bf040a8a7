/*
 * Pairs one lecture with its teacher assignments, both fixed at construction; the list reference
 * is stored as given, so the list itself stays mutable.
 */
using System.Collections.Generic;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration.LecturesSync
{
    /// <summary>
    /// A lecture together with its teacher assignments.
    /// </summary>
    public class LectureAssignments
    {
        public LectureAssignments(CsLecture lecture, List<LectureTeacherAssignment> teacherAssignments)
        {
            Lecture = lecture;
            TeacherAssignments = teacherAssignments;
        }

        public CsLecture Lecture { get; }

        public List<LectureTeacherAssignment> TeacherAssignments { get; }
    }
}
