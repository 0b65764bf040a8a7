using System;
using System.Drawing;

namespace Fenmelor.FrameworkExtensions.UI
{
    public static class UiUtils
    {
        /// <summary>
        /// Blends the red, green and blue of two colours: factor 0 gives the first colour, 1 the
        /// second. The result is opaque.
        /// </summary>
        public static Color LerpRGB(Color from, Color to, double factor)
        {
            Func<int, int, int> lerp = (a, b) => Math.Max(0, Math.Min(255, (int)Math.Round(a + (b - a) * factor)));
            return Color.FromArgb(lerp(from.R, to.R), lerp(from.G, to.G), lerp(from.B, to.B));
        }
    }
}
