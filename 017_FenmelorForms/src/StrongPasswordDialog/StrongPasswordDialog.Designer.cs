using System;

namespace Fenmelor.Forms.StrongPasswordDialog
{
    partial class StrongPasswordDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.lblOldPassword = new System.Windows.Forms.Label();
            this.lblNewPassword = new System.Windows.Forms.Label();
            this.lblRepeatNewPassword = new System.Windows.Forms.Label();
            this.lblRequirements = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblExplanationTitle = new System.Windows.Forms.Label();
            this.lblExplanation = new System.Windows.Forms.Label();
            this.oldPassword = new CustomPasswordControl();
            this.newPasswordRepeat = new CustomPasswordControl();
            this.newPassword = new CustomPasswordControl();
            this.reqRepeatSame = new Requirement();
            this.reqLowerLetters = new Requirement();
            this.reqCapitalLetters = new Requirement();
            this.reqDigits = new Requirement();
            this.reqLength = new Requirement();
            this.reqSpecialChars = new Requirement();
            this.reqThreeOoFour = new Requirement();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.SystemColors.Window;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btnOk.Location = new System.Drawing.Point(109, 307);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(115, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Passwort ändern";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblOldPassword
            // 
            this.lblOldPassword.AutoSize = true;
            this.lblOldPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.lblOldPassword.Location = new System.Drawing.Point(16, 9);
            this.lblOldPassword.Name = "lblOldPassword";
            this.lblOldPassword.Size = new System.Drawing.Size(90, 13);
            this.lblOldPassword.TabIndex = 6;
            this.lblOldPassword.Text = "Altes Passwort";
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.AutoSize = true;
            this.lblNewPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.lblNewPassword.Location = new System.Drawing.Point(17, 61);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(98, 13);
            this.lblNewPassword.TabIndex = 0;
            this.lblNewPassword.Text = "Neues Passwort";
            // 
            // lblRepeatNewPassword
            // 
            this.lblRepeatNewPassword.AutoSize = true;
            this.lblRepeatNewPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.lblRepeatNewPassword.Location = new System.Drawing.Point(17, 236);
            this.lblRepeatNewPassword.Name = "lblRepeatNewPassword";
            this.lblRepeatNewPassword.Size = new System.Drawing.Size(161, 13);
            this.lblRepeatNewPassword.TabIndex = 0;
            this.lblRepeatNewPassword.Text = "Neues Passwort bestätigen";
            // 
            // lblRequirements
            // 
            this.lblRequirements.AutoSize = true;
            this.lblRequirements.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.lblRequirements.Location = new System.Drawing.Point(18, 109);
            this.lblRequirements.Name = "lblRequirements";
            this.lblRequirements.Size = new System.Drawing.Size(90, 13);
            this.lblRequirements.TabIndex = 8;
            this.lblRequirements.Text = "Anforderungen";
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.oldPassword);
            this.panel1.Controls.Add(this.newPasswordRepeat);
            this.panel1.Controls.Add(this.newPassword);
            this.panel1.Controls.Add(this.reqRepeatSame);
            this.panel1.Controls.Add(this.lblNewPassword);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.lblRepeatNewPassword);
            this.panel1.Controls.Add(this.lblOldPassword);
            this.panel1.Controls.Add(this.lblRequirements);
            this.panel1.Location = new System.Drawing.Point(2, 73);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(326, 339);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.Controls.Add(this.reqLength, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.reqThreeOoFour, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.reqSpecialChars, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.reqDigits, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.reqCapitalLetters, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.reqLowerLetters, 0, 5);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(21, 125);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(299, 92);
            this.tableLayoutPanel2.TabIndex = 18;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(331, 415);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblExplanationTitle);
            this.panel2.Controls.Add(this.lblExplanation);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(325, 67);
            this.panel2.TabIndex = 0;
            this.panel2.Visible = false;
            // 
            // lblExplanationTitle
            // 
            this.lblExplanationTitle.AutoSize = true;
            this.lblExplanationTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.lblExplanationTitle.Location = new System.Drawing.Point(0, 0);
            this.lblExplanationTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblExplanationTitle.MaximumSize = new System.Drawing.Size(276, 0);
            this.lblExplanationTitle.Name = "lblExplanationTitle";
            this.lblExplanationTitle.Padding = new System.Windows.Forms.Padding(10, 7, 10, 3);
            this.lblExplanationTitle.Size = new System.Drawing.Size(222, 23);
            this.lblExplanationTitle.TabIndex = 0;
            this.lblExplanationTitle.Text = "Änderung der Sicherheitsrichtlinen";
            // 
            // lblExplanation
            // 
            this.lblExplanation.AutoSize = true;
            this.lblExplanation.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.lblExplanation.Location = new System.Drawing.Point(0, 23);
            this.lblExplanation.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblExplanation.MaximumSize = new System.Drawing.Size(326, 0);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Padding = new System.Windows.Forms.Padding(10, 3, 10, 7);
            this.lblExplanation.Size = new System.Drawing.Size(315, 62);
            this.lblExplanation.TabIndex = 0;
            this.lblExplanation.Text = "Der Administrator hat erhöhte Sicherheitsrichtlinien für Passwörter aktiviert. Um" +
    " die Datenbank weiter verwenden zu können, müssen Sie nun ein neues, sicheres P" +
    "asswort festlegen.\r\n";
            // 
            // oldPassword
            // 
            this.oldPassword.Location = new System.Drawing.Point(19, 26);
            this.oldPassword.Margin = new System.Windows.Forms.Padding(4);
            this.oldPassword.Name = "oldPassword";
            this.oldPassword.Password = "";
            this.oldPassword.Size = new System.Drawing.Size(296, 27);
            this.oldPassword.TabIndex = 1;
            // 
            // newPasswordRepeat
            // 
            this.newPasswordRepeat.Location = new System.Drawing.Point(19, 253);
            this.newPasswordRepeat.Margin = new System.Windows.Forms.Padding(4);
            this.newPasswordRepeat.Name = "newPasswordRepeat";
            this.newPasswordRepeat.Password = "";
            this.newPasswordRepeat.Size = new System.Drawing.Size(296, 27);
            this.newPasswordRepeat.TabIndex = 3;
            this.newPasswordRepeat.PasswordChanged += new System.EventHandler(this.newPasswordRepeat_PasswordChanged);
            // 
            // newPassword
            // 
            this.newPassword.Location = new System.Drawing.Point(20, 78);
            this.newPassword.Margin = new System.Windows.Forms.Padding(4);
            this.newPassword.Name = "newPassword";
            this.newPassword.Password = "";
            this.newPassword.Size = new System.Drawing.Size(295, 27);
            this.newPassword.TabIndex = 2;
            this.newPassword.PasswordChanged += new System.EventHandler(this.newPassword_PasswordChanged);
            // 
            // reqRepeatSame
            // 
            this.reqRepeatSame.AutoSize = true;
            this.reqRepeatSame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reqRepeatSame.IsRequired = true;
            this.reqRepeatSame.Location = new System.Drawing.Point(25, 282);
            this.reqRepeatSame.Name = "reqRepeatSame";
            this.reqRepeatSame.RequirementText = "Passwort stimmt nicht überein";
            this.reqRepeatSame.Size = new System.Drawing.Size(163, 15);
            this.reqRepeatSame.TabIndex = 13;
            this.reqRepeatSame.TabStop = false;
            // 
            // reqLowerLetters
            // 
            this.reqLowerLetters.AutoSize = true;
            this.reqLowerLetters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reqLowerLetters.IsRequired = false;
            this.reqLowerLetters.Location = new System.Drawing.Point(15, 77);
            this.reqLowerLetters.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.reqLowerLetters.Name = "reqLowerLetters";
            this.reqLowerLetters.RequirementText = "Enthält Kleinbuchstaben";
            this.reqLowerLetters.Size = new System.Drawing.Size(139, 15);
            this.reqLowerLetters.TabIndex = 5;
            this.reqLowerLetters.TabStop = false;
            // 
            // reqCapitalLetters
            // 
            this.reqCapitalLetters.AutoSize = true;
            this.reqCapitalLetters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reqCapitalLetters.IsRequired = false;
            this.reqCapitalLetters.Location = new System.Drawing.Point(15, 62);
            this.reqCapitalLetters.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.reqCapitalLetters.Name = "reqCapitalLetters";
            this.reqCapitalLetters.RequirementText = "Enthält Großbuchstaben";
            this.reqCapitalLetters.Size = new System.Drawing.Size(139, 15);
            this.reqCapitalLetters.TabIndex = 7;
            this.reqCapitalLetters.TabStop = false;
            // 
            // reqDigits
            // 
            this.reqDigits.AutoSize = true;
            this.reqDigits.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reqDigits.IsRequired = false;
            this.reqDigits.Location = new System.Drawing.Point(15, 47);
            this.reqDigits.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.reqDigits.Name = "reqDigits";
            this.reqDigits.RequirementText = "Enthält Nummern";
            this.reqDigits.Size = new System.Drawing.Size(105, 15);
            this.reqDigits.TabIndex = 9;
            this.reqDigits.TabStop = false;
            // 
            // reqLength
            // 
            this.reqLength.AutoSize = true;
            this.reqLength.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reqLength.IsRequired = true;
            this.reqLength.Location = new System.Drawing.Point(3, 0);
            this.reqLength.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.reqLength.Name = "reqLength";
            this.reqLength.RequirementText = "Mindestens 9 Zeichen";
            this.reqLength.Size = new System.Drawing.Size(129, 15);
            this.reqLength.TabIndex = 10;
            this.reqLength.TabStop = false;
            // 
            // reqSpecialChars
            // 
            this.reqSpecialChars.AutoSize = true;
            this.reqSpecialChars.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reqSpecialChars.IsRequired = false;
            this.reqSpecialChars.Location = new System.Drawing.Point(15, 32);
            this.reqSpecialChars.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.reqSpecialChars.Name = "reqSpecialChars";
            this.reqSpecialChars.RequirementText = "Enthält Sonderzeichen";
            this.reqSpecialChars.Size = new System.Drawing.Size(131, 15);
            this.reqSpecialChars.TabIndex = 11;
            this.reqSpecialChars.TabStop = false;
            // 
            // reqThreeOoFour
            // 
            this.reqThreeOoFour.AutoSize = true;
            this.reqThreeOoFour.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reqThreeOoFour.IsRequired = true;
            this.reqThreeOoFour.Location = new System.Drawing.Point(3, 17);
            this.reqThreeOoFour.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.reqThreeOoFour.Name = "reqThreeOoFour";
            this.reqThreeOoFour.RequirementText = "Erfüllt zumindest 3 der folgenden Kriterien ____________";
            this.reqThreeOoFour.Size = new System.Drawing.Size(293, 15);
            this.reqThreeOoFour.TabIndex = 12;
            this.reqThreeOoFour.TabStop = false;
            // 
            // StrongPasswordDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(331, 415);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StrongPasswordDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StrongPasswordDialog";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.StrongPasswordDialog_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblOldPassword;
        private System.Windows.Forms.Label lblNewPassword;
        private System.Windows.Forms.Label lblRepeatNewPassword;
        private System.Windows.Forms.Label lblRequirements;
        private Requirement reqLength;
        private Requirement reqThreeOoFour;
        private Requirement reqDigits;
        private Requirement reqSpecialChars;
        private Requirement reqLowerLetters;
        private Requirement reqCapitalLetters;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblExplanationTitle;
        private System.Windows.Forms.Label lblExplanation;
        private CustomPasswordControl newPassword;
        private CustomPasswordControl newPasswordRepeat;
        private Requirement reqRepeatSame;
        private CustomPasswordControl oldPassword;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
