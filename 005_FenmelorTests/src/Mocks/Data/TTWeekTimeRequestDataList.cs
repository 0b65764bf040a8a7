/*
 * Builds timetabling test data in collection-initializer form: each list type's Add overloads turn
 * a short row of values into one data record, and TTTimeRequestDataDictionary maps a name to
 * TTTimeRequests whose week-time requests are TTWeekTimeRequestMock objects made from such
 * records.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Fenmelor.Tests.Mocks.Entity;
using NodaTime;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Data
{
    public class TTWeekTimeRequestDataList: List<TTWeekTimeRequestData>
    {
        public void Add(WeekTimeRange weekTime, TimeOfDay timeOfDay, TimeRequestWeight weight)
        {
            Add(
                new TTWeekTimeRequestData { WeekTime = weekTime, TimeOfDay = timeOfDay, Weight = weight }
            );
        }

        /// <summary>
        /// Covers a span within one day; for example (Monday, 8, 0, 9, 30, ...) gives Monday 08:00
        /// to Monday 09:30, and the int weight is cast to TimeRequestWeight without a range check.
        /// </summary>
        public void Add(IsoDayOfWeek day, int startHour, int startMinute, int endHour, int endMinute, TimeOfDay timeOfDay, int weight)
        {
            Add(new WeekTimeRange(day, startHour, startMinute, day, endHour, endMinute), timeOfDay, (TimeRequestWeight) weight);
        }
    }

    public class TTTimeRequestDataDictionary: Dictionary<string, TTTimeRequests>
    {
        public void Add(string name, TTWeekTimeRequestDataList weekTimeRequests)
        {
            // Select is deferred, so the mocks are rebuilt on each enumeration and reflect later
            // changes to the passed list.
            var timeRequests = new TTTimeRequests
            {
                WeekTimeRequests = ((IEnumerable<TTWeekTimeRequestData>)weekTimeRequests).Select(r => TTWeekTimeRequestMock.Create(r).Object),
            };

            // This resolves to Dictionary.Add, which throws on a name already present; the
            // overload below merges into an existing name instead.
            Add(name, timeRequests);
        }

        public void Add(string name, TTTimeGridSlot slot, TimeRequestWeight weight)
        {
            Add(name, slot.WeekTime, slot.TimeOfDay, weight);
        }

        public void Add(string name, WeekTimeRange weekTime, TimeOfDay timeOfDay, TimeRequestWeight weight)
        {
            var data = new TTWeekTimeRequestData
            {
                WeekTime = weekTime,
                TimeOfDay = timeOfDay,
                Weight = weight,
            };

            // For a known name, the new request is placed first, followed by the requests already
            // stored; no check for duplicates is made between them.
            if (ContainsKey(name))
            {
                var requests = this[name];
                var request = TTWeekTimeRequestMock.Create(data).Object;
                requests.WeekTimeRequests = new HashSet<ITTWeekTimeRequest> { request }.Concat(requests.WeekTimeRequests);

                return;
            }

            // A new name starts its own one-entry list, which is handed to the list overload
            // above.
            Add(name, new TTWeekTimeRequestDataList
            {
                data,
            });
        }
    }

    public class TTUnspecificSlotTimeRequestData
    {
        public Fenmelor.FrameworkExtensions.Range.IntegerRange SlotOfDayRange { get; set; }
        public int Count { get; set; }
        public TimeRequestWeight Weight { get; set; }
    }

    public class TTUnspecificSlotTimeRequestDataList: List<TTUnspecificSlotTimeRequestData>
    {
        public void Add(Fenmelor.FrameworkExtensions.Range.IntegerRange slotOfDayRange, int count, TimeRequestWeight weight)
        {
            Add(
                new TTUnspecificSlotTimeRequestData { SlotOfDayRange = slotOfDayRange, Count = count, Weight = weight }
            );
        }

        /// <summary>
        /// Converts raw ints: for example (2, 4, 1, 3) gives a slot-of-day range built from 2 and
        /// 4, count 1, and weight 3 cast to TimeRequestWeight.
        /// </summary>
        public void Add(int slotOfDayStart, int slotOfDayEnd, int count, int weight)
        {
            var range = new Fenmelor.FrameworkExtensions.Range.IntegerRange(slotOfDayStart, slotOfDayEnd);

            Add(range, count, (TimeRequestWeight) weight);
        }
    }

    public class TTUnspecificTimeOfDayRequestData
    {
        public TimeOfDay TimeOfDay { get; set; }
        public int Count { get; set; }
        public TimeRequestWeight Weight { get; set; }
    }

    public class TTUnspecificTimeOfDayRequestDataList : List<TTUnspecificTimeOfDayRequestData>
    {
        public void Add(TimeOfDay timeOfDay, int count, TimeRequestWeight weight)
        {
            Add(
                new TTUnspecificTimeOfDayRequestData { TimeOfDay = timeOfDay, Count = count, Weight = weight }
            );
        }
        /// <summary>
        /// Lets initializers pass the weight as a plain int, cast unchecked to TimeRequestWeight.
        /// </summary>
        public void Add(TimeOfDay timeOfDay, int count, int weight)
        {
            Add(timeOfDay, count, (TimeRequestWeight) weight);
        }
    }

    /// <summary>
    /// Holds a week span as separate start and end days and times of day.
    /// </summary>
    public class WeekTimeRangeData
    {
        public IsoDayOfWeek DayStart { get; set; }
        public IsoDayOfWeek DayEnd { get; set; }
        public LocalTime TimeStart { get; set; }
        public LocalTime TimeEnd { get; set; }
    }
}
