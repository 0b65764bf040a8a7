#region Using Directives
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
#endregion Using Directives

namespace Fenmelor.Forms
{
    partial class ChangeUntisIdDlg
    {
        #region Private Instance Fields
        private IContainer _components;
        private Label _lblUntisID;
        private CheckBox _cbIUnderstand;
        private Label _lblExplanation1;
        private NumericUpDown _numUntisID;
        private Label _lblExplanation2;
        private Label _lblImportant1;
        private Label _lblImportant2;
        private Label _lblHeaderWhat;
        private Label _lblHeaderImportant;
        #endregion Private Instance Fields

        #region Protected Instance Methods
        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Protected Instance Methods

        #region Private Instance Methods
        private void InitializeComponent()
        {
            _lblUntisID = new Label ();
            _cbIUnderstand = new CheckBox ();
            _lblExplanation1 = new Label ();
            _numUntisID = new NumericUpDown ();
            _lblExplanation2 = new Label ();
            _lblImportant1 = new Label ();
            _lblImportant2 = new Label ();
            _lblHeaderWhat = new Label ();
            _lblHeaderImportant = new Label ();
            ((ISupportInitialize)Button_Abbrechen).BeginInit ();
            ((ISupportInitialize)Button_OK).BeginInit ();
            _numUntisID.BeginInit ();
            SuspendLayout ();
            //
            // Button_Abbrechen
            //
            Button_Abbrechen.Location = new Point (385, 400);
            //
            // Button_OK
            //
            Button_OK.Location = new Point (277, 400);
            //
            // _lblUntisID
            //
            _lblUntisID.AutoSize = true;
            _lblUntisID.Location = new Point (274, 319);
            _lblUntisID.Name = "lblUntisID";
            _lblUntisID.Size = new Size (66, 17);
            _lblUntisID.TabIndex = 6;
            _lblUntisID.Text = "$Untis-ID";
            //
            // _cbIUnderstand
            //
            _cbIUnderstand.AutoSize = true;
            _cbIUnderstand.Location = new Point (277, 282);
            _cbIUnderstand.Name = "cbIUnderstand";
            _cbIUnderstand.Size = new Size (159, 21);
            _cbIUnderstand.TabIndex = 7;
            _cbIUnderstand.Text = "Ich habe verstanden";
            _cbIUnderstand.UseVisualStyleBackColor = true;
            _cbIUnderstand.CheckedChanged += cbIUnderstand_CheckedChanged;
            //
            // _lblExplanation1
            //
            _lblExplanation1.Location = new Point (27, 48);
            _lblExplanation1.Name = "lblExplanation1";
            _lblExplanation1.Size = new Size (703, 61);
            _lblExplanation1.TabIndex = 9;
            _lblExplanation1.Text = "Die Untis ID wird von Schulen verwendet, die mit mehreren Untis GPN-Dateien und einer einzelnen WebUntis Schule arbeiten. In WebUntis wird diese ID für eine Abteilung eingetragen.";
            //
            // _numUntisID
            //
            _numUntisID.Location = new Point (385, 317);
            _numUntisID.Maximum = new decimal (new int[] { 999, 0, 0, 0 });
            _numUntisID.Minimum = new decimal (new int[] { 1, 0, 0, 0 });
            _numUntisID.Name = "numUntisID";
            _numUntisID.Size = new Size (120, 22);
            _numUntisID.TabIndex = 10;
            _numUntisID.Value = new decimal (new int[] { 1, 0, 0, 0 });
            //
            // _lblExplanation2
            //
            _lblExplanation2.Location = new Point (27, 100);
            _lblExplanation2.Name = "lblExplanation2";
            _lblExplanation2.Size = new Size (703, 52);
            _lblExplanation2.TabIndex = 11;
            _lblExplanation2.Text = "So ist es möglich, dass beispielsweise verschiedene Abteilungen einer Schule mit ihrer eigenen GPN-Datei arbeiten und ihre Daten zwischen Untis und WebUntis übertragen können.";
            //
            // _lblImportant1
            //
            _lblImportant1.Location = new Point (27, 183);
            _lblImportant1.Name = "lblImportant1";
            _lblImportant1.Size = new Size (703, 43);
            _lblImportant1.TabIndex = 12;
            _lblImportant1.Text = "Bitte achten Sie darauf, dass die Untis ID der Abteilung eindeutig ist und mit der in Untis eingetragenen ID übereinstimmt.";
            //
            // _lblImportant2
            //
            _lblImportant2.ForeColor = SystemColors.ControlText;
            _lblImportant2.Location = new Point (27, 217);
            _lblImportant2.Name = "lblImportant2";
            _lblImportant2.Size = new Size (703, 43);
            _lblImportant2.TabIndex = 13;
            _lblImportant2.Text = "Achtung! Andernfalls können die Daten einer Abteilung in die falsche Abteilung übertragen werden.";
            //
            // _lblHeaderWhat
            //
            _lblHeaderWhat.AutoSize = true;
            _lblHeaderWhat.Font = new Font ("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            _lblHeaderWhat.Location = new Point (26, 19);
            _lblHeaderWhat.Name = "lblHeaderWhat";
            _lblHeaderWhat.Size = new Size (166, 18);
            _lblHeaderWhat.TabIndex = 14;
            _lblHeaderWhat.Text = "Was ist die Untis ID?";
            //
            // _lblHeaderImportant
            //
            _lblHeaderImportant.AutoSize = true;
            _lblHeaderImportant.Font = new Font ("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            _lblHeaderImportant.Location = new Point (26, 152);
            _lblHeaderImportant.Name = "lblHeaderImportant";
            _lblHeaderImportant.Size = new Size (417, 18);
            _lblHeaderImportant.TabIndex = 15;
            _lblHeaderImportant.Text = "Was muss beim Ändern der Untis ID beachtet werden?";
            //
            // ChangeUntisIdDlg
            //
            AutoScaleDimensions = new SizeF (8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size (762, 443);
            Controls.Add (_lblHeaderImportant);
            Controls.Add (_lblHeaderWhat);
            Controls.Add (_lblImportant2);
            Controls.Add (_lblImportant1);
            Controls.Add (_lblExplanation2);
            Controls.Add (_numUntisID);
            Controls.Add (_lblExplanation1);
            Controls.Add (_cbIUnderstand);
            Controls.Add (_lblUntisID);
            Name = "ChangeUntisIdDlg";
            Text = "$Untis-ID ändern";
            Controls.SetChildIndex (Button_OK, 0);
            Controls.SetChildIndex (Button_Abbrechen, 0);
            Controls.SetChildIndex (_lblUntisID, 0);
            Controls.SetChildIndex (_cbIUnderstand, 0);
            Controls.SetChildIndex (_lblExplanation1, 0);
            Controls.SetChildIndex (_numUntisID, 0);
            Controls.SetChildIndex (_lblExplanation2, 0);
            Controls.SetChildIndex (_lblImportant1, 0);
            Controls.SetChildIndex (_lblImportant2, 0);
            Controls.SetChildIndex (_lblHeaderWhat, 0);
            Controls.SetChildIndex (_lblHeaderImportant, 0);
            ((ISupportInitialize)Button_Abbrechen).EndInit ();
            ((ISupportInitialize)Button_OK).EndInit ();
            _numUntisID.EndInit ();
            ResumeLayout (false);
            PerformLayout ();
        }
        #endregion Private Instance Methods
    }
}
