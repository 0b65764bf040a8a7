/*
 * A settings panel for printing single timetables. The constructor records the designer layout and
 * then replaces the placeholder captions with texts fetched from LingNet by numeric key pairs.
 * Each of the eight child-control handlers forwards its event unchanged to a matching public
 * event, so the hosting form can react without reaching into the controls. Public properties read
 * and write the control values directly. Hiding the per-week group moves the checkbox panel up
 * into its slot and shrinks the control; showing the group restores the recorded layout.
 */
using Fenmelor.Lingua;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public partial class PrintSettingsSPEinzel : UserControl
    {
        /// <summary>
        /// Snapshot of the designer layout, kept so that GroupPlansPerWeekVisible can undo the move
        /// and shrink. With the designer values these are (5,87), (0,220) and 240x285.
        /// </summary>
        private Point InitialPosGroupBoxPlansPerWeek;
        private Point InitialPosPanelCheckboxes;
        private Size InitialSize;
        public PrintSettingsSPEinzel()
        {
            InitializeComponent();

            // This must run after InitializeComponent; read earlier, the fields would hold the
            // default (0,0) values and showing the group would collapse the layout.
            this.InitialPosGroupBoxPlansPerWeek = this.groupBoxPlansPerWeek.Location;
            this.InitialPosPanelCheckboxes = this.panelCheckboxes.Location;
            this.InitialSize = this.Size;

            TXTGroupPlansPerPage(LingNet.Instance.Txt(19060, 3));
            TXTNumericPlansHorizontal(LingNet.Instance.Txt(19060, 4));
            TXTNumericPlansVertical(LingNet.Instance.Txt(19060, 5));

            // The group box and its first checkbox take the same text key, so both show the same
            // caption.
            TXTGroupPlansPerWeek(LingNet.Instance.Txt(50260, 1));
            TXTCheckOneTimetablePerWeek(LingNet.Instance.Txt(50260, 1));
            TXTCheckNewPagePerElement(LingNet.Instance.Txt(50260, 2));
            TXTNumericNumberOfWeeks(LingNet.Instance.Txt(61102, 4));
            TXTLabelSchoolWeek(LingNet.Instance.Txt(41110, 6));

            TXTCheckOneHeadlinePerPage(LingNet.Instance.Txt(1021, 4));
            TXTCheckUseAliasForLegendAbbrev(LingNet.Instance.Txt(8099, 4));
        }

    /// <summary>
    /// The TXT methods are public so that a host can set captions again after construction; each
    /// one only assigns Text.
    /// </summary>
    public void TXTGroupPlansPerPage(string text)
        {
            this.groupBoxPlansPerPage.Text = text;
        }

        public void TXTNumericPlansHorizontal(string text)
        {
            this.numericPlansHorizontal.Text = text;
        }

        public void TXTNumericPlansVertical(string text)
        {
            this.numericPlansVertical.Text = text;
        }

        public void TXTGroupPlansPerWeek(string text)
        {
            this.groupBoxPlansPerWeek.Text = text;
        }

        public void TXTCheckOneTimetablePerWeek(string text)
        {
            this.checkOneTimetablePerWeek.Text = text;
        }

        public void TXTCheckNewPagePerElement(string text)
        {
            this.checkNewPagePerElement.Text = text;
        }

        public void TXTNumericNumberOfWeeks(string text)
        {
            this.numericNumberOfWeeks.Text = text;
        }

        public void TXTLabelSchoolWeek(string text)
        {
            this.labelSchoolWeek.Text = text;
        }

        public void TXTCheckOneHeadlinePerPage(string text)
        {
            this.checkOneHeadlinePerPage.Text = text;
        }

        public void TXTCheckUseAliasForLegendAbbrev(string text)
        {
            this.checkUseAliasForLegendAbbrev.Text = text;
        }



        /// <summary>
        /// These events are raised with the inner control as sender, not this UserControl. A
        /// handler that casts sender gets a CheckBox, TextBox or NumericSpinWithLabel.
        /// </summary>
        public event EventHandler ValueChangedHorizontalPlans;
        public event EventHandler ValueChangedVerticalPlans;
        public event EventHandler ClickedCheckOnePlanPerWeek;
        public event EventHandler ClickedCheckNewPagePerElement;
        public event EventHandler ValueChangedNumberOfWeeks;
        public event EventHandler LeaveTextBoxSchoolWeek;
        public event EventHandler ClickedCheckOneHeadlinePerPage;
        public event EventHandler ClickedCheckUseAliasForLegendAbbrev;

        private void OnValueChangedHorizontalPlans(object sender, System.EventArgs e)
        {
            // When nothing is subscribed the delegate is null, and invoking it would throw a
            // NullReferenceException, so the event is raised only when it has a subscriber.
            if (ValueChangedHorizontalPlans != null)
                ValueChangedHorizontalPlans(sender, e);
        }

        private void OnValueChangedVerticalPlans(object sender, System.EventArgs e)
        {
            if (ValueChangedVerticalPlans != null)
                ValueChangedVerticalPlans(sender, e);
        }

        private void OnValueChangedNumberOfWeeks(object sender, System.EventArgs e)
        {
            if (ValueChangedNumberOfWeeks != null)
                ValueChangedNumberOfWeeks(sender, e);
        }

        private void OnClickedCheckOnePlanPerWeek(object sender, System.EventArgs e)
        {
            if (ClickedCheckOnePlanPerWeek != null)
                ClickedCheckOnePlanPerWeek(sender, e);
        }

        private void OnClickedCheckNewPagePerElement(object sender, System.EventArgs e)
        {
            if (ClickedCheckNewPagePerElement != null)
                ClickedCheckNewPagePerElement(sender, e);
        }

        private void OnLeaveTextBoxSchoolWeek(object sender, System.EventArgs e)
        {
            if (LeaveTextBoxSchoolWeek != null)
                LeaveTextBoxSchoolWeek(sender, e);
        }

        /// <summary>
        /// The designer file subscribes this exact method name, so renaming it means changing both
        /// files.
        /// </summary>
        private void OnClickedCheckOneHaedlinePerPage(object sender, System.EventArgs e)
        {
            if (ClickedCheckOneHeadlinePerPage != null)
                ClickedCheckOneHeadlinePerPage(sender, e);
        }

        private void OnClickedCheckUseAliasForLegendAbbrev(object sender, System.EventArgs e)
        {
            if (ClickedCheckUseAliasForLegendAbbrev != null)
                ClickedCheckUseAliasForLegendAbbrev(sender, e);
        }

        /// <summary>
        /// These properties pass values straight through to the spin controls, which the designer
        /// sets to the range 0 to 100.
        /// </summary>
        public int NumPlanVertical
        {
            get { return numericPlansVertical.Value; }
            set { numericPlansVertical.Value = value; }
        }
        public int NumPlanHorizontal
        {
            get { return numericPlansHorizontal.Value; }
            set { numericPlansHorizontal.Value = value; }
        }
        public int NumWeeks
        {
            get { return numericNumberOfWeeks.Value; }
            set { numericNumberOfWeeks.Value = value; }
        }
        /// <summary>
        /// This is the raw, unparsed text of the school-week box. A host can validate it when
        /// LeaveTextBoxSchoolWeek fires on loss of focus.
        /// </summary>
        public string Weeks
        {
            get { return textBoxSchoolWeek.Text; }
            set { textBoxSchoolWeek.Text = value; }
        }
        public bool CheckedOnePlanPerWeek
        {
            get { return checkOneTimetablePerWeek.Checked; }
            set { checkOneTimetablePerWeek.Checked = value; }
        }
        public bool CheckedNewPagePerElement
        {
            get { return checkNewPagePerElement.Checked; }
            set { checkNewPagePerElement.Checked = value; }
        }
        public bool CheckedOneHeadlinePerPage
        {
            get { return checkOneHeadlinePerPage.Checked; }
            set { checkOneHeadlinePerPage.Checked = value; }
        }
        public bool CheckedUseAliasForLegendAbbrev
        {
            get { return checkUseAliasForLegendAbbrev.Checked; }
            set { checkUseAliasForLegendAbbrev.Checked = value; }
        }

        /// <summary>
        /// This setter changes the layout as well as visibility. The order matters in the hidden
        /// branch: the panel is moved before the new height is read from its location.
        /// </summary>
        public bool GroupPlansPerWeekVisible
        {
            get { return groupBoxPlansPerWeek.Visible; }
            set 
            {
                this.groupBoxPlansPerWeek.Visible = value;
                if(value == true)
                {
                    // The three recorded values are restored together, so showing the group after
                    // hiding it returns to (5,87), (0,220) and 240x285.
                    this.groupBoxPlansPerWeek.Location = this.InitialPosGroupBoxPlansPerWeek;
                    this.panelCheckboxes.Location = this.InitialPosPanelCheckboxes;
                    this.Size = this.InitialSize;
                }
                else
                {
                    // The panel takes the group's position (5,87), including its X, so the new
                    // height is 87 + 58 + 5 = 150 while the width stays 240.
                    this.panelCheckboxes.Location = this.InitialPosGroupBoxPlansPerWeek;
                    this.Size = new Size(this.Size.Width, this.panelCheckboxes.Location.Y + this.panelCheckboxes.Size.Height + 5);
                }
            }
        }

        /// <summary>
        /// Only the checkbox is hidden. The panel and the control keep their size, so its area
        /// stays empty.
        /// </summary>
        public bool UseAliasForLegendAbbrevVisible
        {
            get { return checkUseAliasForLegendAbbrev.Visible; }
            set { checkUseAliasForLegendAbbrev.Visible = value; }
        }
    }
}
