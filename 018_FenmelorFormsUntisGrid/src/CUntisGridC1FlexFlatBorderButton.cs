/*
 * Draws a button with an optional solid border, using one color and width on all sides, plus
 * dashed two-colored lines on whichever edges SetMarkBox marks. A transparent resize handle sits
 * as a 5-pixel strip along the right edge and changes the button's width when dragged. When a drag
 * ends, the button re-raises the handle's AfterResize as its own AfterResize. SetMarkBox and
 * OnPaint share the marked-edge flags.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenmelor.Forms.UntisGrid
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class CUntisGridC1FlexFlatBorderButton : Button
	{
		int m_BorderSize;
		private Color m_BorderColor;
		private Color m_MarkedColor1;
		private Color m_MarkedColor2;
		/// <summary>
		/// The constructor adds an entry for every Side, so the indexer reads in OnPaint never miss
		/// a key.
		/// </summary>
		private Dictionary<Side, bool> m_arBorderMarked = new Dictionary<Side, bool>();

		private CUntisGridC1FlexResizeHandle m_pResizeHandle;

		[CppExport.Member]
		public CUntisGridC1FlexFlatBorderButton() : base()
		{
			m_BorderSize = 0;
			m_BorderColor = Color.White;
			m_MarkedColor1 = Color.Orange;
			m_MarkedColor2 = Color.Yellow;
			m_arBorderMarked.Add(Side.Left, false);
			m_arBorderMarked.Add(Side.Right, false);
			m_arBorderMarked.Add(Side.Top, false);
			m_arBorderMarked.Add(Side.Bottom, false);
			m_pResizeHandle = new CUntisGridC1FlexResizeHandle();
			// Dragging can never make the button narrower than 20 pixels.
			m_pResizeHandle.MinSize = 20;
			m_pResizeHandle.AfterResize += OnAfterResize;
			Controls.Add(m_pResizeHandle);
		}

		[CppExport.Member]
		public event EventHandler AfterResize;
		/// <summary>
		/// Re-raises the event with the button as sender, so subscribers never see the handle.
		/// </summary>
		private void OnAfterResize(object o, EventArgs e)
		{
			AfterResize?.Invoke(this, new EventArgs());
		}

		private enum Side
		{
			Left,
			Right,
			Top,
			Bottom
		}

		/// <summary>
		/// Some values set all four flags: None, LeftRightTop, LeftRightBottom, LeftRight, All,
		/// TopBottom, TopBottomLeft and TopBottomRight. Corner and single-side values only switch
		/// flags on and leave the rest unchanged, so they accumulate: Left followed by Top leaves
		/// both edges marked until None or a full-set value clears them. A value matched by no
		/// branch changes nothing and only repaints.
		/// </summary>
		[CppExport.Member]
		public void SetMarkBox(UntisGridMultiButtonMarkBox markBox)
		{
			if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxNone)
			{
				m_arBorderMarked[Side.Left] = false;
				m_arBorderMarked[Side.Right] = false;
				m_arBorderMarked[Side.Top] = false;
				m_arBorderMarked[Side.Bottom] = false;
				return;
			}

			if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxLeftRightTop)
			{
				m_arBorderMarked[Side.Left] = true;
				m_arBorderMarked[Side.Right] = true;
				m_arBorderMarked[Side.Top] = true;
				m_arBorderMarked[Side.Bottom] = false;
			}
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxLeftRightBottom)
			{
				m_arBorderMarked[Side.Left] = true;
				m_arBorderMarked[Side.Right] = true;
				m_arBorderMarked[Side.Top] = false;
				m_arBorderMarked[Side.Bottom] = true;
			}
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxLeftRight)
			{
				m_arBorderMarked[Side.Left] = true;
				m_arBorderMarked[Side.Right] = true;
				m_arBorderMarked[Side.Top] = false;
				m_arBorderMarked[Side.Bottom] = false;
			}
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxAll)
			{
				m_arBorderMarked[Side.Left] = true;
				m_arBorderMarked[Side.Right] = true;
				m_arBorderMarked[Side.Top] = true;
				m_arBorderMarked[Side.Bottom] = true;
			}
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxTopLeft)
			{
				m_arBorderMarked[Side.Top] = true;
				m_arBorderMarked[Side.Left] = true;
			}
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxTopRight)
			{
				m_arBorderMarked[Side.Top] = true;
				m_arBorderMarked[Side.Right] = true;
			}
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxBottomLeft)
			{
				m_arBorderMarked[Side.Bottom] = true;
				m_arBorderMarked[Side.Left] = true;
			}
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxBottomRight)
			{
				m_arBorderMarked[Side.Bottom] = true;
				m_arBorderMarked[Side.Right] = true;
			}
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxLeft)
				m_arBorderMarked[Side.Left] = true;
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxRight)
				m_arBorderMarked[Side.Right] = true;
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxTop)
				m_arBorderMarked[Side.Top] = true;
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxBottom)
				m_arBorderMarked[Side.Bottom] = true;
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxTopBottom)
			{
				m_arBorderMarked[Side.Left] = false;
				m_arBorderMarked[Side.Right] = false;
				m_arBorderMarked[Side.Top] = true;
				m_arBorderMarked[Side.Bottom] = true;
			}
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxTopBottomLeft)
			{
				m_arBorderMarked[Side.Left] = true;
				m_arBorderMarked[Side.Right] = false;
				m_arBorderMarked[Side.Top] = true;
				m_arBorderMarked[Side.Bottom] = true;
			}
			else if (markBox == UntisGridMultiButtonMarkBox.UntisGridMultiButtonMarkBoxTopBottomRight)
			{
				m_arBorderMarked[Side.Left] = false;
				m_arBorderMarked[Side.Right] = true;
				m_arBorderMarked[Side.Top] = true;
				m_arBorderMarked[Side.Bottom] = true;
			}
			Refresh();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			int borderX = 0;
			int borderY = 0;
			int borderWidth = Bounds.Width;
			int borderHeight = Bounds.Height;

			// A zero BorderSize skips the solid border; a changed BorderSize or BorderColor
			// appears on the next paint.
			if (m_BorderSize > 0)
			{
				ControlPaint.DrawBorder(e.Graphics,
				  new Rectangle(borderX, borderY, borderWidth, borderHeight),
				  m_BorderColor, m_BorderSize, ButtonBorderStyle.Solid,
				  m_BorderColor, m_BorderSize, ButtonBorderStyle.Solid,
				  m_BorderColor, m_BorderSize, ButtonBorderStyle.Solid,
				  m_BorderColor, m_BorderSize, ButtonBorderStyle.Solid);
			}

			// Marked lines sit 1 pixel inside the left and top edges and 2 pixels inside the right
			// and bottom, because the last pixel column is Width - 1; for a width of 80 the right
			// line runs at x = 78. They are drawn after the solid border, so they paint over it.
			if (m_arBorderMarked[Side.Left])
				DashedLine.DrawDashedLine(new Point(borderX + 1, borderY), new Point(borderX + 1, borderY + borderHeight), e.Graphics, m_MarkedColor1, m_MarkedColor2);
			if (m_arBorderMarked[Side.Right])
				DashedLine.DrawDashedLine(new Point(borderX + borderWidth - 2, borderY), new Point(borderX + borderWidth - 2, borderY + borderHeight), e.Graphics, m_MarkedColor1, m_MarkedColor2);
			if (m_arBorderMarked[Side.Top])
				DashedLine.DrawDashedLine(new Point(borderX, borderY + 1), new Point(borderX + borderWidth, borderY + 1), e.Graphics, m_MarkedColor1, m_MarkedColor2);
			if (m_arBorderMarked[Side.Bottom])
				DashedLine.DrawDashedLine(new Point(borderX, borderY + borderHeight - 2), new Point(borderX + borderWidth, borderY + borderHeight - 2), e.Graphics, m_MarkedColor1, m_MarkedColor2);
		}

		/// <summary>
		/// Keeps the handle as a 5-pixel strip at the right edge over the full height; a 100 x 24
		/// button gives the handle (95, 0, 5, 24). The null check covers any call that arrives
		/// before the constructor body has created the handle.
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			base.SetBoundsCore(x, y, width, height, specified);

			if (m_pResizeHandle != null)
			{
				Rectangle rect = new Rectangle(width - 5, 0, 5, height);
				m_pResizeHandle.Bounds = rect;
			}
		}

		[CppExport.Member]
		public int BorderSize
		{
			get
			{
				return m_BorderSize;
			}
			set
			{
				m_BorderSize = value;
			}
		}

		[CppExport.Member]
		public Color BorderColor
		{
			get
			{
				return m_BorderColor;
			}
			set
			{
				m_BorderColor = value;
			}
		}
	}
}
