/*
 * Signature for handlers notified when a time chart's time range changes.
 */
namespace Fenmelor.Forms.Controls
{
    public delegate void TimeChartTimeRangeChangedEventHandler(object sender, TimeRangeChangedEventArgs e);
}
