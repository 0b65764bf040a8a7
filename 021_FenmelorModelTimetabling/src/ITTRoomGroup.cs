/*
 * Declares a room group element as a named collection of ITTRoom entries.
 */
using CppExport;
using System.Collections.Generic;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTRoomGroup : IElement
    {
        IEnumerable<ITTRoom> Rooms { get; }
    }
}
