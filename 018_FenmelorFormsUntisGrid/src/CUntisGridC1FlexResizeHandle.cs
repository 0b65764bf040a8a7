/*
 * Widens or narrows its Parent by the horizontal cursor movement while the mouse button is held,
 * clamped to MinSize. It raises AfterResize on each mouse-up, and it needs a non-null Parent on
 * mouse-down and mouse-move.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.UntisGrid
{

    [CppExport.Class(true, false, false, false, false, false, false)]
    public class CUntisGridC1FlexResizeHandle : Control
	{
		private bool dragging;
		private int startX;
		private int oldWidth;
		private int minWidth;

		[CppExport.Member]
		public CUntisGridC1FlexResizeHandle()
		{
			dragging = false;
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.Transparent;
			Cursor = Cursors.SizeWE;
			MouseDown += OnMouseDown;
			MouseUp += OnMouseUp;
			MouseMove += OnMouseMove;
		}

		public void OnMouseDown(Object o, MouseEventArgs e)
		{
			dragging = true;
			startX = Cursor.Position.X;
			oldWidth = Parent.Bounds.Width;
		}

		public void OnMouseUp(Object o, MouseEventArgs e)
		{
			dragging = false;
			AfterResize?.Invoke(this, new EventArgs());
		}

		/// <summary>
		/// Screen coordinates keep the delta fixed even as the handle moves with the parent's edge.
		/// From width 120 and start X 500, a cursor at 470 gives 90, and a cursor at 380 gives 0,
		/// which is clamped to MinSize.
		/// </summary>
		public void OnMouseMove(Object o, MouseEventArgs e)
		{
			if (dragging)
			{
				Rectangle rc = Parent.Bounds;
				rc.Width = oldWidth + Cursor.Position.X - startX;
				rc.Width = Math.Max(rc.Width, minWidth);
				Parent.Bounds = rc;
			}
		}

		[CppExport.Member]
		public int MinSize
		{
			get
			{
				return minWidth;
			}
			set
			{
				minWidth = value;
			}
		}

		[CppExport.Member]
		public event EventHandler AfterResize;
	}
}
