// Stand-in for FontAwesome.Sharp (the icon font package, not served here): the one icon and the
// one call the project uses, IconChar.Flag.ToBitmap(size, color). The icon is drawn as a simple
// flag shape in the given colour instead of the font glyph.
using System.Drawing;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None = 0,
        Flag = 0xf024,
    }

    public static class IconHelper
    {
        public static Bitmap ToBitmap(this IconChar icon, int size, Color color)
        {
            var bitmap = new Bitmap(size, size);
            using (var g = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
            {
                if (icon == IconChar.Flag)
                {
                    var pole = System.Math.Max(1, size / 8);
                    g.FillRectangle(brush, 1, 0, pole, size);
                    g.FillRectangle(brush, 1 + pole, 1, size - 2 - pole, size / 2);
                }
            }
            return bitmap;
        }
    }
}
