/*
 * Declares a weighted time request for a concrete WeekTimeRange, tagged with a TimeOfDay.
 */
using CppExport;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, true)]
    public interface ITTWeekTimeRequest : IEntity
    {
        WeekTimeRange WeekTime { get; }
        TimeOfDay TimeOfDay { get; }
        TimeRequestWeight Weight { get; }
    }
}
