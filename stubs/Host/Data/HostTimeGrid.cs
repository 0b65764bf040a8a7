// Stand-ins for what the native program kept of the timetable: its time grid (ITTTimeGrid: Monday to
// Friday, eight 50-minute periods from 8:00) and a scheduled period of a lesson (ITTPeriod: the unit
// placed in a slot of the grid). HostStore holds the one grid and places the lessons in it.
using System.Collections.Generic;
using Fenmelor.Model.Administration;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Timetabling;
using NodaTime;

namespace Fenmelor.Host.Data
{
    internal sealed class HostTimeGrid : ITTTimeGrid
    {
        public HostTimeGrid()
        {
            var slots = new List<TTTimeGridSlot>();
            int slotOfWeek = 0;
            for (var day = IsoDayOfWeek.Monday; day <= IsoDayOfWeek.Friday; day++)
                for (int period = 1; period <= 8; period++)
                {
                    var start = new LocalTime(8, 0).PlusMinutes((period - 1) * 55);
                    var end = start.PlusMinutes(50);
                    slots.Add(new TTTimeGridSlot
                    {
                        SlotOfWeek = ++slotOfWeek, SlotOfDay = period, TimeGridId = Id,
                        WeekTime = new WeekTimeRange(day, start.Hour, start.Minute, day, end.Hour, end.Minute)
                    });
                }
            Slots = slots;
        }

        public int Id => 1;
        public string Name => "Week";
        public DateRange ValidDateRange => null;
        public IReadOnlyList<TTTimeGridSlot> Slots { get; }
        public int FirstPeriodSlot => 1;
        public IsoDayOfWeek FirstDayOfWeek => IsoDayOfWeek.Monday;
        public int LunchBreakMinPeriod => 4;
        public int LunchBreakMaxPeriod => 6;
        public bool Valid => true;
    }

    internal sealed class HostPeriod : ITTPeriod
    {
        public HostPeriod(ITTSchedulingUnit unit, TTTimeGridSlot slot)
        {
            SchedulingUnit = unit;
            Slot = slot;
        }

        public int Id => Slot.SlotOfWeek;
        public ITTSchedulingUnit SchedulingUnit { get; }
        public TTTimeGridSlot Slot { get; }
        public IDictionary<ITTLesson, TTPeriodElements> ElementsPerLesson { get; } = new Dictionary<ITTLesson, TTPeriodElements>();
        public DateScheme DateScheme => null;
        public bool Locked => false;
        public bool DateSchemeLocked => false;
        public bool Valid => true;
    }
}
