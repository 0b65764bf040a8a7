/*
 * A dialog that collects a prefix, a suffix, an element type and a "marked only" flag, and exposes
 * them as properties. Data bindings keep the text boxes and the check box in step with their
 * properties. ElementType is kept current only by the combo box's change handler.
 */
using System;
using System.Windows.Forms;
using Fenmelor.Lingua;

namespace Fenmelor.Forms
{
    [CppExport.Class]
    public partial class AddPrefixForm : Form
    {
        [CppExport.Member]
        public string Prefix { get; set; } = "";
        [CppExport.Member]
        public string Suffix { get; set; } = "";
        [CppExport.Member]
        public Char ElementType { get; set; }
        [CppExport.Member]
        public bool OnlyMarked { get; set; }

        public AddPrefixForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            
            InitializeComponent();

            InitText();

            // Enter triggers OK and Escape triggers Cancel. Because each button also has a
            // DialogResult, a click closes the modal dialog with that result.
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;

            okButton.DialogResult = DialogResult.OK;
            cancelButton.DialogResult = DialogResult.Cancel;

            InitComboBox();
            InitDataBindings();
        }

        protected void InitText()
        {
            Text = "";
            prefixLabel.Text = LingNet.Instance.Txt(18207, 1);
            suffixLabel.Text = LingNet.Instance.Txt(18207, 2);
            elArtLabel.Text = LingNet.Instance.Txt(1900, 1);
            markiertCheckBox.Text = LingNet.Instance.Txt(18208);
            okButton.Text = LingNet.Instance.Txt(9002);
            cancelButton.Text = LingNet.Instance.Txt(9001);
        }
        protected void InitComboBox()
        {
            elArtComboBox.Items.Add(LingNet.Instance.Txt(6030, 1));
            elArtComboBox.Items.Add(LingNet.Instance.Txt(6031));
            elArtComboBox.Items.Add(LingNet.Instance.Txt(6033));
            elArtComboBox.Items.Add(LingNet.Instance.Txt(6032));
            // The handler is attached only after this selection, so setting index 0 does not raise
            // it. ElementType is therefore set to 'K' here by hand to match row 0.
            elArtComboBox.SelectedIndex = 0;
            ElementType = 'K';
            elArtComboBox.SelectedIndexChanged += ElArtComboBox_SelectedIndexChanged;
        }
        protected void InitDataBindings()
        {
            // Each binding first reads the property into the control, so the boxes start as "",
            // and then writes the user's edits back to the property.
            prefixEdit.DataBindings.Add("Text", this, "Prefix");
            suffixEdit.DataBindings.Add("Text", this, "Suffix");
            markiertCheckBox.DataBindings.Add("Checked", this, "OnlyMarked");
        }

        /// <summary>
        /// The row position fixes the letter: 0 gives 'K', 1 'L', 2 'F' and 3 'R'. With no
        /// selection (-1), ElementType keeps its last value.
        /// </summary>
        private void ElArtComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(elArtComboBox.SelectedIndex)
            {
                case 0:
                    ElementType = 'K';
                    break;
                case 1:
                    ElementType = 'L';
                    break;
                case 2:
                    ElementType = 'F';
                    break;
                case 3:
                    ElementType = 'R';
                    break;
                default:
                    break;
            }
        }

    }
}
