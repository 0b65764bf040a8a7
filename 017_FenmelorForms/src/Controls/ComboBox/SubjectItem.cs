/*
 * Combo box item wrapping one subject, showing BookBlueImage and returning the subject as its
 * origin.
 */
using Fenmelor.Model.Timetabling;
using System;
using System.Drawing;

namespace Fenmelor.Forms.Controls.ComboBox
{
    public class SubjectItem : DefaultItem
    {
        ITTSubject _aSubject;

        public override Image GetImage() => BookBlueImage;

        public override object GetOrigin() => _aSubject;

        /// <summary>
        /// The cast throws if given a non-subject.
        /// </summary>
        public override void SetOrigin(object o) => _aSubject = (ITTSubject)o;

        public override Type GetOriginType() => typeof(ITTSubject);
    }
}
