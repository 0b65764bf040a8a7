/*
 * Pairs a period id with the time grid slot it occupies.
 */
namespace Fenmelor.Tests.Mocks.Data
{
	using Fenmelor.Model.Timetabling;

    public class TTPeriodData
    {
        public int Id { get; set; }
        public TTTimeGridSlot Slot { get; set; }
    }
}
