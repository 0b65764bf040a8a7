/*
 * Combo-box item that wraps a description in its own typed field, so DefaultItem's equality and
 * hashing compare description objects. SetOrigin casts to ITTDescription, and the image is always
 * the shared description icon.
 */
using System;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// implementation of the {@link IComboBoxItem} interface wrapping an {@link ITTDescription} object
    /// </summary>
    public class DescriptionItem : DefaultItem
    {
        private ITTDescription _aDescription;

        public override System.Drawing.Image GetImage()
        {
            return DescriptionImage;
        }

        public override object GetOrigin()
        {
            return _aDescription;
        }

        public override void SetOrigin(object o)
        {
            _aDescription = (ITTDescription)o;
        }

        public override Type GetOriginType()
        {
            return typeof(ITTDescription);
        }
    }
}
