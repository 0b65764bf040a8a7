/*
 * Declares data access for ITTExternalTeacher: a read-only list of all entries, lookup by name,
 * creation from a name, update and delete.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTExternalTeacherDao
    {
        IReadOnlyList<ITTExternalTeacher> GetAll();
        ITTExternalTeacher GetByName(string name);
        ITTExternalTeacher Create(string name);
        void Update(ITTExternalTeacher teacher);
        void Delete(ITTExternalTeacher teacher);
    }
}
