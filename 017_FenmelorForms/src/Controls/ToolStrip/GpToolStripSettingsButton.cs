/*
 * Image-only settings button that stays unchecked when clicked; the base constructor's virtual
 * call applies this style, so it has no constructor of its own.
 */
namespace Fenmelor.Forms.Controls.ToolStrip
{
    public class GpToolStripSettingsButton : GpToolStripButton
    {
        public override void ApplyCurrentUntisStyle()
        {
            base.ApplyCurrentUntisStyle();
            CheckOnClick = false;
            DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            Image = ValbeRaResource.Einstellungen16x16;
            ImageTransparentColor = System.Drawing.Color.Transparent;
        }
    }
}
