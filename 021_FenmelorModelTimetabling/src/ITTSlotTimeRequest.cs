/*
 * Declares a time request entity that weights one TTTimeGridSlot with a TimeRequestWeight.
 */
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, true)]
    public interface ITTSlotTimeRequest : IEntity
    {
        TTTimeGridSlot Slot { get; }
        TimeRequestWeight Weight { get; }
    }
}
