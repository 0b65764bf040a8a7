/*
 * Time grid fixture: an id and the list of slots the grid contains.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    using NodaTime;

    using Fenmelor.Model.Timetabling;
    using Fenmelor.FrameworkExtensions.Time;

    public class TTTimeGridData
    {
        public int Id { get; set; }
        public TTTimeGridSlotList Slots { get; set; }
    }
}
