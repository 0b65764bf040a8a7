/*
 * Presents a group box of three name-kind radio buttons and two option check boxes, and exposes
 * their checked, enabled, visible and text states to the host as properties and setter methods.
 * Each control's Click runs a handler that calls its own public delegate and then
 * OnGroupNameTypeChanged, which reports all five checked states at once. The visibility setters
 * only change Visible and move nothing; ResizeToWrapEnabledControls restacks the visible controls
 * vertically and sizes the group box to fit them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public class GpGroupNameType : UserControl
    {
        /// <summary>
        /// These are public delegate fields, not events, so assigning with = replaces an earlier
        /// handler. Each runs with the clicked control as sender, before GroupNameTypeChanged.
        /// </summary>
        public EventHandler ClickShortName;
        public EventHandler ClickLongName;
        public EventHandler ClickPrintName;
        public EventHandler ClickUseAlias;
        public EventHandler ClickMiscFieldSetting;
        public EventHandler<GroupNameTypeChangedEventArgs> GroupNameTypeChanged;
        private IContainer components;
        private GpRadioButton radioButtonShortName;
        private GpRadioButton radioButtonLongName;
        private GpRadioButton radioButtonPrintName;
        private GpCheckBox checkBoxUseAlias;
        private GpCheckBox checkBoxMiscFieldSetting;
        private GpGroupBox groupBox;

        public GpGroupNameType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stacks every visible child of the group box in Controls order, starting at Y 20 with X
        /// 10. Each Utils.SetYPos call returns the Y handed to the next control, and the value
        /// after the last one becomes the group box height. It checks Visible, not Enabled, so
        /// disabled controls keep their place. Because Visible reads false while this control's
        /// parent is hidden, calling it then places nothing and sets the height to 20.
        /// </summary>
        public void ResizeToWrapEnabledControls()
        {
            int num1 = 20;
            int x = 10;
            foreach (Control control in groupBox.Controls)
            {
                if (control.Visible)
                {
                    num1 = Utils.SetYPos(control, num1, 0);
                    Utils.SetXPos(control, x, 5);
                }
            }
            // The height comes only from the stacking, so the group box can shrink below its
            // designer height of 194 when controls are hidden; this control's own size is not
            // changed.
            groupBox.Height = num1;
            // Lays the visible controls out again from Y 20, now that the group box has its new
            // height.
            int num2 = 20;
            foreach (Control control in groupBox.Controls)
            {
                if (control.Visible)
                {
                    num2 = Utils.SetYPos(control, num2, 0);
                    Utils.SetXPos(control, x, 5);
                }
            }
        }

        public bool ShortNameChecked
        {
            get
            {
                return radioButtonShortName.Checked;
            }
            set
            {
                // Setting Checked from code does not raise Click, so neither ClickShortName nor
                // GroupNameTypeChanged fires; the same holds for every Checked setter here.
                radioButtonShortName.Checked = value;
            }
        }

        public bool LongNameChecked
        {
            get
            {
                return radioButtonLongName.Checked;
            }
            set
            {
                radioButtonLongName.Checked = value;
            }
        }

        public bool PrintNameChecked
        {
            get
            {
                return radioButtonPrintName.Checked;
            }
            set
            {
                radioButtonPrintName.Checked = value;
            }
        }

        public bool UseAliasChecked
        {
            get
            {
                return checkBoxUseAlias.Checked;
            }
            set
            {
                checkBoxUseAlias.Checked = value;
            }
        }

        public bool MiscFieldSettingChecked
        {
            get
            {
                return checkBoxMiscFieldSetting.Checked;
            }
            set
            {
                checkBoxMiscFieldSetting.Checked = value;
            }
        }

        public bool ShortNameEnabled
        {
            get
            {
                return radioButtonShortName.Enabled;
            }
            set
            {
                radioButtonShortName.Enabled = value;
            }
        }

        public bool LongNameEnabled
        {
            get
            {
                return radioButtonLongName.Enabled;
            }
            set
            {
                radioButtonLongName.Enabled = value;
            }
        }

        public bool PrintNameEnabled
        {
            get
            {
                return radioButtonPrintName.Enabled;
            }
            set
            {
                radioButtonPrintName.Enabled = value;
            }
        }

        public bool PrintNameVisible
        {
            get
            {
                return radioButtonPrintName.Visible;
            }
            set
            {
                radioButtonPrintName.Visible = value;
            }
        }

        public bool UseAliasEnabled
        {
            get
            {
                return checkBoxUseAlias.Enabled;
            }
            set
            {
                checkBoxUseAlias.Enabled = value;
            }
        }

        public bool MiscFieldSettingEnabled
        {
            get
            {
                return checkBoxMiscFieldSetting.Enabled;
            }
            set
            {
                checkBoxMiscFieldSetting.Enabled = value;
            }
        }

        public bool MiscFieldSettingVisible
        {
            get
            {
                return checkBoxMiscFieldSetting.Visible;
            }
            set
            {
                checkBoxMiscFieldSetting.Visible = value;
            }
        }

        public void SetGroupBoxText(string text)
        {
            groupBox.Text = text;
        }

        public void SetShortNameText(string text)
        {
            radioButtonShortName.Text = text;
        }

        public void SetLongNameText(string text)
        {
            radioButtonLongName.Text = text;
        }

        public void SetPrintNameText(string text)
        {
            radioButtonPrintName.Text = text;
        }

        public void SetUseAliasText(string text)
        {
            checkBoxUseAlias.Text = text;
        }

        public void SetMiscFieldSettingText(string text)
        {
            checkBoxMiscFieldSetting.Text = text;
        }

        private void OnRadioButtonShortName(object sender, EventArgs e)
        {
            if (ClickShortName != null)
                ClickShortName(sender, e);
            OnGroupNameTypeChanged();
        }

        private void OnRadioButtonLongName(object sender, EventArgs e)
        {
            if (ClickLongName != null)
                ClickLongName(sender, e);
            OnGroupNameTypeChanged();
        }

        private void OnRadioButtonPrintName(object sender, EventArgs e)
        {
            if (ClickPrintName != null)
                ClickPrintName(sender, e);
            OnGroupNameTypeChanged();
        }

        private void OnCheckBoxUseAlias(object sender, EventArgs e)
        {
            if (ClickUseAlias != null)
                ClickUseAlias(sender, e);
            OnGroupNameTypeChanged();
        }

        private void OnCheckBoxMiscFieldSetting(object sender, EventArgs e)
        {
            if (ClickMiscFieldSetting != null)
                ClickMiscFieldSetting(sender, e);
            OnGroupNameTypeChanged();
        }

        private void OnGroupNameTypeChanged()
        {
            // Builds a fresh snapshot of all five checked states on every click, whichever control
            // was clicked. Nothing is built when no handler is set.
            if (GroupNameTypeChanged != null)
            {
                GroupNameTypeChangedEventArgs e = new GroupNameTypeChangedEventArgs();
                e.ShortName = radioButtonShortName.Checked;
                e.LongName = radioButtonLongName.Checked;
                e.PrintName = radioButtonPrintName.Checked;
                e.UseAlias = checkBoxUseAlias.Checked;
                e.MiscFieldSetting = checkBoxMiscFieldSetting.Checked;
                GroupNameTypeChanged(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the group box at the origin with five 263 by 31 children anchored left and
        /// right, stacked at Y 28, 58, 89, 120 and 151. Those fixed positions hold until
        /// ResizeToWrapEnabledControls restacks them. The order the children are added to
        /// groupBox.Controls is the order that method walks.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new GpGroupBox();
            this.radioButtonShortName = new GpRadioButton();
            this.radioButtonLongName = new GpRadioButton();
            this.radioButtonPrintName = new GpRadioButton();
            this.checkBoxUseAlias = new GpCheckBox();
            this.checkBoxMiscFieldSetting = new GpCheckBox();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            this.groupBox.BackColor = Color.Transparent;
            this.groupBox.Controls.Add((Control) this.radioButtonShortName);
            this.groupBox.Controls.Add((Control) this.radioButtonLongName);
            this.groupBox.Controls.Add((Control) this.radioButtonPrintName);
            this.groupBox.Controls.Add((Control) this.checkBoxUseAlias);
            this.groupBox.Controls.Add((Control) this.checkBoxMiscFieldSetting);
            this.groupBox.iMouseDownPosX = 0;
            this.groupBox.iMouseDownPosY = 0;
            this.groupBox.Location = new Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new Size(280, 194);
            this.groupBox.TabIndex = 3;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "19058";
            this.radioButtonShortName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.radioButtonShortName.Location = new Point(9, 28);
            this.radioButtonShortName.Name = "radioButtonShortName";
            this.radioButtonShortName.Size = new Size(263, 31);
            this.radioButtonShortName.TabIndex = 0;
            this.radioButtonShortName.TabStop = true;
            this.radioButtonShortName.Text = "1001";
            this.radioButtonShortName.UseVisualStyleBackColor = true;
            this.radioButtonShortName.Click += new EventHandler(this.OnRadioButtonShortName);
            this.radioButtonLongName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.radioButtonLongName.Location = new Point(9, 58);
            this.radioButtonLongName.Name = "radioButtonLongName";
            this.radioButtonLongName.Size = new Size(263, 31);
            this.radioButtonLongName.TabIndex = 1;
            this.radioButtonLongName.TabStop = true;
            this.radioButtonLongName.Text = "1002";
            this.radioButtonLongName.UseVisualStyleBackColor = true;
            this.radioButtonLongName.Click += new EventHandler(this.OnRadioButtonLongName);
            this.radioButtonPrintName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.radioButtonPrintName.Location = new Point(9, 89);
            this.radioButtonPrintName.Name = "radioButtonPrintName";
            this.radioButtonPrintName.Size = new Size(263, 31);
            this.radioButtonPrintName.TabIndex = 5;
            this.radioButtonPrintName.TabStop = true;
            this.radioButtonPrintName.Text = "41144";
            this.radioButtonPrintName.UseVisualStyleBackColor = true;
            this.radioButtonPrintName.Click += new EventHandler(this.OnRadioButtonPrintName);
            this.checkBoxUseAlias.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.checkBoxUseAlias.BackColor = Color.Transparent;
            this.checkBoxUseAlias.FlatStyle = FlatStyle.Flat;
            this.checkBoxUseAlias.iMouseDownPosX = 0;
            this.checkBoxUseAlias.iMouseDownPosY = 0;
            this.checkBoxUseAlias.Location = new Point(9, 120);
            this.checkBoxUseAlias.Name = "checkBoxUseAlias";
            this.checkBoxUseAlias.Size = new Size(263, 31);
            this.checkBoxUseAlias.TabIndex = 2;
            this.checkBoxUseAlias.Text = "8099";
            this.checkBoxUseAlias.UseVisualStyleBackColor = true;
            this.checkBoxUseAlias.Click += new EventHandler(this.OnCheckBoxUseAlias);
            this.checkBoxMiscFieldSetting.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.checkBoxMiscFieldSetting.BackColor = Color.Transparent;
            this.checkBoxMiscFieldSetting.FlatStyle = FlatStyle.Flat;
            this.checkBoxMiscFieldSetting.iMouseDownPosX = 0;
            this.checkBoxMiscFieldSetting.iMouseDownPosY = 0;
            this.checkBoxMiscFieldSetting.Location = new Point(9, 151);
            this.checkBoxMiscFieldSetting.Name = "checkBoxMiscFieldSetting";
            this.checkBoxMiscFieldSetting.Size = new Size(263, 31);
            this.checkBoxMiscFieldSetting.TabIndex = 4;
            this.checkBoxMiscFieldSetting.Text = "%Misc";
            this.checkBoxMiscFieldSetting.UseVisualStyleBackColor = true;
            this.checkBoxMiscFieldSetting.Click += new EventHandler(this.OnCheckBoxMiscFieldSetting);
            this.AutoScaleDimensions = new SizeF(9f, 20f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add((Control) this.groupBox);
            this.Name = nameof (GpGroupNameType);
            this.Size = new Size(300, 198);
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public class GroupNameTypeChangedEventArgs : EventArgs
        {
            public bool ShortName { get; set; }

            public bool LongName { get; set; }

            public bool PrintName { get; set; }

            public bool UseAlias { get; set; }

            public bool MiscFieldSetting { get; set; }
        }
    }
}
