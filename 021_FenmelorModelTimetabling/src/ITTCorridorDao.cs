/*
 * Declares data access for ITTCorridor: a read-only list of all corridors, lookup by name,
 * creation from a name, update and delete.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{

    [CppExport.Class(true, false, true, false, false, false, false)]
    public interface ITTCorridorDao
    {
        IReadOnlyList<ITTCorridor> GetAll();
        ITTCorridor GetByName(string name);
        ITTCorridor Create(string name);
        void Update(ITTCorridor corridor);
        void Delete(ITTCorridor corridor);
    }
}
