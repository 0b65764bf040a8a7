/*
 * Builds time grid slot fixtures so that whole grids can be written as collection initializers.
 */
using System.Collections.Generic;

namespace Fenmelor.Tests.Mocks.Data
{
    using NodaTime;
    using Fenmelor.FrameworkExtensions.Time;
    using Fenmelor.Model.Timetabling;

    public class TTTimeGridSlotList: List<TTTimeGridSlot>
    {

		public void Add(WeekTimeRange weekTime, int slotOfWeek, int slotOfDay,int gridId, TimeOfDay timeOfDay)
        {
			Add(new TTTimeGridSlot { WeekTime = weekTime, SlotOfWeek = slotOfWeek,SlotOfDay=slotOfDay, TimeGridId = gridId, TimeOfDay = timeOfDay });
        }

        /// <summary>
        /// Both ends share one day, so Monday, 8, 0, 8, 50 gives Monday 08:00 to 08:50, with slot
        /// numbers, grid id and time of day stored unchanged.
        /// </summary>
        public void Add(IsoDayOfWeek day, int startHour, int startMinute, int endHour, int endMinute, int slotOfWeek, int slotOfDay, int gridId, TimeOfDay timeOfDay)
		{
			var weekTime = new WeekTimeRange(day, startHour, startMinute, day, endHour, endMinute);
			Add(weekTime, slotOfWeek, slotOfDay, gridId, timeOfDay);
		}
    }
}
