using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// One row of the CooleComboBoxForm list: the item's image left and its text right, in a split
    /// container (the form reaches the row from its picture box or text box three parents up).
    /// The part of the text the search pattern matched is shown bold.
    /// </summary>
    public class PictureRichTextBox : UserControl
    {
        public SplitContainer splitContainer1;

        public PictureBox PictureBox { get; private set; }
        public MatchRichTextBox RichTextBox { get; private set; }

        public IComboBoxItem ComboBoxItem { get; set; }
        public int Index { get; set; }

        public Color PrimaryBackColor { get; set; }
        public Color PrimaryForeColor { get; set; }
        public Color SecondaryBackColor { get; set; }
        public Color SecondaryForeColor { get; set; }

        public PictureRichTextBox()
        {
            splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1, IsSplitterFixed = true, SplitterWidth = 1, Panel1MinSize = 0 };
            PictureBox = new PictureBox { Dock = DockStyle.Fill };
            RichTextBox = new MatchRichTextBox { Dock = DockStyle.Fill, ScrollBars = RichTextBoxScrollBars.None, WordWrap = false };
            splitContainer1.Panel1.Controls.Add(PictureBox);
            splitContainer1.Panel2.Controls.Add(RichTextBox);
            Controls.Add(splitContainer1);
            Height = Font.Height + 4;
            PrimaryBackColor = Color.White;
            PrimaryForeColor = Color.Black;
            SecondaryBackColor = SystemColors.Highlight;
            SecondaryForeColor = SystemColors.HighlightText;
        }

        /// <summary>
        /// Colours the row as selected.
        /// </summary>
        public void SetHighLight()
        {
            SetHighLight(SecondaryBackColor, SecondaryForeColor);
        }

        public void SetHighLight(Color backColor, Color foreColor)
        {
            RichTextBox.BackColor = backColor;
            RichTextBox.ForeColor = foreColor;
            splitContainer1.Panel1.BackColor = backColor;
        }

        public void RemoveHighLight()
        {
            SetHighLight(PrimaryBackColor, PrimaryForeColor);
        }

        /// <summary>
        /// Shows the text the last RichTextBox.Find selected in bold.
        /// </summary>
        public void SetMatch()
        {
            if (RichTextBox.SelectionLength > 0)
            {
                RichTextBox.SelectionFont = new Font(RichTextBox.Font, FontStyle.Bold);
            }
            RichTextBox.Select(0, 0);
        }

        public void ResetMatch()
        {
            RichTextBox.SelectAll();
            RichTextBox.SelectionFont = RichTextBox.Font;
            RichTextBox.Select(0, 0);
        }
    }

    /// <summary>
    /// The row's text box. An empty search pattern finds nothing.
    /// </summary>
    public class MatchRichTextBox : RichTextBox
    {
        public new int Find(string str)
        {
            return string.IsNullOrEmpty(str) ? -1 : base.Find(str);
        }
    }
}
