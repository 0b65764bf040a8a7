/*
 * Combo box item wrapping a student group, shown with the class image.
 */
using Fenmelor.Model.Timetabling;
using System.Drawing;

namespace Fenmelor.Forms.Controls.ComboBox
{
	public class StudentGroupItem : DefaultItem
	{
		private ITTStudentGroup _aStudentGroup;

		public override Image GetImage()
		{
			return ClassImageImage;
		}
		 
		public override object GetOrigin()
		{
			return _aStudentGroup;
		}

		public override void SetOrigin(object o)
		{
			_aStudentGroup = (ITTStudentGroup)o;
		}

		public override System.Type GetOriginType()
		{
			return typeof(ITTStudentGroup);
		}
		public override bool Matches(string pattern){

			// Case-insensitive substring test on Name alone. An empty pattern matches every group,
			// and a null pattern throws.
			if (Name.ToUpper().Contains(pattern.ToUpper())) return true;
			return false;
		}
	}
}
