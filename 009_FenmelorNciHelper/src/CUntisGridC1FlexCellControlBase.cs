/*
 * Wraps a control in a CellControlContainer and adds two virtual hooks, one taking an EventHandler
 * and one an IntPtr, whose base bodies do nothing until a subclass overrides them.
 */
using Fenmelor.Forms.UntisGrid;
using System;
using System.Windows.Forms;

namespace Fenmelor.NciHelper
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public class CUntisGridC1FlexCellControlBase : CellControlContainer
    {
        [CppExport.Member]
        public CUntisGridC1FlexCellControlBase(Control control) : base(control)
        {
        }

        [CppExport.Member]
        public virtual void SetContextMenuDelegateClick(EventHandler e)
        {

        }

        [CppExport.Member]
        public virtual void set_UntisGridContextMenu(IntPtr e)
        {

        }
    }
}
