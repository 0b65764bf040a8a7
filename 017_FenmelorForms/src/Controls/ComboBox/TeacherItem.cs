/*
 * Combo box item wrapping one teacher, showing TeacherImage and returning the teacher as its
 * origin; SetOrigin's cast rejects non-teachers.
 */
using Fenmelor.Model.Timetabling;
using System;
using System.Drawing;

namespace Fenmelor.Forms.Controls.ComboBox
{
    public class TeacherItem : DefaultItem
    {
        ITTTeacher _aTeacher;

        public override Image GetImage() => TeacherImage;

        public override object GetOrigin() => _aTeacher;

        public override void SetOrigin(object o) => _aTeacher = (ITTTeacher)o;

        public override Type GetOriginType() => typeof(ITTTeacher);
    }
}
