/*
 * Data access for reduction reasons, with the same list, find by name, create, update and delete
 * operations as absence reasons.
 */
using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IReductionReasonDao
    {
        IEnumerable<IReductionReason> GetAll();
        IReductionReason GetByName(string name);
        IReductionReason Create(string name);
        void Update(IReductionReason reason);
        void Delete(IReductionReason reason);
    }
}
