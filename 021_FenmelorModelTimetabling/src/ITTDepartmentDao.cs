/*
 * Declares data access for ITTDepartment: listing, lookup by name, create, update and delete, plus
 * a setter and getter for one active department.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{

    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTDepartmentDao
    {
        IReadOnlyList<ITTDepartment> GetAll();
        ITTDepartment GetByName(string name);
        ITTDepartment Create(string name);
        void Update(ITTDepartment department);
        void Delete(ITTDepartment department);

        void SetActiveDepartment(ITTDepartment department);
        ITTDepartment GetActiveDepartment();
    }
}
