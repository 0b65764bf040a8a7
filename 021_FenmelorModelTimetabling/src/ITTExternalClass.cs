using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// A class from outside the school, kept by name through <see cref="ITTExternalClassDao"/>.
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTExternalClass : IElement
    {
    }
}
