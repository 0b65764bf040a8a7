/*
 * Data access for subjects: a read-only list of all, lookup by name or id, and create, update and
 * delete.
 */
using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ISubjectDao
    {
        IReadOnlyList<ISubject> GetAll();

        ISubject GetByName(string name);

        ISubject GetById(long subjectId);

        ISubject Create(string name);

        void Update(ISubject subject);

        void Delete(ISubject subject);
    }
}
