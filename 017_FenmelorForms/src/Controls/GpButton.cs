/*
 * Gives a C1 button a flat look: white background, the default unscaled font, a one-pixel border
 * and one theme colour for hover and press, applied from the constructor.
 */
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public class GpButton : C1.Win.C1Input.C1Button, IGpUiElement
    {
        public GpButton() : base()
        {
            ApplyCurrentUntisStyle();
        }

        public virtual void ApplyCurrentUntisStyle()
        {
            BackColor = System.Drawing.Color.White;
            Font = GpUiGlobal.DefaultUntisFontUnscaled;
            FlatStyle = FlatStyle.Flat;

            // Without grid colours the border keeps its existing colour.
            if (null != ColorStore.GridColors)
            {
                FlatAppearance.BorderColor = ColorStore.GridColors.GridLineColor;
            }
            FlatAppearance.BorderSize = 1;
            FlatAppearance.MouseDownBackColor = ColorStore.ThemeBkColorHell;
            FlatAppearance.MouseOverBackColor = ColorStore.ThemeBkColorHell;
        }
    }
}
