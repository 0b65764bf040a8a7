using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.PostboxSubmissions
{
    /// <summary>
    /// One submission in the selection dialog: a radio button with the submission's text. A click
    /// raises WasClicked (the dialog deselects every item) and then selects this item.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class PostboxSubmissionItem : UserControl
    {
        // ReSharper disable once InconsistentNaming
        public int m_id;

        private readonly RadioButton _radio = new RadioButton { AutoSize = true, Location = new Point(3, 3), AutoCheck = false };

        [CppExport.Member]
        public PostboxSubmissionItem(int id, string text)
        {
            m_id = id;
            _radio.Text = text;
            Controls.Add(_radio);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _radio.Click += (s, e) =>
            {
                WasClicked?.Invoke(this, EventArgs.Empty);
                IsSelected = true;
            };
        }

        public event EventHandler WasClicked;

        public bool IsSelected
        {
            get => _radio.Checked;
            set => _radio.Checked = value;
        }
    }
}
