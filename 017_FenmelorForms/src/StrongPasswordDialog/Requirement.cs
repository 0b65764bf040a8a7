using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.StrongPasswordDialog
{
    /// <summary>
    /// One line of the password requirements: a mark and the requirement's text. A met
    /// requirement is shown green with a tick; an unmet one red when it is required, otherwise
    /// grey.
    /// </summary>
    public class Requirement : UserControl
    {
        private readonly Label _label = new Label { AutoSize = true, Location = new Point(0, 0), Margin = new Padding(0) };
        private bool _met;

        public Requirement()
        {
            Controls.Add(_label);
            SetRequirementMet(false);
        }

        /// <summary>
        /// A required requirement must be met for the password to be accepted.
        /// </summary>
        public bool IsRequired { get; set; }

        private string _requirementText = "";
        public string RequirementText
        {
            get => _requirementText;
            set
            {
                _requirementText = value;
                UpdateLabel();
            }
        }

        public void SetRequirementMet(bool met)
        {
            _met = met;
            UpdateLabel();
        }

        private void UpdateLabel()
        {
            _label.Text = (_met ? "\u2714 " : "\u2716 ") + _requirementText;
            _label.ForeColor = _met ? Color.ForestGreen : (IsRequired ? Color.Firebrick : Color.Gray);
        }
    }
}
