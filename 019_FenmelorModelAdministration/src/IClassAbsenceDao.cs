/*
 * Queries class absences in total, per class or by id, and deletes them.
 */
using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    public interface IClassAbsenceDao
    {
        IEnumerable<IClassAbsence> GetAll();
        IEnumerable<IClassAbsence> GetByClass(IClass aClass);
        IClassAbsence GetById(int id);
        void Delete(IClassAbsence absence);
    }
}
