namespace Fenmelor.Forms
{
    partial class ClassFilterControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label classLevelLabel1;
        private System.Windows.Forms.Label classLabel1;
        private System.Windows.Forms.ComboBox classLevelComboBox1;
        private Fenmelor.Forms.Controls.ComboBox.CooleComboBox classComboBox1;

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

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.classLevelLabel1 = new System.Windows.Forms.Label();
            this.classLabel1 = new System.Windows.Forms.Label();
            this.classLevelComboBox1 = new System.Windows.Forms.ComboBox();
            this.classComboBox1 = new Fenmelor.Forms.Controls.ComboBox.CooleComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.classLevelLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.classLevelComboBox1, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.classLabel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.classComboBox1, 1, 1);
            this.tableLayoutPanel1.Size = new System.Drawing.Size(121, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // classLevelLabel1
            // 
            this.classLevelLabel1.AutoSize = true;
            this.classLevelLabel1.Location = new System.Drawing.Point(3, 0);
            this.classLevelLabel1.Name = "classLevelLabel1";
            this.classLevelLabel1.Size = new System.Drawing.Size(100, 13);
            this.classLevelLabel1.TabIndex = 1;
            this.classLevelLabel1.Text = "classLevelLabel1";
            this.classLevelLabel1.Margin = new System.Windows.Forms.Padding(1);
            // 
            // classLabel1
            // 
            this.classLabel1.AutoSize = true;
            this.classLabel1.Location = new System.Drawing.Point(3, 0);
            this.classLabel1.Name = "classLabel1";
            this.classLabel1.Size = new System.Drawing.Size(100, 13);
            this.classLabel1.TabIndex = 2;
            this.classLabel1.Text = "classLabel1";
            this.classLabel1.Margin = new System.Windows.Forms.Padding(1);
            // 
            // classLevelComboBox1
            // 
            this.classLevelComboBox1.Location = new System.Drawing.Point(0, 0);
            this.classLevelComboBox1.Name = "classLevelComboBox1";
            this.classLevelComboBox1.Size = new System.Drawing.Size(100, 21);
            this.classLevelComboBox1.TabIndex = 3;
            this.classLevelComboBox1.Margin = new System.Windows.Forms.Padding(1);
            // 
            // classComboBox1
            // 
            this.classComboBox1.PictureBoxEnabled = true;
            this.classComboBox1.SelectionMode = Fenmelor.Forms.Controls.ComboBox.SelectionMode.Multiple;
            this.classComboBox1.Location = new System.Drawing.Point(0, 0);
            this.classComboBox1.Name = "classComboBox1";
            this.classComboBox1.Size = new System.Drawing.Size(150, 21);
            this.classComboBox1.TabIndex = 4;
            this.classComboBox1.Margin = new System.Windows.Forms.Padding(1);
            // 
            // ClassFilterControl
            // 
            this.ClientSize = new System.Drawing.Size(121, 100);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.Controls.Add(this.tableLayoutPanel1);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
