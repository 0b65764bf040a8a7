/*
 * Weights a time request on one specific time grid slot.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    using Fenmelor.Model.Timetabling;

    public class TTSlotTimeRequestData
    {
        public TTTimeGridSlot Slot { get; set; }
        public TimeRequestWeight Weight { get; set; }
    }
}
