using Fenmelor.Model.Timetabling;
using System;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
    /// <summary>
    /// EventArgs to use, when a parameter id needed in the PrposalRequest-Event (e.g. for the LessonMatrix).
    /// </summary>
    [CppExport.Class(createCom: true)]
    public class ProposalRequestedEventArgs : EventArgs
    {
        /// <summary>
        /// The lesson the proposal is requested for. It is set only by the constructor.
        /// </summary>
        public ITTLesson Coupling { get; protected set; }

        public ProposalRequestedEventArgs(ITTLesson coupling)
        {
            this.Coupling = coupling;
        }
    }
}
