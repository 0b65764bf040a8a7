/*
 * Read-only access to period changes, either all of them or one by id.
 */
using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IPeriodChangeDao
    {
        IEnumerable<IPeriodChange> GetAll();

        IPeriodChange GetById(int id);
    }
}
