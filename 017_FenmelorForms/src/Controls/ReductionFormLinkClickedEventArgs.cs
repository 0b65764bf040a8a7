/*
 * Event data that carries which reduction-form link was clicked; the constructor sets it, and the
 * property stays writable afterwards.
 */
using System;

namespace Fenmelor.Forms.Controls
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class ReductionFormLinkClickedEventArgs : EventArgs
    {
        public ReductionFormLinkClickedEnum LinkClicked { get; set; }

        public ReductionFormLinkClickedEventArgs(ReductionFormLinkClickedEnum linkClicked)
        {
            LinkClicked = linkClicked;
        }
    }
}
