/*
 * Declares a single lookup of student course choices by lesson id.
 */
using System.Collections.Generic;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration
{
    public interface IStudentCourseChoiceService
    {
        IEnumerable<StudentCourseChoice> GetStudentCourseChoicesForLesson(int lessonId);
    }
}
