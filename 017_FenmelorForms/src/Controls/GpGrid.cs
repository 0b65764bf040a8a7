/*
 * A C1FlexGrid subclass that takes its style colours from ColorStore.GridColors and draws its own
 * sort and filter arrows, sized from the font and the Windows font scaling. GetMergedRange sets a
 * flag that GetData reads, so a caller-supplied GetDataForMerge can give cells different values
 * while merged ranges are worked out, without changing the values GetData returns at other times.
 * Sorting can be handed to a caller through OnCustomSort. Column layout, sort and filter can be
 * saved to a GpGridSettings and restored from one as strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Padding = System.Windows.Forms.Padding;
using Size = System.Drawing.Size;

namespace Fenmelor.Forms.Controls
{
    public class GpGrid : C1FlexGrid, IGpUiElement
    {
        /// <summary>
        /// Returns the value a cell should count as while merging is decided; see GetData.
        /// </summary>
        public delegate object GetDataFunc(int row, int col);

        public delegate void OnCustomSortFunc(SortFlags order, int col);

        /// <summary>
        /// Guards re-entry: while true, GetData calls made from inside the GetDataForMerge callback
        /// fall through to the base grid data.
        /// </summary>
        private bool _callingGetDataForMerge;
        /// <summary>
        /// True only while GetMergedRange is running its base call.
        /// </summary>
        private bool _doingMerge;
        public GetDataFunc GetDataForMerge { get; set; }

        public event Action OnAfterApplyCurrentUntisStyle;
        public OnCustomSortFunc OnCustomSort { get; set; }

        public GpGrid()
        {
            AllowSorting = AllowSortingEnum.SingleColumn;
            ApplyCurrentUntisStyle();
        }

        public void ApplyCurrentUntisStyle()
        {
            var colors = ColorStore.GridColors;
            Styles.Fixed.BackColor = colors.ThemeColor;
            Styles.Highlight.BackColor = colors.SelectedRowBackgroundColor;
            Styles.Highlight.ForeColor = colors.SelectedRowForegroundColor;
            Styles.Focus.ForeColor = colors.EditWindowBorderColor;
            Styles.Focus.BackColor = colors.EditCellBackgroundColor;
            Styles.Normal.Border.Color = colors.GridLineColor;
            Styles.Normal.BackColor = colors.ThemeColorForBk;
            // Handlers run after the main styles are set, so they can adjust those; EmptyArea and
            // the font are set afterwards and overwrite any change a handler makes to them.
            OnAfterApplyCurrentUntisStyle?.Invoke();
            Styles.EmptyArea.BackColor = colors.ThemeColorForBk;
            // Rebuilds the font with the same name, size and style but with its unit fixed to
            // points, so Font.Size is a point size for the glyph calculation.
            Font = new Font(Font.Name, Font.Size, Font.Style, GraphicsUnit.Point);
            UpdateGlyphSize();
            FontChanged += (s, e) => { UpdateGlyphSize(); };
        }

        private void UpdateGlyphSize()
        {
            // Arrow height is half the font size, e.g. a 9 pt font gives 4.5 before scaling;
            // Ascending gets the down-pointing arrow and Descending the up-pointing one.
            var height = Font.Size * 0.5f;
            Glyphs[GlyphEnum.FilterEditor] = CreateArrow(Color.Black, height, false);
            Glyphs[GlyphEnum.Ascending] = CreateArrow(Color.Gray, height, false);
            Glyphs[GlyphEnum.Descending] = CreateArrow(Color.Gray, height, true);
        }

        public override CellRange GetMergedRange(int row, int col, bool clip)
        {
            // Any GetData call made while the base method runs goes to GetDataForMerge instead of
            // the grid data.
            _doingMerge = true;
            var retValue = base.GetMergedRange(row, col, clip);
            _doingMerge = false;
            return retValue;
        }

        public override object GetData(int row, int col)
        {
            // The callback is used only when it is set, a merge is in progress and the call is not
            // already coming from inside the callback.
            if (GetDataForMerge != null && !_callingGetDataForMerge && _doingMerge)
            {
                _callingGetDataForMerge = true;
                var result = GetDataForMerge(row, col);
                _callingGetDataForMerge = false;
                return result;
            }

            return base.GetData(row, col);
        }

        private Image CreateArrow(Color color, float normHeight, bool up)
        {
            var scaling = GpUiUtils.GetWindowsFontScaling();
            // Width is the rounded height doubled, so it is always even; e.g. 4.5 at scaling 1.0
            // rounds half to even to 4, giving 8×4, with xPadding 5 and yPadding 3 for an 18×10
            // bitmap.
            var arrowSize = new Size((int) Math.Round(normHeight * scaling) * 2, (int) Math.Round(normHeight * scaling));
            int xPadding = (int) Math.Ceiling(normHeight * scaling * 0.5f + 2); // always looks good in both directions
            int yPadding = (int) Math.Ceiling(normHeight * scaling * 0.1f + 2); // 0 would be better, but C1 cuts off the arrow with separation line

            var padding = new Padding(xPadding, yPadding, xPadding, yPadding);
            var image = new Bitmap(arrowSize.Width + padding.Left + padding.Right, arrowSize.Height + padding.Top + padding.Bottom);
            var g = Graphics.FromImage(image);
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            DrawArrow(g, new Rectangle(new Point(padding.Left, padding.Top), arrowSize), color, up);
            return image; // return a scaled bitmap with smooth arrows
        }

        private void DrawArrow(Graphics g, Rectangle arrowBounds, Color color, bool upArrow)
        {
            PointF[] points;
            if (upArrow)
                points = new PointF[]
                {
                    new PointF(arrowBounds.X + arrowBounds.Width / 2, arrowBounds.Top),
                    new PointF(arrowBounds.Left, arrowBounds.Bottom),
                    new PointF(arrowBounds.Right, arrowBounds.Bottom)
                };
            else
                points = new PointF[]
                {
                    new PointF(arrowBounds.Left, arrowBounds.Top),
                    new PointF(arrowBounds.Right, arrowBounds.Top),
                    new PointF(arrowBounds.X + arrowBounds.Width / 2, arrowBounds.Bottom)
                };

            for (int i = 0; i < points.Length; i++)
            {
                points[i].X += 0.5f;
                points[i].Y += 0.5f;
            }

            g.FillPolygon(new SolidBrush(color), points);
        }

        /// <summary>
        /// Column layout comes from Cols.BuildString(true); SetGridSettings applies the same three
        /// strings back.
        /// </summary>
        public GpGridSettings GetGridSettings()
        {
            return new GpGridSettings()
            {
                ColumnDescriptions = Cols.BuildString(true),
                SortDefinition = SortDefinition,
                FilterDefinition = FilterDefinition
            };
        }

        protected override void OnBeforeSort(SortColEventArgs e)
        {
            // With a callback set, the built-in sort is cancelled and the caller receives the
            // order and column to sort; without one the event args are left unchanged.
            if (OnCustomSort != null)
            {
                e.Cancel = true;
                OnCustomSort(e.Order, e.Col);
            }
        }

        public void SetGridSettings(GpGridSettings settings, IEnumerable<string> allowedColumnNames = null)
        {
            Cols.ParseString(this, settings.ColumnDescriptions);
            // Null keeps every parsed column; otherwise columns whose names are not listed are
            // removed, going backwards so each removal leaves the indices still to be visited
            // unchanged.
            if (allowedColumnNames != null)
                for (int i = Cols.Count - 1; i >= 0; i--)
                {
                    if (!allowedColumnNames.Contains(Cols[i].Name))
                        Cols.Remove(i);
                }

            // Sort and filter are applied after pruning, so they act on the final set of columns.
            SortDefinition = settings.SortDefinition;
            FilterDefinition = settings.FilterDefinition;
        }
    }

    /// <summary>
    /// Holds the three strings that GetGridSettings produces and SetGridSettings reads.
    /// </summary>
    public sealed class GpGridSettings
    {
        public string ColumnDescriptions;
        public string SortDefinition;
        public string FilterDefinition;
    }
}
