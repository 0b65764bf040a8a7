/*
 * Event arguments naming the context menu entry that was clicked, with an optional teacher.
 */
namespace Fenmelor.Forms.Controls.LessonMatrix {
	using System;
	using System.Windows.Forms;
	using Fenmelor.Model.Timetabling;
	using CppExport;
	using Lingua;

	[Class(true, false, true, false, false, false, false)]
	public class ContextMenuClickedEventArgs : EventArgs{
		
		[Class(true, false, true, false, false, false, false)]
		public enum ContextMenuClicked {
			TeacherProposal,
			Delete,
		}
		
		public ITTTeacher Teacher { get; set; }
		/// <summary>
		/// The private setter means only the constructor fixes the clicked entry, while Teacher
		/// starts null.
		/// </summary>
		public ContextMenuClicked Type { get; private set; }

		public ContextMenuClickedEventArgs(ContextMenuClicked type)
		{
			Type = type;
			Teacher = null;
		}

	}

}
