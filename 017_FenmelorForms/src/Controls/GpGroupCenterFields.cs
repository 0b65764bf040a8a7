/*
 * Wraps two GpCheckBox controls in a GroupBox and exposes their Checked and Enabled state, and
 * their captions, through properties and setter methods. When either box is clicked, that box's
 * own public handler runs first. Then GroupCenterFieldsChanged is raised with a snapshot of both
 * boxes' checked state. The captions start as localized strings set in InitializeComponent, and
 * the Set…Text methods can replace them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Fenmelor.Lingua;

namespace Fenmelor.Forms.Controls
{
    /// <summary>
    /// UserControl with 2 check boxes for center field horizontal and center field vertical
    /// this Usercontrol can be placed in every window where center field must be choosen
    /// </summary>
    public class GpGroupCenterFields : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// These are public delegate fields, not event declarations, so a subscriber that uses =
        /// replaces any earlier one, and outside code can invoke them too.
        /// </summary>
        public EventHandler ClickCenterFieldHorizontal;
        public EventHandler ClickCenterFieldVertical;
        /// <summary>
        /// This is raised after either click, and it always carries both boxes' states, whichever
        /// box was clicked.
        /// </summary>
        public EventHandler<GroupCenterFieldsChangedEventArgs> GroupCenterFieldsChanged;

        #region CONSTRUCTORS

        public GpGroupCenterFields()
        {
            InitializeComponent();
        }

        #endregion


        #region PUBLIC properties

        /// <summary>
        /// A value set here goes straight to the box and does not pass through
        /// OnCeckboxCenterFieldHorizontal, so none of the three handlers runs for it.
        /// </summary>
        public bool CenterFieldHorizontalChecked
        {
            get { return this.checkBoxCenterFieldHorizontal.Checked; }
            set { this.checkBoxCenterFieldHorizontal.Checked = value; }
        }

        public bool CenterFieldVerticalChecked
        {
            get { return this.checkBoxCenterFieldVertical.Checked; }
            set { this.checkBoxCenterFieldVertical.Checked = value; }
        }

        /// <summary>
        /// A disabled box receives no user clicks, so it raises none of the notifications until it
        /// is enabled again.
        /// </summary>
        public bool CenterFieldHorizontalEnabled
        {
            get { return this.checkBoxCenterFieldHorizontal.Enabled; }
            set { this.checkBoxCenterFieldHorizontal.Enabled = value; }
        }

        public bool CenterFieldVerticalEnabled
        {
            get { return this.checkBoxCenterFieldVertical.Enabled; }
            set { this.checkBoxCenterFieldVertical.Enabled = value; }
        }
        #endregion


        #region METHODS

        /// <summary>
        /// This replaces the localized caption that InitializeComponent assigned.
        /// </summary>
        public void SetGroupBoxText(string text)
        {
            this.groupBox.Text = text;
        }

        public void SetCenterFieldHorizontalText(string text)
        {
            this.checkBoxCenterFieldHorizontal.Text = text;
        }

        public void SetCenterFieldVerticalText(string text)
        {
            this.checkBoxCenterFieldVertical.Text = text;
        }
        #endregion


        #region EVENT's

        /// <summary>
        /// The per-box handler runs before the combined notification, so a subscriber to both sees
        /// the single-box call first. The sender passed on is the check box, not this control.
        /// </summary>
        private void OnCeckboxCenterFieldHorizontal(object sender, EventArgs e)
        {
            if (ClickCenterFieldHorizontal != null)
            {
                ClickCenterFieldHorizontal(sender, e);
            }
            OnGroupCenterFieldsChanged();
        }

        private void OnCheckBoxCenterFieldVertical(object sender, EventArgs e)
        {
            if (ClickCenterFieldVertical != null)
            {
                ClickCenterFieldVertical(sender, e);
            }
            OnGroupCenterFieldsChanged();
        }

        /// <summary>
        /// The arguments are built only when there is a subscriber, and the sender is this control.
        /// Both states are read at the moment of the call, so if horizontal is checked and vertical
        /// is not, the arguments carry true and false.
        /// </summary>
        private void OnGroupCenterFieldsChanged()
        {
            if (GroupCenterFieldsChanged != null)
            {
                GroupCenterFieldsChangedEventArgs args = new GroupCenterFieldsChangedEventArgs();
                args.CenterFieldHorizontal = this.checkBoxCenterFieldHorizontal.Checked;
                args.CenterFieldVertical = this.checkBoxCenterFieldVertical.Checked;

                GroupCenterFieldsChanged(this, args);
            }
        }
        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxCenterFieldHorizontal = new GpCheckBox();
            this.checkBoxCenterFieldVertical = new GpCheckBox();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxCenterFieldHorizontal
            // 
            this.checkBoxCenterFieldHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxCenterFieldHorizontal.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCenterFieldHorizontal.iMouseDownPosX = 0;
            this.checkBoxCenterFieldHorizontal.iMouseDownPosY = 0;
            this.checkBoxCenterFieldHorizontal.Location = new System.Drawing.Point(6, 19);
            this.checkBoxCenterFieldHorizontal.Name = "checkBoxCenterFieldHorizontal";
            this.checkBoxCenterFieldHorizontal.Size = new System.Drawing.Size(112, 17);
            this.checkBoxCenterFieldHorizontal.TabIndex = 0;
            this.checkBoxCenterFieldHorizontal.Text = LingNet.Instance.Txt(40212, 6);
            this.checkBoxCenterFieldHorizontal.UseVisualStyleBackColor = false;
            this.checkBoxCenterFieldHorizontal.Click += new System.EventHandler(this.OnCeckboxCenterFieldHorizontal);
            // 
            // checkBoxCenterFieldVertical
            // 
            this.checkBoxCenterFieldVertical.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxCenterFieldVertical.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCenterFieldVertical.iMouseDownPosX = 0;
            this.checkBoxCenterFieldVertical.iMouseDownPosY = 0;
            this.checkBoxCenterFieldVertical.Location = new System.Drawing.Point(6, 34);
            this.checkBoxCenterFieldVertical.Name = "checkBoxCenterFieldVertical";
            this.checkBoxCenterFieldVertical.Size = new System.Drawing.Size(112, 18);
            this.checkBoxCenterFieldVertical.TabIndex = 1;
            this.checkBoxCenterFieldVertical.Text = LingNet.Instance.Txt(40212, 8);
            this.checkBoxCenterFieldVertical.UseVisualStyleBackColor = false;
            this.checkBoxCenterFieldVertical.Click += new System.EventHandler(this.OnCheckBoxCenterFieldVertical);
            // 
            // groupBox
            // 
            this.groupBox.BackColor = System.Drawing.Color.Transparent;
            this.groupBox.Controls.Add(this.checkBoxCenterFieldVertical);
            this.groupBox.Controls.Add(this.checkBoxCenterFieldHorizontal);
            this.groupBox.Location = new System.Drawing.Point(3, 3);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(200, 58);
            this.groupBox.TabIndex = 2;
            this.groupBox.TabStop = false;
            this.groupBox.Text = LingNet.Instance.Txt(16136, 2);
            // 
            // GpGroupCenterFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox);
            this.Name = "GpGroupCenterFields";
            this.Size = new System.Drawing.Size(204, 64);
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        #region EventArgs / EventHandler

        /// <summary>
        /// Because this class is nested, outside code must refer to it as
        /// GpGroupCenterFields.GroupCenterFieldsChangedEventArgs.
        /// </summary>
        public class GroupCenterFieldsChangedEventArgs : EventArgs
        {
            public bool CenterFieldHorizontal { get; set; }
            public bool CenterFieldVertical { get; set; }
        }

        #endregion

        #region Private member

        private GpCheckBox checkBoxCenterFieldHorizontal;
        private GpCheckBox checkBoxCenterFieldVertical;
        private System.Windows.Forms.GroupBox groupBox;

        #endregion
        private System.ComponentModel.IContainer components;
    }
}
