/*
 * Builds period fixtures from either a ready slot or the raw parts of a week time.
 */
using System.Collections.Generic;

namespace Fenmelor.Tests.Mocks.Data
{
    using NodaTime;
    using Fenmelor.FrameworkExtensions.Time;
    using Fenmelor.Model.Timetabling;

    public class TTPeriodDataList : List<TTPeriodData>
    {
        public void Add(int id, TTTimeGridSlot slot)
        {
            Add(new TTPeriodData { Id = id, Slot = slot });
        }

        /// <summary>
        /// Start and end may lie on different days; both go into one WeekTimeRange, while slot
        /// numbers and grid id are stored as given, not derived from the time.
        /// </summary>
        public void Add(int id, IsoDayOfWeek startDay, int startHour, int startMinute, IsoDayOfWeek endDay, int endHour, int endMinute, int slotOfWeek, int slotOfDay,int gridId)
        {
            var weekTime = new WeekTimeRange(startDay, startHour, startMinute, endDay, endHour, endMinute);
            var slot = new TTTimeGridSlot { WeekTime = weekTime, SlotOfWeek = slotOfWeek, SlotOfDay = slotOfDay, TimeGridId = gridId };
            Add(id, slot);
        }
    }
}
