namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Defines relationhship between a class and a department.
    /// </summary>
    public enum DepartmentRelation
    {
        /// <summary>
        /// Only classes that belong to the department.
        /// </summary>
        DeparmentOnly,
        /// <summary>
        /// All classes of the searched department and all classes that do not belong to any department.
        /// </summary>
        IncludeDepartmentless
    }
}
