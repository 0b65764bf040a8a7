/*
 * Provides a row of three button-style radio controls for picking left, center or right text
 * alignment. The constructor builds the buttons, checks the first one whose Visible reads true,
 * then lays them out. Each visibility setter records the requested state in a field, and
 * RefreshButtonPositions reads those fields to pack the visible buttons left to right. Alignment
 * reads and writes the checked state directly. AlignmentChanged is raised only from button clicks,
 * so setting Alignment or calling UnselectAllButtons in code raises nothing.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public class GpTextAlignButtons : UserControl
    {
        /// <summary>
        /// Triggered when a new alignment is selected by clicking on one of the buttons
        /// </summary>
        public EventHandler<AlignmentChangedEventArgs> AlignmentChanged;
        /// <summary>
        /// Carries the alignment of the button that was clicked; it is filled in before any handler
        /// runs.
        /// </summary>
        public class AlignmentChangedEventArgs : EventArgs {
            public TextAlignment Alignment { get; set; }
        }
        private System.ComponentModel.IContainer components = null;

        private GpRadioButton btnAlignLeft;
        private GpRadioButton btnAlignRight;
        private GpRadioButton btnAlignCenter;
        /// <summary>
        /// Requested visibility for each button, kept apart from the buttons' own Visible values.
        /// All three start true to match the designer layout.
        /// </summary>
        private bool leftButtonShown = true;
        private bool centerButtonShown = true;
        private bool rightButtonShown = true;

        public GpTextAlignButtons()
        {
            // Must run first, because every later step reads or moves the buttons it creates. The
            // designer has already checked the left button, so if no button reads visible, that
            // state stays.
            InitializeComponent();
            if (LeftButtonVisible)
            {
                btnAlignLeft.Checked = true;
            }
            else if (CenterButtonVisible)
            {
                btnAlignCenter.Checked = true;
            }
            else if (RightButtonVisible)
            {
                btnAlignRight.Checked = true;
            }

            // Repacks the buttons from the stored fields so the layout matches the requested
            // visibility.
            RefreshButtonPositions();
        }

        /// <summary>
        /// Updates the position of each individual button depending on
        /// whether it is visible.
        /// </summary>
        protected void RefreshButtonPositions()
        {
            // Visible buttons are packed left to right, each followed by a 5-pixel step. With
            // three 24-pixel buttons the offsets are 0, 29 and 58. Hidden buttons take no space
            // and keep their old location. Visible reads false while the parent is hidden, so the
            // requested states are kept in fields and read here.
            int xpos = 0;
            if (leftButtonShown)
            {
                Utils.SetXPos(btnAlignLeft, xpos, 5);
                xpos += 5 + btnAlignLeft.Width;
            }

            if (centerButtonShown)
            {
                Utils.SetXPos(btnAlignCenter, xpos, 5);
                xpos += 5 + btnAlignCenter.Width;
            }

            if (rightButtonShown)
            {
                Utils.SetXPos(btnAlignRight, xpos, 5);
                xpos += 5 + btnAlignRight.Width;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the 'Right Aligned' button
        /// </summary>
        public bool RightButtonVisible
        {
            get
            {
                // Reports the button's current Visible value, which can differ from
                // rightButtonShown while the control is not on screen.
                return btnAlignRight.Visible;
            }
            set
            {
                btnAlignRight.Visible = value;
                // The field is set before repacking because RefreshButtonPositions reads the
                // fields, not Visible.
                rightButtonShown = value;
                RefreshButtonPositions();
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the 'Center Aligned' button
        /// </summary>
        public bool CenterButtonVisible
        {
            get
            {
                return btnAlignCenter.Visible;
            }
            set
            {
                btnAlignCenter.Visible = value;
                centerButtonShown = value;
                RefreshButtonPositions();
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the 'Left Aligned' button
        /// </summary>
        public bool LeftButtonVisible
        {
            get {
                return btnAlignLeft.Visible;
            }
            set {
                btnAlignLeft.Visible = value;
                leftButtonShown = value;
                RefreshButtonPositions();
            }
        }

        /// <summary>
        /// Gets or sets the currently selected alignment by checking and unchecking the corresponding buttons
        /// </summary>
        public TextAlignment Alignment
        {
            get
            {
                // Center is tested before right, and left is the fallback. With no button checked,
                // as after UnselectAllButtons, this returns Left. If both center and right were
                // checked, center would win.
                if (btnAlignCenter.Checked)
                {
                    return TextAlignment.Center;
                }
                if (btnAlignRight.Checked)
                {
                    return TextAlignment.Right;
                }
                return TextAlignment.Left;
            }
            set
            {
                switch (value)
                {
                    case TextAlignment.Right:
                        btnAlignRight.Checked = true;
                        break;
                    case TextAlignment.Center:
                        btnAlignCenter.Checked = true;
                        break;
                    // Any other value, such as Justify, checks the left button. Setting Checked
                    // here does not raise AlignmentChanged.
                    default:
                        btnAlignLeft.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Clears all three buttons without raising AlignmentChanged.
        /// </summary>
        public void UnselectAllButtons ()
        {
            btnAlignCenter.Checked = false;
            btnAlignLeft.Checked = false;
            btnAlignRight.Checked = false;
        }

        /// <summary>
        /// Each click handler passes its own button's fixed alignment instead of reading the
        /// Alignment property.
        /// </summary>
        private void OnClickAlignLeft(object sender, EventArgs e)
        {
            ClickAlignmentChanged(TextAlignment.Left);
        }
        private void OnClickAlignmentCenter(object sender, EventArgs e)
        {
            ClickAlignmentChanged(TextAlignment.Center);
        }
        private void OnClickAlignmentRight(object sender, EventArgs e)
        {
            ClickAlignmentChanged(TextAlignment.Right);
        }
        private void ClickAlignmentChanged(TextAlignment align)
        {
            // With no subscriber the click does nothing; otherwise a new args object is built for
            // each click.
            if (AlignmentChanged != null)
            {
                AlignmentChangedEventArgs args = new AlignmentChangedEventArgs();
                args.Alignment = align;
                AlignmentChanged(this, args);
            }
        }
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; base.Dispose releases the child
            // buttons through the Controls collection.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAlignLeft = new GpRadioButton();
            this.btnAlignRight = new GpRadioButton();
            this.btnAlignCenter = new GpRadioButton();
            this.SuspendLayout();
            this.btnAlignLeft.Appearance = Appearance.Button;
            this.btnAlignLeft.BackColor = System.Drawing.Color.White;
            this.btnAlignLeft.Checked = true;
            this.btnAlignLeft.FlatStyle = FlatStyle.Flat;
            this.btnAlignLeft.Image = ValbeRaResource.LinesLeft_16x16;
            this.btnAlignLeft.Location = new System.Drawing.Point(0, 0);
            this.btnAlignLeft.Name = "btnAlignLeft";
            this.btnAlignLeft.Size = new System.Drawing.Size(24, 24);
            this.btnAlignLeft.TabIndex = 15;
            this.btnAlignLeft.TabStop = true;
            this.btnAlignLeft.UseVisualStyleBackColor = false;
            this.btnAlignLeft.Click += new System.EventHandler(OnClickAlignLeft);
            this.btnAlignRight.Appearance = Appearance.Button;
            this.btnAlignRight.BackColor = System.Drawing.Color.White;
            this.btnAlignRight.FlatStyle = FlatStyle.Flat;
            this.btnAlignRight.Image = ValbeRaResource.LinesRight_16x16;
            this.btnAlignRight.Location = new System.Drawing.Point(60, 0);
            this.btnAlignRight.Name = "btnAlignRight";
            this.btnAlignRight.Size = new System.Drawing.Size(24, 24);
            this.btnAlignRight.TabIndex = 17;
            this.btnAlignRight.UseVisualStyleBackColor = false;
            this.btnAlignRight.Click += new System.EventHandler(this.OnClickAlignmentRight);
            this.btnAlignCenter.Appearance = Appearance.Button;
            this.btnAlignCenter.BackColor = System.Drawing.Color.White;
            this.btnAlignCenter.FlatStyle = FlatStyle.Flat;
            this.btnAlignCenter.Image = ValbeRaResource.LinesMiddle_16x16;
            this.btnAlignCenter.Location = new System.Drawing.Point(30, 0);
            this.btnAlignCenter.Name = "btnAlignCenter";
            this.btnAlignCenter.Size = new System.Drawing.Size(24, 24);
            this.btnAlignCenter.TabIndex = 16;
            this.btnAlignCenter.UseVisualStyleBackColor = false;
            this.btnAlignCenter.Click += new System.EventHandler(this.OnClickAlignmentCenter);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;            
            this.Controls.Add(this.btnAlignLeft);
            this.Controls.Add(this.btnAlignRight);
            this.Controls.Add(this.btnAlignCenter);
            this.Name = "GpTextAlignButtons";
            this.Size = new System.Drawing.Size(85, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        
        }

        #endregion

    }
}
