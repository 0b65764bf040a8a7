/*
 * Declares data access for ITTSubjectGroup: listing, lookup by name, create, update and delete,
 * plus GetBySubject, which returns the groups found for a given ITTSubject.
 */
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTSubjectGroupDao
    {
        IReadOnlyList<ITTSubjectGroup> GetAll();
        IEnumerable<ITTSubjectGroup> GetBySubject(ITTSubject subject);
        ITTSubjectGroup GetByName(string name);
        ITTSubjectGroup Create(string name);
        void Update(ITTSubjectGroup subjectGroup);
        void Delete(ITTSubjectGroup subjectGroup);
    }
}
