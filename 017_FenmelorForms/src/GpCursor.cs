/*
 * Draws the Text string in the chosen Font and Color next to a resource cursor image on a 32-bit
 * bitmap, turns that bitmap into a native Win32 cursor with CreateIconIndirect, and wraps it in a
 * WinForms Cursor. CreateCursor builds a configured instance, and GetCursor does the drawing and
 * creates the handle. The native handle lives in the static pCursor, which all instances share,
 * and each GetCursor call destroys the previous handle before creating a new one.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace Fenmelor.Forms
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class GpCursor
    {
        /// <summary>
        /// The measured text size plus padding, recalculated on every GetCursor call.
        /// </summary>
        private int iWidth, iHeight;

        [StructLayout(LayoutKind.Sequential)]
        private struct IconInfo
        {
            public bool fIcon;
            public int xHotspot;
            public int yHotspot;
            public IntPtr hbmMask;
            public IntPtr hbmColor;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr CreateIconIndirect(IntPtr iconInfo);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool DestroyIcon(IntPtr handle);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public static IntPtr pCursor;

        public Font Font { get; set; }
        public Color Color { get; set; }
        public string Text { get; set; }

        public GpCursor()
        {
            Font = new Font(FontFamily.GenericSerif, 7);
            Text = "";
            Color = Color.Gray;
        }

        [CppExport.Member]
        public unsafe Cursor GetCursor()
        {

            // Releases the handle from the previous call, so only the newest cursor handle is
            // kept.
            if (pCursor != IntPtr.Zero)
            {
                DestroyIcon(pCursor);
            }

            #region


            Bitmap b = new Bitmap(1, 1);
            Graphics tg = Graphics.FromImage(b);
            SizeF s = tg.MeasureString(Text, Font);
            // For text measuring 80 by 15, iWidth is 100 and iHeight is 25, so the bitmap below is
            // 100 by 41.
            iWidth = (((int)s.Width) + 20);
            iHeight = (((int)s.Height) + 10);
            tg.Flush();

            Bitmap CursorBitmap = new Bitmap(iWidth, iHeight + 16, PixelFormat.Format32bppArgb);
            RectangleF baserect = new RectangleF(0, 0, iWidth, iHeight);

            Graphics g = Graphics.FromImage(CursorBitmap);

            GraphicsPath p = new GraphicsPath();
            p.AddRectangle(baserect);

            
            Brush SolidBrush = new SolidBrush(Color);

            // The text starts at x 20, right of the image, and at y iHeight, which puts it in the
            // band below the measured height.
            g.DrawString(Text, Font, SolidBrush, 20, iHeight);

            Image image = new Bitmap(20,20);
            image = ValbeRaResource.SizeAllCursor;

            // With iHeight 25, integer division places the image at y 9.
            g.DrawImage(image, 0, iHeight / 2 - 3 );
            
            g.Flush();

            CursorBitmap.MakeTransparent(Color.FromArgb(0, 255, 0));

            var iconinfo = new IconInfo();
            iconinfo.fIcon = false;
            // The click point is 10 pixels in from the left and 20 down from the top of the
            // bitmap.
            iconinfo.xHotspot = 10;
            iconinfo.yHotspot = 20;

            iconinfo.hbmMask = CursorBitmap.GetHbitmap();
            iconinfo.hbmColor = CursorBitmap.GetHbitmap();
            
            // The struct is a local, so its address can be passed to CreateIconIndirect, which is
            // why this method is unsafe.
            pCursor = CreateIconIndirect(new IntPtr(&iconinfo));

            if (iconinfo.hbmColor != IntPtr.Zero)
                DeleteObject(iconinfo.hbmColor);
            if (iconinfo.hbmMask != IntPtr.Zero)
                DeleteObject(iconinfo.hbmMask);

            b.Dispose();
            tg.Dispose();
            CursorBitmap.Dispose();
            g.Dispose();
            SolidBrush.Dispose();
            p.Dispose();
            image.Dispose();
            return new Cursor(pCursor);


            #endregion
        }

        [CppExport.Member]
        public static GpCursor CreateCursor(Color c, string text, Font f)
        {

            return new GpCursor
            {
                Font = f,
                Text = text,
                Color = c
            };
        }

        public void CleanUp()
        {
        }

    }

}
