/*
 * Combo-box item that wraps a corridor in its own typed field, so DefaultItem's equality and
 * hashing compare corridor objects. SetOrigin casts to ITTCorridor, and the image is always the
 * shared corridor icon.
 */
using System;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// implementation of the {@link IComboBoxItem} interface wrapping an {@link ITTCorridor} object
    /// </summary>
    public class CorridorItem : DefaultItem
    {
        private ITTCorridor _aCorridor;

        public override System.Drawing.Image GetImage()
        {
            return CorridorImage;
        }

        public override object GetOrigin()
        {
            return _aCorridor;
        }

        public override void SetOrigin(object o)
        {
            _aCorridor = (ITTCorridor)o;
        }

        public override Type GetOriginType()
        {
            return typeof(ITTCorridor);
        }
    }
}
