namespace Fenmelor.Forms.TimetableLectureChangeUi
{
    partial class TimetableLectureChangeUiAdditionalSettingsDialog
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams = new Controls.GpCheckBox();
            MainLayout = new System.Windows.Forms.TableLayoutPanel();
            OptionsLayout = new System.Windows.Forms.FlowLayoutPanel();
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams = new Controls.GpCheckBox();
            panel1 = new System.Windows.Forms.Panel();
            daysIntoFutureLbl = new System.Windows.Forms.Label();
            daysIntoFutureUpDown = new System.Windows.Forms.NumericUpDown();
            ButtonsLayout = new System.Windows.Forms.FlowLayoutPanel();
            MyCancelButton = new Controls.GpButton();
            OkButton = new Controls.GpButton();
            MainLayout.SuspendLayout();
            OptionsLayout.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)daysIntoFutureUpDown).BeginInit();
            ButtonsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)MyCancelButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OkButton).BeginInit();
            SuspendLayout();
            // 
            // NeverCreateSubstitutionsForBreakSupervisionsBeforeExams
            // 
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.AutoSize = true;
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.Dock = System.Windows.Forms.DockStyle.Left;
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.iMouseDownPosX = 0;
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.iMouseDownPosY = 0;
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.Location = new System.Drawing.Point(4, 4);
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.Margin = new System.Windows.Forms.Padding(4);
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.Name = "NeverCreateSubstitutionsForBreakSupervisionsBeforeExams";
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.Size = new System.Drawing.Size(357, 20);
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.TabIndex = 3;
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.Text = "$Pausenaufsichten vor Prüfungen außer Betracht lassen";
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.UseVisualStyleBackColor = true;
            NeverCreateSubstitutionsForBreakSupervisionsBeforeExams.CheckedChanged += NeverCreateSubstitutionsForBreakSupervisionsBeforeExams_CheckedChanged;
            // 
            // MainLayout
            // 
            MainLayout.AutoSize = true;
            MainLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            MainLayout.ColumnCount = 1;
            MainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            MainLayout.Controls.Add(OptionsLayout, 0, 0);
            MainLayout.Controls.Add(ButtonsLayout, 0, 1);
            MainLayout.Location = new System.Drawing.Point(0, 0);
            MainLayout.Margin = new System.Windows.Forms.Padding(4);
            MainLayout.Name = "MainLayout";
            MainLayout.RowCount = 2;
            MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            MainLayout.Size = new System.Drawing.Size(602, 159);
            MainLayout.TabIndex = 6;
            // 
            // OptionsLayout
            // 
            OptionsLayout.AutoSize = true;
            OptionsLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            OptionsLayout.Controls.Add(NeverCreateSubstitutionsForBreakSupervisionsBeforeExams);
            OptionsLayout.Controls.Add(NeverCreateSubstitutionsForBreakSupervisionsAfterExams);
            OptionsLayout.Controls.Add(panel1);
            OptionsLayout.Dock = System.Windows.Forms.DockStyle.Left;
            OptionsLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            OptionsLayout.Location = new System.Drawing.Point(13, 4);
            OptionsLayout.Margin = new System.Windows.Forms.Padding(13, 4, 27, 4);
            OptionsLayout.Name = "OptionsLayout";
            OptionsLayout.Size = new System.Drawing.Size(562, 108);
            OptionsLayout.TabIndex = 7;
            OptionsLayout.WrapContents = false;
            // 
            // NeverCreateSubstitutionsForBreakSupervisionsAfterExams
            // 
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.AutoSize = true;
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.iMouseDownPosX = 0;
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.iMouseDownPosY = 0;
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.Location = new System.Drawing.Point(4, 32);
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.Margin = new System.Windows.Forms.Padding(4);
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.Name = "NeverCreateSubstitutionsForBreakSupervisionsAfterExams";
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.Size = new System.Drawing.Size(367, 20);
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.TabIndex = 7;
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.Text = "$Pausenaufsichten nach Prüfungen außer Betracht lassen";
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.UseVisualStyleBackColor = true;
            NeverCreateSubstitutionsForBreakSupervisionsAfterExams.CheckedChanged += NeverCreateSubstitutionsForBreakSupervisionsAfterExams_CheckedChanged;
            // 
            // panel1
            // 
            panel1.Controls.Add(daysIntoFutureLbl);
            panel1.Controls.Add(daysIntoFutureUpDown);
            panel1.Location = new System.Drawing.Point(3, 59);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(556, 46);
            panel1.TabIndex = 8;
            // 
            // daysIntoFutureLbl
            // 
            daysIntoFutureLbl.Location = new System.Drawing.Point(67, 5);
            daysIntoFutureLbl.Name = "daysIntoFutureLbl";
            daysIntoFutureLbl.Size = new System.Drawing.Size(487, 32);
            daysIntoFutureLbl.TabIndex = 1;
            daysIntoFutureLbl.Text = "Für wie viele Tage in die Zukunft sollen Stundenplanänderungen standardmäßig importiert werden";
            // 
            // daysIntoFutureUpDown
            // 
            daysIntoFutureUpDown.Location = new System.Drawing.Point(3, 8);
            daysIntoFutureUpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            daysIntoFutureUpDown.Name = "daysIntoFutureUpDown";
            daysIntoFutureUpDown.Size = new System.Drawing.Size(58, 22);
            daysIntoFutureUpDown.TabIndex = 0;
            daysIntoFutureUpDown.ValueChanged += daysIntoFutureUpDown_ValueChanged;
            // 
            // ButtonsLayout
            // 
            ButtonsLayout.AutoSize = true;
            ButtonsLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ButtonsLayout.Controls.Add(MyCancelButton);
            ButtonsLayout.Controls.Add(OkButton);
            ButtonsLayout.Dock = System.Windows.Forms.DockStyle.Right;
            ButtonsLayout.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            ButtonsLayout.Location = new System.Drawing.Point(407, 120);
            ButtonsLayout.Margin = new System.Windows.Forms.Padding(4);
            ButtonsLayout.Name = "ButtonsLayout";
            ButtonsLayout.Size = new System.Drawing.Size(191, 35);
            ButtonsLayout.TabIndex = 5;
            ButtonsLayout.WrapContents = false;
            // 
            // MyCancelButton
            // 
            MyCancelButton.AutoSize = true;
            MyCancelButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            MyCancelButton.BackColor = System.Drawing.Color.White;
            MyCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            MyCancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(111, 172, 255);
            MyCancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 244, 255);
            MyCancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 244, 255);
            MyCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            MyCancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MyCancelButton.Location = new System.Drawing.Point(88, 4);
            MyCancelButton.Margin = new System.Windows.Forms.Padding(4);
            MyCancelButton.Name = "MyCancelButton";
            MyCancelButton.Size = new System.Drawing.Size(99, 27);
            MyCancelButton.TabIndex = 1;
            MyCancelButton.Text = "$CancelButton";
            MyCancelButton.UseVisualStyleBackColor = false;
            MyCancelButton.Click += CancelButton_Click;
            // 
            // OkButton
            // 
            OkButton.AutoSize = true;
            OkButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            OkButton.BackColor = System.Drawing.Color.White;
            OkButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(111, 172, 255);
            OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 244, 255);
            OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 244, 255);
            OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OkButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            OkButton.Location = new System.Drawing.Point(4, 4);
            OkButton.Margin = new System.Windows.Forms.Padding(4);
            OkButton.Name = "OkButton";
            OkButton.Size = new System.Drawing.Size(76, 27);
            OkButton.TabIndex = 0;
            OkButton.Text = "$OkButton";
            OkButton.UseVisualStyleBackColor = false;
            OkButton.Click += OkButton_Click;
            // 
            // TimetableLectureChangeUiAdditionalSettingsDialog
            // 
            AcceptButton = OkButton;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            CancelButton = MyCancelButton;
            ClientSize = new System.Drawing.Size(604, 152);
            Controls.Add(MainLayout);
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TimetableLectureChangeUiAdditionalSettingsDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "TimetableLectureChangeUiAdditionalSettingsDialog";
            TopMost = true;
            MainLayout.ResumeLayout(false);
            MainLayout.PerformLayout();
            OptionsLayout.ResumeLayout(false);
            OptionsLayout.PerformLayout();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)daysIntoFutureUpDown).EndInit();
            ButtonsLayout.ResumeLayout(false);
            ButtonsLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)MyCancelButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)OkButton).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Controls.GpCheckBox NeverCreateSubstitutionsForBreakSupervisionsBeforeExams;
        private System.Windows.Forms.TableLayoutPanel MainLayout;
        private System.Windows.Forms.FlowLayoutPanel OptionsLayout;
        private System.Windows.Forms.FlowLayoutPanel ButtonsLayout;
        private Controls.GpButton MyCancelButton;
        private Controls.GpButton OkButton;
        private Controls.GpCheckBox NeverCreateSubstitutionsForBreakSupervisionsAfterExams;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label daysIntoFutureLbl;
        private System.Windows.Forms.NumericUpDown daysIntoFutureUpDown;
    }
}
