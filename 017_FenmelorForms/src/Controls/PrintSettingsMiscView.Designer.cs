namespace Fenmelor.Forms.Controls
{
    partial class PrintSettingsMiscView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.CheckHeaderPerElem = new System.Windows.Forms.CheckBox();
            this.CheckPagePerElement = new System.Windows.Forms.CheckBox();
            this.CheckWithoutInterruptions = new System.Windows.Forms.CheckBox();
            this.CheckCombinedClasses = new System.Windows.Forms.CheckBox();
            this.CheckVerticalLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.BtnHeadline = new System.Windows.Forms.Button();
            this.CheckVerticalLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckHeaderPerElem
            // 
            this.CheckHeaderPerElem.AutoSize = true;
            this.CheckHeaderPerElem.Location = new System.Drawing.Point(3, 3);
            this.CheckHeaderPerElem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.CheckHeaderPerElem.Name = "CheckHeaderPerElem";
            this.CheckHeaderPerElem.Size = new System.Drawing.Size(132, 17);
            this.CheckHeaderPerElem.TabIndex = 6;
            this.CheckHeaderPerElem.Text = "$Überschrift / Element";
            this.CheckHeaderPerElem.UseVisualStyleBackColor = true;
            this.CheckHeaderPerElem.Visible = false;
            // 
            // CheckPagePerElement
            // 
            this.CheckPagePerElement.AutoSize = true;
            this.CheckPagePerElement.Location = new System.Drawing.Point(3, 20);
            this.CheckPagePerElement.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.CheckPagePerElement.Name = "CheckPagePerElement";
            this.CheckPagePerElement.Size = new System.Drawing.Size(114, 17);
            this.CheckPagePerElement.TabIndex = 2;
            this.CheckPagePerElement.Text = "$1 Seite / Element";
            this.CheckPagePerElement.UseVisualStyleBackColor = true;
            this.CheckPagePerElement.Visible = false;
            // 
            // CheckWithoutInterruptions
            // 
            this.CheckWithoutInterruptions.AutoSize = true;
            this.CheckWithoutInterruptions.Location = new System.Drawing.Point(3, 37);
            this.CheckWithoutInterruptions.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.CheckWithoutInterruptions.Name = "CheckWithoutInterruptions";
            this.CheckWithoutInterruptions.Size = new System.Drawing.Size(142, 17);
            this.CheckWithoutInterruptions.TabIndex = 7;
            this.CheckWithoutInterruptions.Text = "$ohne Unterbrechungen";
            this.CheckWithoutInterruptions.UseVisualStyleBackColor = true;
            this.CheckWithoutInterruptions.Visible = false;
            // 
            // CheckCombinedClasses
            // 
            this.CheckCombinedClasses.AutoSize = true;
            this.CheckCombinedClasses.Location = new System.Drawing.Point(3, 54);
            this.CheckCombinedClasses.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.CheckCombinedClasses.Name = "CheckCombinedClasses";
            this.CheckCombinedClasses.Size = new System.Drawing.Size(126, 17);
            this.CheckCombinedClasses.TabIndex = 9;
            this.CheckCombinedClasses.Text = "$kombinierte Klassen";
            this.CheckCombinedClasses.UseVisualStyleBackColor = true;
            this.CheckCombinedClasses.Visible = false;
            // 
            // CheckVerticalLayout
            // 
            this.CheckVerticalLayout.AutoSize = true;
            this.CheckVerticalLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CheckVerticalLayout.Controls.Add(this.CheckHeaderPerElem);
            this.CheckVerticalLayout.Controls.Add(this.CheckPagePerElement);
            this.CheckVerticalLayout.Controls.Add(this.CheckWithoutInterruptions);
            this.CheckVerticalLayout.Controls.Add(this.CheckCombinedClasses);
            this.CheckVerticalLayout.Controls.Add(this.BtnHeadline);
            this.CheckVerticalLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckVerticalLayout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.CheckVerticalLayout.Location = new System.Drawing.Point(0, 0);
            this.CheckVerticalLayout.Margin = new System.Windows.Forms.Padding(0);
            this.CheckVerticalLayout.Name = "CheckVerticalLayout";
            this.CheckVerticalLayout.Padding = new System.Windows.Forms.Padding(3);
            this.CheckVerticalLayout.Size = new System.Drawing.Size(148, 103);
            this.CheckVerticalLayout.TabIndex = 11;
            this.CheckVerticalLayout.WrapContents = false;
            // 
            // BtnHeadline
            // 
            this.BtnHeadline.AutoSize = true;
            this.BtnHeadline.Location = new System.Drawing.Point(6, 74);
            this.BtnHeadline.Name = "BtnHeadline";
            this.BtnHeadline.Size = new System.Drawing.Size(75, 23);
            this.BtnHeadline.TabIndex = 10;
            this.BtnHeadline.Text = "$Header";
            this.BtnHeadline.UseVisualStyleBackColor = true;
            // 
            // PrintSettingsMiscView
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.CheckVerticalLayout);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PrintSettingsMiscView";
            this.Size = new System.Drawing.Size(148, 103);
            this.CheckVerticalLayout.ResumeLayout(false);
            this.CheckVerticalLayout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.CheckBox CheckHeaderPerElem;
        public System.Windows.Forms.CheckBox CheckPagePerElement;
        public System.Windows.Forms.CheckBox CheckWithoutInterruptions;
        public System.Windows.Forms.CheckBox CheckCombinedClasses;
        private System.Windows.Forms.FlowLayoutPanel CheckVerticalLayout;
        public System.Windows.Forms.Button BtnHeadline;
    }
}
