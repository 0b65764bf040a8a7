/*
 * A WinForms user control that pairs a short-format date picker, an up-down time picker and a
 * button that jumps to today, exposing date and time as separate integer parts. The constructor
 * lays out the child controls, then seeds 1990-01-01 at 01:00. SetTime builds its value on the
 * date picker's current day, so set the date before the time.
 */
using System;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public class DateTimeControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        public DateTimePicker DatePicker;
        public DateTimePicker TimePicker;
        public GpButton BtnToday;

        public DateTimeControl()
        {
            InitializeComponent();
            // SetDate must run first because SetTime copies the date picker's year, month and day.
            SetDate(1990, 1, 1);
            SetTime(1, 0);
        }

        private void OnClickToday(object sender, EventArgs e)
        {
            DateTime dtNow = DateTime.Today;
            DatePicker.Value = dtNow;
            // DateTime.Today carries a midnight time, so the time picker is reset to 00:00 to
            // match.
            SetTime(0, 0);
        }

        public int GetYear()
        {
            return DatePicker.Value.Year;
        }
        public int GetMonth()
        {
            return DatePicker.Value.Month;
        }
        public int GetDay()
        {
            return DatePicker.Value.Day;
        }
        public int GetHour()
        {
            return TimePicker.Value.Hour;
        }
        public int GetMinute()
        {
            return TimePicker.Value.Minute;
        }

        public void SetDate(int Year, int Month, int Day)
        {
            // The DateTime constructor throws ArgumentOutOfRangeException on an impossible date
            // such as month 13 or day 31 in April.
            DateTime dt = new DateTime(Year, Month, Day);
            DatePicker.Value = dt;
        }
        public void SetTime(int Hour, int Minute)
        {
            // Seconds are forced to zero.
            DateTime dt = new DateTime(DatePicker.Value.Year, DatePicker.Value.Month, DatePicker.Value.Day, Hour, Minute, 0);
            TimePicker.Value = dt;
        }

        private void OnDateChanged(object sender, EventArgs e)
        {
        }

        private void OnTimeChanged(object sender, EventArgs e)
        {
        }

        public void TXTButtonToday(string Text)
        {
            BtnToday.Text = Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DatePicker = new DateTimePicker();
            TimePicker = new DateTimePicker();
            BtnToday = new GpButton();
            SuspendLayout();
            // 
            // DatePicker
            // 
            DatePicker.Format = DateTimePickerFormat.Short;
            DatePicker.Location = new System.Drawing.Point(3, 3);
            DatePicker.Name = "DatePicker";
            DatePicker.Size = new System.Drawing.Size(93, 20);
            DatePicker.TabIndex = 0;
            DatePicker.ValueChanged += new EventHandler(OnDateChanged);
            // 
            // TimePicker
            // 
            TimePicker.Format = DateTimePickerFormat.Time;
            TimePicker.Location = new System.Drawing.Point(102, 3);
            TimePicker.Name = "TimePicker";
            TimePicker.ShowUpDown = true;
            TimePicker.Size = new System.Drawing.Size(70, 20);
            TimePicker.TabIndex = 1;
            TimePicker.ValueChanged += new EventHandler(OnTimeChanged);
            // 
            // BtnToday
            // 
            BtnToday.Location = new System.Drawing.Point(178, 0);
            BtnToday.Name = "BtnToday";
            BtnToday.Size = new System.Drawing.Size(75, 23);
            BtnToday.TabIndex = 2;
            BtnToday.Text = "BtnToday";
            BtnToday.Click += new EventHandler(OnClickToday);
            // 
            // DateTimeControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(BtnToday);
            Controls.Add(TimePicker);
            Controls.Add(DatePicker);
            Name = "DateTimeControl";
            Size = new System.Drawing.Size(259, 27);
            ResumeLayout(false);
        }
    }
}
