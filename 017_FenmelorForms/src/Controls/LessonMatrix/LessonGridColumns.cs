namespace Fenmelor.Forms.Controls.LessonMatrix
{
	/// <summary>
	/// Holds the fixed column indexes of the lesson grid; the values must stay distinct and start
	/// at 0.
	/// </summary>
	[CppExport.Class(true, false, true, false, false, false, false)]
	public class LessonGridColumns
	{
		/// <summary>
		///   Zeile mit der Unit-ID
		/// </summary>
		public const int LessonNumber = 0;

		/// <summary>
		///   Zeile mit den Wochenstunden
		/// </summary>
		public const int WeeklyPeriods = 1;

		/// <summary>
		///   Zeile mit den Jahreswoche
		/// </summary>
		public const int YearlyPeriods = 2;

		public LessonGridColumns()
		{
		}
	}
}
