/*
 * Declares data access for ITTRoomGroup: a read-only list of all groups, lookup by name, creation
 * from a name, update and delete.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTRoomGroupDao
    {
        IReadOnlyList<ITTRoomGroup> GetAll();
        ITTRoomGroup GetByName(string name);
        ITTRoomGroup Create(string name);
        void Update(ITTRoomGroup roomGroup);
        void Delete(ITTRoomGroup roomGroup);
    }
}
