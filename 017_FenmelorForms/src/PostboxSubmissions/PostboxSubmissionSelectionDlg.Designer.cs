namespace Fenmelor.Forms.PostboxSubmissions
{
    partial class PostboxSubmissionSelectionDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_explanation = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_OK)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_Abbrechen
            // 
            this.Button_Abbrechen.AutoSize = true;
            this.Button_Abbrechen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(172)))), ((int)(((byte)(255)))));
            this.Button_Abbrechen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.Button_Abbrechen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.Button_Abbrechen.Location = new System.Drawing.Point(292, 372);
            this.Button_Abbrechen.Size = new System.Drawing.Size(78, 27);
            // 
            // Button_OK
            // 
            this.Button_OK.AutoSize = true;
            this.Button_OK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(172)))), ((int)(((byte)(255)))));
            this.Button_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.Button_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.Button_OK.Location = new System.Drawing.Point(211, 372);
            this.Button_OK.Size = new System.Drawing.Size(75, 27);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 53);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(579, 271);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // lbl_explanation
            // 
            this.lbl_explanation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_explanation.Location = new System.Drawing.Point(13, 13);
            this.lbl_explanation.Name = "lbl_explanation";
            this.lbl_explanation.Size = new System.Drawing.Size(554, 37);
            this.lbl_explanation.TabIndex = 7;
            this.lbl_explanation.Text = "Wählen Sie die Version der Kurswahlen aus, die Sie importieren möchten.";
            // 
            // PostboxSubmissionSelectionDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(579, 411);
            this.Controls.Add(this.lbl_explanation);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "PostboxSubmissionSelectionDlg";
            this.Controls.SetChildIndex(this.Button_OK, 0);
            this.Controls.SetChildIndex(this.Button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.lbl_explanation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_OK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lbl_explanation;
    }
}
