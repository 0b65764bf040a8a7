namespace Fenmelor.Forms
{
    partial class ClassFilterForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ClassFilterControl classFilterControl1;
        private System.Windows.Forms.CheckBox validClassOnly;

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

        private void InitializeComponent()
        {
            this.classFilterControl1 = new ClassFilterControl();
            this.validClassOnly = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_OK)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_Abbrechen
            // 
            this.Button_Abbrechen.Location = new System.Drawing.Point(239, 281);
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(131, 281);
            // 
            // classFilterControl1
            // 
            this.classFilterControl1.AllElements = false;
            this.classFilterControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.classFilterControl1.Classes = null;
            this.classFilterControl1.Location = new System.Drawing.Point(4, 15);
            this.classFilterControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.classFilterControl1.Name = "classFilterControl1";
            this.classFilterControl1.Size = new System.Drawing.Size(460, 126);
            this.classFilterControl1.TabIndex = 0;
            this.classFilterControl1.Text = "classFilterControl1";
            // 
            // validClassOnly
            // 
            this.validClassOnly.AutoSize = true;
            this.validClassOnly.Location = new System.Drawing.Point(4, 148);
            this.validClassOnly.Name = "validClassOnly";
            this.validClassOnly.Size = new System.Drawing.Size(443, 21);
            this.validClassOnly.TabIndex = 6;
            this.validClassOnly.Text = "$nur Studenten mit eingetragener und gültiger Klasse importieren";
            this.validClassOnly.UseVisualStyleBackColor = true;
            // 
            // ClassFilterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 255);
            this.Controls.Add(this.validClassOnly);
            this.Controls.Add(this.classFilterControl1);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ClassFilterForm";
            this.Text = "ClassFilterForm";
            this.Controls.SetChildIndex(this.classFilterControl1, 0);
            this.Controls.SetChildIndex(this.Button_OK, 0);
            this.Controls.SetChildIndex(this.Button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.validClassOnly, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_OK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
