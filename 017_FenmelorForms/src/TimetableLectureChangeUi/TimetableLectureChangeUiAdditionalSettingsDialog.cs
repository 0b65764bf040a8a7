/*
 * Shows the settings for importing timetable changes as two check boxes and a day counter, filled
 * from the settings object given to the constructor. Every control change is written straight back
 * into Settings. Texts are looked up by key through LingNet. OK closes the form and then raises
 * OnApplySettings with Settings, while Cancel only closes.
 */
using System;
using System.Windows.Forms;
using Fenmelor.Lingua;
using Fenmelor.Services.Environment;
namespace Fenmelor.Forms.TimetableLectureChangeUi
{
    public partial class TimetableLectureChangeUiAdditionalSettingsDialog : Form
    {
        public delegate void OnApplySettingsHandler(TimetableChangeImportSettings settings);

        public TimetableChangeImportSettings Settings { get; }

        public TimetableLectureChangeUiAdditionalSettingsDialog(TimetableChangeImportSettings settings)
        {
            InitializeComponent();

            InitializeTexts();

            // Settings must be assigned before the controls are filled below, because the change
            // handlers wired in InitializeComponent already fire on these assignments and write
            // into Settings.
            Settings = settings;
            
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.Checked = Settings.NeverCreateSubstitutionsForBreakSupervisionsBeforeExams;
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.Checked = Settings.NeverCreateSubstitutionsForBreakSupervisionsAfterExams;
            // The up-down accepts 0 to 999, so a stored value such as 1000 or -1 makes this
            // assignment throw, while 14 shows as 14.
            daysIntoFutureUpDown.Value = Settings.ImportXDaysIntoTheFuture;
        }
        
        private void InitializeTexts()
        {
            Text = LingNet.Instance.GetText("ID_6512_1");

            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.Text = LingNet.Instance.GetText("SETTINGS_EXAMS_NEVER_CREATE_SUBSTITUTIONS_FOR_BREAK_SUPERVISIONS_BEFORE_EXAMS");
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.Text = LingNet.Instance.GetText("SETTINGS_EXAMS_NEVER_CREATE_SUBSTITUTIONS_FOR_BREAK_SUPERVISIONS_AFTER_EXAMS");
            daysIntoFutureLbl.Text = LingNet.Instance.GetText("SETTINGS_EXAMS_IMPORT_X_DAYS_INTO_THE_FUTURE");

            OkButton.Text = LingNet.Instance.GetText("ID_9002_1");
            MyCancelButton.Text = LingNet.Instance.GetText("ID_50242_1");
        }


        /// <summary>
        /// Raised only from OkButton_Click, after the form has closed, and it passes the edited
        /// Settings.
        /// </summary>
        public event OnApplySettingsHandler OnApplySettings;
        
        
        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
            OnApplySettings?.Invoke(Settings);
        }

        private void NeverCreateSubstitutionsForBreakSupervisionsBeforeExams_CheckedChanged(object sender, EventArgs e)
        {
            Settings.NeverCreateSubstitutionsForBreakSupervisionsBeforeExams = NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.Checked;
        }
        
        private void NeverCreateSubstitutionsForBreakSupervisionsAfterExams_CheckedChanged(object sender, EventArgs e)
        {
            Settings.NeverCreateSubstitutionsForBreakSupervisionsAfterExams = NeverCreateSubstitutionsForBreakSupervisionsAfterExams.Checked;
        }

        private void daysIntoFutureUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The up-down shows no decimal places, so the cast keeps the whole number; for
            // example, 7 stays 7.
            Settings.ImportXDaysIntoTheFuture = (int)daysIntoFutureUpDown.Value;
        }
    }
}
