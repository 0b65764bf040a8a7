/*
 * Combo box item for a timetabling class, showing the class image from the base item and carrying
 * one ITTClass as its origin.
 */
using System;
using System.Drawing;

using C1.Win.C1Input;

using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Item which means a class.
    /// </summary>
    public class ClassItem : DefaultItem
    {
        private ITTClass _aClass;

        public override Image GetImage() => ClassImageImage;

        public override object GetOrigin()
        {
            return _aClass;
        }

        public override void SetOrigin(object o)
        {
            // The cast throws for any non-ITTClass object; null is stored as is.
            _aClass = (ITTClass)o;
        }

        public override Type GetOriginType()
        {
            return typeof(ITTClass);
        }
    }
}
