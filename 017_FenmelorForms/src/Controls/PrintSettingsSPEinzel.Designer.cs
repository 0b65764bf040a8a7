namespace Fenmelor.Forms.Controls
{
    partial class PrintSettingsSPEinzel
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
            this.groupBoxPlansPerPage = new System.Windows.Forms.GroupBox();
            this.numericPlansVertical = new NumericSpinWithLabel();
            this.numericPlansHorizontal = new NumericSpinWithLabel();
            this.groupBoxPlansPerWeek = new System.Windows.Forms.GroupBox();
            this.textBoxSchoolWeek = new System.Windows.Forms.TextBox();
            this.labelSchoolWeek = new System.Windows.Forms.Label();
            this.numericNumberOfWeeks = new NumericSpinWithLabel();
            this.checkNewPagePerElement = new System.Windows.Forms.CheckBox();
            this.checkOneTimetablePerWeek = new System.Windows.Forms.CheckBox();
            this.checkOneHeadlinePerPage = new System.Windows.Forms.CheckBox();
            this.checkUseAliasForLegendAbbrev = new System.Windows.Forms.CheckBox();
            this.panelCheckboxes = new System.Windows.Forms.Panel();
            this.groupBoxPlansPerPage.SuspendLayout();
            this.groupBoxPlansPerWeek.SuspendLayout();
            this.panelCheckboxes.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPlansPerPage
            // 
            this.groupBoxPlansPerPage.Controls.Add(this.numericPlansVertical);
            this.groupBoxPlansPerPage.Controls.Add(this.numericPlansHorizontal);
            this.groupBoxPlansPerPage.Location = new System.Drawing.Point(3, 3);
            this.groupBoxPlansPerPage.Name = "groupBoxPlansPerPage";
            this.groupBoxPlansPerPage.Size = new System.Drawing.Size(230, 78);
            this.groupBoxPlansPerPage.TabIndex = 0;
            this.groupBoxPlansPerPage.TabStop = false;
            this.groupBoxPlansPerPage.Text = "%Stundenpläne pro Seite";
            // 
            // numericPlansVertical
            // 
            this.numericPlansVertical.AutoSize = true;
            this.numericPlansVertical.BackColor = System.Drawing.Color.Transparent;
            this.numericPlansVertical.Label = "%Anzahl Pläne übereinander";
            this.numericPlansVertical.Location = new System.Drawing.Point(6, 47);
            this.numericPlansVertical.Maximum = 100;
            this.numericPlansVertical.Minimum = 0;
            this.numericPlansVertical.Name = "numericPlansVertical";
            this.numericPlansVertical.Size = new System.Drawing.Size(220, 27);
            this.numericPlansVertical.TabIndex = 1;
            this.numericPlansVertical.Value = 0;
            this.numericPlansVertical.ValueChanged += new System.EventHandler(this.OnValueChangedVerticalPlans);
            // 
            // numericPlansHorizontal
            // 
            this.numericPlansHorizontal.AutoSize = true;
            this.numericPlansHorizontal.BackColor = System.Drawing.Color.Transparent;
            this.numericPlansHorizontal.Label = "%Anzahl Pläne nebeneinander";
            this.numericPlansHorizontal.Location = new System.Drawing.Point(6, 19);
            this.numericPlansHorizontal.Maximum = 100;
            this.numericPlansHorizontal.Minimum = 0;
            this.numericPlansHorizontal.Name = "numericPlansHorizontal";
            this.numericPlansHorizontal.Size = new System.Drawing.Size(238, 26);
            this.numericPlansHorizontal.TabIndex = 0;
            this.numericPlansHorizontal.Value = 0;
            this.numericPlansHorizontal.ValueChanged += new System.EventHandler(this.OnValueChangedHorizontalPlans);
            // 
            // groupBoxPlansPerWeek
            // 
            this.groupBoxPlansPerWeek.Controls.Add(this.textBoxSchoolWeek);
            this.groupBoxPlansPerWeek.Controls.Add(this.labelSchoolWeek);
            this.groupBoxPlansPerWeek.Controls.Add(this.numericNumberOfWeeks);
            this.groupBoxPlansPerWeek.Controls.Add(this.checkNewPagePerElement);
            this.groupBoxPlansPerWeek.Controls.Add(this.checkOneTimetablePerWeek);
            this.groupBoxPlansPerWeek.Location = new System.Drawing.Point(5, 87);
            this.groupBoxPlansPerWeek.Name = "groupBoxPlansPerWeek";
            this.groupBoxPlansPerWeek.Size = new System.Drawing.Size(230, 127);
            this.groupBoxPlansPerWeek.TabIndex = 1;
            this.groupBoxPlansPerWeek.TabStop = false;
            this.groupBoxPlansPerWeek.Text = "%Für jede Woche ein Stundenplan";
            // 
            // textBoxSchoolWeek
            // 
            this.textBoxSchoolWeek.Location = new System.Drawing.Point(9, 98);
            this.textBoxSchoolWeek.Name = "textBoxSchoolWeek";
            this.textBoxSchoolWeek.Size = new System.Drawing.Size(213, 20);
            this.textBoxSchoolWeek.TabIndex = 4;
            this.textBoxSchoolWeek.Leave += new System.EventHandler(this.OnLeaveTextBoxSchoolWeek);
            // 
            // labelSchoolWeek
            // 
            this.labelSchoolWeek.Location = new System.Drawing.Point(6, 80);
            this.labelSchoolWeek.Name = "labelSchoolWeek";
            this.labelSchoolWeek.Size = new System.Drawing.Size(184, 15);
            this.labelSchoolWeek.TabIndex = 3;
            this.labelSchoolWeek.Text = "%Schulwoche: ";
            // 
            // numericNumberOfWeeks
            // 
            this.numericNumberOfWeeks.AutoSize = true;
            this.numericNumberOfWeeks.BackColor = System.Drawing.Color.Transparent;
            this.numericNumberOfWeeks.Label = "%Anzahl Wochen";
            this.numericNumberOfWeeks.Location = new System.Drawing.Point(6, 54);
            this.numericNumberOfWeeks.Maximum = 100;
            this.numericNumberOfWeeks.Minimum = 0;
            this.numericNumberOfWeeks.Name = "numericNumberOfWeeks";
            this.numericNumberOfWeeks.Size = new System.Drawing.Size(218, 30);
            this.numericNumberOfWeeks.TabIndex = 2;
            this.numericNumberOfWeeks.Value = 0;
            this.numericNumberOfWeeks.ValueChanged += new System.EventHandler(this.OnValueChangedNumberOfWeeks);
            // 
            // checkNewPagePerElement
            // 
            this.checkNewPagePerElement.Location = new System.Drawing.Point(6, 33);
            this.checkNewPagePerElement.Name = "checkNewPagePerElement";
            this.checkNewPagePerElement.Size = new System.Drawing.Size(218, 19);
            this.checkNewPagePerElement.TabIndex = 1;
            this.checkNewPagePerElement.Text = "%Je Element neue Seite";
            this.checkNewPagePerElement.UseVisualStyleBackColor = true;
            this.checkNewPagePerElement.Click += new System.EventHandler(this.OnClickedCheckNewPagePerElement);
            // 
            // checkOneTimetablePerWeek
            // 
            this.checkOneTimetablePerWeek.Location = new System.Drawing.Point(6, 17);
            this.checkOneTimetablePerWeek.Name = "checkOneTimetablePerWeek";
            this.checkOneTimetablePerWeek.Size = new System.Drawing.Size(218, 19);
            this.checkOneTimetablePerWeek.TabIndex = 0;
            this.checkOneTimetablePerWeek.Text = "%Für jede Woche ein Stundenplan";
            this.checkOneTimetablePerWeek.UseVisualStyleBackColor = true;
            this.checkOneTimetablePerWeek.Click += new System.EventHandler(this.OnClickedCheckOnePlanPerWeek);
            // 
            // checkOneHeadlinePerPage
            // 
            this.checkOneHeadlinePerPage.Location = new System.Drawing.Point(5, 3);
            this.checkOneHeadlinePerPage.Name = "checkOneHeadlinePerPage";
            this.checkOneHeadlinePerPage.Size = new System.Drawing.Size(218, 21);
            this.checkOneHeadlinePerPage.TabIndex = 2;
            this.checkOneHeadlinePerPage.Text = "\"%1 Überschrift pro Blatt\"";
            this.checkOneHeadlinePerPage.UseVisualStyleBackColor = true;
            this.checkOneHeadlinePerPage.Click += new System.EventHandler(this.OnClickedCheckOneHaedlinePerPage);
            // 
            // checkUseAliasForLegendAbbrev
            // 
            this.checkUseAliasForLegendAbbrev.Location = new System.Drawing.Point(5, 21);
            this.checkUseAliasForLegendAbbrev.Name = "checkUseAliasForLegendAbbrev";
            this.checkUseAliasForLegendAbbrev.Size = new System.Drawing.Size(218, 32);
            this.checkUseAliasForLegendAbbrev.TabIndex = 3;
            this.checkUseAliasForLegendAbbrev.Text = "$Alias verwenden (Legende / Abkürzungen)";
            this.checkUseAliasForLegendAbbrev.UseVisualStyleBackColor = true;
            this.checkUseAliasForLegendAbbrev.Click += new System.EventHandler(this.OnClickedCheckUseAliasForLegendAbbrev);
            // 
            // panelCheckboxes
            // 
            this.panelCheckboxes.Controls.Add(this.checkUseAliasForLegendAbbrev);
            this.panelCheckboxes.Controls.Add(this.checkOneHeadlinePerPage);
            this.panelCheckboxes.Location = new System.Drawing.Point(0, 220);
            this.panelCheckboxes.Name = "panelCheckboxes";
            this.panelCheckboxes.Size = new System.Drawing.Size(235, 58);
            this.panelCheckboxes.TabIndex = 4;
            // 
            // PrintSettingsSPEinzel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.panelCheckboxes);
            this.Controls.Add(this.groupBoxPlansPerWeek);
            this.Controls.Add(this.groupBoxPlansPerPage);
            this.Name = "PrintSettingsSPEinzel";
            this.Size = new System.Drawing.Size(240, 285);
            this.groupBoxPlansPerPage.ResumeLayout(false);
            this.groupBoxPlansPerPage.PerformLayout();
            this.groupBoxPlansPerWeek.ResumeLayout(false);
            this.groupBoxPlansPerWeek.PerformLayout();
            this.panelCheckboxes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxPlansPerPage;
        private NumericSpinWithLabel numericPlansVertical;
        private NumericSpinWithLabel numericPlansHorizontal;
        private System.Windows.Forms.GroupBox groupBoxPlansPerWeek;
        private System.Windows.Forms.TextBox textBoxSchoolWeek;
        private System.Windows.Forms.Label labelSchoolWeek;
        private NumericSpinWithLabel numericNumberOfWeeks;
        private System.Windows.Forms.CheckBox checkNewPagePerElement;
        private System.Windows.Forms.CheckBox checkOneTimetablePerWeek;
        private System.Windows.Forms.CheckBox checkOneHeadlinePerPage;
        private System.Windows.Forms.CheckBox checkUseAliasForLegendAbbrev;
        private System.Windows.Forms.Panel panelCheckboxes;
    }
}
