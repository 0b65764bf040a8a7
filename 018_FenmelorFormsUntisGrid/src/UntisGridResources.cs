using System.Drawing;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Images of the expand/collapse button in the header of C1FlexGridControl, drawn here: a small box with a plus
    /// or a minus.
    /// </summary>
    internal static class UntisGridResources
    {
        private static Bitmap _plus, _minus;

        internal static Bitmap plus => _plus ?? (_plus = Draw(true));

        internal static Bitmap minus => _minus ?? (_minus = Draw(false));

        private static Bitmap Draw(bool plus)
        {
            var bmp = new Bitmap(11, 11);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Gray, 0, 0, 10, 10);
                g.DrawLine(Pens.Black, 2, 5, 8, 5);
                if (plus)
                    g.DrawLine(Pens.Black, 5, 2, 5, 8);
            }
            return bmp;
        }
    }
}
