/*
 * Combo box entry whose origin is one timetable room, shown with the room image.
 */
using System;
using System.Drawing;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls.ComboBox
{
    public class RoomItem : DefaultItem
    {
        private ITTRoom _aRoom;

        public override Image GetImage()
        {
            return RoomImage;
        }

        public override object GetOrigin()
        {
            return _aRoom;
        }

        public override void SetOrigin(object o)
        {
            // Throws InvalidCastException for any object that is not an ITTRoom.
            _aRoom = (ITTRoom)o;
        }

        public override Type GetOriginType()
        {
            return typeof(ITTRoom);
        }
    }
}
