/*
 * Carries a start and end date with an event, kept in protected fields that subclasses can reach
 * directly.
 */
using System;

namespace Fenmelor.Forms.Controls
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class TimeRangeChangedEventArgs : EventArgs
    {
        protected DateTime m_startDate;
        protected DateTime m_endDate;

        public DateTime startDate
        {
            get { return m_startDate; }
            set { m_startDate = value; }
        }

        public DateTime endDate
        {
            get { return m_endDate; }
            set { m_endDate = value; }
        }
        /// <summary>
        /// Both dates stay DateTime.MinValue until they are set.
        /// </summary>
        public TimeRangeChangedEventArgs()
        {
        }

        /// <summary>
        /// Stores start and end exactly as passed, through the properties.
        /// </summary>
        public TimeRangeChangedEventArgs(DateTime start, DateTime end)
        {
            startDate = start;
            endDate = end;
        }
    }
}
