/*
 * Carries one lock flag with an event; the constructor and the locked property both write the same
 * protected field.
 */
using System;

namespace Fenmelor.Forms.Controls
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class LockButtonClickedEventArgs : EventArgs
    {
        protected bool m_locked;
        public bool locked
        {
            get { return m_locked; }
            set { m_locked = value; }
        }

        /// <summary>
        /// Leaves locked false until it is set.
        /// </summary>
        public LockButtonClickedEventArgs()
        {
        }

        public LockButtonClickedEventArgs(bool value)
        {
            locked = value;
        }
    }
}
