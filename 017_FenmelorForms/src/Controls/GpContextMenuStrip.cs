/*
 * Provides a context menu strip with no check or image margins that can stay open when it is
 * closed by a click elsewhere in the application. Both constructors call Init, which sets the
 * colors and margins and subscribes the Closing handler. The handler looks through the hosted
 * ComboBoxGP items, cancels the close and sets the combo's ShouldCloseContextMenu flag.
 */
using CppExport;
using System.ComponentModel;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    [Class(true, false, false, false, false, false, false)]
    public class GpContextMenuStrip : ContextMenuStrip
    {
        public GpContextMenuStrip()
        {
            Init();
        }

        public GpContextMenuStrip(IContainer container) : base(container)
        {
            Init();
        }

        protected void Init()
        {
            BackColor = DefaultBackColor;
            ShowCheckMargin = false;
            ShowImageMargin = false;

            Closing += GpContextMenuStrip_Closing;
        }

        private void GpContextMenuStrip_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only closes caused by a click elsewhere in the application are examined, and every
            // other close reason proceeds normally.
            if (e.CloseReason != ToolStripDropDownCloseReason.AppClicked)
            {
                return;
            }
            foreach (ToolStripItem tsi in this.Items)
            {
                if (tsi is ToolStripControlHost)
                {
                    ComboBoxGP CboBox = (tsi as ToolStripControlHost).Control as ComboBoxGP;
                    if (CboBox != null && CboBox.CancelContextMenuClose)
                    {
                        // One requesting combo is enough to cancel the close, but the loop still
                        // continues so that every requesting combo gets its flag set.
                        e.Cancel = true;
                        CboBox.ShouldCloseContextMenu = true;
                    }
                }
            }
        }
    }
}
