/*
 * Holds a class's name, long name and optional department for test fixtures.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    public class TTClassData
    {
        public string Name { get; set; }
        public string LongName { get; set; }
        public TTDepartmentData Department { get; set; }
    }
}
