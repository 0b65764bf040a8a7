/*
 * Queries room absences in total, per room or by id, and deletes them.
 */
using System.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    public interface IRoomAbsenceDao
    {
        IEnumerable<IRoomAbsence> GetAll();
        IEnumerable<IRoomAbsence> GetByRoom(IRoom room);
        IRoomAbsence GetById(int id);
        void Delete(IRoomAbsence absence);
    }
}
