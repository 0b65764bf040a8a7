using System;
using System.Windows.Forms;

namespace Fenmelor.FrameworkExtensions.Threading
{
    public static class MainThreadExecuter
    {
        /// <summary>
        /// Runs the action on the thread that owns the program's windows: posted there when called
        /// from another thread, run at once when called on it or when no window is open.
        /// </summary>
        public static void CallOnMainThread(Action action)
        {
            Form mainForm = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (mainForm != null && mainForm.IsHandleCreated && mainForm.InvokeRequired)
            {
                mainForm.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
