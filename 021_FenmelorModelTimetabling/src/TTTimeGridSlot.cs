/*
 * Describes one slot of a time grid: its week time range, its positions in the week and in the
 * day, the grid id, and flags for double periods and offsite placement. Equality and hashing use
 * only TimeGridId and SlotOfWeek.
 */
using System;
using Fenmelor.Model.Administration;
using CppExport;
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// Class represents the set of WeekTimes a teacher can prefer as time Requests
    /// or create assignments for.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public sealed class TTTimeGridSlot
    {
        public WeekTimeRange WeekTime { get; set; }
        public int SlotOfWeek { get; set; }
        public int SlotOfDay { get; set; }
        public int TimeGridId { get; set; }
        public TimeOfDay TimeOfDay { get; set; }
        public bool CanBeginDoublePeriod { get; set; }
        public bool CanBeOffsiteBefore { get; set; }
        public bool CanBeOffsiteAfter { get; set; }

        public override string ToString()
        {
            return string.Format("{0}", WeekTime);
        }

        /// <summary>
        /// A null argument or an object of any other type gives false. Two slots with the same grid
        /// id and week position are equal even if their other properties differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            var oTime = obj as TTTimeGridSlot;
            if (oTime != null)
            {
                return (oTime.TimeGridId.Equals(TimeGridId) && oTime.SlotOfWeek.Equals(SlotOfWeek));
            }
            return false;
        }

        /// <summary>
        /// XORs the two ints, which agrees with Equals because equal slots share both values. For
        /// example, grid 3 slot 5 gives 3 ^ 5 = 6, the same as grid 5 slot 3. Both properties are
        /// settable, so changing them after a slot is used as a hash key leaves it stored under its
        /// old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return TimeGridId.GetHashCode() ^ SlotOfWeek.GetHashCode();
        }
    }
}
