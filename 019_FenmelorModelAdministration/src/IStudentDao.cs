using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    /// <summary> DAO zu <see cref="IStudent"/> </summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IStudentDao
    {
        /// <summary> Sucht einen Schüler mit dem Namen <paramref name="name"/>.</summary>
        IStudent GetByName(string name);

        /// <summary>
        /// Returns all students.
        /// </summary>
        IEnumerable<IStudent> GetAll();
    }
}
