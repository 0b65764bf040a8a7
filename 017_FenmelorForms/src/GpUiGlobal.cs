using System.Drawing;

namespace Fenmelor.Forms
{
    public static class GpUiGlobal
    {
        /// <summary>
        /// Each read creates a new Font, which the caller is responsible for disposing.
        /// </summary>
        public static Font DefaultUntisFontUnscaled
        {
            get { return new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0); }
        }

        public static Font DefaultUntisFontScaled
        {
            // The 9-point size is multiplied by the Windows scaling factor; a factor of 1.25 gives
            // 11.25 points.
            get { return new Font("Microsoft Sans Serif", 9f * GpUiUtils.GetWindowsFontScaling(), FontStyle.Regular, GraphicsUnit.Point, (byte)0); }
        }
    }
}
