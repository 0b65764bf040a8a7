/*
 * Declares data access for ITTSchedulingSequenceRule: a read-only list of all rules, creation from
 * a name, update and delete, with no lookup by name or id.
 */
using CppExport;
using System.Collections.Generic;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTSchedulingSequenceRuleDao
    {
        IReadOnlyList<ITTSchedulingSequenceRule> GetAll();

        ITTSchedulingSequenceRule Create(string name);

        void Update(ITTSchedulingSequenceRule sequence);

        void Delete(ITTSchedulingSequenceRule sequence);
    }
}
