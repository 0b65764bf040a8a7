/*
 * Declares data access for ITTLessonsTable: a read-only list of all tables, lookup by name,
 * creation from a name, update and delete.
 */
using System.Collections.Generic;
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTLessonsTableDao
    {
        IReadOnlyList<ITTLessonsTable> GetAll();
        ITTLessonsTable GetByName(string name);
        ITTLessonsTable Create(string name);
        void Update(ITTLessonsTable lessonTable);
        void Delete(ITTLessonsTable lessonTable);
    }
}
