/*
 * Base for cells whose content is written as rich text. RenderTo resets one RichTextBox shared by
 * every instance and preselects the regular font. It then lets the subclass fill the box through
 * the abstract overload and paints the result clipped into the cell.
 */
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Fenmelor.Forms.Tools;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    abstract class RtfRenderable : IRenderable
    {
        private static readonly RtfRenderer Renderer = new RtfRenderer();

        protected abstract void RenderTo(RichTextBox renderer, FontVariants fontVariants, ColorPalette colorPalette);


        public void RenderTo(OwnerDrawCellEventArgs e, FontVariants fontVariants, ColorPalette colorPalette, int regularRowHeight)
        {
            Renderer.Clear();
            Renderer.BackColor = e.Style.BackColor;
            Renderer.SelectionFont = fontVariants.Regular;

            RenderTo(Renderer, fontVariants, colorPalette);

            var cellHeight = (int) (fontVariants.Regular.GetHeight() + ScalingFactor.Scale(2));

            // The box is inset 3 pixels on each side and is one regular line tall plus Scale(2),
            // centred vertically.
            var shrinkedBounds = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + (e.Bounds.Height - cellHeight) / 2, e.Bounds.Width - 6, cellHeight);
            Renderer.RenderClipped(e.Graphics, shrinkedBounds);
        }
    }
}
