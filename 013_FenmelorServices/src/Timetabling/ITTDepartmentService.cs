/*
 * Declares synchronous lookup by name, listing and deletion of ITTDepartment elements, plus a get
 * and set pair for one active department.
 */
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
        ITTDepartment GetDepartment(string name);
        IReadOnlyList<ITTDepartment> GetAllDepartments();
        void DeleteDepartment(ITTDepartment aDepartment);
        ITTDepartment GetActiveDepartment();
        void ActivateDepartment(ITTDepartment department);
    }
}
