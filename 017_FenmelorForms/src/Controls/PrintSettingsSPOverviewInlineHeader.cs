/*
 * Edits inline header options: an every-Xth-row/column interval, a header on day change, and a
 * list of elements that get a header before them. The constructor localizes the texts, and each
 * property reads or writes one child control directly.
 */
using System.Windows.Forms;
using Fenmelor.Lingua;
namespace Fenmelor.Forms.Controls
{
    public partial class PrintSettingsSPOverviewInlineHeader : UserControl
    {
        public PrintSettingsSPOverviewInlineHeader()
        {
            InitializeComponent();
            groupBoxInlineHeader.Text = LingNet.Instance.Txt(50205, 1);
            checkHeaderOnDayChange.Text = LingNet.Instance.Txt(50205, 4);
            labelHeaderBeforeElems.Text = LingNet.Instance.Txt(11646, 1);
            // The label shows two localized strings, the second added on a new line.
            labelHeaderBeforeElems.Text += "\n" + LingNet.Instance.Txt(11646, 2);
        }

        /// <summary>
        /// The getter reads only the text box. The setter shows or hides the text box and its label
        /// together.
        /// </summary>
        public bool HeaderBeforeElementVisible
        {
            get => this.textBoxHeaderBeforeElems.Visible;
            set
            {
                this.textBoxHeaderBeforeElems.Visible = value;
                this.labelHeaderBeforeElems.Visible = value;
            }
        }
        public bool CheckHeaderOnDayChange
        {
            get => this.checkHeaderOnDayChange.Checked;
            set => this.checkHeaderOnDayChange.Checked = value;
        }
        /// <summary>
        /// The designer limits the spinner to 0 through 100, starting at 0.
        /// </summary>
        public int NumericHeaderAfterRowCol
        {
            get => this.numericSpinEveryRowCol.Value;
            set => this.numericSpinEveryRowCol.Value = value;
        }
        public string HeaderBeforeElems
        {
            get => this.textBoxHeaderBeforeElems.Text;
            set => this.textBoxHeaderBeforeElems.Text = value;
        }

        public string TXTNumericSpinEveryRowCol
        {
            get => this.numericSpinEveryRowCol.Label;
            set => this.numericSpinEveryRowCol.Label = value;
        }
    }
}
