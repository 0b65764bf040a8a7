/*
 * Data access for absence reasons: list all, look up or create by name, and update or delete an
 * existing reason.
 */
using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IAbsenceReasonDao
    {
        IEnumerable<IAbsenceReason> GetAll();
        IAbsenceReason GetByName(string name);
        IAbsenceReason Create(string name);
        void Update(IAbsenceReason reason);
        void Delete(IAbsenceReason reason);
    }
}
