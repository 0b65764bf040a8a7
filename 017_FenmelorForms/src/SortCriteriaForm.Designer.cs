namespace Fenmelor.Forms
{
    partial class SortCriteriaForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.gpButton_Cancel = new Fenmelor.Forms.Controls.GpButton();
            this.gpButton_OK = new Fenmelor.Forms.Controls.GpButton();
            this.gpRadioButton1 = new Fenmelor.Forms.Controls.GpRadioButton();
            this.gpRadioButton2 = new Fenmelor.Forms.Controls.GpRadioButton();
            this.gpRadioButton3 = new Fenmelor.Forms.Controls.GpRadioButton();
            this.gpRadioButton4 = new Fenmelor.Forms.Controls.GpRadioButton();
            this.gpRadioButton5 = new Fenmelor.Forms.Controls.GpRadioButton();
            this.gpRadioButton6 = new Fenmelor.Forms.Controls.GpRadioButton();
            this.gpRadioButton7 = new Fenmelor.Forms.Controls.GpRadioButton();
            this.gpRadioButton8 = new Fenmelor.Forms.Controls.GpRadioButton();
            this.gpRadioButton9 = new Fenmelor.Forms.Controls.GpRadioButton();
            this.gpRadioButton10 = new Fenmelor.Forms.Controls.GpRadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpButton_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButton_OK)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gpRadioButton2);
            this.groupBox1.Controls.Add(this.gpRadioButton1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(311, 79);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sortieren nach";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(22, 23);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(266, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox_SelectedValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gpRadioButton4);
            this.groupBox2.Controls.Add(this.gpRadioButton3);
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Location = new System.Drawing.Point(12, 97);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(311, 79);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "dann nach";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(22, 23);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(266, 21);
            this.comboBox2.TabIndex = 0;
            this.comboBox2.SelectedValueChanged += new System.EventHandler(this.comboBox_SelectedValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gpRadioButton6);
            this.groupBox3.Controls.Add(this.gpRadioButton5);
            this.groupBox3.Controls.Add(this.comboBox3);
            this.groupBox3.Location = new System.Drawing.Point(12, 182);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(311, 79);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "dann nach";
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(22, 23);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(266, 21);
            this.comboBox3.TabIndex = 0;
            this.comboBox3.SelectedValueChanged += new System.EventHandler(this.comboBox_SelectedValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.gpRadioButton8);
            this.groupBox4.Controls.Add(this.gpRadioButton7);
            this.groupBox4.Controls.Add(this.comboBox4);
            this.groupBox4.Location = new System.Drawing.Point(12, 267);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(311, 79);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "dann nach";
            // 
            // comboBox4
            // 
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(22, 23);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(266, 21);
            this.comboBox4.TabIndex = 0;
            this.comboBox4.SelectedValueChanged += new System.EventHandler(this.comboBox_SelectedValueChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.gpRadioButton10);
            this.groupBox5.Controls.Add(this.gpRadioButton9);
            this.groupBox5.Controls.Add(this.comboBox5);
            this.groupBox5.Location = new System.Drawing.Point(12, 352);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(311, 79);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "dann nach";
            // 
            // comboBox5
            // 
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(22, 23);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(266, 21);
            this.comboBox5.TabIndex = 0;
            this.comboBox5.SelectedValueChanged += new System.EventHandler(this.comboBox_SelectedValueChanged);
            // 
            // gpButton_Cancel
            // 
            this.gpButton_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButton_Cancel.BackColor = System.Drawing.Color.White;
            this.gpButton_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButton_Cancel.Location = new System.Drawing.Point(248, 450);
            this.gpButton_Cancel.Name = "gpButton_Cancel";
            this.gpButton_Cancel.Size = new System.Drawing.Size(75, 23);
            this.gpButton_Cancel.TabIndex = 12;
            this.gpButton_Cancel.Text = "Abbrechen";
            this.gpButton_Cancel.UseVisualStyleBackColor = true;
            this.gpButton_Cancel.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.gpButton_Cancel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.gpButton_Cancel.Click += new System.EventHandler(this.gpButton_Cancel_Click);
            // 
            // gpButton_OK
            // 
            this.gpButton_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButton_OK.BackColor = System.Drawing.Color.White;
            this.gpButton_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButton_OK.Location = new System.Drawing.Point(162, 450);
            this.gpButton_OK.Name = "gpButton_OK";
            this.gpButton_OK.Size = new System.Drawing.Size(75, 23);
            this.gpButton_OK.TabIndex = 11;
            this.gpButton_OK.Text = "Ok";
            this.gpButton_OK.UseVisualStyleBackColor = true;
            this.gpButton_OK.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.gpButton_OK.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.gpButton_OK.Click += new System.EventHandler(this.gpButton_OK_Click);
            // 
            // gpRadioButton1
            // 
            this.gpRadioButton1.AutoSize = true;
            this.gpRadioButton1.Location = new System.Drawing.Point(22, 51);
            this.gpRadioButton1.Name = "gpRadioButton1";
            this.gpRadioButton1.Size = new System.Drawing.Size(102, 17);
            this.gpRadioButton1.TabIndex = 13;
            this.gpRadioButton1.TabStop = true;
            this.gpRadioButton1.Text = "gpRadioButton1";
            this.gpRadioButton1.UseVisualStyleBackColor = true;
            // 
            // gpRadioButton2
            // 
            this.gpRadioButton2.AutoSize = true;
            this.gpRadioButton2.Location = new System.Drawing.Point(182, 51);
            this.gpRadioButton2.Name = "gpRadioButton2";
            this.gpRadioButton2.Size = new System.Drawing.Size(102, 17);
            this.gpRadioButton2.TabIndex = 14;
            this.gpRadioButton2.TabStop = true;
            this.gpRadioButton2.Text = "gpRadioButton2";
            this.gpRadioButton2.UseVisualStyleBackColor = true;
            // 
            // gpRadioButton3
            // 
            this.gpRadioButton3.AutoSize = true;
            this.gpRadioButton3.Location = new System.Drawing.Point(22, 51);
            this.gpRadioButton3.Name = "gpRadioButton3";
            this.gpRadioButton3.Size = new System.Drawing.Size(102, 17);
            this.gpRadioButton3.TabIndex = 14;
            this.gpRadioButton3.TabStop = true;
            this.gpRadioButton3.Text = "gpRadioButton3";
            this.gpRadioButton3.UseVisualStyleBackColor = true;
            // 
            // gpRadioButton4
            // 
            this.gpRadioButton4.AutoSize = true;
            this.gpRadioButton4.Location = new System.Drawing.Point(182, 51);
            this.gpRadioButton4.Name = "gpRadioButton4";
            this.gpRadioButton4.Size = new System.Drawing.Size(102, 17);
            this.gpRadioButton4.TabIndex = 15;
            this.gpRadioButton4.TabStop = true;
            this.gpRadioButton4.Text = "gpRadioButton4";
            this.gpRadioButton4.UseVisualStyleBackColor = true;
            // 
            // gpRadioButton5
            // 
            this.gpRadioButton5.AutoSize = true;
            this.gpRadioButton5.Location = new System.Drawing.Point(22, 51);
            this.gpRadioButton5.Name = "gpRadioButton5";
            this.gpRadioButton5.Size = new System.Drawing.Size(102, 17);
            this.gpRadioButton5.TabIndex = 14;
            this.gpRadioButton5.TabStop = true;
            this.gpRadioButton5.Text = "gpRadioButton5";
            this.gpRadioButton5.UseVisualStyleBackColor = true;
            // 
            // gpRadioButton6
            // 
            this.gpRadioButton6.AutoSize = true;
            this.gpRadioButton6.Location = new System.Drawing.Point(182, 51);
            this.gpRadioButton6.Name = "gpRadioButton6";
            this.gpRadioButton6.Size = new System.Drawing.Size(102, 17);
            this.gpRadioButton6.TabIndex = 15;
            this.gpRadioButton6.TabStop = true;
            this.gpRadioButton6.Text = "gpRadioButton6";
            this.gpRadioButton6.UseVisualStyleBackColor = true;
            // 
            // gpRadioButton7
            // 
            this.gpRadioButton7.AutoSize = true;
            this.gpRadioButton7.Location = new System.Drawing.Point(22, 51);
            this.gpRadioButton7.Name = "gpRadioButton7";
            this.gpRadioButton7.Size = new System.Drawing.Size(102, 17);
            this.gpRadioButton7.TabIndex = 14;
            this.gpRadioButton7.TabStop = true;
            this.gpRadioButton7.Text = "gpRadioButton7";
            this.gpRadioButton7.UseVisualStyleBackColor = true;
            // 
            // gpRadioButton8
            // 
            this.gpRadioButton8.AutoSize = true;
            this.gpRadioButton8.Location = new System.Drawing.Point(182, 51);
            this.gpRadioButton8.Name = "gpRadioButton8";
            this.gpRadioButton8.Size = new System.Drawing.Size(102, 17);
            this.gpRadioButton8.TabIndex = 15;
            this.gpRadioButton8.TabStop = true;
            this.gpRadioButton8.Text = "gpRadioButton8";
            this.gpRadioButton8.UseVisualStyleBackColor = true;
            // 
            // gpRadioButton9
            // 
            this.gpRadioButton9.AutoSize = true;
            this.gpRadioButton9.Location = new System.Drawing.Point(22, 51);
            this.gpRadioButton9.Name = "gpRadioButton9";
            this.gpRadioButton9.Size = new System.Drawing.Size(102, 17);
            this.gpRadioButton9.TabIndex = 14;
            this.gpRadioButton9.TabStop = true;
            this.gpRadioButton9.Text = "gpRadioButton9";
            this.gpRadioButton9.UseVisualStyleBackColor = true;
            // 
            // gpRadioButton10
            // 
            this.gpRadioButton10.AutoSize = true;
            this.gpRadioButton10.Location = new System.Drawing.Point(182, 51);
            this.gpRadioButton10.Name = "gpRadioButton10";
            this.gpRadioButton10.Size = new System.Drawing.Size(108, 17);
            this.gpRadioButton10.TabIndex = 15;
            this.gpRadioButton10.TabStop = true;
            this.gpRadioButton10.Text = "gpRadioButton10";
            this.gpRadioButton10.UseVisualStyleBackColor = true;
            // 
            // SortCriteriaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 486);
            this.Controls.Add(this.gpButton_Cancel);
            this.Controls.Add(this.gpButton_OK);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "SortCriteriaForm";
            this.ShowIcon = false;
            this.Text = "Sortierkriterien";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpButton_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButton_OK)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox comboBox5;
        private Fenmelor.Forms.Controls.GpButton gpButton_OK;
        private Fenmelor.Forms.Controls.GpButton gpButton_Cancel;
        private Fenmelor.Forms.Controls.GpRadioButton gpRadioButton2;
        private Fenmelor.Forms.Controls.GpRadioButton gpRadioButton1;
        private Fenmelor.Forms.Controls.GpRadioButton gpRadioButton4;
        private Fenmelor.Forms.Controls.GpRadioButton gpRadioButton3;
        private Fenmelor.Forms.Controls.GpRadioButton gpRadioButton6;
        private Fenmelor.Forms.Controls.GpRadioButton gpRadioButton5;
        private Fenmelor.Forms.Controls.GpRadioButton gpRadioButton8;
        private Fenmelor.Forms.Controls.GpRadioButton gpRadioButton7;
        private Fenmelor.Forms.Controls.GpRadioButton gpRadioButton10;
        private Fenmelor.Forms.Controls.GpRadioButton gpRadioButton9;
    }
}
