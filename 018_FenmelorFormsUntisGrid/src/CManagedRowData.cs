/*
 * Holds a grid row's state: hosted cell controls, per-cell fore and back colors keyed by column
 * object, text direction, an index that stays -1 until assigned, and native comment pointers
 * grouped by column number.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Fenmelor.Forms.UntisGrid
{
	[CppExport.Class(true, false, true, false, false, false, false)]
	public class CManagedRowData
	{
		public CellControlsDictionary RowControls { get; private set; }
		public Dictionary<CManagedColData, Color> CellForeColors { get; private set; }
		public Dictionary<CManagedColData, List<Color>> CellBackColors { get; private set; }
		public TextDirectionEnum TextDirection { get; set; }
		public int Index { get; set; }
		public bool FilterRowData { get; set; }
		public IntPtr NativeObject { get; set; }
		public Dictionary<Int32, List<IntPtr>> Comments { get; private set; }

		public CManagedRowData()
		{
			RowControls = new CellControlsDictionary();
			CellForeColors = new Dictionary<CManagedColData, Color>();
			CellBackColors = new Dictionary<CManagedColData, List<Color>>();
			TextDirection = TextDirectionEnum.Normal;
			Index = -1;
			FilterRowData = false;
			Comments = new Dictionary<int, List<IntPtr>>();
		}

		/// <summary>
		/// Appends to the column's list and creates the list on first use; the same pointer added
		/// twice is kept twice.
		/// </summary>
		public void AddComment(Int32 Col, IntPtr comment)
		{
			if (Comments.ContainsKey(Col))
			{
				Comments[Col].Add(comment);
			}
			else
			{
				Comments[Col] = new List<IntPtr>() { comment };
			}
		}

		public void RemoveComments(Int32 Col)
		{
			if (Comments.ContainsKey(Col))
				Comments.Remove(Col);
		}

		/// <summary>
		/// An unknown column yields a new empty list that is not stored, so callers can enumerate
		/// the result without a null check.
		/// </summary>
		public IEnumerable<IntPtr> GetComments(Int32 Col)
		{
			List<IntPtr> comments;
			if (Comments.TryGetValue(Col, out comments))
				return comments;
			return new List<IntPtr>();
		}

		public void ClearComments()
		{
			Comments.Clear();
		}
	}
}
