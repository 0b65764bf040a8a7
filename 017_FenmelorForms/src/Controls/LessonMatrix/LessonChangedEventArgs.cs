/*
 * Event arguments holding Unr and a decimal Stunden, both settable and 0 by default.
 */
namespace Fenmelor.Forms.Controls.LessonMatrix {
	using System;
	using System.Windows.Forms;
	using Fenmelor.Model.Timetabling;
	using CppExport;

	[Class(true, false, true, false, false, false, false)]
	public class LessonChangedEventArgs : EventArgs{
		public int Unr { get; set; }
		public Decimal Stunden { get; set; }
	}
}
