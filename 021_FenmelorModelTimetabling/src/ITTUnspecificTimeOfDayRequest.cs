/*
 * Declares a weighted time request with a TimeOfDay and a Count, holding no specific slot or week
 * time.
 */
using CppExport;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTUnspecificTimeOfDayRequest : IEntity
    {
        TimeOfDay TimeOfDay { get; }
        int Count { get; }
        TimeRequestWeight Weight { get; }
    }
}
