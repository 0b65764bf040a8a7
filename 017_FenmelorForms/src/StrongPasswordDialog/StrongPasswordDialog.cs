/*
 * A modal Windows Forms dialog for setting a new password. It checks the new entry live against a
 * length rule and a three-of-four character-group rule, and enables the OK button only when the
 * password passes and its repetition matches. Each change to the new password runs
 * CheckRequirements, which caches the strength result in passwordIsStrong. EnableButton then
 * combines that cached result with the match check. A change to the repeat box only reruns
 * EnableButton. The Shown handler runs the first check, so the indicators are correct before any
 * typing.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Lingua;
using System.Runtime.InteropServices;

namespace Fenmelor.Forms.StrongPasswordDialog
{
    /// <summary>
    /// Dialog fuer das Aendern des Administrator Passwortes und der user Passwoerter.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public partial class StrongPasswordDialog : Form
    {
        /// <summary>
        /// Ueber diese Zeichen wird geprueft ob die Passwoerter besonders stark sind.
        /// </summary>
        private const string SpecialCharacters = @"~!@§#$ €%^&*_-+=`´'|(){}[]:;""<>,?/.°\";

        /// <summary>
        /// Each value names a rule that WhatRequirementsAreNotMet reports as failed. Only
        /// atLeastNineCharacters is mandatory; the other four feed the three-of-four count.
        /// </summary>
        private enum PasswordRequirements
        {
            atLeastNineCharacters,
            smallLetters,
            capitalLetters,
            digits,
            specialCharacters
        };

        /// <summary>
        /// Written only by CheckRequirements and read by EnableButton. It stays false until the
        /// first check, which keeps OK disabled while the repeat box is edited before any new
        /// password exists.
        /// </summary>
        private bool passwordIsStrong;
        /// <summary>
        /// Set only by the constructor that receives the old password. Shown reads it to skip
        /// focusing the disabled old-password box.
        /// </summary>
        private bool OldPasswordWasProvided { get; set; }

        /// <summary>
        /// PreserveSig returns the HRESULT as an int instead of throwing; the Shown handler ignores
        /// it.
        /// </summary>
        [DllImport("dwmapi.dll")]
        [PreserveSig]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);

        /// <summary>
        /// Ctr
        /// </summary>
        /// <param name="bNeedOldPassword">True, falls das alte Passwort eingetragen werden muss.</param>
        [CppExport.Member]
        public StrongPasswordDialog(bool bNeedOldPassword)
        {
            Init();
            // Without a required old password, the box is cleared and locked, so OldPassword
            // returns an empty string.
            if (!bNeedOldPassword)
            {
                oldPassword.Password = "";
                oldPassword.Enabled = false;
            }
        }

        [CppExport.Member]
        public StrongPasswordDialog(string oldPassword)
        {
            // Init must run first because InitializeComponent creates the controls that the
            // following lines change.
            Init();
            OldPasswordWasProvided = true;
            this.oldPassword.Password = oldPassword;
            this.oldPassword.Enabled = false;
            panel2.Visible = true;
            lblExplanation.Text = LingNet.Instance.GetText("CHANGE_PASSWORD_DIALOG_EXPLANATION");
            lblExplanationTitle.Text = LingNet.Instance.GetText("CHANGE_PASSWORD_DIALOG_EXPLANATION_TITLE");
        }

        private void Init()
        {
            // LoadTexts depends on the controls created here, so this order cannot be swapped.
            InitializeComponent();
            LoadTexts();
            this.BackColor = ColorStore.ThemeBkColor;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel2.AutoSize = true;
            panel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // OK starts disabled; only EnableButton turns it on once the checks pass.
            btnOk.Enabled = false;
        }

        /// <summary>
        /// Laedt die Texte aus der Sprachdatei.
        /// </summary>
        private void LoadTexts()
        {
            // The window title and the button use the same text key.
            this.Text = LingNet.Instance.GetText("ID_201310_6"); // Passwort andern
            lblOldPassword.Text = LingNet.Instance.GetText("ID_201310_2"); // Altes Passwort
            lblNewPassword.Text = LingNet.Instance.GetText("ID_201310_3"); // Neues Passwort
            lblRepeatNewPassword.Text = LingNet.Instance.GetText("ID_201310_4"); // Passwort bestaetigen
            lblRequirements.Text = LingNet.Instance.GetText("CHANGE_PASSWORD_DIALOG_REQUIREMENTS");
            this.btnOk.Text = LingNet.Instance.GetText("ID_201310_6"); // Passwort aendern

            reqLength.RequirementText = LingNet.Instance.GetText("CHANGE_PASSWORD_DIALOG_REQUIREMENT_LENGTH_GREATER_EIGHT");
            reqThreeOoFour.RequirementText = LingNet.Instance.GetText("CHANGE_PASSWORD_DIALOG_REQUIREMENT_AT_LEAST_THREE_REQUIREMENTS");
            reqDigits.RequirementText = LingNet.Instance.GetText("CHANGE_PASSWORD_DIALOG_REQUIREMENT_DIGITS");
            reqSpecialChars.RequirementText = LingNet.Instance.GetText("CHANGE_PASSWORD_DIALOG_REQUIREMENT_SPECIAL_CHARACTERS");
            reqCapitalLetters.RequirementText = LingNet.Instance.GetText("CHANGE_PASSWORD_DIALOG_REQUIREMENT_UPPERCASE_LETTERS");
            reqLowerLetters.RequirementText = LingNet.Instance.GetText("CHANGE_PASSWORD_DIALOG_REQUIREMENT_LOWERCASE_LETTERS");
            reqRepeatSame.RequirementText = LingNet.Instance.GetText("CHANGE_PASSWORD_DIALOG_REQUIREMENT_PASSWORDS_MATCH");
        }

        /// <summary>
        /// Das vom Anwender im Dialog eingegebene neue Passwort.
        /// </summary>
        [CppExport.Member]
        public string StrongNewPassword
        {
            get { return newPassword.Password; }
        }


        /// <summary>
        /// Das vom Anwender im Dialog eingegebene alte Passwort.
        /// </summary>
        [CppExport.Member]
        public string OldPassword
        {
            get { return oldPassword.Password; }
        }

        /// <summary>
        /// Setzt den Titel im Dialog.
        /// </summary>
        [CppExport.Member]
        public void SetTitle(string newTitle)
        {
            // Called after construction, this replaces the title that LoadTexts set.
            this.Text = newTitle;
        }

        /// <summary>
        /// Prueft ob das Passwort stark genug ist.
        /// </summary>
        /// <param name="password"></param>
        /// <returns>True falls das Passwort stark genug ist. Also mindestens Laenge 9 mindestens 3 Zeichen der 4 Gruppen klein, gross, sonderz, ziffer</returns>
        [CppExport.Member]
        public static bool IsPasswordStrong(string password)
        {
            // Mirrors CheckRequirements without touching the UI. Example: "abcdefgh1" has 9
            // characters but only lowercase and digits (2 of 4), so the result is false.
            // "Abcdefgh1" adds capitals (3 of 4), so the result is true.
            var auswahl = WhatRequirementsAreNotMet(password);
            bool atLeastEightCharacters = !auswahl.Contains(PasswordRequirements.atLeastNineCharacters);
            bool specialCharacter = !auswahl.Contains(PasswordRequirements.specialCharacters);
            bool digits = !auswahl.Contains(PasswordRequirements.digits);
            bool smallLetters = !auswahl.Contains(PasswordRequirements.smallLetters);
            bool capitalLetters = !auswahl.Contains(PasswordRequirements.capitalLetters);

            int nrOfCharacters = (specialCharacter ? 1 : 0) + (digits ? 1 : 0) + (smallLetters ? 1 : 0) + (capitalLetters ? 1 : 0);
            bool atLeastThreeOfTheGroups = !(nrOfCharacters < 3);
            return atLeastEightCharacters && atLeastThreeOfTheGroups;
        }


        /// <summary>
        /// Prueft das Passwort und gibt die fehlenden Anforderungen zu letzt. leere Liste falls alles ok.
        /// </summary>
        /// <param name="password">Passwort</param>
        /// <returns>Formulierung dieser oben aufgelisteten Anforderungen und was es noch fehlt.</returns>
        private static IEnumerable<PasswordRequirements> WhatRequirementsAreNotMet(string password)
        {
            List<PasswordRequirements> toReport = new List<PasswordRequirements>();

            // A null password throws here. An empty password fails all five rules, because it is
            // equal to both its upper- and lowercase forms.
            if (password.Length < 9)
            {
                toReport.Add(PasswordRequirements.atLeastNineCharacters);
            }

            // If uppercasing changes nothing, the password has no lowercase letters. A password
            // with no letters at all therefore fails both letter rules. The case mapping uses the
            // current culture.
            if (password.ToUpper() == password)
            {
                toReport.Add(PasswordRequirements.smallLetters);
            }

            if (password.ToLower() == password)
            {
                toReport.Add(PasswordRequirements.capitalLetters);
            }

            // Passes if any character from SpecialCharacters occurs anywhere in the password.
            if (!SpecialCharacters.ToCharArray().Any(c => password.Contains(c)))
            {
                toReport.Add(PasswordRequirements.specialCharacters);
            }
            // Only ASCII digits count here; other numeral characters do not.
            if (!"0123456789".ToCharArray().Any(c => password.Contains(c)))
            {
                toReport.Add(PasswordRequirements.digits);
            }
            return toReport;
        }

        /// <summary>
        /// Ok Button Click
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets the ShowDialog caller see OK.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void newPassword_PasswordChanged(object sender, EventArgs e)
        {
            this.CheckRequirements();
        }

        /// <summary>
        /// Prueft die Requirements und updated die GUI.
        /// </summary>
        private void CheckRequirements()
        {
            // The five flags both drive the individual indicators and feed the group count below.
            var notMet = WhatRequirementsAreNotMet(newPassword.Password);
            bool atLeastEightCharacters = !notMet.Contains(PasswordRequirements.atLeastNineCharacters);
            reqLength.SetRequirementMet(atLeastEightCharacters);
            bool specialCharacter = !notMet.Contains(PasswordRequirements.specialCharacters);
            reqSpecialChars.SetRequirementMet(specialCharacter);
            bool digits = !notMet.Contains(PasswordRequirements.digits);
            reqDigits.SetRequirementMet(digits);
            bool smallLetters = !notMet.Contains(PasswordRequirements.smallLetters);
            reqLowerLetters.SetRequirementMet(smallLetters);
            bool capitalLetters = !notMet.Contains(PasswordRequirements.capitalLetters);
            reqCapitalLetters.SetRequirementMet(capitalLetters);

            int nrOfCharacters = (specialCharacter ? 1 : 0) + (digits ? 1 : 0) + (smallLetters ? 1 : 0) + (capitalLetters ? 1 : 0);
            // The suffix is rebuilt from the base text each time, so it never piles up. Example:
            // "abc123!xy" has lowercase, digits and a special character, so the text ends in
            // "(3/4)".
            this.reqThreeOoFour.RequirementText = LingNet.Instance.GetText("CHANGE_PASSWORD_DIALOG_REQUIREMENT_AT_LEAST_THREE_REQUIREMENTS") + $" ({nrOfCharacters}/4)";
            bool atLeastThreeOfTheGroups = !(nrOfCharacters < 3);
            reqThreeOoFour.SetRequirementMet(atLeastThreeOfTheGroups);

            // This cached value is what EnableButton reads when only the repeat box changes.
            passwordIsStrong = atLeastEightCharacters && atLeastThreeOfTheGroups;

            EnableButton();
        }

        private void EnableButton()
        {
            // Both boxes are empty at first, so the match indicator shows as met while OK stays
            // disabled because the password is not yet strong.
            var repeatSame = (newPassword.Password == newPasswordRepeat.Password);
            reqRepeatSame.SetRequirementMet(repeatSame);

            // Both operands are plain bools, so the single ampersand gives the same result as a
            // double one.
            btnOk.Enabled = passwordIsStrong & repeatSame;
        }

        private void newPasswordRepeat_PasswordChanged(object sender, EventArgs e)
        {
            this.EnableButton();
        }

        private void StrongPasswordDialog_Shown(object sender, EventArgs e)
        {
            int attributeValueTrue = 1;
            // The handle exists once the form is shown. The call sets DWM attribute 33 to 1, and
            // its result is not checked.
            StrongPasswordDialog.DwmSetWindowAttribute(this.Handle, 33, ref attributeValueTrue, sizeof(int));

            // Running the check here paints the requirement indicators for the initial, empty new
            // password.
            this.CheckRequirements();
            if (!OldPasswordWasProvided)
            {
                oldPassword.FocusPasswordTextbox();
            }
        }
    }
}
