/*
 * A TextBox that, while ChangeBorderColor is true, paints a one-pixel rectangle in the BorderColor
 * pen around its whole window after each message the base control handles.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Fenmelor.Forms.Controls
{
	public class ColoredTextBox : TextBox
	{
		#region Constants

		private const int WM_NCPAINT = 0x85;

		#endregion

		public ColoredTextBox()
		{
			BorderColor = Pens.Red;
			ChangeBorderColor = false;
		}

		#region Member variables

		[DllImport("user32")]
		private static extern IntPtr GetWindowDC(IntPtr hwnd);

		[DllImport("user32")]
		private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

		#endregion

		public Pen BorderColor { get; set; }
		public bool ChangeBorderColor { get; set; }

		protected override void WndProc(ref Message m)
		{
			// The base handler runs first, so the rectangle is drawn over whatever the control has
			// just painted.
			base.WndProc(ref m);

			if (ChangeBorderColor)
			{
				// GetWindowDC covers the whole window, including the frame, and the finally
				// releases the DC even if drawing throws.
				IntPtr hdc = GetWindowDC(Handle);
				try
				{
					using (Graphics gr = Graphics.FromHdc(hdc))
					{
						gr.DrawRectangle(BorderColor, 0, 0, Width - 1, Height - 1);
					}
				}
				finally
				{
					ReleaseDC(Handle, hdc);
				}
			}
		}
	}
}
