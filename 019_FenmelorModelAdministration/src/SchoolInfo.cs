/*
 * Holds the school's name, department id and country. Valid is always true, and ToString shows the
 * name and department.
 */
using CppExport;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class]
    public sealed class SchoolInfo : IEntity
    {
        public string SchoolName { get; set; }

        public int DepartmentId { get; set; }
        public Country Country { get; set; }

        public bool Valid => true;

        public override string ToString()
        {
            return $"School: {SchoolName}, Dep: {DepartmentId}";
        }
    }
}
