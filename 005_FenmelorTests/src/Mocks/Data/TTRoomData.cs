/*
 * Room fixture holding only a short and a long name.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    public class TTRoomData
    {
        public string Name { get; set; }
        public string LongName { get; set; }
    }
}
