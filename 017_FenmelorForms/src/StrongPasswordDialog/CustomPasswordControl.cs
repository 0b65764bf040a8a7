/*
 * Wraps a masked text box so callers read and write its text through Password and hear of edits
 * through one event; assigning a new Password raises that event too.
 */
using System;
using System.Windows.Forms;

namespace Fenmelor.Forms.StrongPasswordDialog
{
    /// <summary>
    /// A password text box that raises PasswordChanged on every change of its text.
    /// </summary>
    public class CustomPasswordControl : UserControl
    {
        private readonly TextBox _textBox = new TextBox { UseSystemPasswordChar = true, Dock = DockStyle.Fill };

        public CustomPasswordControl()
        {
            Controls.Add(_textBox);
            // The handler passes this control as sender, not the inner text box.
            _textBox.TextChanged += (s, e) => PasswordChanged?.Invoke(this, e);
        }

        public event EventHandler PasswordChanged;

        public string Password
        {
            get => _textBox.Text;
            set => _textBox.Text = value;
        }

        public void FocusPasswordTextbox()
        {
            _textBox.Focus();
        }
    }
}
