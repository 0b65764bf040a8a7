using Fenmelor.Forms.UntisGrid;

namespace Fenmelor.Forms.Controls
{
    partial class PrintSettingsSPOverviewInlineHeader
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxInlineHeader = new System.Windows.Forms.GroupBox();
            this.labelHeaderBeforeElems = new System.Windows.Forms.Label();
            this.checkHeaderOnDayChange = new System.Windows.Forms.CheckBox();
            this.numericSpinEveryRowCol = new NumericSpinWithLabel();
            this.textBoxHeaderBeforeElems = new System.Windows.Forms.TextBox();
            this.groupBoxInlineHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInlineHeader
            // 
            this.groupBoxInlineHeader.Controls.Add(this.textBoxHeaderBeforeElems);
            this.groupBoxInlineHeader.Controls.Add(this.labelHeaderBeforeElems);
            this.groupBoxInlineHeader.Controls.Add(this.checkHeaderOnDayChange);
            this.groupBoxInlineHeader.Controls.Add(this.numericSpinEveryRowCol);
            this.groupBoxInlineHeader.Location = new System.Drawing.Point(3, 3);
            this.groupBoxInlineHeader.Name = "groupBoxInlineHeader";
            this.groupBoxInlineHeader.Size = new System.Drawing.Size(222, 144);
            this.groupBoxInlineHeader.TabIndex = 0;
            this.groupBoxInlineHeader.TabStop = false;
            this.groupBoxInlineHeader.Text = "%Zwischenüberschriften";
            // 
            // labelHeaderBeforeElems
            // 
            this.labelHeaderBeforeElems.Location = new System.Drawing.Point(3, 78);
            this.labelHeaderBeforeElems.Name = "labelHeaderBeforeElems";
            this.labelHeaderBeforeElems.Size = new System.Drawing.Size(213, 37);
            this.labelHeaderBeforeElems.TabIndex = 3;
            this.labelHeaderBeforeElems.Text = "%Überschrift vor folgenden Elementen (Eingabe z.B.: (2a,5a,7a)";
            this.labelHeaderBeforeElems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkHeaderOnDayChange
            // 
            this.checkHeaderOnDayChange.Location = new System.Drawing.Point(6, 51);
            this.checkHeaderOnDayChange.Name = "checkHeaderOnDayChange";
            this.checkHeaderOnDayChange.Size = new System.Drawing.Size(210, 24);
            this.checkHeaderOnDayChange.TabIndex = 2;
            this.checkHeaderOnDayChange.Text = "%bei Tageswechsel";
            this.checkHeaderOnDayChange.UseVisualStyleBackColor = true;
            // 
            // numericSpinEveryRowCol
            // 
            this.numericSpinEveryRowCol.AutoSize = true;
            this.numericSpinEveryRowCol.BackColor = System.Drawing.Color.Transparent;
            this.numericSpinEveryRowCol.Label = "%Nach jeder X. Zeile/Spalte";
            this.numericSpinEveryRowCol.Location = new System.Drawing.Point(6, 19);
            this.numericSpinEveryRowCol.Maximum = 100;
            this.numericSpinEveryRowCol.Minimum = 0;
            this.numericSpinEveryRowCol.Name = "numericSpinEveryRowCol";
            this.numericSpinEveryRowCol.Size = new System.Drawing.Size(218, 26);
            this.numericSpinEveryRowCol.TabIndex = 1;
            this.numericSpinEveryRowCol.Value = 0;
            // 
            // textBoxHeaderBeforeElems
            // 
            this.textBoxHeaderBeforeElems.Location = new System.Drawing.Point(6, 118);
            this.textBoxHeaderBeforeElems.Name = "textBoxHeaderBeforeElems";
            this.textBoxHeaderBeforeElems.Size = new System.Drawing.Size(210, 20);
            this.textBoxHeaderBeforeElems.TabIndex = 4;
            // 
            // PrintSettingsSPOverviewInlineHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.Controls.Add(this.groupBoxInlineHeader);
            this.Name = "PrintSettingsSPOverviewInlineHeader";
            this.Size = new System.Drawing.Size(228, 150);
            this.groupBoxInlineHeader.ResumeLayout(false);
            this.groupBoxInlineHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxInlineHeader;
        private NumericSpinWithLabel numericSpinEveryRowCol;
        private System.Windows.Forms.CheckBox checkHeaderOnDayChange;
        private System.Windows.Forms.Label labelHeaderBeforeElems;
        private System.Windows.Forms.TextBox textBoxHeaderBeforeElems;
    }
}
