using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// A department; classes, rooms, subjects, teachers and scheduling units belong to it. Kept by name through <see cref="ITTDepartmentDao"/>.
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTDepartment : IElement
    {
    }
}
