/*
 * Owner-draws the cells of a C1FlexGrid. OnDrawCell sorts each cell by its CellType and sends it
 * to header, fixed-column or normal painting, then may lay a hover or selection highlight on top.
 * Each path paints in layers: background (solid or gradient), an optional selection tint, content
 * through RenderContent, then borders. An optional IRenderStyleCustomizer is called before and
 * after each cell, and can supply background colors, a cell style and extra effects. Header
 * painting also places the WinForms controls kept in row or column user data, content painting
 * repositions hosted cell controls, and every color and switch is read from the
 * UntisGridAppearance given to the constructor.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using CppExport;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CellType = C1.Win.C1FlexGrid.C1FlexGridRenderer.CellType;

namespace Fenmelor.Forms.UntisGrid
{
    [Class(true, false, false, false, false, false, false)]
    public class RendererC1Flex : C1FlexGridRenderer
    {
        protected UntisGridAppearance GridAppearance { get; private set; }

        protected IRenderStyleCustomizer RenderStyleCustomizer { get; private set; }
        /// <summary>
        /// Set to the incoming cell type at the start of OnDrawCell, before the fixed-row
        /// remapping, and only written in the code shown here.
        /// </summary>
        protected CellType _cellType;
        /// <summary>
        /// One label is shared by all cells; RenderCellContent overwrites its font, text and back
        /// color before each HTML draw.
        /// </summary>
        protected C1SuperLabel c1SuperLabel;

        /// <summary>
        /// OnDrawCell's hover highlight compares each cell with flex.MouseRow and MouseCol, so this
        /// renderer reports that it tracks the mouse.
        /// </summary>
        public override bool TracksMouse => true;
        /// <summary>
        /// Pixel insets for header controls: they end MarginX pixels from the cell's right edge and
        /// start MarginY pixels below its top.
        /// </summary>
        private const int MarginX = 3;
        private const int MarginY = 3;

        /// <summary>
        /// Leaves RenderStyleCustomizer null, so every customizer hook in OnDrawCell, RenderNormal
        /// and RenderContent is skipped.
        /// </summary>
        public RendererC1Flex(UntisGridAppearance appearance)
        {
            GridAppearance = appearance;
            c1SuperLabel = new C1SuperLabel();
        }

        [Member]
        public RendererC1Flex(UntisGridAppearance appearance, IRenderStyleCustomizer styleCustomizer)
        {
            GridAppearance = appearance;
            RenderStyleCustomizer = styleCustomizer;
            c1SuperLabel = new C1SuperLabel();
        }

        public override void OnDrawCell(C1FlexGridBase flex, OwnerDrawCellEventArgs e, CellType celltype)
        {
            _cellType = celltype;
            // A cell with empty bounds is returned unpainted with Handled left false.
            if (e.Bounds.IsEmpty)
            {
                e.Handled = false;
                return;
            }

            // Cells in the row-header column that lie inside the fixed rows are painted as column
            // headers, so the corner area matches the header row.
            if (celltype == CellType.RowHeader && e.Row < flex.Rows.Fixed)
            {
                celltype = CellType.ColumnHeader;
                var flexEx = (C1FlexGridEx)flex;
            }

            if (RenderStyleCustomizer != null)
            {
                RenderStyleCustomizer.BeforeRenderingCell(flex, e);
            }

            // The hover check comes first: a cell under the mouse is never also flagged as a
            // selection cell. Each flag also needs its appearance switch.
            var bIsTrackCell = false;
            var bIsSelectionCell = false;
            if (e.Row == flex.MouseRow && e.Col == flex.MouseCol && GridAppearance.UseTrackColor)
            {
                bIsTrackCell = true;
            }
            else if (flex.Selection.Contains(e.Row, e.Col) && GridAppearance.UseSelectedCellBackgroundColor)
            {
                bIsSelectionCell = true;
            }

            if (celltype == CellType.ColumnHeader ||
                celltype == CellType.TopLeft)
            {
                RenderHeader(flex, e, false);
                e.Handled = true;
            }
            else if (celltype == CellType.RowHeader)
            {
                // Row headers don't set Handled in this branch; it becomes true only if the cell
                // is also the hover or selection cell below.
                if (GridAppearance.UseColumnHeaderStyleForRowHeaders)
                {
                    RenderHeader(flex, e, false);
                }
                else
                {
                    RenderFixedColumn(flex, e);
                }
            }
            else if (celltype == CellType.BottomLeft ||
                     celltype == CellType.TopRight ||
                     celltype == CellType.BottomRight)
            {
                RenderHeader(flex, e, true);
                e.Handled = true;
            }
            else if (celltype == CellType.BottomSpilled ||
                     celltype == CellType.TopSpilled ||
                     celltype == CellType.RowSpilled)
            {
                // Spilled cells use the highlighted header look when their column is part of the
                // grid selection.
                if (flex.Selection.ContainsCol(e.Col))
                {
                    RenderHeader(flex, e, true);
                }
                else
                {
                    RenderHeader(flex, e, false);
                }
                e.Handled = true;
            }
            else
            {
                RenderNormal(flex, e);
                e.Handled = true;
            }

            // The highlight runs after the normal painting, so it repaints the background over it
            // and draws the content and borders again.
            if (bIsTrackCell || bIsSelectionCell)
            {
                RenderMouseCell(flex, e, celltype);
                e.Handled = true;
            }

            if (RenderStyleCustomizer != null)
            {
                RenderStyleCustomizer.AfterRenderingCell(flex, e);
            }
        }

        /// <summary>
        /// Paints TrackColor for both hover and selection cells, then the border in mouse-cell mode
        /// and the content. Header controls are placed again only for the spilled and right-hand
        /// cell types listed.
        /// </summary>
        protected void RenderMouseCell(C1FlexGridBase flex, OwnerDrawCellEventArgs e, CellType cellType)
        {
            this.PaintSolid(GridAppearance.TrackColor, e);

            this.PaintBorder(e.Style.Border.Color, e, flex, true);
            this.RenderContent(flex, e);
            if ((cellType == CellType.TopSpilled) ||
                (cellType == CellType.TopRight) ||
                (cellType == CellType.RowSpilled) ||
                (cellType == CellType.BottomRight))
            {
                this.RenderHeaderControls(flex, e);
            }
        }

        /// <summary>
        /// When the fixed-column switch is off, the row-header column follows the same even/odd
        /// banding as the data rows.
        /// </summary>
        protected void RenderFixedColumn(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {
            if (GridAppearance.UseFixedColumnBackgroundColor)
            {
                PaintSolid(GridAppearance.FixedColumnBackgroundColor, e);
                PaintBorder(GridAppearance.GridLineColor, e);
            }
            else
            {
                Color evenOddBk = GetEvenOddBackgroundColor(flex.Rows[e.Row]);
                PaintSolid(evenOddBk, e);
                PaintBorder(GridAppearance.GridLineColor, e);
            }

            RenderContent(flex, e);
        }

        /// <summary>
        /// For a row with a node, walks down from the node's row while each row's Node.Row is that
        /// same row, and reports selected if any row in that run is selected. A row without a node
        /// is checked by itself.
        /// </summary>
        protected bool ShouldRenderRowAsSelected(Row row)
        {
            if (row.Node != null)
            {
                for (var r = row.Node.Row.Index; r < row.Grid.Rows.Count; ++r)
                {
                    var node = row.Grid.Rows[r];
                    if (node.Node.Row != row.Node.Row)
                        break;
                    if (this.IsRowSelected(node))
                        return true;
                }
                return false;
            }
            else
            {
                return this.IsRowSelected(row);
            }
        }

        /// <summary>
        /// In ListBox mode each row's own Selected flag decides. In other modes the inclusive span
        /// between Row and RowSel decides, in either order: Row=7 and RowSel=4 selects rows 4 to 7.
        /// </summary>
        protected bool IsRowSelected(Row row)
        {
            if (row.Grid.SelectionMode == SelectionModeEnum.ListBox)
            {
                if (row.Selected)
                {
                    return true;
                }
            }
            else if (row.Index >= Math.Min(row.Grid.Row, row.Grid.RowSel) && row.Index <= Math.Max(row.Grid.Row, row.Grid.RowSel))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True only when the row is not selected but the column is in the selection, so it never
        /// overlaps ShouldRenderCellAsSelected.
        /// </summary>
        protected bool ShouldRenderColAsSelected(Row row, int col)
        {
            if (ShouldRenderRowAsSelected(row))
                return false;
            else if (row.Grid.Selection.ContainsCol(col))
                return true;
            else
                return false;
        }

        /// <summary>
        /// True only when the row is selected and the column is also in the selection.
        /// </summary>
        protected bool ShouldRenderCellAsSelected(Row row, int col)
        {
            if (!ShouldRenderRowAsSelected(row))
                return false;
            else if (row.Grid.Selection.ContainsCol(col))
                return true;
            else
                return false;
        }

        /// <summary>
        /// The background source is picked in order: the customizer's colors, else the cell style's
        /// BackColor when that style is not the grid's Normal style, else the even/odd color. An
        /// empty list from the customizer also falls through to the even/odd color.
        /// </summary>
        protected void RenderNormal(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {
            var row = flex.Rows[e.Row];
            IList<Color> bkColors = null;
            if (RenderStyleCustomizer != null)
            {
                bkColors = RenderStyleCustomizer.GetBackgroundColors(flex, e);
            }

            if (bkColors == null)
            {
                bkColors = new List<Color>();
                CellStyle cellStyle = flex.GetCellStyle(e.Row, e.Col);
                if (cellStyle != null && !ReferenceEquals(cellStyle, flex.Styles.Normal))
                    bkColors.Add(cellStyle.BackColor);
            }

            if (bkColors.Count == 0)
            {
                bkColors.Add(GetEvenOddBackgroundColor(flex.Rows[e.Row]));
            }
               
            // Later checks overwrite earlier ones, so cell beats column beats row. If the row is
            // selected and all three switches are on, the row color is set first, the column check
            // fails because the row is selected, and the cell color wins when the column is in the
            // selection.
            Color? selectionBackground = null;

            if (GridAppearance.UseSelectedRowBackgroundColor)
            {
                if (ShouldRenderRowAsSelected(row))
                {
                    selectionBackground = GridAppearance.SelectedRowBackgroundColor;
                }
            }

            if (GridAppearance.UseSelectedColBackgroundColor)
            {
                if (ShouldRenderColAsSelected(row, e.Col))
                {
                    selectionBackground = GridAppearance.SelectedColBackgroundColor;
                }
            }

            if (GridAppearance.UseSelectedCellBackgroundColor)
            {
                if (ShouldRenderCellAsSelected(row, e.Col))
                {
                    selectionBackground = GridAppearance.SelectedCellBackgroundColor;
                }
            }

          
            // Several colors give a left-to-right gradient; one color is painted solid.
            if (bkColors.Count > 1)
            {
                PaintGradient(bkColors, e);
            }
            else
            {
                PaintSolid(bkColors[0], e);
            }

            // The tint is painted over the background. The default selection colors have alpha
            // 127, so the background shows through.
            if (selectionBackground != null)
            {
                PaintSolid(selectionBackground.Value, e);
            }


            // Content is drawn before the border so the grid lines stay on top. RenderContent may
            // have replaced e.Style, and PaintBorder then works from that style.
            RenderContent(flex, e);
            PaintBorder(flex.Styles.Normal.Border.Color, e);
        }

        /// <summary>
        /// Child nodes (Level above 0) get ChildLineColor. Every other row alternates by index: row
        /// 3 gets OddLineColor and row 4 gets EvenLineColor.
        /// </summary>
        protected Color GetEvenOddBackgroundColor(Row row)
        {
            if (row.Node != null)
            {
                if (row.Node.Level > 0)
                {
                    return GridAppearance.ChildLineColor;
                }
                else
                {
                    if (row.Index % 2 > 0)
                        return GridAppearance.OddLineColor;
                    else
                        return GridAppearance.EvenLineColor;
                }
            }

            if (row.Index % 2 > 0)
                return GridAppearance.OddLineColor;
            else
                return GridAppearance.EvenLineColor;
        }

        /// <summary>
        /// The outline rectangle keeps the cell's size but starts one pixel up and left, so the
        /// outline lies on the edges shared with the neighbouring cells. A selected header is
        /// filled with TrackColor instead of ThemeColor.
        /// </summary>
        protected void RenderHeader(C1FlexGridBase flex, OwnerDrawCellEventArgs e, bool selected)
        {
            var borderRect = e.Bounds;
            borderRect.X -= 1;
            borderRect.Y -= 1;

            var colorToRender = GridAppearance.ThemeColor;
            if (selected)
            {
                colorToRender = GridAppearance.TrackColor;
            }

            var borderBrush = new SolidBrush(flex.Styles.Fixed.Border.Color);
            var backBrush = new SolidBrush(colorToRender);
            var borderPen = new Pen(borderBrush);

            e.Graphics.FillRectangle(backBrush, e.Bounds);
            e.Graphics.DrawRectangle(borderPen, borderRect);

            this.RenderContent(flex, e);
            this.RenderHeaderControls(flex, e);
        }

        /// <summary>
        /// Row 0 lays out its column's controls as a column header, and column 0 lays out its row's
        /// controls as a row header. Row 0 wins at cell (0,0), and other cells get no controls.
        /// </summary>
        protected void RenderHeaderControls(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {
            if (e.Row == 0)
            {
                if (flex.Cols[e.Col].UserData is RowColUserData rowcoldata)
                    RenderHeaderControlList(rowcoldata.ControlList, flex, e, false);
            }
            else if (e.Col == 0)
            {
                if (flex.Rows[e.Row].UserData is RowColUserData rowcoldata)
                    RenderHeaderControlList(rowcoldata.ControlList, flex, e, true);
            }
        }

        /// <summary>
        /// Controls are placed right to left with no gap, so the last control in the list is
        /// rightmost. Example: bounds X=100, Width=200, widths 20 and 30 put the second control at
        /// X=267 and the first at X=247, each at top Y+MarginY and at its own size.
        /// </summary>
        public void RenderHeaderControlList(List<Control> controllist, C1FlexGridBase flex, Rectangle bounds, bool bRowHeader)
        {
            var controlrect = bounds;
            controlrect.X += controlrect.Width - MarginX;
            controlrect.Width = 0;

            int iLeftMostX = GetLeftMostX(flex);
            int iTopMostY = GetTopMostY(flex);

            for (var idxControl = controllist.Count - 1; idxControl >= 0; --idxControl)
            {
                var rowControl = controllist[idxControl];
                
                controlrect.X -= rowControl.Width;

                controlrect.Y = bounds.Y + MarginY;
                controlrect.Width = rowControl.Width;
                controlrect.Height = rowControl.Height;

                // A column-header control that would start left of the frozen columns, or a
                // row-header control whose top lies above the frozen rows, is hidden rather than
                // moved.
                if ((!bRowHeader && controlrect.Left < iLeftMostX) ||
                    (bRowHeader && controlrect.Top < iTopMostY))
                {
                    rowControl.Visible = false;
                }
                else
                {
                    flex.Controls.Add(rowControl);
                    rowControl.Bounds = controlrect;
                    rowControl.Visible = true;
                }
            }
        }

        protected void RenderHeaderControlList(List<Control> controllist, C1FlexGridBase flex, OwnerDrawCellEventArgs e,bool bRowHeader)
        {
            RenderHeaderControlList(controllist, flex, e.Bounds, bRowHeader);
        }

        /// <summary>
        /// Sums the display widths of the fixed columns to find where the scrolling area begins:
        /// widths 40 and 60 give 100.
        /// </summary>
        protected int GetLeftMostX(C1FlexGridBase flex)
        {
            var x = 0;
            for (var frozenIndex = 0; frozenIndex < flex.Cols.Fixed; frozenIndex++)
            {
                x += flex.Cols[frozenIndex].WidthDisplay;
            }

            return x;
        }

        /// <summary>
        /// Sums the display heights of the fixed rows, in the same way as GetLeftMostX.
        /// </summary>
        protected int GetTopMostY(C1FlexGridBase flex)
        {
            var y = 0;
            for (var frozenIndex = 0; frozenIndex < flex.Rows.Fixed; frozenIndex++)
            {
                y += flex.Rows[frozenIndex].HeightDisplay;
            }

            return y;
        }

        /// <summary>
        /// Returns the cell bounds as they are, with no clipping.
        /// </summary>
        protected Rectangle GetVisibleRect(OwnerDrawCellEventArgs e)
        {
            return e.Bounds;
        }

        ////////////////
        // Paint Functions;

        protected void PaintGradient(IList<Color> colors, OwnerDrawCellEventArgs e)
        {
            PaintGradient(colors, 255, e);
        }

        /// <summary>
        /// Stops are spaced evenly from 0 to 1: three colors give 0, 0.5 and 1. The helper returns
        /// 0 for the first stop, so a single color never divides by zero. Each color's alpha is
        /// replaced by the given alpha.
        /// </summary>
        protected void PaintGradient(IList<Color> colors, int alpha, OwnerDrawCellEventArgs e)
        {           

            Func<int, int, float> devideExceptZero = (dividend, divisor) => dividend <= 0 ? 0 : (float)dividend / divisor;
            ColorBlend colorBlender = new ColorBlend();
            colorBlender.Positions = Enumerable.Range(0, colors.Count).Select(d => devideExceptZero(d, colors.Count - 1)).ToArray();
            colorBlender.Colors = colors.Select(c => Color.FromArgb(alpha, c.R, c.G, c.B)).ToArray();
            // The black endpoint colors are replaced by InterpolationColors. Angle 0 makes the
            // gradient run left to right across the cell.
            var gBrush = new LinearGradientBrush(e.Bounds, Color.Black, Color.Black, 0.0f, false);
            gBrush.InterpolationColors = colorBlender;

            e.Graphics.FillRectangle(gBrush, e.Bounds);
        }

        protected void PaintSolid(Color color, OwnerDrawCellEventArgs e)
        {
            var colorBrush = new SolidBrush(color);
            var r = e.Bounds;
            e.Graphics.FillRectangle(colorBrush, r);
        }

        /// <summary>
        /// Draws on a clone of the cell style with borders forced to both directions, width 1 and
        /// the given color. It then restores the original style and draws its border again, so the
        /// cell's own border lands on top and later drawing sees the original style.
        /// </summary>
        protected void PaintBorder(Color color, OwnerDrawCellEventArgs e, C1FlexGridBase flex = null, bool bRenderMouseCell = false)
        {
            CellStyle oldStyle = e.Style;
            CellStyle cs = e.Style.Clone();
            cs.Border.Direction = BorderDirEnum.Both;
            // In mouse-cell mode, a style that borders only one direction first gets the other
            // direction drawn in the Normal border color. For example, a Vertical style gets
            // Horizontal lines. The direction is then reset before the main pass.
            if (bRenderMouseCell && flex != null && e.Style.Border.Direction != BorderDirEnum.Both)
            {
                cs.Border.Color = flex.Styles.Normal.Border.Color;
                if (e.Style.Border.Direction == BorderDirEnum.Vertical)
                {
                    cs.Border.Direction = BorderDirEnum.Horizontal;
                }
                else
                {
                    cs.Border.Direction = BorderDirEnum.Vertical;
                }                
                e.Style = cs;
                e.DrawCell(DrawCellFlags.Border);
                cs.Border.Direction = oldStyle.Border.Direction;
            }
            cs.Border.Width = 1;
            cs.Border.Color = color;
            e.Style = cs;
            e.DrawCell(DrawCellFlags.Border);
            e.Style = oldStyle;
            e.DrawCell(DrawCellFlags.Border);
        }

        /// <summary>
        /// Date blanking only touches non-fixed rows. The customizer's style wins over the cell
        /// range's StyleDisplay, and RenderAdditionalFX runs before any content. A replaced e.Style
        /// is not restored and stays for the rest of this cell.
        /// </summary>
        protected void RenderContent(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {
            // show dates up to 1900 as empty text
            if (flex.Cols[e.Col].DataType == typeof(DateTime))
            {
                if (flex[e.Row, e.Col] != null && e.Row>= flex.Rows.Fixed)
                {
                    if ((((DateTime)flex[e.Row, e.Col]).Year <= 1900))
                        e.Text = "";
                }
            }

            CellStyle cs = null;
            if (RenderStyleCustomizer != null)
            {
                cs = RenderStyleCustomizer.GetCustomStyle(flex, e);
                RenderStyleCustomizer.RenderAdditionalFX(flex, e);
            }

            if (cs == null)
            {
                var r = flex.GetCellRange(e.Row, e.Col);
                if (r.StyleDisplay != null)
                {
                    cs = r.StyleDisplay;
                }
            }

            if (cs != null)
            {
                e.Style = cs;
            }

            RenderCellContent(flex, e);
            this.RenderCellControls(e.Row, e.Col, flex);
            this.RenderCellButtons(flex, e);
        }

        /// <summary>
        /// Any column user data with a RenderAsHtml property is checked through reflection; the
        /// property must hold a bool because of the cast. HTML text is drawn by the shared super
        /// label on a transparent background in the current style's font.
        /// </summary>
        public void RenderCellContent(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {
            if (flex.Cols[e.Col].UserData != null)
            {
                var celluserdata = flex.Cols[e.Col].UserData;
                var renderashtml = false;
                PropertyInfo propinfo = celluserdata.GetType().GetProperty("RenderAsHtml");
                if (propinfo != null)
                {
                    renderashtml = (bool)propinfo.GetValue(celluserdata, null);
                }

                if (renderashtml)
                {
                    Color bkColor = Color.Transparent;
                    c1SuperLabel.BackColor = bkColor; 

                    var font = e.Style.Font;
                    this.c1SuperLabel.Font = font;
                    this.c1SuperLabel.Text = e.Text;
                    c1SuperLabel.DrawToGraphics(e.Graphics, e.Bounds);
                }
                else
                {
                    e.DrawCell(DrawCellFlags.Content);
                }
            }
            else
            {
                e.DrawCell(DrawCellFlags.Content);
            }
        }

        /// <summary>
        /// A control stored for this column in the row's user data is sized to the cell rectangle
        /// less one pixel in width and height, and its Bounds are set only when they differ. Then
        /// every custom cell control hosted at this row and column updates its position.
        /// </summary>
        public void RenderCellControls(int Row, int Col, C1FlexGridBase flex)
        {
            if (flex.Rows[Row].UserData is CManagedRowData udata)
            {
                if (udata.RowControls.ContainsKey(Col))
                {
                    var control = udata.RowControls[Col].CellControl;
                    var correctbounds = flex.GetCellRect(Row, Col);
                    correctbounds.Width--;
                    correctbounds.Height--;
                    if (control.Bounds != correctbounds)
                    {
                        control.Bounds = correctbounds;
                    }

                    control.Visible = true;
                }
            }

            if (flex is C1FlexGridEx grid)
            {
                foreach (UntisCustomCellControl customcell in grid.CustomCellControls)
                {
                    if (customcell.HostRow.Index == Row && customcell.HostColumn.Index == Col)
                    {
                        customcell.UpdatePosition();
                    }
                }
            }
        }

        /// <summary>
        /// Selected cells get no drop-down button. Otherwise a button is drawn only for columns
        /// whose user data says Always and whose style has an editor.
        /// </summary>
        protected void RenderCellButtons(C1FlexGridBase flex, OwnerDrawCellEventArgs e)
        {
            if (ShouldRenderCellAsSelected(flex.Rows[e.Row], e.Col))
                return;

            if (flex.Cols[e.Col].UserData is RowColUserData customdata)
            {
                if (customdata.ShowCellButton == ShowCellButtonSettings.Always)
                {
                    if (e.Style != null)
                    {
                        if (e.Style.Editor != null)
                        {
                            var rect = e.Bounds;
                            if (Application.RenderWithVisualStyles)
                            {
                                var renderer = new System.Windows.Forms.VisualStyles.VisualStyleRenderer(
                                    System.Windows.Forms.VisualStyles.VisualStyleElement.ComboBox.DropDownButton
                                        .Normal);

                                var sz = renderer.GetPartSize(e.Graphics, rect,
                                    System.Windows.Forms.VisualStyles.ThemeSizeType.True);

                                // With visual styles the button is twice the themed part width
                                // plus 2 pixels, right-aligned in the cell.
                                var buttonWidth = 2 * (sz.Width + 1);
                                var p = rect.Location;
                                p.X = rect.Right - buttonWidth;
                                rect.Width = buttonWidth;
                                rect.Location = p;
                                renderer.DrawBackground(e.Graphics, rect);
                            }
                            else
                            {
                                // Without visual styles the button is 20% of the cell width, but
                                // at least 20 pixels: width 150 gives 30, and width 80 gives 20.
                                var buttonWidth = Math.Max(20, (rect.Width * 20) / 100);

                                var p = rect.Location;
                                p.X = rect.Right - buttonWidth;
                                rect.Location = p;
                                rect.Width = buttonWidth;

                                ControlPaint.DrawComboButton(e.Graphics, rect, ButtonState.Normal);
                            }
                        }
                    }
                }
            }
        }
    }
}
