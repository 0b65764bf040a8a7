// Stand-in for ComponentOne Input (C1.Win.C1Input): a button, and a drop-down control that opens a form.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public enum VisualStyle { Custom, System, Office2007Blue, Office2010Blue }

    [Flags]
    public enum DropDownFormOptionsFlags { None = 0, Focusable = 1, AutoResize = 2, AlwaysPostChanges = 4, NoPostOnEnter = 8 }

    public class C1Button : Button, System.ComponentModel.ISupportInitialize
    {
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }

        /// <summary>The designers bracket their setup of the button with these; nothing is deferred here.</summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box with a button that opens its DropDownForm below it.</summary>
    public class C1DropDownControl : UserControl
    {
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
        private readonly Button _button = new Button { Dock = DockStyle.Right, Width = 18, Text = "▾", FlatStyle = FlatStyle.Flat };
        private object _value;

        public C1DropDownControl()
        {
            Controls.Add(_text);
            Controls.Add(_button);
            Height = _text.PreferredHeight + 2;
            _button.Click += (s, e) => OpenDropDown();
        }

        public DropDownForm DropDownForm { get; set; }

        public object Value
        {
            get { return _value; }
            set { _value = value; _text.Text = Convert.ToString(value); ValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler ValueChanged;

        public void OpenDropDown()
        {
            var form = DropDownForm;
            if (form == null) return;
            form.OwnerControl = this;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = PointToScreen(new Point(0, Height));
            form.Show(FindForm());
        }

        private bool _closing;

        /// <summary>
        /// Closes the drop-down form; with doPost the form posts its changes first. A call while it
        /// is closing (from its PostChanges handler) does nothing, as in the real control.
        /// </summary>
        public void CloseDropDown(bool doPost)
        {
            var form = DropDownForm;
            if (form == null || _closing) return;
            _closing = true;
            try
            {
                if (doPost) form.RaisePostChanges();
                form.Hide();
            }
            finally
            {
                _closing = false;
            }
        }
    }

    public class DropDownForm : Form
    {
        public DropDownForm()
        {
            // A frameless pop-up as the real one, so its size is its content's size.
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
        }

        public C1DropDownControl OwnerControl { get; internal set; }
        public DropDownFormOptionsFlags Options { get; set; }
        public event EventHandler PostChanges;

        internal void RaisePostChanges() { PostChanges?.Invoke(this, EventArgs.Empty); }

        /// <summary>Escape dismisses the drop-down; it posts its changes only with AlwaysPostChanges.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData != Keys.Escape || OwnerControl == null) return base.ProcessDialogKey(keyData);
            OwnerControl.CloseDropDown((Options & DropDownFormOptionsFlags.AlwaysPostChanges) != 0);
            return true;
        }

        /// <summary>Closing the window dismisses the drop-down the same way; the form stays for the next opening.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && OwnerControl != null)
            {
                e.Cancel = true;
                OwnerControl.CloseDropDown((Options & DropDownFormOptionsFlags.AlwaysPostChanges) != 0);
            }
            base.OnFormClosing(e);
        }
    }
}
