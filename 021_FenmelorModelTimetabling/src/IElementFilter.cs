using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// A named element filter, offered in the combo boxes.
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface IElementFilter : IElement
    {
    }
}
