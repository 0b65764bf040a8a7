/*
 * Event arguments for a type change: a char for a new timetable type, and the new and old
 * EditorType plus a flag about the old type.
 */
namespace Fenmelor.Forms.Controls
{
	using CppExport;
	using System;

	//::UT51606-14 Editor-Typ

	[Class(true, false, true, false, false, false, false)]
	public class TimetableTypeChangedArgs : EventArgs
	{
		public char NewType { get; set; }
	}

	[Class(true, false, true, false, false, false, false)]
	public class EditorTypeChangedArgs : EventArgs
	{
		public EditorType NewType { get; set; }
		public EditorType OldType { get; set; }
		public bool OldTypeUnedited { get; set; }
	}
}
