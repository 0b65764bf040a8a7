/*
 * Image-only reload button with a localized tooltip. Its style is applied once by the base
 * constructor's virtual call and again by its own constructor.
 */
namespace Fenmelor.Forms.Controls.ToolStrip
{
    public class GpToolStripReloadButton : GpToolStripButton, IGpUiElement
    {
        public GpToolStripReloadButton() => ApplyCurrentUntisStyle();
        public override void ApplyCurrentUntisStyle()
        {
            base.ApplyCurrentUntisStyle();
            ToolTipText = Fenmelor.Lingua.LingNet.Instance.Txt(50288);
            CheckOnClick = false;
            DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            Image = ValbeRaResource.ReloadIcon;
            ImageTransparentColor = System.Drawing.Color.Transparent;
        }
    }
}
