using Fenmelor.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Fenmelor.Forms.Tools
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public static class SpecialUntisControlCreator
    {
        [CppExport.Member]
        public static PictureBox CreateGridRowExpanderButton()
        {
            // The 9x9 version is the best, but its rendering breaks at odd dpi values such as 125% or 150%.
            // Choosing 11x11, 13x13 and 18x18 at those odd values is more robust and neither drastically larger nor smaller.
            // We do not support > 200% dpi values, so we do not need to provide any more fallbacks.
            List<Image> gridExpanderVersions = new List<Image>();
            gridExpanderVersions.Add(Fenmelor.Forms.ValbeRaResource.GridExpander9x9);
            gridExpanderVersions.Add(Fenmelor.Forms.ValbeRaResource.GridExpander11x11);
            gridExpanderVersions.Add(Fenmelor.Forms.ValbeRaResource.GridExpander13x13);
            gridExpanderVersions.Add(Fenmelor.Forms.ValbeRaResource.GridExpander18x18);

            PictureBox result = new PictureBox();
            // The scale factor is multiplied by the 9-pixel base width and truncated: 1.25 gives
            // 11.25 → 11, 1.5 gives 13.5 → 13, and 2.0 gives 18.
            int scaledWidth = (int)((double)ScalingFactor.GetScalingFactor() * Fenmelor.Forms.ValbeRaResource.GridExpander9x9.Width);
            Image bestImage = null;
            double bestMatchWidth = Double.PositiveInfinity;

            foreach (Image candidateImage in gridExpanderVersions)
            {
                double candidateWidth = Math.Abs(candidateImage.Width - scaledWidth);
                // The comparison is strict, so on a tie the earlier, smaller image wins. A scaled
                // width of 10 picks 9x9 over 11x11, and 15 (factor 1.75) picks 13x13.
                if (candidateWidth < bestMatchWidth)
                {
                    bestMatchWidth = candidateWidth;
                    bestImage = candidateImage;
                }
            }

            result.Image = bestImage;
            // The list is never empty and any distance beats infinity, so bestImage is always set
            // here.
            result.Size = new Size(result.Image.Width, result.Image.Height);
            return result;
        }
    }
}
