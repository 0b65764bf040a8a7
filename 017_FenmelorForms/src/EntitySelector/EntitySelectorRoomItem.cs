/*
 * Presents an administrative room as a selector row. Id, Description and Marked are read live from
 * the room on each access, so changes show without rebuilding the item.
 */
using Fenmelor.Model.Administration;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// Room
    /// </summary>
    public class EntitySelectorRoomItem : EntitySelectorItemDefault
    {
        public IRoom Room { get; protected set; }

        public override string Id => Room.Name;

        public override string Description => Room.LongName;

        public override bool Marked => Room.Marked;

        public EntitySelectorRoomItem(IRoom aRoom)
        {
            Room = aRoom;
        }

    }
}
