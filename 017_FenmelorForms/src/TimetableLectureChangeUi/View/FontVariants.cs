/*
 * Derives styled copies of one base font, which the cell renderers pick per diff state. All copies
 * share Regular's family and size. Added has the same style as Bold, Removed is bold and struck
 * out, and Unassigned is only struck out.
 */
using System.Drawing;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    public class FontVariants
    {
        public FontVariants(Font font)
        {
            Regular = new Font(font, FontStyle.Regular);
            Bold = new Font(Regular, FontStyle.Bold);
            Added = new Font(Regular, FontStyle.Bold);
            Removed = new Font(Regular, FontStyle.Bold | FontStyle.Strikeout);
            Unassigned = new Font(Regular, FontStyle.Strikeout);
        }

        public Font Regular { get; }

        public Font Bold { get; }

        public Font Added { get; }

        public Font Removed { get; }

        public Font Unassigned { get; }
    }
}
