/*
 * Wraps a timetable room as a selector row; Id, Description and Marked are read from the wrapped
 * room on each access, so the row follows changes to it.
 */
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// TTRoom
    /// </summary>
    public class EntitySelectorTTRoomItem : EntitySelectorItemDefault
    {
        public ITTRoom Room { get; protected set; }

        public override string Id => Room.Name;

        public override string Description => Room.LongName;

        public override bool Marked => Room.Marked;

        public EntitySelectorTTRoomItem(ITTRoom aRoom)
        {
            Room = aRoom;
        }

    }
}
