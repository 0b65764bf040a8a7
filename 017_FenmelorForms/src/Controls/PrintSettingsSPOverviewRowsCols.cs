/*
 * Provides a settings panel for how many rows and columns a printed overview puts on each sheet.
 * The constructor replaces the designer captions with LingNet text lookups and widens both spin
 * ranges. The public properties expose each child control's caption, label, checked state or
 * value, so a host can load and save settings through them. Clicking the automatic checkbox runs
 * SetDependancies, which switches which controls are enabled. Setting CheckRowsColsAutomatic in
 * code raises no Click, so a host that does so must call SetDependancies itself to bring the
 * enabled states in line.
 */
using System;
using System.Windows.Forms;
using Fenmelor.Lingua;


namespace Fenmelor.Forms.Controls
{
    public partial class PrintSettingsSPOverviewRowsCols : UserControl
    {
        public PrintSettingsSPOverviewRowsCols()
        {
            InitializeComponent();
            // The designer captions are placeholders; these lookups overwrite them at
            // construction, so changes to the designer texts do not show at runtime.
            TXTGroupRowColPerPage = LingNet.Instance.Txt(16005, 1); // "%Anzahl Zeilen / Spalten pro Blatt";
            TXTCheckSeveralTTBlocks = LingNet.Instance.Txt(16006, 3); // "%Mehrere Stundenplan-Blöcke pro Blatt";
            TXTCheckOnlySingleDays = LingNet.Instance.Txt(16005, 9); // "%Nur Einzeltage auf ein Blatt";
            TXTCheckOnlyWholeDays = LingNet.Instance.Txt(16005, 8); // "%Nur ganze Tage auf ein Blatt";
            TXTCheckRowsColsAutomatic = LingNet.Instance.Txt(16005, 7); // "%Zeilen/Spalten automatisch";
            // Replaces the designer range of 0 to 100 with 1 to 1000 for both spin controls.
            numericRowsPerPage.Minimum = 1;
            numericRowsPerPage.Maximum = 1000;
            numericColsPerPage.Minimum = 1;
            numericColsPerPage.Maximum = 1000;
        }

        /// <summary>
        /// This property is write-only and only hides or shows the checkbox; it has no getter.
        /// </summary>
        public bool CheckOnlySingleDaysVisible
        {
            set { checkOnlySingleDays.Visible = value; }
        }

        public bool CheckSeveralTTBlocksVisible
        {
            set { checkSeveralTTBlocks.Visible = value; }
        }

        public string TXTGroupRowColPerPage
        {
            get { return groupRowColPerPage.Text; }
            set { groupRowColPerPage.Text = value; }
        }

        public string TXTCheckSeveralTTBlocks
        {
            get { return checkSeveralTTBlocks.Text; }
            set { checkSeveralTTBlocks.Text = value; }
        }

        public string TXTCheckOnlySingleDays
        {
            get { return checkOnlySingleDays.Text; }
            set { checkOnlySingleDays.Text = value; }
        }

        public string TXTCheckOnlyWholeDays
        {
            get { return checkOnlyWholeDays.Text; }
            set { checkOnlyWholeDays.Text = value; }
        }

        public string TXTCheckRowsColsAutomatic
        {
            get { return checkRowsColsAutomatic.Text; }
            set { checkRowsColsAutomatic.Text = value; }
        }

        public string TXTNumericColsPerPage
        {
            get { return numericColsPerPage.Label; }
            set { numericColsPerPage.Label = value; }
        }

        public string TXTNumericRowsPerPage
        {
            get { return numericRowsPerPage.Label; }
            set { numericRowsPerPage.Label = value; }
        }

        public bool CheckSeveralTTBlocks
        {
            get { return checkSeveralTTBlocks.Checked; }
            set { checkSeveralTTBlocks.Checked = value; }
        }

        public bool CheckOnlySingleDays
        {
            get { return checkOnlySingleDays.Checked; }
            set { checkOnlySingleDays.Checked = value; }
        }

        public bool CheckOnlyWholeDays
        {
            get { return checkOnlyWholeDays.Checked; }
            set { checkOnlyWholeDays.Checked = value; }
        }

        public bool CheckRowsColsAutomatic
        {
            get { return checkRowsColsAutomatic.Checked; }
            set { checkRowsColsAutomatic.Checked = value; }
        }

        public int NumericColsPerPage
        {
            get { return numericColsPerPage.Value; }
            set { numericColsPerPage.Value = value; }
        }

        public int NumericRowsPerPage
        {
            get { return numericRowsPerPage.Value; }
            set { numericRowsPerPage.Value = value; }
        }

        private void OnClickCheckRowsColsAutomatic(object sender, EventArgs e)
        {
            // This handler runs only on user clicks, not when Checked is set from code.
            SetDependancies();
        }

        public void SetDependancies()
        {
            // The local holds the automatic checkbox state. When it is checked, the two day
            // options are enabled and both spin boxes are disabled. When it is unchecked, rows and
            // columns become editable and the day options are greyed out.
            bool manual = CheckRowsColsAutomatic;
            checkOnlySingleDays.Enabled = manual;
            checkOnlyWholeDays.Enabled = manual;
            numericColsPerPage.Enabled = !manual;
            numericRowsPerPage.Enabled = !manual;
        }
    }
}
