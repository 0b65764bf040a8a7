/*
 * Declares a weighted time request with an IntegerRange of slot-of-day positions and a Count,
 * without naming any specific slot.
 */
using CppExport;
using Fenmelor.FrameworkExtensions.Range;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, true)]
    public interface ITTUnspecificSlotTimeRequest : IEntity
    {
        IntegerRange SlotOfDayRange { get; }
        int Count { get; }
        TimeRequestWeight Weight { get; }
    }
}
