using CppExport;
using NodaTime;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// Provides extension methods to get the date scheme for periods.
    /// </summary>
    [CppExport.Class(Constructors = false)]
    public static class TTPeriodExtensions
    {
        /// <summary>
        /// Restricts the date scheme to the lessons of this teacher. The unit lookup throws when
        /// the teacher teaches none of its lessons.
        /// </summary>
        public static TTRegularTime GetRegularTimeForTeacher(this ITTPeriod period, ITTTeacher teacher)
        {
           var ds = period.SchedulingUnit.GetDateSchemeForTeacher(teacher);
            if (ds == null)
            {
                throw new DataModelError("The date scheme in the regular time must not be null.");
            }
            return new TTRegularTime
            {
                DateScheme = ds,
                WeekTime = period.Slot.WeekTime
            };
        }

        /// <summary>
        /// Gets the regular time, which combines the week time from the slot with 
        /// the date scheme derived from the scheduling unit
        /// </summary>
        /// <returns>The regular time for a period based on the scheduling unit.</returns>
        //Regular period
        [Member]
        public static TTRegularTime GetRegularTime(this ITTPeriod period)
        {
            // The week time comes from the slot and the dates come from the whole unit. A null
            // combined scheme throws DataModelError.
            var ds = period.SchedulingUnit.GetDateScheme();
            if (ds == null)
            {
                throw new DataModelError("The date scheme in the regular time must not be null.");
            }
            return new TTRegularTime
            {
                DateScheme = ds,
                WeekTime = period.Slot.WeekTime
            };
        }

        /// <summary>
        /// Only valid for slots that start and end on the same weekday. A Monday 08:00–09:00 slot
        /// returns Monday, and a slot running into Tuesday throws.
        /// </summary>
        public static IsoDayOfWeek GetDay(this ITTPeriod period)
        {
            if (period.Slot.WeekTime.Start.Day != period.Slot.WeekTime.End.Day)
            {
                throw new System.InvalidOperationException("Start day differs from end day.");
            }
            return period.Slot.WeekTime.Start.Day;
        }
    }
}
