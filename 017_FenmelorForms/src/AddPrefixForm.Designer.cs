namespace Fenmelor.Forms
{
    partial class AddPrefixForm
    {
        private System.ComponentModel.IContainer components;
        private Fenmelor.Forms.Controls.GpStatic prefixLabel;
        private System.Windows.Forms.TextBox prefixEdit;
        private Fenmelor.Forms.Controls.GpStatic suffixLabel;
        private System.Windows.Forms.TextBox suffixEdit;
        private Fenmelor.Forms.Controls.GpStatic elArtLabel;
        private System.Windows.Forms.ComboBox elArtComboBox;
        private System.Windows.Forms.CheckBox markiertCheckBox;
        private Fenmelor.Forms.Controls.GpButton okButton;
        private Fenmelor.Forms.Controls.GpButton cancelButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.prefixLabel = new Fenmelor.Forms.Controls.GpStatic();
            this.prefixEdit = new System.Windows.Forms.TextBox();
            this.suffixLabel = new Fenmelor.Forms.Controls.GpStatic();
            this.suffixEdit = new System.Windows.Forms.TextBox();
            this.elArtLabel = new Fenmelor.Forms.Controls.GpStatic();
            this.elArtComboBox = new System.Windows.Forms.ComboBox();
            this.markiertCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new Fenmelor.Forms.Controls.GpButton();
            this.cancelButton = new Fenmelor.Forms.Controls.GpButton();
            this.SuspendLayout();
            // 
            // prefixLabel
            // 
            this.prefixLabel.AutoSize = true;
            this.prefixLabel.Location = new System.Drawing.Point(31, 57);
            this.prefixLabel.Name = "prefixLabel";
            this.prefixLabel.Size = new System.Drawing.Size(39, 13);
            this.prefixLabel.TabIndex = 0;
            this.prefixLabel.Text = "$Prefix";
            // 
            // prefixEdit
            // 
            this.prefixEdit.Location = new System.Drawing.Point(136, 57);
            this.prefixEdit.Name = "prefixEdit";
            this.prefixEdit.Size = new System.Drawing.Size(100, 20);
            this.prefixEdit.TabIndex = 1;
            // 
            // suffixLabel
            // 
            this.suffixLabel.AutoSize = true;
            this.suffixLabel.Location = new System.Drawing.Point(31, 83);
            this.suffixLabel.Name = "suffixLabel";
            this.suffixLabel.Size = new System.Drawing.Size(39, 13);
            this.suffixLabel.TabIndex = 2;
            this.suffixLabel.Text = "$Suffix";
            // 
            // suffixEdit
            // 
            this.suffixEdit.Location = new System.Drawing.Point(136, 83);
            this.suffixEdit.Name = "suffixEdit";
            this.suffixEdit.Size = new System.Drawing.Size(100, 20);
            this.suffixEdit.TabIndex = 3;
            // 
            // elArtLabel
            // 
            this.elArtLabel.AutoSize = true;
            this.elArtLabel.Location = new System.Drawing.Point(31, 32);
            this.elArtLabel.Name = "elArtLabel";
            this.elArtLabel.Size = new System.Drawing.Size(63, 13);
            this.elArtLabel.TabIndex = 4;
            this.elArtLabel.Text = "$Elementart";
            // 
            // elArtComboBox
            // 
            this.elArtComboBox.FormattingEnabled = true;
            this.elArtComboBox.Location = new System.Drawing.Point(136, 32);
            this.elArtComboBox.Name = "elArtComboBox";
            this.elArtComboBox.Size = new System.Drawing.Size(100, 21);
            this.elArtComboBox.TabIndex = 5;
            // 
            // markiertCheckBox
            // 
            this.markiertCheckBox.AutoSize = true;
            this.markiertCheckBox.Location = new System.Drawing.Point(34, 122);
            this.markiertCheckBox.Name = "markiertCheckBox";
            this.markiertCheckBox.Size = new System.Drawing.Size(95, 17);
            this.markiertCheckBox.TabIndex = 6;
            this.markiertCheckBox.Text = "$Nur markierte";
            this.markiertCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(67, 153);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "$Ok";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(148, 153);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "$Abbrechen";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // AddPrefixForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 188);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.markiertCheckBox);
            this.Controls.Add(this.elArtComboBox);
            this.Controls.Add(this.elArtLabel);
            this.Controls.Add(this.suffixEdit);
            this.Controls.Add(this.suffixLabel);
            this.Controls.Add(this.prefixEdit);
            this.Controls.Add(this.prefixLabel);
            this.Name = "AddPrefixForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
