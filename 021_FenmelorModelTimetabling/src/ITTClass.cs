/*
 * Declares the timetabling view of a class as an IElement, linking it to a department, a class
 * level, a lessons table, class teachers and a home room or room group.
 */
using System.Collections.Generic;
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, true)]
    public interface ITTClass : IElement
    {
        /// <summary>
        /// RecordId is the only member of this interface with a setter.
        /// </summary>
        int RecordId { set; get; }
        ITTDepartment Department { get; }
        int ClassLevel { get; }
        ITTLessonsTable LessonsTable { get; }
        IEnumerable<ITTTeacher> ClassTeachers { get; }
        ITTRoom HomeRoom { get; }
        ITTRoomGroup HomeRoomGroup { get; }
    }
}
