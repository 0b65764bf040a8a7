// Stand-in for the framework chart control (System.Windows.Forms.DataVisualization.Charting.Chart), whose Mono
// build is an unimplemented stub. A plain control: it keeps the chart areas, series, legends and titles, paints
// them simply (area and column series as filled shapes scaled to the axis range, pie series as slices, legends
// as colour boxes or tables with text, titles) and hit-tests data points, labels and legend items by the painted
// geometry. Only the members the project calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] BrightPastel =
        {
            Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
            Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105),
            Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221), Color.FromArgb(202, 107, 75),
            Color.FromArgb(0, 92, 219), Color.FromArgb(243, 210, 136), Color.FromArgb(80, 99, 129)
        };

        private static readonly Color[] Excel =
        {
            Color.FromArgb(153, 153, 255), Color.FromArgb(153, 51, 102), Color.FromArgb(255, 255, 204),
            Color.FromArgb(204, 255, 255), Color.FromArgb(102, 0, 102), Color.FromArgb(255, 128, 128),
            Color.FromArgb(0, 102, 204), Color.FromArgb(204, 204, 255), Color.FromArgb(0, 0, 128),
            Color.FromArgb(255, 0, 255), Color.FromArgb(255, 255, 0), Color.FromArgb(0, 255, 255)
        };

        // What the last painting put where, topmost last: the hit test walks it backwards.
        private readonly List<KeyValuePair<GraphicsPath, HitTestResult>> _regions = new List<KeyValuePair<GraphicsPath, HitTestResult>>();
        private ChartColorPalette _palette = ChartColorPalette.BrightPastel;

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection(this);
            Titles = new TitleCollection(this);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; }
        public TitleCollection Titles { get; }
        /// <summary>
        /// Kept but never read, so the background is BackColor alone. In the library this is the
        /// second colour of a background gradient.
        /// </summary>
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        /// <summary>
        /// Kept but never read, since TextRenderer draws all text whatever this holds. The library
        /// sets its text smoothing by this property.
        /// </summary>
        public TextAntiAliasingQuality TextAntiAliasingQuality { get; set; } = TextAntiAliasingQuality.High;

        public ChartColorPalette Palette
        {
            get { return _palette; }
            set { _palette = value; Invalidate(); }
        }

        /// <summary>Raised when the user scrolls or zooms a view (the stand-in has no scroll bars, so never).</summary>
        public event EventHandler<ViewEventArgs> AxisViewChanged;

        public void BeginInit() { }

        public void EndInit()
        {
            Invalidate();
        }

        public HitTestResult HitTest(int x, int y)
        {
            for (int i = _regions.Count - 1; i >= 0; i--)
            {
                if (_regions[i].Key.IsVisible(x, y)) return _regions[i].Value;
            }
            return new HitTestResult { ChartElementType = ChartElementType.Nothing };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var r in _regions) r.Key.Dispose();
            _regions.Clear();
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rest = ClientRectangle;
            rest.Inflate(-4, -4);
            foreach (Title title in Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
            {
                int h = title.Font.Height + 4;
                Rectangle r = new Rectangle(rest.X, rest.Y, rest.Width, h);
                TextRenderer.DrawText(g, title.Text, title.Font, r, title.ForeColor, Flags(title.Alignment));
                AddRegion(r, new HitTestResult { ChartElementType = ChartElementType.Title, Object = title });
                rest = new Rectangle(rest.X, rest.Y + h, rest.Width, rest.Height - h);
            }
            foreach (Legend legend in Legends.Where(l => l.Enabled))
            {
                rest = PaintLegend(g, legend, rest);
            }
            List<ChartArea> areas = ChartAreas.ToList();
            for (int i = 0; i < areas.Count; i++)
            {
                int h = rest.Height / areas.Count;
                PaintArea(g, areas[i], new Rectangle(rest.X, rest.Y + i * h, rest.Width, h));
            }
        }

        private IEnumerable<Series> SeriesIn(ChartArea area)
        {
            return Series.Where(s => s.ChartArea == area.Name || (s.ChartArea == "" && area == ChartAreas[0]));
        }

        private Color PaletteColor(int index)
        {
            // Any palette other than Excel and None takes the BrightPastel colours here, whereas
            // the library has its own colour set for each palette.
            Color[] colors = _palette == ChartColorPalette.Excel ? Excel : BrightPastel;
            return _palette == ChartColorPalette.None ? Color.Gray : colors[index % colors.Length];
        }

        // The colour a point is painted in: its own, its series', or the palette's (by point for pies, by series otherwise).
        private Color ColorOf(Series s, int pointIndex)
        {
            if (pointIndex >= 0 && !s.Points[pointIndex].Color.IsEmpty) return s.Points[pointIndex].Color;
            if (!s.Color.IsEmpty) return s.Color;
            return PaletteColor(s.ChartType == SeriesChartType.Pie && pointIndex >= 0 ? pointIndex : Series.IndexOf(s));
        }

        private void PaintArea(Graphics g, ChartArea area, Rectangle r)
        {
            List<Series> series = SeriesIn(area).ToList();
            Series pie = series.FirstOrDefault(s => s.ChartType == SeriesChartType.Pie);
            if (pie != null)
            {
                PaintPie(g, pie, r);
                return;
            }
            Axis ax = area.AxisX, ay = area.AxisY;
            bool dates = series.Any(s => s.XValueType == ChartValueType.Date || s.XValueType == ChartValueType.DateTime);
            List<DataPoint> all = series.SelectMany(s => s.Points).ToList();
            double xMin = !double.IsNaN(ax.FixedMinimum) ? ax.FixedMinimum : all.Count > 0 ? all.Min(p => p.XValue) : 0;
            double xMax = !double.IsNaN(ax.FixedMaximum) ? ax.FixedMaximum : all.Count > 0 ? all.Max(p => p.XValue) : 1;
            if (xMax <= xMin) { xMin -= 0.5; xMax += 0.5; }
            ax.AutoMin = xMin; ax.AutoMax = xMax;
            if (ax.ScaleView.IsZoomed) { xMin = ax.ScaleView.ViewMinimum; xMax = ax.ScaleView.ViewMaximum; }
            double yMax = !double.IsNaN(ay.FixedMaximum) ? ay.FixedMaximum : all.Count > 0 ? Math.Max(1, all.Max(p => p.YValues[0])) : 1;
            double yMin = !double.IsNaN(ay.FixedMinimum) ? ay.FixedMinimum : Math.Min(0, all.Count > 0 ? all.Min(p => p.YValues[0]) : 0);
            double yStep = NiceStep((yMax - yMin) / 5);
            if (double.IsNaN(ay.FixedMaximum)) yMax = Math.Ceiling(yMax / yStep) * yStep;
            ay.AutoMin = yMin; ay.AutoMax = yMax;
            Font font = Font;
            RectangleF plot;
            if (!area.InnerPlotPosition.Auto)
            {
                ElementPosition p = area.InnerPlotPosition;
                plot = new RectangleF(r.X + r.Width * p.X / 100, r.Y + r.Height * p.Y / 100, r.Width * p.Width / 100, r.Height * p.Height / 100);
            }
            else
            {
                int left = TextRenderer.MeasureText(yMax.ToString("G", CultureInfo.CurrentCulture), font).Width + 6;
                plot = new RectangleF(r.X + left, r.Y + 6, r.Width - left - 12, r.Height - font.Height - 12);
            }
            if (plot.Width < 2 || plot.Height < 2) return;
            if (!area.BackColor.IsEmpty && area.BackColor.A > 0)
            {
                using (Brush b = area.BackGradientStyle == GradientStyle.TopBottom && !area.BackSecondaryColor.IsEmpty
                    ? new LinearGradientBrush(plot, area.BackColor, area.BackSecondaryColor, LinearGradientMode.Vertical)
                    : (Brush)new SolidBrush(area.BackColor))
                {
                    g.FillRectangle(b, plot);
                }
            }
            AddRegion(Rectangle.Round(plot), new HitTestResult { ChartElementType = ChartElementType.PlottingArea, Object = area });
            ax.PaintedMin = xMin; ax.PaintedMax = xMax; ax.PixelMin = plot.Left; ax.PixelMax = plot.Right;
            ay.PaintedMin = yMin; ay.PaintedMax = yMax; ay.PixelMin = plot.Bottom; ay.PixelMax = plot.Top;
            // Grid lines and labels: Y in steps of 1, 2 or 5 times a power of ten, X in whole days for dates.
            using (Pen grid = new Pen(ay.MajorGrid.LineColor))
            {
                for (double v = yMin; v <= yMax + yStep / 2; v += yStep)
                {
                    float y = (float)ay.ValueToPixelPosition(v);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    string text = v.ToString("G", CultureInfo.CurrentCulture);
                    Size size = TextRenderer.MeasureText(text, font);
                    TextRenderer.DrawText(g, text, font, new Point((int)plot.Left - size.Width - 2, (int)y - size.Height / 2), ForeColor);
                }
            }
            // Date axes are always labelled by day and month, and other axes use the general
            // number format. The library formats axis labels by the axis' label style instead.
            string format = dates ? "dd.MM." : "G";
            double xStep = dates ? Math.Max(1, Math.Ceiling((xMax - xMin) / Math.Max(1, plot.Width / 60))) : NiceStep((xMax - xMin) / Math.Max(1, plot.Width / 60));
            using (Pen grid = new Pen(ax.MajorGrid.LineColor))
            {
                for (double v = Math.Ceiling(xMin / xStep) * xStep; v <= xMax + 1e-9; v += xStep)
                {
                    float x = (float)ax.ValueToPixelPosition(v);
                    g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                    string text = dates ? DateTime.FromOADate(v).ToString(format, CultureInfo.CurrentCulture) : v.ToString(format, CultureInfo.CurrentCulture);
                    Size size = TextRenderer.MeasureText(text, font);
                    TextRenderer.DrawText(g, text, font, new Point((int)x - size.Width / 2, (int)plot.Bottom + 3), ForeColor);
                }
            }
            GraphicsState state = g.Save();
            g.SetClip(plot);
            foreach (Series s in series.Where(s => s.Points.Count > 0))
            {
                // Only Area series get their own shape here: every other non-pie type, lines and
                // points included, is drawn as columns. The library draws each chart type in its
                // own way.
                if (s.ChartType == SeriesChartType.Area) PaintAreaSeries(g, s, ax, ay);
                else PaintColumns(g, s, ax, ay, plot);
            }
            g.Restore(state);
            using (Pen line = new Pen(ax.LineColor)) g.DrawLines(line, new[] { new PointF(plot.Left, plot.Top), new PointF(plot.Left, plot.Bottom), new PointF(plot.Right, plot.Bottom) });
        }

        private void PaintAreaSeries(Graphics g, Series s, Axis ax, Axis ay)
        {
            float baseY = (float)ay.ValueToPixelPosition(Math.Max(ay.PaintedMin, 0));
            PointF[] line = s.Points.Select(p => new PointF((float)ax.ValueToPixelPosition(p.XValue), (float)ay.ValueToPixelPosition(p.YValues[0]))).ToArray();
            List<PointF> shape = new List<PointF> { new PointF(line[0].X, baseY) };
            shape.AddRange(line);
            shape.Add(new PointF(line[line.Length - 1].X, baseY));
            Color color = ColorOf(s, -1);
            using (Brush b = new SolidBrush(color)) g.FillPolygon(b, shape.ToArray());
            if (line.Length > 1 && s.BorderWidth > 0)
            {
                using (Pen pen = new Pen(s.BorderColor.IsEmpty ? Color.FromArgb(255, color) : s.BorderColor, s.BorderWidth)) g.DrawLines(pen, line);
            }
            // Each stretch between two points hits the point on its right.
            for (int i = 1; i < line.Length; i++)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddPolygon(new[] { new PointF(line[i - 1].X, baseY), line[i - 1], line[i], new PointF(line[i].X, baseY) });
                _regions.Add(new KeyValuePair<GraphicsPath, HitTestResult>(path, new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = s, PointIndex = i, Object = s.Points[i] }));
            }
        }

        private void PaintColumns(Graphics g, Series s, Axis ax, Axis ay, RectangleF plot)
        {
            List<double> xs = s.Points.Select(p => p.XValue).Distinct().OrderBy(x => x).ToList();
            double spacing = xs.Count > 1 ? xs.Zip(xs.Skip(1), (a, b) => b - a).Min() : (ax.PaintedMax - ax.PaintedMin);
            float width = Math.Max(2, (float)(spacing / (ax.PaintedMax - ax.PaintedMin) * plot.Width * 0.8));
            float baseY = (float)ay.ValueToPixelPosition(Math.Max(ay.PaintedMin, 0));
            for (int i = 0; i < s.Points.Count; i++)
            {
                DataPoint p = s.Points[i];
                float x = (float)ax.ValueToPixelPosition(p.XValue), y = (float)ay.ValueToPixelPosition(p.YValues[0]);
                RectangleF bar = new RectangleF(x - width / 2, Math.Min(y, baseY), width, Math.Abs(baseY - y));
                using (Brush b = new SolidBrush(ColorOf(s, i))) g.FillRectangle(b, bar);
                if (!s.BorderColor.IsEmpty && s.BorderWidth > 0)
                {
                    using (Pen pen = new Pen(s.BorderColor, s.BorderWidth)) g.DrawRectangle(pen, bar.X, bar.Y, bar.Width, bar.Height);
                }
                AddRegion(Rectangle.Round(bar), new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = s, PointIndex = i, Object = p });
            }
        }

        private void PaintPie(Graphics g, Series s, Rectangle r)
        {
            double total = s.Points.Sum(p => Math.Max(0, p.YValues[0]));
            // Only Outside is told apart, so any other PieLabelStyle, Disabled included, puts the
            // labels inside the pie. The library hides pie labels when the style is Disabled.
            bool outside = s["PieLabelStyle"] == "Outside";
            int side = Math.Min(r.Width, r.Height) * (outside ? 60 : 85) / 100;
            if (side < 4 || total <= 0) return;
            RectangleF pie = new RectangleF(r.X + (r.Width - side) / 2f, r.Y + (r.Height - side) / 2f, side, side);
            float radius = side / 2f;
            PointF centre = new PointF(pie.X + radius, pie.Y + radius);
            if (s.ShadowOffset > 0)
            {
                using (Brush b = new SolidBrush(s.ShadowColor)) g.FillEllipse(b, pie.X + s.ShadowOffset, pie.Y + s.ShadowOffset, side, side);
            }
            float start = -90;
            var labels = new List<KeyValuePair<int, PointF>>();
            for (int i = 0; i < s.Points.Count; i++)
            {
                DataPoint p = s.Points[i];
                float sweep = (float)(Math.Max(0, p.YValues[0]) / total * 360);
                double mid = (start + sweep / 2) * Math.PI / 180;
                RectangleF slice = pie;
                if (p["Exploded"] != null && p["Exploded"].Equals("true", StringComparison.OrdinalIgnoreCase))
                {
                    slice.Offset((float)(Math.Cos(mid) * radius * 0.1), (float)(Math.Sin(mid) * radius * 0.1));
                }
                GraphicsPath path = new GraphicsPath();
                if (sweep > 0) path.AddPie(slice.X, slice.Y, slice.Width, slice.Height, start, sweep);
                using (Brush b = new SolidBrush(ColorOf(s, i))) g.FillPath(b, path);
                if (!s.BorderColor.IsEmpty && s.BorderColor.A > 0 && s.BorderWidth > 0)
                {
                    using (Pen pen = new Pen(s.BorderColor, s.BorderWidth)) g.DrawPath(pen, path);
                }
                _regions.Add(new KeyValuePair<GraphicsPath, HitTestResult>(path, new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = s, PointIndex = i, Object = p }));
                float at = outside ? radius * 1.2f : radius * 0.65f;
                labels.Add(new KeyValuePair<int, PointF>(i, new PointF(centre.X + (float)Math.Cos(mid) * at, centre.Y + (float)Math.Sin(mid) * at)));
                start += sweep;
            }
            foreach (var label in labels)
            {
                DataPoint p = s.Points[label.Key];
                string text = p.Label != "" ? p.Label : s.Label != "" ? s.Label : s.IsValueShownAsLabel ? "#VAL" : "";
                text = Format(text, s, label.Key, total);
                if (text == "" || p.YValues[0] <= 0) continue;
                Size size = TextRenderer.MeasureText(text, s.Font);
                Rectangle box = new Rectangle((int)label.Value.X - size.Width / 2, (int)label.Value.Y - size.Height / 2, size.Width, size.Height);
                if (outside)
                {
                    string lineColor = s["PieLineColor"];
                    PointF edge = new PointF(centre.X + (label.Value.X - centre.X) / 1.2f, centre.Y + (label.Value.Y - centre.Y) / 1.2f);
                    using (Pen pen = new Pen(lineColor != null ? Color.FromName(lineColor) : Color.Black)) g.DrawLine(pen, edge, label.Value);
                    box.X = label.Value.X >= centre.X ? (int)label.Value.X + 2 : (int)label.Value.X - size.Width - 2;
                }
                TextRenderer.DrawText(g, text, s.Font, box, s.LabelForeColor);
                AddRegion(box, new HitTestResult { ChartElementType = ChartElementType.DataPointLabel, Series = s, PointIndex = label.Key, Object = p });
            }
        }

        // The legend's items: a pie's points, otherwise the series themselves (point index -1).
        private List<KeyValuePair<Series, int>> LegendItems(Legend legend)
        {
            var items = new List<KeyValuePair<Series, int>>();
            foreach (Series s in Series.Where(s => s.Legend == legend.Name || (s.Legend == "" && legend == Legends[0])))
            {
                if (s.ChartType == SeriesChartType.Pie)
                {
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        if (s.Points[i].IsVisibleInLegend) items.Add(new KeyValuePair<Series, int>(s, i));
                    }
                }
                else if (s.IsVisibleInLegend)
                {
                    items.Add(new KeyValuePair<Series, int>(s, -1));
                }
            }
            return items;
        }

        private Rectangle PaintLegend(Graphics g, Legend legend, Rectangle rest)
        {
            var items = LegendItems(legend);
            if (items.Count == 0) return rest;
            Font font = legend.Font;
            int rowHeight = font.Height + 4;
            // One column of colour box and text unless the legend names its cell columns.
            List<LegendCellColumn> columns = legend.CellColumns.Count > 0 ? legend.CellColumns.ToList()
                : new List<LegendCellColumn> { new LegendCellColumn { ColumnType = LegendCellColumnType.SeriesSymbol }, new LegendCellColumn { Text = "#LEGENDTEXT", Alignment = ContentAlignment.MiddleLeft } };
            bool header = columns.Any(c => !string.IsNullOrEmpty(c.HeaderText));
            string[,] cells = new string[items.Count, columns.Count];
            int[] widths = new int[columns.Count];
            for (int c = 0; c < columns.Count; c++)
            {
                Font cf = columns[c].Font ?? font;
                widths[c] = columns[c].ColumnType == LegendCellColumnType.SeriesSymbol ? 24 : header ? TextRenderer.MeasureText(columns[c].HeaderText, font).Width : 0;
                for (int i = 0; i < items.Count && columns[c].ColumnType == LegendCellColumnType.Text; i++)
                {
                    Series s = items[i].Key;
                    cells[i, c] = Format(columns[c].Text, s, items[i].Value, s.Points.Sum(p => Math.Max(0, p.YValues[0])));
                    widths[c] = Math.Max(widths[c], TextRenderer.MeasureText(cells[i, c], cf).Width);
                }
            }
            int width = widths.Sum() + 8, height = (items.Count + (header ? 1 : 0)) * rowHeight + 4;
            Rectangle box;
            float share = legend.MaximumAutoSize / 100f;
            if (legend.Docking == Docking.Bottom || legend.Docking == Docking.Top)
            {
                height = Math.Min(height, (int)(rest.Height * share));
                width = Math.Min(width, rest.Width);
                int x = legend.Alignment == StringAlignment.Near ? rest.X : legend.Alignment == StringAlignment.Far ? rest.Right - width : rest.X + (rest.Width - width) / 2;
                box = new Rectangle(x, legend.Docking == Docking.Top ? rest.Y : rest.Bottom - height, width, height);
                rest = new Rectangle(rest.X, legend.Docking == Docking.Top ? rest.Y + height : rest.Y, rest.Width, rest.Height - height);
            }
            else
            {
                width = Math.Min(width, (int)(rest.Width * share));
                height = Math.Min(height, rest.Height);
                int y = legend.Alignment == StringAlignment.Far ? rest.Bottom - height : legend.Alignment == StringAlignment.Center ? rest.Y + (rest.Height - height) / 2 : rest.Y;
                box = new Rectangle(legend.Docking == Docking.Left ? rest.X : rest.Right - width, y, width, height);
                rest = new Rectangle(legend.Docking == Docking.Left ? rest.X + width : rest.X, rest.Y, rest.Width - width, rest.Height);
            }
            if (!legend.BackColor.IsEmpty) using (Brush b = new SolidBrush(legend.BackColor)) g.FillRectangle(b, box);
            if (!legend.BorderColor.IsEmpty) using (Pen pen = new Pen(legend.BorderColor)) g.DrawRectangle(pen, box);
            AddRegion(box, new HitTestResult { ChartElementType = ChartElementType.LegendArea, Object = legend });
            GraphicsState state = g.Save();
            g.SetClip(box);
            int top = box.Y + 2;
            if (header)
            {
                int x = box.X + 4;
                for (int c = 0; c < columns.Count; c++)
                {
                    Rectangle cell = new Rectangle(x, top, widths[c], rowHeight);
                    if (!columns[c].HeaderBackColor.IsEmpty) using (Brush b = new SolidBrush(columns[c].HeaderBackColor)) g.FillRectangle(b, cell);
                    TextRenderer.DrawText(g, columns[c].HeaderText, font, cell, columns[c].HeaderForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                    x += widths[c];
                }
                top += rowHeight;
            }
            for (int i = 0; i < items.Count; i++, top += rowHeight)
            {
                Rectangle row = new Rectangle(box.X + 4, top, box.Width - 8, rowHeight);
                if (legend.InterlacedRows && i % 2 == 1 && !legend.InterlacedRowsColor.IsEmpty) using (Brush b = new SolidBrush(legend.InterlacedRowsColor)) g.FillRectangle(b, row);
                int x = row.X;
                for (int c = 0; c < columns.Count; c++)
                {
                    Rectangle cell = new Rectangle(x, top, widths[c], rowHeight);
                    if (columns[c].ColumnType == LegendCellColumnType.SeriesSymbol)
                    {
                        Rectangle symbol = new Rectangle(cell.X + 4, cell.Y + 3, cell.Width - 8, cell.Height - 6);
                        using (Brush b = new SolidBrush(ColorOf(items[i].Key, items[i].Value))) g.FillRectangle(b, symbol);
                        g.DrawRectangle(Pens.Gray, symbol);
                    }
                    else
                    {
                        TextRenderer.DrawText(g, cells[i, c], columns[c].Font ?? font, cell, columns[c].ForeColor, Flags(columns[c].Alignment));
                    }
                    x += widths[c];
                }
                Series s = items[i].Key;
                AddRegion(row, new HitTestResult { ChartElementType = ChartElementType.LegendItem, Series = s, PointIndex = items[i].Value, Object = items[i].Value >= 0 ? (object)s.Points[items[i].Value] : s });
            }
            g.Restore(state);
            return rest;
        }

        /// <summary>
        /// Keywords not in this list, such as #AVG, #MAX or #MIN, are left as written, where the
        /// library would replace them with values.
        /// </summary>
        private static readonly Regex Keyword = new Regex(@"#(VALY2|VALY3|VALY|VAL|PERCENT|LABEL|AXISLABEL|LEGENDTEXT|SERIESNAME|SER|INDEX|TOTAL)(\{([^}]*)\})?");

        // Replaces the chart's keywords (#VAL{D}, #PERCENT{P0}, #LABEL, #AXISLABEL, ...) by the point's or series' values.
        private static string Format(string text, Series s, int pointIndex, double total)
        {
            if (string.IsNullOrEmpty(text)) return "";
            DataPoint p = pointIndex >= 0 && pointIndex < s.Points.Count ? s.Points[pointIndex] : null;
            return Keyword.Replace(text, m =>
            {
                string format = m.Groups[3].Success ? m.Groups[3].Value : null;
                switch (m.Groups[1].Value)
                {
                    case "VAL":
                    case "VALY": return p == null ? "" : Number(p.YValues[0], format);
                    case "VALY2": return p == null || p.YValues.Length < 2 ? "" : Number(p.YValues[1], format);
                    case "VALY3": return p == null || p.YValues.Length < 3 ? "" : Number(p.YValues[2], format);
                    case "PERCENT": return p == null || total <= 0 ? "" : Number(p.YValues[0] / total, format ?? "P2");
                    case "LABEL": return p == null ? "" : Format(p.Label, s, pointIndex, total);
                    case "AXISLABEL": return p == null ? "" : p.AxisLabel;
                    case "LEGENDTEXT": return p != null ? (p.LegendText != "" ? p.LegendText : p.AxisLabel) : s.LegendText != "" ? s.LegendText : s.Name;
                    case "INDEX": return pointIndex.ToString(CultureInfo.CurrentCulture);
                    case "TOTAL": return Number(total, format);
                    default: return s.Name;
                }
            });
        }

        private static string Number(double value, string format)
        {
            try
            {
                return value.ToString(format, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                // Integer formats (D, X) on a double: the library rounds first.
                return ((long)Math.Round(value)).ToString(format, CultureInfo.CurrentCulture);
            }
        }

        private static double NiceStep(double raw)
        {
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw)) return 1;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / power;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * power;
        }

        private static TextFormatFlags Flags(ContentAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            string s = a.ToString();
            f |= s.StartsWith("Top") ? TextFormatFlags.Top : s.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            f |= s.EndsWith("Left") ? TextFormatFlags.Left : s.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            return f;
        }

        private void AddRegion(Rectangle r, HitTestResult result)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(r);
            _regions.Add(new KeyValuePair<GraphicsPath, HitTestResult>(path, result));
        }
    }
}
