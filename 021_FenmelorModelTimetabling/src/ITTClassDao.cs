/*
 * Declares data access for ITTClass: a read-only list of all classes, lookup by name or by long
 * id, creation from a string, update and delete.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTClassDao
    {
        IReadOnlyList<ITTClass> GetAll();
        ITTClass GetByName(string name);
        ITTClass GetById(long id);
        ITTClass Create(string clazz);
        void Update(ITTClass aClass);
        void Delete(ITTClass aClass);
    }
}
