using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// A corridor, kept by name through <see cref="ITTCorridorDao"/>.
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTCorridor : IElement
    {
    }
}
