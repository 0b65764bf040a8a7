/*
 * Declares a subject element with a settable record id, the departments it belongs to, and a home
 * room or room group.
 */
using CppExport;
using Fenmelor.Model.Administration;
using System.Collections.Generic;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTSubject : IElement
    {
        int RecordId { get; set; }
        IEnumerable<ITTDepartment> Departments { get; }
        ITTRoom HomeRoom { get; }
        ITTRoomGroup HomeRoomGroup { get; }
    }
}
