using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Fenmelor.Forms.Tools
{
    /// <summary>
    /// A rich text box that is never shown: text is appended to it with fonts and colours, and
    /// RenderClipped draws that text into a rectangle of another control's graphics (a grid cell).
    /// </summary>
    public class RtfRenderer : RichTextBox
    {
        public RtfRenderer()
        {
            BorderStyle = BorderStyle.None;
            ScrollBars = RichTextBoxScrollBars.None;
            WordWrap = false;
            Multiline = false;
        }

        /// <summary>
        /// Draws the text run by run (each run with its own font and colour), line by line from the
        /// top left of bounds; whatever falls outside bounds is clipped.
        /// </summary>
        public void RenderClipped(Graphics graphics, Rectangle bounds)
        {
            var text = Text;
            var state = graphics.Save();
            graphics.SetClip(bounds, CombineMode.Intersect);
            var format = StringFormat.GenericTypographic;
            float x = bounds.X;
            float y = bounds.Y;
            float lineHeight = 0;
            var start = 0;
            while (start < text.Length)
            {
                if (text[start] == '\n' || text[start] == '\r')
                {
                    if (text[start] == '\n')
                    {
                        y += lineHeight > 0 ? lineHeight : Font.GetHeight(graphics);
                        x = bounds.X;
                        lineHeight = 0;
                    }
                    start++;
                    continue;
                }
                Select(start, 1);
                var font = SelectionFont ?? Font;
                var color = SelectionColor;
                var end = start + 1;
                while (end < text.Length && text[end] != '\n' && text[end] != '\r')
                {
                    Select(end, 1);
                    if (!Equals(SelectionFont ?? Font, font) || SelectionColor != color)
                    {
                        break;
                    }
                    end++;
                }
                var run = text.Substring(start, end - start);
                using (var brush = new SolidBrush(color.IsEmpty ? ForeColor : color))
                {
                    graphics.DrawString(run, font, brush, x, y, format);
                }
                x += graphics.MeasureString(run, font, PointF.Empty, format).Width;
                lineHeight = System.Math.Max(lineHeight, font.GetHeight(graphics));
                start = end;
            }
            graphics.Restore(state);
        }
    }
}
