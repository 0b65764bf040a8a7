/*
 * Declares a lesson's room requirement: a home room and a subject room, each given either as a
 * room or as a room group.
 */
using CppExport;
using Fenmelor.Model.Administration;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, true, true, false)]
    public interface ITTRoomRequirement : IEntity
    {
        ITTLesson Lesson { get; }

        ITTRoom HomeRoom { get; }
        ITTRoomGroup HomeRoomGroup { get; }
        ITTRoom SubjectRoom { get; }
        ITTRoomGroup SubjectRoomGroup { get; }
    }

}
