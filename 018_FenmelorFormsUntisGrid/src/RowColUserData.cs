/*
 * Bundles per-row or per-column settings: a list of attached controls, when cell buttons show
 * (Focus by default), and whether to render as HTML (off by default).
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenmelor.Forms.UntisGrid
{
    public class RowColUserData
    {
        public List<Control> ControlList { get; private set; }
        public ShowCellButtonSettings ShowCellButton { get; set; }
        public bool RenderAsHtml { get; set; }

        public RowColUserData()
        {
            this.ControlList = new List<Control>();
            this.ShowCellButton = ShowCellButtonSettings.Focus;
            this.RenderAsHtml = false;
        }

        public void AddControl(Control control)
        {
            // A control whose hash code matches one already listed is skipped, so adding the same
            // instance twice keeps a single entry.
            if (this.ControlList.Find(c => c.GetHashCode() == control.GetHashCode()) != null)
                return;

            this.ControlList.Add(control);
        }

        public void RemoveAllControls()
        {
            this.ControlList.RemoveAll(c => true);
        }
    }

}
