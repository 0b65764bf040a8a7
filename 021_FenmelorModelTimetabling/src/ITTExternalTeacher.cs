using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// A teacher from outside the school, kept by name through <see cref="ITTExternalTeacherDao"/>.
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTExternalTeacher : IElement
    {
    }
}
