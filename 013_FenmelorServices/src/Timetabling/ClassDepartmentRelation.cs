namespace Fenmelor.Services.Timetabling
{
    using Fenmelor.Model.Timetabling;

    /// <summary>
    /// Selects which lessons count as belonging to a department.
    /// </summary>
    public enum ClassDepartmentRelation
    {
        /// <summary>
        /// Includes only the lessons the exact department owns.
        /// </summary>
        DeparmentOnly,

        /// <summary>
        /// Includes the lessons of classes without a set department seperately.
        /// </summary>
        IncludeDepartmentless
    }
}
