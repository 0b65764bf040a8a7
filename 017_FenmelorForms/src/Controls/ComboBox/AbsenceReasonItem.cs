/*
 * Wraps an IAbsenceReason as a combo box item: SetOrigin stores it by casting, GetOrigin returns
 * it, and GetImage returns AbsenceReasonImage.
 */
using System;
using System.Drawing;
using Fenmelor.Model.Administration;

namespace Fenmelor.Forms.Controls.ComboBox
{
    public class AbsenceReasonItem : DefaultItem
    {
        private IAbsenceReason _aAbsencreason;

        public override Image GetImage()
        {
            return AbsenceReasonImage;
        }

        public override object GetOrigin()
        {
            return _aAbsencreason;
        }

        public override void SetOrigin(object o)
        {
            // A non-IAbsenceReason argument throws InvalidCastException; null is stored as null.
            _aAbsencreason = (IAbsenceReason)o;
        }

        public override Type GetOriginType()
        {
            return typeof(IAbsenceReason);
        }

    }
}
