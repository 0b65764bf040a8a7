/*
 * Tool strip that paints checked buttons with the dark theme background and applies the theme
 * color, a hidden grip and a font-scaled image size. ApplyCurrentUntisStyle also passes the call
 * on to every item that implements IGpUiElement, so calling it after items are added restyles
 * them.
 */
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls.ToolStrip
{
    public class GpToolStrip : System.Windows.Forms.ToolStrip, IGpUiElement
    {
        private class GpToolStripRenderer : ToolStripProfessionalRenderer
        {
            protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
            {
                if (e.Item is ToolStripButton button)
                {
                    if (button.Checked)
                    {
                        var controlBounds = new System.Drawing.Rectangle(System.Drawing.Point.Empty, e.Item.Size);
                        // Fills the whole item area and returns, which skips the default
                        // checked-button look.
                        e.Graphics.FillRectangle(new System.Drawing.SolidBrush(ColorStore.ThemeBkColorDark), controlBounds);
                        return;
                    }
                }
                base.OnRenderButtonBackground(e);
            }
        }

        public GpToolStrip()
        {
            Renderer = new GpToolStripRenderer();
            ApplyCurrentUntisStyle();
        }

        public void ApplyCurrentUntisStyle()
        {
            var scaling = GpUiUtils.GetWindowsFontScaling();
            // Images scale from 16 pixels by the Windows font scaling; a scaling of 1.5 gives 24
            // by 24.
            ImageScalingSize = new System.Drawing.Size((int)(16f * scaling), (int)(16f * scaling));
            GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            BackColor = ColorStore.ThemeBkColor;
            foreach (var item in Items)
            {
                if (item is IGpUiElement element)
                {
                    element.ApplyCurrentUntisStyle();
                }
            }
        }
    }
}
