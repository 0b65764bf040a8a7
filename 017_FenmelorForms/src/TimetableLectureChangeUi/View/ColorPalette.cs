/*
 * Colour sets that renderers receive as a ColorPalette argument to pick text, icon and outline
 * colours by role. Both subclasses fill all seven roles in their constructors. The second uses
 * lighter or greyer counterparts for every role except CollapseAnnotation, which both set alike.
 */
using System.Drawing;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    public class ColorPalette
    {
        public Color Regular { get; set; }
        public Color Conflict { get; set; }
        public Color Error { get; set; }
        public Color Success { get; set; }
        public Color Removed { get; set; }
        public Color Added { get; set; }
        public Color CollapseAnnotation { get; set; }
    }

    class ActiveColorPalette : ColorPalette
    {
        public ActiveColorPalette()
        {
            Regular = Color.Black;
            // Conflict, Error and CollapseAnnotation share one value here, as do Success and
            // Added.
            Conflict = Color.FromArgb(255, 209, 0, 0);
            Error = Color.FromArgb(255, 209, 0, 0);
            Success = Color.FromArgb(255, 0, 127, 0);
            Removed = Color.FromArgb(255, 105, 105, 105);
            Added = Color.FromArgb(255, 0, 127, 0);
            CollapseAnnotation = Color.FromArgb(255, 209, 0, 0);
        }
    }

    class IgnoredColorPalette : ColorPalette
    {
        public IgnoredColorPalette()
        {
            Regular = Color.DimGray;
            Conflict = Color.LightCoral;
            Error = Color.LightCoral;
            Success = Color.DarkSeaGreen;
            Removed = Color.FromArgb(255, 153, 153, 153);
            Added = Color.DarkSeaGreen;
            // CollapseAnnotation keeps the same value as in ActiveColorPalette.
            CollapseAnnotation = Color.FromArgb(255, 209, 0, 0);
        }
    }
}
