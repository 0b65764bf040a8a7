/*
 * Subject group fixture holding only a short and a long name.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    public class TTSubjectGroupData
    {
		public string Name { get; set; }
		public string LongName { get; set; }
    }
}
