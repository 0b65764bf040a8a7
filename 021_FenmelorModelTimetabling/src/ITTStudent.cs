/*
 * Declares a student element linked to one ITTClass.
 */
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTStudent : IElement
    {
        ITTClass Class { get; }
    }
}
