/*
 * Shows a strip of three toggle buttons for bold, italic and underline and reports clicks to the
 * host. Each button's Click runs its own handler, which calls the matching per-button delegate and
 * then OnFontStyleChanged, which sends all three checked states together. The *ButtonVisible
 * setters store the requested state in a field and call RefreshButtonPositions, which packs the
 * shown buttons left to right so a hidden one leaves no gap.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public class GpFontStyleButtons : UserControl
    {
        /// <summary>
        /// These are public delegate fields rather than events, so assigning with = replaces any
        /// handler already set. Each is called with the clicked button as sender, before
        /// FontStyleChanged.
        /// </summary>
        public EventHandler ClickBold;
        public EventHandler ClickItalic;
        public EventHandler ClickUnderline;
        public EventHandler<FontStyleChangedEventArgs> FontStyleChanged;
        private IContainer components;
        private GpCheckBox btnFontBold;
        private GpCheckBox btnFontItalic;
        private GpCheckBox btnFontUnderline;
        /// <summary>
        /// These hold the requested visibility per button, apart from the buttons' own Visible. All
        /// start true, so the constructor's layout places all three.
        /// </summary>
        private bool boldButtonShown = true;
        private bool italicButtonShown = true;
        private bool underlineButtonShown = true;

        public GpFontStyleButtons()
        {
            InitializeComponent();
            RefreshButtonPositions();
        }

        /// <summary>
        /// Walks bold, italic and underline in that order. num is the running X offset passed to
        /// Utils.SetXPos and grows by 5 plus each placed button's width. With 24-pixel buttons all
        /// shown, bold is placed from 0, italic from 29 and underline from 58; with italic hidden,
        /// underline is placed from 29.
        /// </summary>
        protected void RefreshButtonPositions()
        {
            int num = 0;
            // Visible reads false while the strip's parent is hidden, so the requested states are
            // kept in fields and read here.
            if (boldButtonShown)
            {
                Utils.SetXPos(btnFontBold, num, 5);
                num += 5 + btnFontBold.Width;
            }
            if (italicButtonShown)
            {
                Utils.SetXPos(btnFontItalic, num, 5);
                num += 5 + btnFontItalic.Width;
            }
            if (!underlineButtonShown)
                return;
            Utils.SetXPos(btnFontUnderline, num, 5);
        }

        public bool BoldButtonVisible
        {
            get
            {
                // Reads the button's own Visible, which can be false while this control is hidden
                // even though the stored field says shown.
                return btnFontBold.Visible;
            }
            set
            {
                btnFontBold.Visible = value;
                boldButtonShown = value;
                RefreshButtonPositions();
            }
        }

        public bool ItalicButtonVisible
        {
            get
            {
                return btnFontItalic.Visible;
            }
            set
            {
                btnFontItalic.Visible = value;
                italicButtonShown = value;
                RefreshButtonPositions();
            }
        }

        public bool UnderlineButtonVisible
        {
            get
            {
                return btnFontUnderline.Visible;
            }
            set
            {
                btnFontUnderline.Visible = value;
                underlineButtonShown = value;
                RefreshButtonPositions();
            }
        }

        public bool Bold
        {
            get
            {
                return btnFontBold.Checked;
            }
            set
            {
                // Setting Checked from code does not raise Click, so neither ClickBold nor
                // FontStyleChanged fires; the same holds for Italic and Underline.
                btnFontBold.Checked = value;
            }
        }

        public bool Italic
        {
            get
            {
                return btnFontItalic.Checked;
            }
            set
            {
                btnFontItalic.Checked = value;
            }
        }

        public bool Underline
        {
            get
            {
                return btnFontUnderline.Checked;
            }
            set
            {
                btnFontUnderline.Checked = value;
            }
        }

        private void OnBold(object sender, EventArgs e)
        {
            if (ClickBold != null)
                ClickBold(sender, e);
            OnFontStyleChanged();
        }

        private void OnItalic(object sender, EventArgs e)
        {
            if (ClickItalic != null)
                ClickItalic(sender, e);
            OnFontStyleChanged();
        }

        private void OnUnderline(object sender, EventArgs e)
        {
            if (ClickUnderline != null)
                ClickUnderline(sender, e);
            OnFontStyleChanged();
        }

        private void OnFontStyleChanged()
        {
            // Sends a snapshot of all three checked states whichever button was clicked, so a
            // handler need not track which one changed. Nothing is built when no handler is set.
            if (FontStyleChanged != null)
            {
                FontStyleChangedEventArgs e = new FontStyleChangedEventArgs();
                e.Bold = btnFontBold.Checked;
                e.Italic = btnFontItalic.Checked;
                e.Underline = btnFontUnderline.Checked;
                FontStyleChanged(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnFontBold = new GpCheckBox();
            this.btnFontItalic = new GpCheckBox();
            this.btnFontUnderline = new GpCheckBox();
            this.SuspendLayout();
            this.btnFontBold.Appearance = Appearance.Button;
            this.btnFontBold.BackColor = Color.White;
            this.btnFontBold.FlatStyle = FlatStyle.Flat;
            this.btnFontBold.Image = (Image) ValbeRaResource.FontBold;
            this.btnFontBold.iMouseDownPosX = 0;
            this.btnFontBold.iMouseDownPosY = 0;
            this.btnFontBold.Location = new Point(0, 0);
            this.btnFontBold.Name = "btnFontBold";
            this.btnFontBold.Size = new Size(24, 24);
            this.btnFontBold.TabIndex = 12;
            this.btnFontBold.UseVisualStyleBackColor = true;
            this.btnFontBold.Click += new EventHandler(this.OnBold);
            this.btnFontItalic.Appearance = Appearance.Button;
            this.btnFontItalic.BackColor = Color.White;
            this.btnFontItalic.FlatStyle = FlatStyle.Flat;
            this.btnFontItalic.Image = (Image) ValbeRaResource.FontItalic;
            this.btnFontItalic.iMouseDownPosX = 0;
            this.btnFontItalic.iMouseDownPosY = 0;
            this.btnFontItalic.Location = new Point(30, 0);
            this.btnFontItalic.Name = "btnFontItalic";
            this.btnFontItalic.Size = new Size(24, 24);
            this.btnFontItalic.TabIndex = 13;
            this.btnFontItalic.UseVisualStyleBackColor = true;
            this.btnFontItalic.Click += new EventHandler(this.OnItalic);
            this.btnFontUnderline.Appearance = Appearance.Button;
            this.btnFontUnderline.BackColor = Color.White;
            this.btnFontUnderline.FlatStyle = FlatStyle.Flat;
            this.btnFontUnderline.Image = (Image) ValbeRaResource.FontUnderline;
            this.btnFontUnderline.iMouseDownPosX = 0;
            this.btnFontUnderline.iMouseDownPosY = 0;
            this.btnFontUnderline.Location = new Point(60, 0);
            this.btnFontUnderline.Name = "btnFontUnderline";
            this.btnFontUnderline.Size = new Size(24, 24);
            this.btnFontUnderline.TabIndex = 14;
            this.btnFontUnderline.UseVisualStyleBackColor = true;
            this.btnFontUnderline.Click += new EventHandler(this.OnUnderline);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add((Control) this.btnFontBold);
            this.Controls.Add((Control) this.btnFontItalic);
            this.Controls.Add((Control) this.btnFontUnderline);
            this.Name = nameof (GpFontStyleButtons);
            this.Size = new Size(84, 24);
            this.ResumeLayout(false);
        }

        public class FontStyleChangedEventArgs : EventArgs
        {
            public bool Bold { get; set; }

            public bool Italic { get; set; }

            public bool Underline { get; set; }
        }
    }
}
