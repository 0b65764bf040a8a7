/*
 * Base tool strip button that removes padding and sets a uniform margin; its constructor calls the
 * overridable style method, so derived overrides run too.
 */
namespace Fenmelor.Forms.Controls.ToolStrip
{
    public class GpToolStripButton : System.Windows.Forms.ToolStripButton, IGpUiElement
    {
        public GpToolStripButton() => ApplyCurrentUntisStyle();
        public virtual void ApplyCurrentUntisStyle()
        {
            Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        }
    }
}
