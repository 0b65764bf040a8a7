using System.Collections.Generic;
using Fenmelor.Model.Administration;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// Represents a school-lesson which can hold one or more TTLessons as content
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, false)]
    public interface ITTPeriod : IEntity
    {
        int Id { get; }
        ITTSchedulingUnit SchedulingUnit { get; }
        TTTimeGridSlot Slot { get; }
        IDictionary<ITTLesson, TTPeriodElements> ElementsPerLesson { get; }
        /// <summary>
        /// Locked and DateSchemeLocked are separate flags.
        /// </summary>
        DateScheme DateScheme { get; }
        bool Locked { get; }
        bool DateSchemeLocked { get; }
    }
}
