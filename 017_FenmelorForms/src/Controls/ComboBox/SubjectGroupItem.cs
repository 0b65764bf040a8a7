/*
 * Combo box item wrapping a subject group, shown with the subject group image. SetOrigin casts to
 * ITTSubjectGroup, so other non-null objects throw InvalidCastException.
 */
using Fenmelor.Model.Timetabling;
using System.Drawing;

namespace Fenmelor.Forms.Controls.ComboBox
{
	public class SubjectGroupItem : DefaultItem
	{
		private ITTSubjectGroup _subjectGroup;

		public override System.Drawing.Image GetImage()
		{
			return SubjectGroupImage;
		}

		public override object GetOrigin()
		{
			return _subjectGroup;
		}

		public override void SetOrigin(object o)
		{
			_subjectGroup = (ITTSubjectGroup)o;
		}

		public override System.Type GetOriginType()
		{
			return typeof(ITTSubjectGroup);
		}
	}
}
