/*
 * Data access for student groups: list all, look up by name or id, create from a name plus its
 * classes, update and delete.
 */
using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IStudentGroupDao
    {
        IReadOnlyList<IStudentGroup> GetAll();

        IStudentGroup GetByName(string name);

        IStudentGroup GetById(long studentGroupId);

        IStudentGroup Create(string name, IEnumerable<IClass> classes);

        void Update(IStudentGroup studentGroup);

        void Delete(IStudentGroup studentGroup);
    }
}
