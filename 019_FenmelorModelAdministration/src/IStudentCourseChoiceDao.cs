/*
 * Loads the student course choices recorded for one lesson, identified by its integer id.
 */
using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IStudentCourseChoiceDao
    {
        IEnumerable<StudentCourseChoice> GetByLesson(int lessonId);
    }
}
