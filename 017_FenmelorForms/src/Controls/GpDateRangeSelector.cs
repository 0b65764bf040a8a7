/*
 * Shows two date pickers and a confirm button in one row, both pickers limited to the same minimum
 * and maximum date. Pressing the button raises OnConfirm with the date parts of both pickers. The
 * order of the two dates is not checked, so a handler may receive a from date later than the to
 * date.
 */
namespace Fenmelor.Forms.Controls
{
  using System;
  using System.Windows.Forms;

  /// <summary>
  /// Two date pickers (from, to) within a minimum and maximum date and a button that confirms
  /// the range.
  /// </summary>
  public class GpDateRangeSelector : UserControl
  {
    public delegate void ConfirmHandler(DateTime fromDate, DateTime toDate);

    public event ConfirmHandler OnConfirm;

    private readonly DateTimePicker m_from = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 95 };
    private readonly DateTimePicker m_to = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 95 };
    private readonly GpButton m_confirm = new GpButton { Width = 40, Text = "OK" };

    public GpDateRangeSelector(DateTime fromDate, DateTime toDate, DateTime minDate, DateTime maxDate)
    {
      var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoSize = true };
      // The limits are set before the values because a DateTimePicker throws
      // ArgumentOutOfRangeException for a Value outside MinDate to MaxDate. A fromDate or toDate
      // outside minDate to maxDate makes the constructor throw.
      foreach (var picker in new[] { m_from, m_to })
      {
        picker.MinDate = minDate;
        picker.MaxDate = maxDate;
      }
      m_from.Value = fromDate;
      m_to.Value = toDate;
      panel.Controls.AddRange(new Control[] { m_from, m_to, m_confirm });
      Controls.Add(panel);
      // The height is the picker's height plus 6, which leaves a small margin around the single
      // row.
      Size = new System.Drawing.Size(250, m_from.Height + 6);
      // .Date drops the time of day, so a picker value of 14:30 on a day is passed as midnight of
      // that day.
      m_confirm.Click += (s, e) => OnConfirm?.Invoke(m_from.Value.Date, m_to.Value.Date);
    }
  }
}
