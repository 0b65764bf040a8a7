/*
 * Declares data access for ITTSchedulingUnit, with lookup by int id instead of by name. Create
 * takes a scheduling unit object rather than a name.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTSchedulingUnitDao
    {
        IReadOnlyList<ITTSchedulingUnit> GetAll();
        ITTSchedulingUnit GetById(int id);

        ITTSchedulingUnit Create(ITTSchedulingUnit unit);
        void Update(ITTSchedulingUnit unit);
        void Delete(ITTSchedulingUnit unit);
    }
}
