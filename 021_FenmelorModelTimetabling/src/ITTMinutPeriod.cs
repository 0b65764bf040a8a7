/*
 * Declares an entity with an int id that places an ITTSchedulingUnit at a WeekTimeRange within the
 * week.
 */
using Fenmelor.Model.Administration;
using Fenmelor.FrameworkExtensions.Time;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, false)]
    public interface ITTMinutPeriod : IEntity
    {
        int Id { get; }
        ITTSchedulingUnit SchedulingUnit { get; }
        WeekTimeRange WeekTime { get; }
    }
}
