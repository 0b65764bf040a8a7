/*
 * Declares data access for ITTExternalRoom: a read-only list of all entries, lookup by name,
 * creation from a name, update and delete.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTExternalRoomDao
    {
        IReadOnlyList<ITTExternalRoom> GetAll();
        ITTExternalRoom GetByName(string name);
        ITTExternalRoom Create(string name);
        void Update(ITTExternalRoom room);
        void Delete(ITTExternalRoom room);
    }
}
