namespace Fenmelor.Forms.Controls.LessonAssistant
{
	using System.Windows.Forms;
	using System.Drawing;

	/// <summary>
	/// Panel with custom border colors for all sides. Please, use it only on programmatic instatiation of a panel. If you need to use it from
	/// the formular editor, create the panel as normal and replace it programmatically in the Init of the view.
	/// </summary>
	internal class CustomPanel : Panel
	{
	#region Properties

		/// <summary>
		/// Will draw the bottom border.
		/// </summary>
		public bool DrawBottomBorder { get; set; }

		/// <summary>
		/// Will draw the top border.
		/// </summary>
		public bool DrawTopBorder { get; set; }
#endregion
		
		/// <summary>
		/// Paints the borders.
		/// </summary>
		/// <param name="pe">We are only interested in paint args.</param>
		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			// A y of -1 and Height put the top and bottom edges outside the client area, so they
			// are clipped and not drawn unless the flags move them inside.
			int y1 = -1;
			int y2 = this.Height;

			if (this.DrawBottomBorder)
				y2 = this.Height - 1;

			if (this.DrawTopBorder)
				y1 = 0;
			
			using (Pen borderPen = new Pen(Color.FromArgb(101, 147, 207)))
			{
				// Width - 1 keeps the right edge inside the control, since DrawRectangle draws one
				// pixel past the given width.
				Rectangle rect = new Rectangle(0, y1, this.Width - 1, y2 - y1);
				pe.Graphics.DrawRectangle(borderPen, rect);
			}
		}
	}
}
