using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Defines a service that provides <see cref="ITTDepartment"/> elements.
    /// </summary>
    public interface ITTDepartmentService
    {
        Task<ITTDepartment> GetDepartment(string name);
        Task<IReadOnlyList<ITTDepartment>> GetAllDepartments();
        Task DeleteDepartment(ITTDepartment aDepartment);
        /// <summary>
        /// Gives the department set by ActivateDepartment.
        /// </summary>
        Task<ITTDepartment> GetActiveDepartment();
        Task ActivateDepartment(ITTDepartment department);
    }
}
