/*
 * Teacher fixture with names and a weekly target, zero unless set.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    public class TTTeacherData
    {
        public string Name { get; set; }
        public string LongName { get; set; }
        public decimal WeeklyTarget { get; set; }
    }
}
