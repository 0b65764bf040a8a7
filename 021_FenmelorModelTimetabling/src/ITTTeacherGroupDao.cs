/*
 * Declares data access for ITTTeacherGroup: a read-only list of all groups, lookup by name,
 * creation from a name, update and delete.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTTeacherGroupDao
    {
        IReadOnlyList<ITTTeacherGroup> GetAll();
        ITTTeacherGroup GetByName(string name);
        ITTTeacherGroup Create(string name);
        void Update(ITTTeacherGroup teacherGroup);
        void Delete(ITTTeacherGroup teacherGroup);
    }
}
