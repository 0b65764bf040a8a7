/*
 * Image-only toggle button: clicking flips Checked, and inside a GpToolStrip a checked button is
 * painted with the dark theme background.
 */
namespace Fenmelor.Forms.Controls.ToolStrip
{
    public class GpToolStripShowIdenticalButton : GpToolStripButton
    {
        public override void ApplyCurrentUntisStyle()
        {
            base.ApplyCurrentUntisStyle();
            CheckOnClick = true;
            DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            Image = ValbeRaResource.EqualsBlue;
            ImageTransparentColor = System.Drawing.Color.Transparent;
        }
    }
}
