/*
 * Carries the lessons removed with a coupling line to event handlers; the constructor copies the
 * given sequence into its own list, and a null sequence throws at the foreach.
 */
using System;
using System.Collections.Generic;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
	[CppExport.Class(true, false, true, false, false, false, false)]
	public class CouplingLineDeletedEventArgs : EventArgs
	{
		public IEnumerable<ITTLesson> DeletedLessons { get; set; }

		public CouplingLineDeletedEventArgs(IEnumerable<ITTLesson> lessons)
		{
			var asList = new List<ITTLesson>();
			foreach(var lesson in lessons)
				asList.Add(lesson);
			DeletedLessons = asList;
		}
	}
}
