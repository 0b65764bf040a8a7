using Fenmelor.Forms.Controls;

namespace Fenmelor.Forms
{
    /// <summary>
    /// Scales pixel sizes by the screen's scaling factor kept in Utils.ScalingFactor.
    /// </summary>
    public static class ScalingFactor
    {
        public static float GetScalingFactor()
        {
            return Utils.ScalingFactor;
        }

        /// <summary>
        /// The scaled size, rounded to whole pixels.
        /// </summary>
        public static int Scale(int value)
        {
            return (int)System.Math.Round(value * Utils.ScalingFactor);
        }
    }
}
