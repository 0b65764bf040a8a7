/*
 * Combo box item wrapping one teacher group: it shows TeacherGroupImage and returns the group as
 * its origin; SetOrigin's cast throws on any other type.
 */
using Fenmelor.Model.Timetabling;
using System;
using System.Drawing;

namespace Fenmelor.Forms.Controls.ComboBox
{
    public class TeacherGroupItem : DefaultItem
    {
        ITTTeacherGroup _aTeacherGroup;

        public override Image GetImage() => TeacherGroupImage;

        public override object GetOrigin() => _aTeacherGroup;

        public override void SetOrigin(object o) => _aTeacherGroup = (ITTTeacherGroup)o;

        public override Type GetOriginType() => typeof(ITTTeacherGroup);
    }
}
