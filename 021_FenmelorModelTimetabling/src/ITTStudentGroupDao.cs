/*
 * Declares data access for ITTStudentGroup, where groups are created from a name and a set of
 * classes. GetOrCreateWithClasses also takes an ITTSubject, and no Update is declared.
 */
using CppExport;
using System.Collections.Generic;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTStudentGroupDao
    {
        IReadOnlyList<ITTStudentGroup> GetAll();
        ITTStudentGroup GetByName(string name);
        ITTStudentGroup GetOrCreateWithClasses(string name, IEnumerable<ITTClass> classes, ITTSubject subject);
        ITTStudentGroup Create(string name, IEnumerable<ITTClass> classes);
        void Delete(ITTStudentGroup group);
    }
}
