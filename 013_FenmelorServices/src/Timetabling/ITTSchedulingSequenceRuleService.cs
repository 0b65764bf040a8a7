#region Using

using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;

#endregion

namespace Fenmelor.Services.Timetabling {
    /// <summary>
    /// Read-only contract for scheduling sequence rules; it exposes no create, update or delete
    /// members.
    /// </summary>
    public interface ITTSchedulingSequenceRuleService {
        /// <summary>
        /// Get all scheduling sequence rules available.
        /// </summary>
        /// <returns>The list of all scheduling sequence rules available.</returns>
        IReadOnlyList<ITTSchedulingSequenceRule> GetAllTTSchedulingSequenceRules();

        /// <summary>
        /// Get all scheduling sequence rules of one type available.
        /// </summary>
        /// <returns>The list of all scheduling sequence rules of one type available.</returns>
        IReadOnlyList<ITTSchedulingSequenceRule> GetAllTTSchedulingSequenceRulesByType(SchedulingSequenceRuleType type);
    }
}
