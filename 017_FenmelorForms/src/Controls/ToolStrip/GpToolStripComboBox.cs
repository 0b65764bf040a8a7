/*
 * Base tool strip combo box whose constructor calls the overridable style method, which is empty
 * here.
 */
namespace Fenmelor.Forms.Controls.ToolStrip
{
    public class GpToolStripComboBox : System.Windows.Forms.ToolStripComboBox, IGpUiElement
    {
        public GpToolStripComboBox() => ApplyCurrentUntisStyle();
        public virtual void ApplyCurrentUntisStyle()
        {
        }
    }
}
