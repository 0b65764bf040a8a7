/*
 * Holds the colors and switches the renderer reads while painting. The constructor builds its
 * defaults from the static theme colors, so those statics must be set before an instance is
 * created. Color is a value type, so changing the statics later leaves existing instances as they
 * were.
 */
using CppExport;
using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.UntisGrid
{
    [Class(true, false, true, false, false, false, false)]
    public class UntisGridAppearance
    {
        public Color DragRowColor { set; get; }
        public Color EvenLineColor { set; get; }
        public Color EditCellBackgroundColor { set; get; }
        public Color EditWindowBorderColor { set; get; }
        public Color FixedColumnBackgroundColor { set; get; }             
        public Color GridLineColor { set; get; }
        public Color OddLineColor { set; get; }
        public Color ChildLineColor { get; set; }
        public Color SelectedRowBackgroundColor { set; get; }
        public Color SelectedRowForegroundColor { set; get; }
        public Color SelectedColBackgroundColor { set; get; }
        public Color SelectedCellBackgroundColor { set; get; }
        public Color ThemeColorForBk { set; get; }
        public Color TrackColor { set; get; }
        public Color ThemeColor { set; get; }
        public ColorCollection CompareColors { set; get; }
        public bool UseFixedColumnBackgroundColor { set; get; }
        public bool UseSelectedRowBackgroundColor { set; get; }
        public bool UseSelectedColBackgroundColor { set; get; }
        public bool UseSelectedCellBackgroundColor { set; get; }
        public bool UseTrackColor { set; get; }
        public bool UseBkColorForCompare { set; get; }
        public bool UseBoldForCompare { set; get; }
        public bool UseRedForCompare { set; get; }
        public bool UseItalicsForCompare { set; get; }
        public bool UseUnderlineForCompare { set; get; }
        public bool UseExclamationForCompare { set; get; }
        public bool UseColumnHeaderStyleForRowHeaders { set; get; }
        public bool UseDragRowColor { set; get; }
        public Font ParentFont { set; get; }

        /// <summary>
        /// Shared by all instances and read only in the constructor, as starting points for the
        /// theme, track, odd-row and selection colors.
        /// </summary>
        static public Color GridThemeColor { set; get; }
        static public Color GridThemeColorBk { set; get; }
        static public Color GridThemeTrackColor { set; get; }
        static public Color AccentColor { set; get; }
        public Color NonEditableColor { get; set; }

        public UntisGridAppearance()
        {
            // The accent color is lightened with ControlPaint.Light at factor 1, then given alpha
            // 127 so the selection tints the background instead of hiding it. The non-editable,
            // cell and column selection colors copy this result.
            this.SelectedRowBackgroundColor = ControlPaint.Light(AccentColor, 1);
            this.SelectedRowBackgroundColor = Color.FromArgb(127, SelectedRowBackgroundColor.R, SelectedRowBackgroundColor.G, SelectedRowBackgroundColor.B);
            this.SelectedRowForegroundColor = Color.Black;

            this.ThemeColor = GridThemeColor;
            this.ThemeColorForBk = GridThemeColorBk;

            this.NonEditableColor = this.SelectedRowBackgroundColor;
            this.SelectedCellBackgroundColor = this.SelectedRowBackgroundColor;
            this.SelectedColBackgroundColor = this.SelectedRowBackgroundColor;

            // The hover color gets the same alpha 127 as the selection colors.
            this.TrackColor = GridThemeTrackColor;
            this.TrackColor = Color.FromArgb(127, TrackColor.R, TrackColor.G, TrackColor.B);

            // Odd rows use the theme color lightened at factor 0.97, while even rows stay white.
            this.OddLineColor = ControlPaint.Light(GridThemeColor, 0.97f);
            this.ChildLineColor = ControlPaint.Light(Color.LightYellow, 1);
            this.EvenLineColor = Color.White;
            this.EditCellBackgroundColor = Color.White;
            this.EditWindowBorderColor = Color.Red;
            this.GridLineColor = Color.FromArgb(111, 172, 255);           

            // Takes the ThemeColor value as it is now; later changes to ThemeColor don't carry
            // over.
            this.FixedColumnBackgroundColor = this.ThemeColor;

            // Row and cell selection tints are on and the column tint is off. Fixed-column
            // background, column-header style for row headers and hover tracking are on. Compare
            // and drag switches are not set, so they stay false.
            this.UseFixedColumnBackgroundColor = true;
            this.UseSelectedRowBackgroundColor = true;
            this.UseSelectedColBackgroundColor = false;
            this.UseColumnHeaderStyleForRowHeaders = true;
            this.UseTrackColor = true;
            this.UseSelectedCellBackgroundColor = true;
            this.ParentFont = null;
        }
    }
}
