/*
 * Wraps an IClassLevel as a combo box item: SetOrigin stores it by casting, GetOrigin returns it,
 * and GetImage returns ClassLevelImage.
 */
using System;
using System.Drawing;
using Fenmelor.Model.Administration;

namespace Fenmelor.Forms.Controls.ComboBox
{
    public class ClassLevelItem : DefaultItem
    {
        private IClassLevel _aClassLevel;

        public override Image GetImage()
        {
            return ClassLevelImage;
        }

        public override object GetOrigin()
        {
            return _aClassLevel;
        }

        public override void SetOrigin(object o)
        {
            // A non-IClassLevel argument throws InvalidCastException; null is stored as null.
            _aClassLevel = (IClassLevel)o;
        }

        public override Type GetOriginType()
        {
            return typeof(IClassLevel);
        }

    }
}
