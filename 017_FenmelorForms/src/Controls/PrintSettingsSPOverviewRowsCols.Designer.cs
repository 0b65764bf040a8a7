namespace Fenmelor.Forms.Controls
{
    partial class PrintSettingsSPOverviewRowsCols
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
            this.groupRowColPerPage = new System.Windows.Forms.GroupBox();
            this.checkSeveralTTBlocks = new System.Windows.Forms.CheckBox();
            this.checkOnlySingleDays = new System.Windows.Forms.CheckBox();
            this.checkOnlyWholeDays = new System.Windows.Forms.CheckBox();
            this.checkRowsColsAutomatic = new System.Windows.Forms.CheckBox();
            this.numericColsPerPage = new NumericSpinWithLabel();
            this.numericRowsPerPage = new NumericSpinWithLabel();
            this.groupRowColPerPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupRowColPerPage
            // 
            this.groupRowColPerPage.Controls.Add(this.checkSeveralTTBlocks);
            this.groupRowColPerPage.Controls.Add(this.checkOnlySingleDays);
            this.groupRowColPerPage.Controls.Add(this.checkOnlyWholeDays);
            this.groupRowColPerPage.Controls.Add(this.checkRowsColsAutomatic);
            this.groupRowColPerPage.Controls.Add(this.numericColsPerPage);
            this.groupRowColPerPage.Controls.Add(this.numericRowsPerPage);
            this.groupRowColPerPage.Location = new System.Drawing.Point(3, 3);
            this.groupRowColPerPage.Name = "groupRowColPerPage";
            this.groupRowColPerPage.Size = new System.Drawing.Size(270, 191);
            this.groupRowColPerPage.TabIndex = 0;
            this.groupRowColPerPage.TabStop = false;
            this.groupRowColPerPage.Text = "%Anzahl Zeilen / Spalten pro Blatt";
            // 
            // checkSeveralTTBlocks
            // 
            this.checkSeveralTTBlocks.Location = new System.Drawing.Point(6, 152);
            this.checkSeveralTTBlocks.Name = "checkSeveralTTBlocks";
            this.checkSeveralTTBlocks.Size = new System.Drawing.Size(258, 17);
            this.checkSeveralTTBlocks.TabIndex = 5;
            this.checkSeveralTTBlocks.Text = "%Mehrere Stundenplan-Blöcke pro Blatt";
            this.checkSeveralTTBlocks.UseVisualStyleBackColor = true;
            // 
            // checkOnlySingleDays
            // 
            this.checkOnlySingleDays.Location = new System.Drawing.Point(23, 129);
            this.checkOnlySingleDays.Name = "checkOnlySingleDays";
            this.checkOnlySingleDays.Size = new System.Drawing.Size(239, 17);
            this.checkOnlySingleDays.TabIndex = 4;
            this.checkOnlySingleDays.Text = "%Nur Einzeltage auf ein Blatt";
            this.checkOnlySingleDays.UseVisualStyleBackColor = true;
            // 
            // checkOnlyWholeDays
            // 
            this.checkOnlyWholeDays.Location = new System.Drawing.Point(23, 106);
            this.checkOnlyWholeDays.Name = "checkOnlyWholeDays";
            this.checkOnlyWholeDays.Size = new System.Drawing.Size(239, 17);
            this.checkOnlyWholeDays.TabIndex = 3;
            this.checkOnlyWholeDays.Text = "%Nur ganze Tage auf ein Blatt";
            this.checkOnlyWholeDays.UseVisualStyleBackColor = true;
            // 
            // checkRowsColsAutomatic
            // 
            this.checkRowsColsAutomatic.Location = new System.Drawing.Point(6, 83);
            this.checkRowsColsAutomatic.Name = "checkRowsColsAutomatic";
            this.checkRowsColsAutomatic.Size = new System.Drawing.Size(258, 17);
            this.checkRowsColsAutomatic.TabIndex = 2;
            this.checkRowsColsAutomatic.Text = "%Zeilen/Spalten automatisch";
            this.checkRowsColsAutomatic.UseVisualStyleBackColor = true;
            this.checkRowsColsAutomatic.Click += new System.EventHandler(this.OnClickCheckRowsColsAutomatic);
            // 
            // numericColsPerPage
            // 
            this.numericColsPerPage.BackColor = System.Drawing.Color.Transparent;
            this.numericColsPerPage.Label = "%Spalten (Wochenstunden) pro Blatt";
            this.numericColsPerPage.Location = new System.Drawing.Point(6, 51);
            this.numericColsPerPage.Maximum = 100;
            this.numericColsPerPage.Minimum = 0;
            this.numericColsPerPage.Name = "numericColsPerPage";
            this.numericColsPerPage.Size = new System.Drawing.Size(258, 26);
            this.numericColsPerPage.TabIndex = 1;
            this.numericColsPerPage.Value = 0;
            // 
            // numericRowsPerPage
            // 
            this.numericRowsPerPage.BackColor = System.Drawing.Color.Transparent;
            this.numericRowsPerPage.Label = "%Zeilen (Klassen, Le, ...) pro Blatt";
            this.numericRowsPerPage.Location = new System.Drawing.Point(6, 19);
            this.numericRowsPerPage.Maximum = 100;
            this.numericRowsPerPage.Minimum = 0;
            this.numericRowsPerPage.Name = "numericRowsPerPage";
            this.numericRowsPerPage.Size = new System.Drawing.Size(248, 26);
            this.numericRowsPerPage.TabIndex = 0;
            this.numericRowsPerPage.Value = 0;
            // 
            // PrintSettingsSPOverviewRowsCols
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.Controls.Add(this.groupRowColPerPage);
            this.Name = "PrintSettingsSPOverviewRowsCols";
            this.Size = new System.Drawing.Size(276, 197);
            this.groupRowColPerPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupRowColPerPage;
        private System.Windows.Forms.CheckBox checkSeveralTTBlocks;
        private System.Windows.Forms.CheckBox checkOnlySingleDays;
        private System.Windows.Forms.CheckBox checkOnlyWholeDays;
        private System.Windows.Forms.CheckBox checkRowsColsAutomatic;
        private NumericSpinWithLabel numericColsPerPage;
        private NumericSpinWithLabel numericRowsPerPage;
    }
}
