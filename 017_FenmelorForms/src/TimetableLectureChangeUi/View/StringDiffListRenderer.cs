/*
 * Draws a list of diff entries side by side in one grid cell, separated by commas. Each entry's
 * font and colour come from its diff state, and a warning triangle follows any entry in conflict.
 * A running x position is passed through the Draw overloads; each one draws, or only measures
 * while the grid is measuring, and returns where the next item starts. When measuring, the final
 * width is reported as asterisks, and when painting past the right edge, the end of the cell fades
 * into the background.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using C1.Win.C1FlexGrid;
using Fenmelor.Forms.TimetableLectureChangeUi.Model;


namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    /// <summary>
    /// Takes a String diff list of items to be displayed comma separated in a cell in the grid.
    /// </summary>
    class StringDiffListRenderer : IRenderable, IEquatable<StringDiffListRenderer>
    {
        #region Public API

        public class RenderSettings
        {
            /// <summary>
            /// Amount of pixel left free below on the left of the first element in the list.
            /// </summary>
            public int LeftMargin = 2;

            /// <summary>
            /// Width of the area in which the content is faded out if it would draw outside
            /// the cell's bounds.
            /// </summary>
            public int FadeOutWidth = 10;
        }

        public RenderSettings Settings { get; }

        private StringDiff StringDiff { get; }

        public StringDiffListRenderer(StringDiff stringDiff, RenderSettings settings)
        {
            StringDiff = stringDiff;
            Settings = settings;
        }

        public StringDiffListRenderer(StringDiff stringDiff)
            : this(stringDiff, new RenderSettings())
        { }

        #endregion

        #region Implementation details

        /// <summary>
        /// Converts font design units to points by scaling with the em height; for a 9 pt font with
        /// an em height of 2048, 1854 units give about 8.15 pt.
        /// </summary>
        static private float DesignUnitsToPoint(Font f, int designUnits)
        {
            return f.SizeInPoints * designUnits / f.FontFamily.GetEmHeight(FontStyle.Regular);
        }

        /// <summary>
        /// One point is 1/72 inch, so at 96 DPI 8.15 pt becomes about 10.9 pixels.
        /// </summary>
        static private float PointToPixels(Graphics g, float point)
        {
            return g.DpiY * point / 72;
        }

        static private float DesignUnitsToPixel(Graphics g, Font f, int designUnits)
        {
            return PointToPixels(g, DesignUnitsToPoint(f, designUnits));
        }

        public void RenderTo(OwnerDrawCellEventArgs e, FontVariants fonts, ColorPalette colorPalette, int regularRowHeight)
        {
            var left = (float) e.Bounds.Left + Settings.LeftMargin;

            // The ascent in pixels sizes the conflict triangle, and the line spacing in pixels
            // centres the text line.
            var cellAscent = fonts.Regular.FontFamily.GetCellAscent(FontStyle.Bold);
            var cellAscentPixel = DesignUnitsToPixel(e.Graphics, fonts.Regular, cellAscent);

            var lineSpacing = fonts.Regular.FontFamily.GetLineSpacing(FontStyle.Bold);
            var lineSpacingPixel = DesignUnitsToPixel(e.Graphics, fonts.Regular, lineSpacing);

            // Centres one line spacing within the taller of the cell and a regular row. A top of
            // 100, height 20, row height 24 and line spacing 14 give 100 + 0.5 × 10 = 105.
            var top = (int) Math.Round(e.Bounds.Top + 0.5f * (Math.Max(regularRowHeight, e.Bounds.Height) - lineSpacingPixel));

            // An empty diff draws nothing and leaves left at the margin.
            if (StringDiff.Entries.Count > 0)
            {
                left = Draw(e, fonts, colorPalette, StringDiff.Entries.First(), left, top, cellAscentPixel);

                foreach (var diff in StringDiff.Entries.Skip(1))
                {
                    // After each comma the next entry starts a fifth of the font size later, about
                    // 2.4 pixels for a 9 pt font at 96 DPI.
                    left = Draw(e, fonts.Regular, colorPalette.Regular, ",", left, top)
                           + PointToPixels(e.Graphics, fonts.Regular.SizeInPoints) / 5.0f;
                    left = Draw(e, fonts, colorPalette, diff, left, top, cellAscentPixel);
                }
            }

            // when measuring, report the drawn width as a matching number of asterisks
            if (e.Measuring)
            {
                var asteriskWidth = e.Graphics.MeasureString("**********", fonts.Regular);
                // Setting e.Text gives the measurement a string as wide as what would have been
                // drawn. If ten asterisks measure 60 pixels and left is 150, 25 asterisks are
                // reported.
                var numberOfAsteriskNeeded = (int) Math.Round(10 * left / asteriskWidth.Width);
                e.Text = new string('*', numberOfAsteriskNeeded);
            }

            // when drawing and we have overflow paint a fade-out gradient
            if (!e.Measuring && Settings.FadeOutWidth > 0)
            {
                // Only overflowing content gets the gradient. It runs left to right over the last
                // FadeOutWidth pixels, from a fully transparent copy of the cell's background to
                // an opaque one.
                if (left >= e.Bounds.Right)
                {
                    var col = e.Style.BackColor;
                    var colorFadeOut = Color.FromArgb(0, col.R, col.G, col.B);
                    var fadeoutBounds = new Rectangle(e.Bounds.Right - Settings.FadeOutWidth, e.Bounds.Top,
                        Settings.FadeOutWidth, e.Bounds.Height);
                    e.Graphics.FillRectangle(new LinearGradientBrush(fadeoutBounds, colorFadeOut, col, 0.0f),
                        fadeoutBounds);
                }
            }
        }

        private float Draw(OwnerDrawCellEventArgs e, Font font, Color color, string text, float left, int top)
        {
            // Cloned so that setting FormatFlags does not change the shared GenericTypographic
            // instance.
            var p = (StringFormat) StringFormat.GenericTypographic.Clone();
            p.FormatFlags = StringFormatFlags.FitBlackBox | StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;

            var availableWidth = (int) (e.Bounds.Right - left);
            var size = e.Graphics.MeasureString(text, font, availableWidth, p);

            if (!e.Measuring)
            {
                e.Graphics.DrawString(text, font, new SolidBrush(color), new RectangleF(left, top, availableWidth, e.Bounds.Bottom - top), p);
            }

            // Returns the x after the text plus one scaled pixel of spacing, whether or not
            // anything was drawn.
            return left + size.Width + ScalingFactor.Scale(1);
        }

        private float Draw(OwnerDrawCellEventArgs e, FontVariants fonts, ColorPalette colorPalette, StringDiffEntry stringDiffEntry, float left, int top, float cellAscentPx)
        {
            var font = fonts.Regular;
            var color = colorPalette.Regular;

            // States without a case keep the regular font and colour; Unassigned changes only the
            // font, so it keeps the regular colour.
            switch (stringDiffEntry.State)
            {
                case DiffState.Added:
                    font = fonts.Added;
                    color = colorPalette.Added;
                    break;
                case DiffState.Removed:
                    font = fonts.Removed;
                    color = colorPalette.Removed;
                    break;
                case DiffState.Assigned:
                    font = fonts.Regular;
                    color = colorPalette.Regular;
                    break;
                case DiffState.Unassigned:
                    font = fonts.Unassigned;
                    break;
            }

            left = Draw(e, font, color, stringDiffEntry.Element, left, top);

            // The triangle is sized by the pixel ascent and follows Scale(2) after the text. It is
            // centred on the cell bounds only, not on the regular row height used for the text.
            if (stringDiffEntry.ConflictState == ConflictState.Conflict)
            {
                left += ScalingFactor.Scale(2);
                var image = MultiResolutionImages.TriangleAlert.Get((int) cellAscentPx);
                left = Draw(e, image, left, (int) Math.Round(e.Bounds.Top + 0.5f * (e.Bounds.Height - image.Height)));
            }

            return left;
        }

        /// <summary>
        /// Snaps x to a whole pixel plus one before drawing and returns the x after the image;
        /// measuring still advances by the image width.
        /// </summary>
        private float Draw(OwnerDrawCellEventArgs e, Image image, float left, int top)
        {
            left = (float) Math.Round(left) + 1;
            if (!e.Measuring)
            {
                e.Graphics.SmoothingMode = SmoothingMode.None;
                e.Graphics.DrawImage(image, (int) left, top, image.Width, image.Height);
            }

            return left + image.Width;
        }

        #endregion

        #region IEquatable<StringDiffListRenderer> Members

        /// <summary>
        /// Compares only the diffs; RenderSettings are not part of equality.
        /// </summary>
        public bool Equals(StringDiffListRenderer other)
        {
            return StringDiff.Equals(other.StringDiff);
        }

        #endregion

        public override string ToString()
        {
            return StringDiff.ToString();
        }
    }
}
