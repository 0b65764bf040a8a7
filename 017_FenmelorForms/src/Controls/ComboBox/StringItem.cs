/*
 * Combo box item whose origin is a string. SetOrigin casts its argument to string, so any other
 * non-null value throws InvalidCastException.
 */
using System;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls.ComboBox
{
	[CppExport.Class(true, false, true, false, false, false, false)]
	public class StringItem : DefaultItem
	{
		private string _aString;

		public override object GetOrigin()
		{
			return _aString;
		}

		public override void SetOrigin(object o)
		{
			_aString = (string)o;
		}

		public override Type GetOriginType()
		{
			return typeof(string);
		}
	}
}
