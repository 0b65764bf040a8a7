/*
 * Maps the columns of a coupling grid to indices. A column's index is simply the ordinal of its
 * ColumnEnum member, so the enum order is the grid layout. Static helpers work from that index.
 * They say whether a column holds timetable elements, which columns allow multiple selection, and
 * which model interface a column's elements use. The remaining classes carry event data for
 * changed and created lines, combo box provider requests and scheduling unit selection.
 */
namespace Fenmelor.Forms.Controls.LessonMatrix
{
	using CppExport;
	using Fenmelor.Forms.Controls.ComboBox;
	using Fenmelor.Model.Timetabling;
	using System;

	[Class]
    public class CouplingGridInfo : UntisGrid.GridInfo
    {
		/// <summary>
		/// Order is binding: inserting or moving a member shifts every later column index.
		/// IsElementColumn also depends on Teacher through HomeRoom being the first five members (0
		/// to 4).
		/// </summary>
		public enum ColumnEnum
		{
			Teacher,
			Subject,
			Class,
			Room,
			HomeRoom,
			PupilsMale,
			PupilsFemale,
			PupilsIntersex,
			LineText,
			Statistics,
			LineValue,
			Value,
			LineText2,
			StudentGroup,
			LineLessonGroup,
			AssignedLessonGroup,
			LessonGroups,
			TimeLimit,
			DoublePeriods,
			BlockSize,

			YearlyAverage,
			DateFrom,
			DateTo,

			/// <summary>
			/// The sentinel stays last, so its value, 23, equals the number of real columns.
			/// </summary>
			NumberOfColumns
		}
		[Member]
		static public int NumberOfColumns
		{
			get
			{
				return GetColumnIndex(ColumnEnum.NumberOfColumns);
			}
		}

		#region ColumnIndexMember

		/// <summary>
		/// Each property below returns its member's ordinal; for example RoomColumn is 3 and
		/// DateToColumn is 22.
		/// </summary>
		static public int TeacherColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.Teacher);
			}
		}

		static public int SubjectColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.Subject);
			}
		}

		static public int ClassColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.Class);
			}
		}

		static public int RoomColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.Room);
			}
		}

		static public int HomeRoomColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.HomeRoom);
			}
		}

		static public int PupilsMaleColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.PupilsMale);
			}
		}

		static public int PupilsFemaleColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.PupilsFemale);
			}
		}

		static public int PupilsIntersexColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.PupilsIntersex);
			}
		}

		static public int LineTextColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.LineText);
			}
		}

		static public int LineText2Column
		{
			get
			{
				return GetColumnIndex(ColumnEnum.LineText2);
			}
		}

		static public int StatisticsColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.Statistics);
			}
		}

		static public int LineValueColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.LineValue);
			}
		}

		static public int ValueColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.Value);
			}
		}

		static public int StudentGroupColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.StudentGroup);
			}
		}

		static public int LineLessonGroupColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.LineLessonGroup);
			}
		}

		static public int AssignedLessonGroupColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.AssignedLessonGroup);
			}
		}

		static public int LessonGroupsColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.LessonGroups);
			}
		}

		static public int TimeLimitColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.TimeLimit);
			}
		}

		static public int DoublePeriodsColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.DoublePeriods);
			}
		}

		static public int BlockSizeColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.BlockSize);
			}
		}

		static public int DateFromColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.DateFrom);
			}
		}

		static public int DateToColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.DateTo);
			}
		}

		static public int YearlyAverageColumn
		{
			get
			{
				return GetColumnIndex(ColumnEnum.YearlyAverage);
			}
		}

		#endregion
		/// <summary>
		/// A plain cast with no range check: an index such as 30 or -1 gives an enum value that
		/// names no member, not an error.
		/// </summary>
		static public ColumnEnum GetCouplingGridInfo(int iCol)
		{
			return (ColumnEnum)iCol;
		}

		static public int GetColumnIndex(ColumnEnum Col)
		{
			return (int)Col;
		}


		/// <summary>
		/// True for indices 0 to 4. Because the comparison is on the cast value, any negative index
		/// also gives true.
		/// </summary>
		static public bool IsElementColumn(int iCol)
		{
			ColumnEnum Col = GetCouplingGridInfo(iCol);

			if (Col <= CouplingGridInfo.ColumnEnum.HomeRoom)
			{
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Class, Room, HomeRoom and LessonGroups allow multiple selection. Every other column,
		/// including Teacher and Subject, falls through to Single.
		/// </summary>
		static public SelectionMode GetColumnSelectionMode(ColumnEnum Col)
		{
			switch (Col)
			{
				case CouplingGridInfo.ColumnEnum.Class:
				case CouplingGridInfo.ColumnEnum.Room:
				case CouplingGridInfo.ColumnEnum.HomeRoom:
				case CouplingGridInfo.ColumnEnum.LessonGroups:
					return SelectionMode.Multiple;

				default:
					break;
			}
			return SelectionMode.Single;
		}

		/// <summary>
		/// Only the five element columns (0 to 4) get a type, and Room and HomeRoom share ITTRoom.
		/// Every other index returns null, which callers must handle.
		/// </summary>
		static public Type GetColumnElementType(int iCol)
		{
			ColumnEnum Col = GetCouplingGridInfo(iCol);

			switch (Col)
			{
				case CouplingGridInfo.ColumnEnum.Teacher:
					return typeof(ITTTeacher);
				case CouplingGridInfo.ColumnEnum.Subject:
					return typeof(ITTSubject);
				case CouplingGridInfo.ColumnEnum.Class:
					return typeof(ITTClass);
				case CouplingGridInfo.ColumnEnum.Room:
				case CouplingGridInfo.ColumnEnum.HomeRoom:
					return typeof(ITTRoom);
				default:
					break;
			}
			return null;
		}
	}

	/// <summary>
	/// The lesson is fixed by the constructor. NewValue, the changed column in Info, and RowIndex
	/// stay at their defaults until assigned.
	/// </summary>
	[Class(true, false, true, false, false, false, false)]
	public class CouplingLineChangedEventArgs : EventArgs
    {
        public string NewValue { get; set; }
        public CouplingGridInfo.ColumnEnum Info { get; set; }
        public int RowIndex { get; set; }
        public ITTLesson Lesson { get; set; }

        public CouplingLineChangedEventArgs(ITTLesson lesson)
        {
            Lesson = lesson;
        }
    }

    /// <summary>
    /// Only SchedulingUnit is set by the constructor. Classes, Teacher, Subject and NewValue start
    /// null, and Wochenstunden starts at 0.
    /// </summary>
    [Class(true, false, true, false, false, false, false)]
    public class CouplingLineCreatedEventArgs : EventArgs
    {
        public ITTClass[] Classes { get; set; }
        public ITTTeacher Teacher { get; set; }
        public ITTSubject Subject { get; set; }

        public double Wochenstunden { get; set; }

        public ITTSchedulingUnit SchedulingUnit { get; set; }

        public CouplingGridInfo.ColumnEnum Info { get; set; }
        public string NewValue { get; set; }

        public CouplingLineCreatedEventArgs(ITTSchedulingUnit schedulingUnit)
        {
            SchedulingUnit = schedulingUnit;
        }
    }

	[Class]
	public class RequestComboBoxItemProviderEventArgs : EventArgs
	{
		[Member]
		public IComboBoxItemProvider Provider { get; set; }

		[Member]
		public char Art { get; set; }


		[Member]
		public int Options { get; set; }

		/// <summary>
		/// Provider starts null until some code assigns it, and Options defaults to 0 when omitted.
		/// </summary>
		[Member]
		public RequestComboBoxItemProviderEventArgs(char art, int options = 0)
		{
			this.Provider = null;
			this.Art = art;
			this.Options = options;
		}
	}

	/// <summary>
	/// Das Selected-Event ist das einzige Event das Lesson enthält.
	/// Enthält bereits ein Schedulingunit, kann aber keiner oder mehr als eine Lesson beinhalten, das 
	/// Object selber ist insgesamt viel stimmiger - Preservearbeit bleibt bei den API-Funktionen.
	/// </summary>
	[Class(true, false, true, false, false, false, false)]
	public class SchedulingUnitSelectedEventArgs : EventArgs
	{
		/// <summary>
		/// Although it is named Lesson, this holds the selected scheduling unit.
		/// </summary>
		public ITTSchedulingUnit Lesson { get; set; }

		public SchedulingUnitSelectedEventArgs(ITTSchedulingUnit lesson)
		{
			this.Lesson = lesson;
		}
	}
}
