using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Defines a service that provides <see cref="IStudent"/> elements.
    /// </summary>
    public interface IStudentService
    {
        IStudent GetStudent(string name);
        IEnumerable<IStudent> GetAllStudents();
        /// <summary>
        /// Checks the given lessons together for the student; lessons can be fetched with
        /// GetLessonsByStudent.
        /// </summary>
        bool HasConflictsInLessonAssignment(IStudent student, IEnumerable<CsLecture> lessons);
    }
}
