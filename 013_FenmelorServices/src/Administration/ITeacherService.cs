using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Defines a service that provides <see cref="ITeacher"/> elements.
    /// </summary>
    public interface ITeacherService
    {
        IEnumerable<ITeacher> GetAllTeachers();
        /// <summary>
        /// Looks a teacher up by its name.
        /// </summary>
        ITeacher GetTeacherByName(string name);
        ITeacher CreateTeacher(string teacher);
    }
}
