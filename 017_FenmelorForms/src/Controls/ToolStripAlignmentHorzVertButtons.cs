/*
 * Hosts a GpAlignmentHorzVertButtons control on a tool strip, and SelectedAlignment reads and
 * writes that control's Alignment.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Fenmelor.Forms.Controls
{
    public class ToolStripAlignmentHorzVertButtons : ToolStripControlHost
    {
        public ToolStripAlignmentHorzVertButtons() : base(new GpAlignmentHorzVertButtons())
        {
            Text = "";
        }

        /// <summary>
        /// The cast with `as` yields null for any other hosted control, and SelectedAlignment would
        /// then throw.
        /// </summary>
        public GpAlignmentHorzVertButtons AlignmentHorzVertButtonsCtrl => Control as GpAlignmentHorzVertButtons;

        public ContentAlignment SelectedAlignment
        {
            get { return AlignmentHorzVertButtonsCtrl.Alignment; }
            set { AlignmentHorzVertButtonsCtrl.Alignment = value; }
        }
    }
}
