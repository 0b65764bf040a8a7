namespace Fenmelor
{
    /// <summary>
    /// Header editor data of the period headline: period number, begin/end time or period label.
    /// </summary>
    public class TimetableHeaderDataPeriod : TimetableHeaderData
    {
        public enum TimetableHeaderPeriodType { NumberOnly, TimeOnly, NumberAndTime, PeriodLabel, PeriodLabelAndTime }

        public TimetableHeaderPeriodType HeaderType { get; set; }

        /// <summary>
        /// The time field shows the begin time only rather than begin and end time.
        /// </summary>
        public bool BeginTimeOnly { get; set; }

        /// <summary>
        /// Shows the time field ('T') with its current settings.
        /// </summary>
        public void UpdateTimeFieldData()
        {
            TimetablePeriodFieldData field = GetFieldByType('T');
            if (field != null && field.TextBlock != null)
            {
                field.TextBlock.Text = field.GetLabel();
            }
        }

        public TimetableHeaderDataPeriod(char TimetableType) : base(TimetableType)
        {
        }

        public TimetableHeaderDataPeriod()
        {
        }

        public override void ShowGUI(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.ShowPeriodHeaderGUI();
        }

        public override void PrepareFieldSettings(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.PreparePeriodHeaderFieldSettings();
        }
    }
}
