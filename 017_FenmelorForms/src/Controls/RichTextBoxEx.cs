using System;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    /// <summary>
    /// Um das Problem: Beim Zoomen tanzt Mauszeiger nicht zu beheben ...
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
        private const Int32 WM_SETCURSOR = 0x0020;
       
        protected override void WndProc(ref Message m)
        { 
            // WM_SETCURSOR is swallowed, so the control never resets the pointer itself; this
            // keeps the pointer from jumping while zooming.
            if(m.Msg == WM_SETCURSOR)
            {
                return;
            }
            base.WndProc(ref m);
        }
    }
}
