/*
 * Combo box item wrapping a student and showing the student image. SetOrigin casts its argument to
 * ITTStudent, so any other non-null object throws.
 */
using Fenmelor.Model.Timetabling;
using System;
using System.Drawing;

namespace Fenmelor.Forms.Controls.ComboBox
{
    public class StudentItem : DefaultItem
    {
        private ITTStudent _aStudent;

        public override Image GetImage()
        {
            return StudentImage;
        }

        public override object GetOrigin()
        {
            return _aStudent;
        }

        public override void SetOrigin(object o)
        {
            _aStudent = (ITTStudent)o;
        }

        public override Type GetOriginType()
        {
            return typeof(ITTStudent);
        }
    }
}
