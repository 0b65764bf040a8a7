using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.ErrorDetails
{
    /// <summary>
    /// Shows an error: the model's title as caption, its description above and its details in a
    /// read-only text box that can be copied from.
    /// </summary>
    public class ErrorDetailsForm : Form
    {
        public ErrorDetailsModel Model { get; }

        public ErrorDetailsForm(ErrorDetailsModel model)
        {
            Model = model;
            Text = model.Title;
            ClientSize = new Size(480, 320);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;

            var description = new Label { Text = model.Description, Dock = DockStyle.Top, AutoSize = false, Height = 40, Padding = new Padding(8) };
            var details = new TextBox { Text = model.Details, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(details);
            Controls.Add(description);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
