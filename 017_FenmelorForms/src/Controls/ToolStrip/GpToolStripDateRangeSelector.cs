/*
 * Hosts a GpDateRangeSelector, built from the given range and limits, inside a tool strip.
 * DateRangeSelector casts the hosted control back to that type, and OnConfirm forwards
 * subscriptions straight to its event.
 */
using System;
using System.Windows.Forms;
using CppExport;

namespace Fenmelor.Forms.Controls.ToolStrip
{
    [Class()]
    public class GpToolStripDateRangeSelector : ToolStripControlHost
    {
        public GpDateRangeSelector DateRangeSelector => Control as GpDateRangeSelector;

        [Member()]
        public event GpDateRangeSelector.ConfirmHandler OnConfirm
        {
            add => DateRangeSelector.OnConfirm += value;
            remove => DateRangeSelector.OnConfirm -= value;
        }

        [Member()]
        public GpToolStripDateRangeSelector(DateTime fromDate, DateTime toDate, DateTime minDate, DateTime maxDate)
            : base(new GpDateRangeSelector(fromDate, toDate, minDate, maxDate))
        {
        }
    }
}
