/*
 * Counts normal teaching periods, office hours and stand-by periods as timetable periods; every
 * other entry type is not one.
 */
using CppExport;

namespace Fenmelor.Model.Administration
{
    public static class CalendarEntryTypeExtensions
    {
        public static bool IsTimeTablePeriod(this CalendarEntryType type)
        {
            return type == CalendarEntryType.NormalTeachingPeriod
                || type == CalendarEntryType.OfficeHour
                || type == CalendarEntryType.StandByPeriod;
        }
    }
}
