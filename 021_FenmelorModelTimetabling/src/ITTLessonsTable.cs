using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// A lessons table a class is assigned to, kept by name through <see cref="ITTLessonsTableDao"/>.
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTLessonsTable : IElement
    {
    }
}
