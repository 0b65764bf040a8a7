/*
 * Data access for school classes: lookup by name or numeric id, create, update and delete, plus
 * BreakDownAuxiliaryClass, which turns one class into a sequence of classes.
 */
using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IClassDao
    {
        IReadOnlyList<IClass> GetAll();

        IClass GetByName(string name);

        IClass GetById(long classId);

        IClass Create(string name);

        void Update(IClass clazz);

        void Delete(IClass clazz);

        IEnumerable<IClass> BreakDownAuxiliaryClass(IClass auxiliaryClass);
    }
}
