/*
 * Shows two radio buttons in a group box for the two ways of showing period times. A click on
 * either button reads the current state of both and passes it in GroupPeriodTimeChangedEventArgs
 * through GroupPeriodTimeChanged. The two properties read and set the buttons' Checked states
 * directly and raise no event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Fenmelor.Lingua;

namespace Fenmelor.Forms.Controls
{
    /// <summary>
    /// Group box with two radio buttons: the period time shows the begin time only, or begin and
    /// end time. A click raises GroupPeriodTimeChanged with both states.
    /// </summary>
    public class GpGroupPeriodTime : UserControl
    {
        /// <summary>
        /// Invoked after every click on either radio button, with the states of both buttons at
        /// that moment.
        /// </summary>
        public EventHandler<GroupPeriodTimeChangedEventArgs> GroupPeriodTimeChanged;

        private readonly GpGroupBox groupBox = new GpGroupBox { Location = new Point(0, 0), Size = new Size(280, 90), BackColor = Color.Transparent };
        private readonly GpRadioButton radioButtonBeginTimeOnly = new GpRadioButton { Location = new Point(9, 24), Size = new Size(263, 28) };
        private readonly GpRadioButton radioButtonBeginAndEndTime = new GpRadioButton { Location = new Point(9, 54), Size = new Size(263, 28) };

        public GpGroupPeriodTime()
        {
            radioButtonBeginTimeOnly.Text = LingNet.Instance.Txt(16135, 1);
            radioButtonBeginAndEndTime.Text = LingNet.Instance.Txt(1000, 5);
            // The handlers hang on Click, not CheckedChanged, so setting BeginTimeOnlyChecked or
            // BeginAndEndTimeChecked in code raises no event. A click on the button that is
            // already checked raises it again.
            radioButtonBeginTimeOnly.Click += (s, e) => OnGroupPeriodTimeChanged();
            radioButtonBeginAndEndTime.Click += (s, e) => OnGroupPeriodTimeChanged();
            groupBox.Controls.Add(radioButtonBeginTimeOnly);
            groupBox.Controls.Add(radioButtonBeginAndEndTime);
            Controls.Add(groupBox);
            BackColor = Color.Transparent;
            Size = new Size(300, 94);
        }

        /// <summary>
        /// The setter only changes this one button, and whatever the other button shows comes from
        /// the radio button control itself.
        /// </summary>
        public bool BeginTimeOnlyChecked
        {
            get { return radioButtonBeginTimeOnly.Checked; }
            set { radioButtonBeginTimeOnly.Checked = value; }
        }

        public bool BeginAndEndTimeChecked
        {
            get { return radioButtonBeginAndEndTime.Checked; }
            set { radioButtonBeginAndEndTime.Checked = value; }
        }

        private void OnGroupPeriodTimeChanged()
        {
            // Both states are sent, so a handler does not need a reference back to this control to
            // learn which option is chosen.
            GroupPeriodTimeChanged?.Invoke(this, new GroupPeriodTimeChangedEventArgs
            {
                BeginTimeOnly = radioButtonBeginTimeOnly.Checked,
                BeginAndEndTime = radioButtonBeginAndEndTime.Checked
            });
        }

        public class GroupPeriodTimeChangedEventArgs : EventArgs
        {
            public bool BeginTimeOnly { get; set; }

            public bool BeginAndEndTime { get; set; }
        }
    }
}
