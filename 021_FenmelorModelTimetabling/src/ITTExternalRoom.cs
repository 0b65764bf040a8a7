using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// A room from outside the school, kept by name through <see cref="ITTExternalRoomDao"/>.
    /// </summary>
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTExternalRoom : IElement
    {
    }
}
