/*
 * Combo-box item that wraps a department in its own typed field, so DefaultItem's equality and
 * hashing compare department objects. SetOrigin casts to ITTDepartment, and the image is always
 * the shared department icon.
 */
using System;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// implementation of the {@link IComboBoxItem} interface wrapping an {@link ITTDepartment} object
    /// </summary>
    public class DepartmentItem : DefaultItem
    {
        private ITTDepartment _aDepartment;

        public override System.Drawing.Image GetImage()
        {
            return DepartmentImage;
        }

        public override object GetOrigin()
        {
            return _aDepartment;
        }

        public override void SetOrigin(object o)
        {
            _aDepartment = (ITTDepartment)o;
        }

        public override Type GetOriginType()
        {
            return typeof(ITTDepartment);
        }
    }
}
