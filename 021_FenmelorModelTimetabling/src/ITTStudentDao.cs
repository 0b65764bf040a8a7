/*
 * Declares data access for ITTStudent: a read-only list of all students, lookup by name, creation
 * from a name, update and delete.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTStudentDao
    {
        IReadOnlyList<ITTStudent> GetAll();
        ITTStudent GetByName(string name);
        ITTStudent Create(string name);
        void Update(ITTStudent student);
        void Delete(ITTStudent student);
    }
}
