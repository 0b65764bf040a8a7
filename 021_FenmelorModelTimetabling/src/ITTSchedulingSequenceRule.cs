/*
 * Declares a named rule of a SchedulingSequenceRuleType that applies to a mutable, indexed list of
 * scheduling units.
 */
using CppExport;
using System.Collections.Generic;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, false, false)]
    public interface ITTSchedulingSequenceRule : IEntity
    {
        string Name { get; }

        IList<ITTSchedulingUnit> SchedulingUnits { get; }

        SchedulingSequenceRuleType Type { get; }
    }

}
