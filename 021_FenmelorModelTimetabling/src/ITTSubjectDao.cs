/*
 * Declares data access for ITTSubject: a read-only list of all subjects, lookup by name, creation
 * from a name, update and delete.
 */
using System.Collections.Generic;
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTSubjectDao
    {
        IReadOnlyList<ITTSubject> GetAll();
        ITTSubject GetByName(string name);
        ITTSubject Create(string name);
        void Update(ITTSubject subject);
        void Delete(ITTSubject subject);
    }
}
