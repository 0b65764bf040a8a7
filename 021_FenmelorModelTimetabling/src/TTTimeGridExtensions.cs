/*
 * Looks up slots of an ITTTimeGrid either by their position in the week or by weekday and position
 * in the day, and finds the lowest and highest slot-of-day numbers on a weekday.
 */
using System.Linq;
using NodaTime;

namespace Fenmelor.Model.Timetabling
{
    public static class TTTimeGridExtensions
    {
        /// <summary>
        /// Returns the first slot, in Slots order, whose SlotOfWeek equals the number, and throws
        /// ArgumentException when none matches. The filter is enumerated twice, once by Count and
        /// once by First.
        /// </summary>
        public static TTTimeGridSlot GetSlot(this ITTTimeGrid timeGrid, int slotOfWeek)
        {
            var slot = timeGrid.Slots.Where(s => s.SlotOfWeek.Equals(slotOfWeek));
            if (slot.Count() == 0)
            {
                throw new System.ArgumentException("No slot with that SlotOfWeek number.");
            }

            return slot.First();
        }

        /// <summary>
        /// A slot matches when its week time range covers the day and its SlotOfDay equals the
        /// number. When several slots match, the first in Slots order is returned.
        /// </summary>
        public static TTTimeGridSlot GetSlot(this ITTTimeGrid timeGrid, IsoDayOfWeek day, int slotOfDay)
        {
            var slot = timeGrid.Slots.Where(s => s.WeekTime.GetDays().Contains(day)).Where(s => s.SlotOfDay.Equals(slotOfDay));
            if (slot.Count() == 0)
            {
                throw new System.ArgumentException("No slot with that SlotOfDay number at that day.");
            }

            return slot.First();
        }

        /// <summary>
        /// When no slot covers the day, Enumerable.Min throws InvalidOperationException, not the
        /// ArgumentException that GetSlot throws. The same holds for Max in GetMaxSlotOfDay.
        /// </summary>
        public static int GetMinSlotOfDay(this ITTTimeGrid timeGrid, IsoDayOfWeek day)
        {
            return timeGrid.Slots.Where(s => s.WeekTime.GetDays().Contains(day)).Min(s => s.SlotOfDay);
        }
        public static int GetMaxSlotOfDay(this ITTTimeGrid timeGrid, IsoDayOfWeek day)
        {
           return timeGrid.Slots.Where(s => s.WeekTime.GetDays().Contains(day)).Max(s => s.SlotOfDay);
        }
    }
}
