/*
 * Declares data access for ITTRoom: a read-only list of all rooms, lookup by name, creation from a
 * name, update and delete.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTRoomDao
    {
        IReadOnlyList<ITTRoom> GetAll();
        ITTRoom GetByName(string name);
        ITTRoom Create(string name);
        void Update(ITTRoom room);
        void Delete(ITTRoom room);
    }
}
