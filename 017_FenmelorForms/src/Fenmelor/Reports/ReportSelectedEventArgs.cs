using System;

namespace Fenmelor.Reports
{
    /// <summary>
    /// Carries the id of the report chosen in the report tree.
    /// </summary>
    public class ReportSelectedEventArgs : EventArgs
    {
        public ReportSelectedEventArgs(int reportId)
        {
            ReportId = reportId;
        }

        public int ReportId { get; }
    }

    /// <summary>
    /// What the report settings panel asks for: the kind of output and the settings chosen in it.
    /// </summary>
    public class ReportRequiredEventArgs : EventArgs
    {
        public KindOfRequest Request { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public KindOfGrouping Grouping { get; set; }
        public KindOfSelectedElements KindOfSelectedElements { get; set; }
        /// <summary>Names of the chosen teachers or classes, as KindOfSelectedElements says.</summary>
        public string[] SelectedElements { get; set; }
        /// <summary>Short names of the chosen absence reasons.</summary>
        public string[] AbsenceReasons { get; set; }
    }
}
