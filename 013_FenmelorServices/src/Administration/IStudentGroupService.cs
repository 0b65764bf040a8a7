using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Defines a service that provides <see cref="IStudentGroup"/> elements.
    /// </summary>
    public interface IStudentGroupService
    {
        IEnumerable<IStudentGroup> GetAllStudentGroups();
        /// <summary>
        /// Looks a group up by its name.
        /// </summary>
        IStudentGroup GetStudentGroupByName(string name);
        IStudentGroup CreateStudentGroup(string studentGroup, IEnumerable<IClass> classes);
    }
}
