/*
 * Declares data access for ITTExternalClass: a read-only list of all entries, lookup by name,
 * creation from a name, update and delete.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTExternalClassDao
    {
        IReadOnlyList<ITTExternalClass> GetAll();
        ITTExternalClass GetByName(string name);
        ITTExternalClass Create(string name);
        void Update(ITTExternalClass room);
        void Delete(ITTExternalClass room);
    }
}
