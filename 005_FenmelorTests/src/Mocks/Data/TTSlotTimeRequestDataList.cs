/*
 * Builds slot time request fixtures, either from a ready slot or from one day's whole-hour start
 * and end.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    using System.Collections.Generic;

    using NodaTime;
    using Fenmelor.FrameworkExtensions.Time;
    using Fenmelor.Model.Timetabling;

    public class TTSlotTimeRequestDataList : List<TTSlotTimeRequestData>
    {
        public void Add(TTTimeGridSlot slot, TimeRequestWeight weight)
        {
            var data = new TTSlotTimeRequestData
            {
                Slot = slot,
                Weight = weight
            };
            Add(data);
        }

        public void Add(IsoDayOfWeek day, int hourStart, int hourEnd, int slotOfDay, int slotOfWeek, TimeOfDay timeOfDay, int weight)
        {
            // Minutes are fixed at zero and the grid id at 1, so Monday with hours 8 and 10
            // becomes Monday 08:00 to 10:00 on grid 1.
            var weekTime = new WeekTimeRange(day, hourStart, 0, day, hourEnd, 0);
            var slot = new TTTimeGridSlot {  SlotOfDay = slotOfDay, SlotOfWeek = slotOfWeek, TimeGridId = 1, WeekTime = weekTime };
            // The int weight is converted to TimeRequestWeight by an explicit cast.
            Add(slot, (TimeRequestWeight)weight);
        }
    }
}
