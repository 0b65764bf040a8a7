/*
 * Shows a dialog that lets the user change a numeric ID only after ticking a confirmation
 * checkbox. The constructor clamps the incoming ID into 1..999, replaces the designer texts with
 * localized ones, and binds the numeric control's Value to UntisID. It then disables that control
 * and the OK button, and the checkbox handler enables or disables both together. UntisID raises
 * PropertyChanged only when its value actually changes.
 */
#region Using Directives
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System;
using Fenmelor.Lingua;
#endregion Using Directives

namespace Fenmelor.Forms
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public partial class ChangeUntisIdDlg : UntisDialog
    {
        #region Private Instance Fields
        private int _untisID;
        #endregion Private Instance Fields

        #region Public Instance Properties
        [CppExport.Member]
        public int UntisID
        {
            get => _untisID;
            set
            {
                // Returning early on an equal value keeps PropertyChanged from firing when the
                // binding writes back a value it already holds.
                if (Equals (value, _untisID))
                {
                    return;
                }

                _untisID = value;
                OnPropertyChanged (nameof (UntisID));
            }
        }
        #endregion Public Instance Properties

        #region Public Instance Constructors
        [CppExport.Member]
        public ChangeUntisIdDlg(int currentUntisID)
        {
            InitializeComponent ();

            // Make sure the untis id is in valid bounds
            UntisID = currentUntisID;
            // Same bounds as the numeric control's Minimum and Maximum, so the binding below never
            // pushes an out-of-range Value. For example, 0 or 1000 both become 1.
            if ((UntisID < 1) || (UntisID > 999))
            {
                UntisID = 1;
            }

            InitializeTexts ();

            // Disable untis id change and OK button until the user confirms that he understands
            _numUntisID.Enabled = false;
            // The binding is added after clamping, so the control starts out showing the clamped
            // value.
            _numUntisID.DataBindings.Add ("Value", this, "UntisID");
            Button_OK.Enabled = false;
        }
        #endregion Public Instance Constructors

        #region Private Instance Methods
        private void InitializeTexts()
        {
            Text = LingNet.Instance.GetText ("UNTIS_ID_change_dialog_titel");

            _lblHeaderWhat.Text = LingNet.Instance.GetText ("UNTIS_ID_what_is_it");
            _lblExplanation1.Text = LingNet.Instance.GetText ("UNTIS_ID_explained_1");
            _lblExplanation2.Text = LingNet.Instance.GetText ("UNTIS_ID_explained_2");
            _lblHeaderImportant.Text = LingNet.Instance.GetText ("UNTIS_ID_what_is_important");
            _lblImportant1.Text = LingNet.Instance.GetText ("UNTIS_ID_important_1");
            _lblImportant2.Text = LingNet.Instance.GetText ("UNTIS_ID_important_2");

            _cbIUnderstand.Text = LingNet.Instance.GetText ("UNTIS_ID_i_understand");
            _lblUntisID.Text = LingNet.Instance.GetText ("UNTIS_ID_untis_id");
        }

        private void cbIUnderstand_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the checkbox disables both again, so OK is only possible while it is
            // ticked.
            _numUntisID.Enabled = _cbIUnderstand.Checked;
            Button_OK.Enabled = _cbIUnderstand.Checked;
        }
        #endregion Private Instance Methods

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When no name is passed, CallerMemberName supplies the caller's name. The setter passes
        /// nameof explicitly.
        /// </summary>
        protected virtual void OnPropertyChanged ([CallerMemberName] string propertyName = null) => PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (propertyName));
        #endregion Events
    }
}
