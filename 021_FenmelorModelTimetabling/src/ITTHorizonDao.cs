/*
 * Declares data access for ITTHorizon with no Create method. GetAll returns a plain IEnumerable,
 * and one horizon can be set and read back as active.
 */
using CppExport;
using System.Collections.Generic;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTHorizonDao
    {
        IEnumerable<ITTHorizon> GetAll();
        ITTHorizon GetByName(string name);

        void Update(ITTHorizon horizon);
        void Delete(ITTHorizon horizon);

        void SetActiveHorizon(ITTHorizon horizon);
        ITTHorizon GetActiveHorizon();
    }
}
