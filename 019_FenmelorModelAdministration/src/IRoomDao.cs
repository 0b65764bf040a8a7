using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    /// <summary> DAO-Handler, der GetById - und GetByName-Lookups unterstützt. </summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IRoomDao
    {
        /// <summary>
        /// Lookups by name or id only.
        /// </summary>
        IRoom GetByName(string name);

        IRoom GetById(long roomId);

        IEnumerable<IRoom> GetAll();
    }
}
