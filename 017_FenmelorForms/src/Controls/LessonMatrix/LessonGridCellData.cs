/*
 * Wraps one scheduling unit for a grid cell and shows its id and weekly periods as text; CompareTo
 * returns 0 for every pair, so all cells sort as equal.
 */
using System;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.FrameworkExtensions.Accounting;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
	public class LessonGridCellData : IComparable<LessonGridCellData>
	{
		public ITTSchedulingUnit Unit { get; private set; }

		public LessonGridCellData(ITTSchedulingUnit lesson)
		{
			Unit = lesson;
		}


		public override string ToString()
		{
			return Unit.Id.ToString() + " " + Unit.WeeklyPeriods.ToString();
		}

		public int CompareTo(LessonGridCellData data)
		{
			return 0;
		}
	}
}
