using System.Collections.Generic;

namespace Fenmelor.Forms
{
    /// <summary>
    /// A student of a course choice: the student's name and class as the dialogs list them.
    /// </summary>
    public class StudentCourseChoiceStudentInfo
    {
        public string Student { get; set; }
        public string Klasse { get; set; }
    }

    /// <summary>
    /// The students a course choice change affects.
    /// </summary>
    public class StudentCourseChoiceStudentInfoList : List<StudentCourseChoiceStudentInfo>
    {
    }
}
