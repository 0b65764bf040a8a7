/*
 * Event data for a lesson to be created, holding its classes, teachers, subject, Stunden amount
 * and distribution type, which starts as weekly periods until the sender sets another.
 */
using System;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
	[CppExport.Class(true, false, true, false, false, false, false)]
	public class LessonCreatedEventArgs : EventArgs
	{
		public ITTClass[] Classes { get; set; }
		public ITTTeacher[] Teachers { get; set; }
		public ITTSubject Subject { get; set; }
		public decimal Stunden { get; set; }
		public PeriodDistributionType Type { get; set; }

		public LessonCreatedEventArgs()
		{
			Type = PeriodDistributionType.WeeklyPeriods;
		}
	}
}
