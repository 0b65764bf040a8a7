/*
 * GridColors holds a grid colour palette with built-in defaults. The setters of TrackColor,
 * ThemeColor, ThemeColorForBk and AccentColor also copy the value into static members of
 * UntisGridAppearance, so those values are shared by every instance. ApplyToGridAppearance copies
 * twelve of the colours onto a given appearance and leaves out DragRowColor and AccentColor.
 * CustomGridRenderer fills row and column headers with a vertical gradient between two colours and
 * passes every other cell to the Office 2010 blue renderer.
 */
namespace Fenmelor.Forms.UntisGrid
{
    using CppExport;
    using C1.Win.C1FlexGrid;
    using System.Drawing;

    [Class]
    public class GridColors
	{
		[Member] public Color SelectedRowBackgroundColor { get; set; }
		[Member] public Color SelectedRowForegroundColor { get; set; }
		[Member] public Color SelectedColBackgroundColor { get; set; }
		[Member] public Color SelectedCellBackgroundColor { get; set; }
		[Member] public Color EditCellBackgroundColor { get; set; }
		[Member] public Color EditWindowBorderColor { get; set; }
		[Member] public Color DragRowColor { get; set; }

		/// <summary>
		/// Public backing field; writing it directly skips the static update that the property
		/// makes.
		/// </summary>
		public Color _TrackColor;
		[Member]
        public Color TrackColor
        {
            get => _TrackColor;
            set
            {
				_TrackColor = value;
				// Every instance writes to the same static, so the value from the last TrackColor
				// assignment on any instance wins, including the one each constructor makes.
				UntisGridAppearance.GridThemeTrackColor = TrackColor;
			}
		}

		public Color _ThemeColor;
		[Member]
		public Color ThemeColor
		{
			get => _ThemeColor;
			set
            {
				_ThemeColor = value;
				UntisGridAppearance.GridThemeColor = ThemeColor;
			}
		}
		[Member] public Color GridLineColor { get; set; }
		public Color _ThemeColorForBk;
		[Member]
        public Color ThemeColorForBk
        {
            get => _ThemeColorForBk;
            set
			{
				_ThemeColorForBk = value;
				UntisGridAppearance.GridThemeColorBk = ThemeColorForBk;
			}
		}

		public Color _AccentColor;
		[Member]
        public Color AccentColor
        {
            get => _AccentColor;
            set
            {
				_AccentColor = value;
				UntisGridAppearance.AccentColor = _AccentColor;
			}
		}
		[Member] public Color OddLineColor { get; set; }
		[Member] public Color EvenLineColor { get; set; }

		[Member]
		public void ApplyToGridAppearance(UntisGridAppearance appearance)
		{
			appearance.SelectedRowBackgroundColor = this.SelectedRowBackgroundColor;
			appearance.SelectedRowForegroundColor = this.SelectedRowForegroundColor;
			appearance.ThemeColor = this.ThemeColor;
			appearance.ThemeColorForBk = this.ThemeColorForBk;
			appearance.SelectedCellBackgroundColor = this.SelectedCellBackgroundColor;
			appearance.SelectedColBackgroundColor = this.SelectedColBackgroundColor;
			appearance.TrackColor = this.TrackColor;
			appearance.OddLineColor = this.OddLineColor;
			appearance.EvenLineColor = this.EvenLineColor;
			appearance.EditCellBackgroundColor = this.EditCellBackgroundColor;
			appearance.EditWindowBorderColor = this.EditWindowBorderColor;
			appearance.GridLineColor = this.GridLineColor;
		}

		[Member]
		public GridColors()
		{
			// The property setters run here, so creating a GridColors resets the track, theme and
			// background statics to these defaults; AccentColor is not set, stays Color.Empty and
			// leaves its static untouched.
			SelectedRowBackgroundColor = Color.FromArgb(127, 192, 190, 233);
			SelectedRowForegroundColor = Color.Black;
			ThemeColor = Color.FromArgb(159, 200, 255);
			ThemeColorForBk = Color.FromArgb(199, 223, 255);
			SelectedCellBackgroundColor = Color.FromArgb(255, 213, 141);
			// Color is a struct, so this copies the current value; a later change to
			// SelectedRowBackgroundColor does not carry over.
			SelectedColBackgroundColor = SelectedRowBackgroundColor;
			// The four-argument FromArgb takes alpha first, so 127 makes the track colour about
			// half transparent.
			TrackColor = Color.FromArgb(127, 255, 213, 141);
			OddLineColor = Color.FromArgb(244, 244, 244);
			EvenLineColor = Color.White;
			EditCellBackgroundColor = Color.White;
			EditWindowBorderColor = Color.Red;
			GridLineColor = Color.FromArgb(111, 172, 255);
		}
	}

	/// <summary>
	/// Draws row and column headers, selected or not, with a top-to-bottom gradient set by
	/// SetColors, white to light blue by default.
	/// </summary>
	class CustomGridRenderer : GridRendererOffice2010Blue
	{
		private Color m_CTopColor;
		private Color m_CBottomColor;
		public CustomGridRenderer()
		{
			m_CTopColor = Color.White;
			m_CBottomColor = Color.LightBlue;
		}
		public void SetColors(Color top, Color bottom)
		{
			m_CTopColor = top;
			m_CBottomColor = bottom;
		}
		public override void OnDrawCell(C1FlexGridBase flex, OwnerDrawCellEventArgs e, C1FlexGridRenderer.CellType cellType)
		{
			switch ( cellType )
			{
				case C1FlexGridRenderer.CellType.ColHeader:
				case C1FlexGridRenderer.CellType.ColHeaderSelected:
				case C1FlexGridRenderer.CellType.RowHeader:
				case C1FlexGridRenderer.CellType.RowHeaderSelected:
					// The gradient fills the cell first; then only border and content are drawn
					// over it, so the renderer's own header background is not painted.
					using ( Brush bkBrush = GetHeaderBrush(e.Bounds) )
					{
						e.Graphics.FillRectangle(bkBrush, e.Bounds);
						e.DrawCell(DrawCellFlags.Border | DrawCellFlags.Content);
					}
					break;
				default:
					// All other cells are drawn by the base renderer.
					base.OnDrawCell(flex, e, cellType);
					break;
			}
		}

		/// <summary>
		/// Returns a new brush that the caller must dispose, as OnDrawCell does with its using; the
		/// 90-degree angle runs from the top colour down to the bottom colour.
		/// </summary>
		private Brush GetHeaderBrush(Rectangle rect)
		{
			using ( System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath() )
			{
				Rectangle rc = rect;
				Rectangle rcFocus = rc;
				rcFocus.Inflate(rc.Width / 4, rc.Height / 4);
				path.AddEllipse(rcFocus);
				var brush = new System.Drawing.Drawing2D.LinearGradientBrush(rc, m_CTopColor, m_CBottomColor, 90.0f);
				return brush;
			}
		}
	}
}
