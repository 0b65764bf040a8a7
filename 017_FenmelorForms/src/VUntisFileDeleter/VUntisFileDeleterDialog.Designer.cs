namespace Fenmelor.Forms.VUntisFileDeleter
{
    partial class VUntisFileDeleterDialog
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(VUntisFileDeleterDialog));
            this.ClearAllCheckbox = new Fenmelor.Forms.Controls.GpCheckBox();
            this.CheckboxFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.DeleteButton = new Fenmelor.Forms.Controls.GpButton();
            this.ButtonFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.MyCancelButton = new Fenmelor.Forms.Controls.GpButton();
            this.MainFlow = new System.Windows.Forms.TableLayoutPanel();
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.DividerLabel = new System.Windows.Forms.Label();
            this.ToolTip = new GpTooltip(this.components);
            this.ButtonFlow.SuspendLayout();
            this.MainFlow.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClearAllCheckbox
            // 
            this.ClearAllCheckbox.AutoSize = true;
            this.ClearAllCheckbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClearAllCheckbox.Location = new System.Drawing.Point(23, 44);
            this.ClearAllCheckbox.Name = "ClearAllCheckbox";
            this.ClearAllCheckbox.Size = new System.Drawing.Size(338, 17);
            this.ClearAllCheckbox.TabIndex = 0;
            this.ClearAllCheckbox.Text = "Clear All";
            this.ClearAllCheckbox.UseVisualStyleBackColor = true;
            this.ClearAllCheckbox.CheckedChanged += new System.EventHandler(this.ClearAllCheckbox_CheckedChanged);
            // 
            // CheckboxFlow
            // 
            this.CheckboxFlow.AutoSize = true;
            this.CheckboxFlow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CheckboxFlow.Dock = System.Windows.Forms.DockStyle.Left;
            this.CheckboxFlow.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.CheckboxFlow.Location = new System.Drawing.Point(40, 36);
            this.CheckboxFlow.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.CheckboxFlow.Name = "CheckboxFlow";
            this.CheckboxFlow.Size = new System.Drawing.Size(0, 1);
            this.CheckboxFlow.TabIndex = 1;
            // 
            // DeleteButton
            // 
            this.DeleteButton.AutoSize = true;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 1;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // MyCancelButton
            // 
            this.MyCancelButton.AutoSize = true;
            this.MyCancelButton.Name = "MyCancelButton";
            this.MyCancelButton.Size = new System.Drawing.Size(75, 23);
            this.MyCancelButton.TabIndex = 2;
            this.MyCancelButton.Text = "Cancel";
            this.MyCancelButton.UseVisualStyleBackColor = true;
            this.MyCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ButtonFlow
            // 
            this.ButtonFlow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ButtonFlow.AutoSize = true;
            this.ButtonFlow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ButtonFlow.Controls.Add(this.DeleteButton);
            this.ButtonFlow.Controls.Add(this.MyCancelButton);
            this.ButtonFlow.Location = new System.Drawing.Point(111, 67);
            this.ButtonFlow.Name = "ButtonFlow";
            this.ButtonFlow.Size = new System.Drawing.Size(162, 29);
            this.ButtonFlow.TabIndex = 1;
            this.ButtonFlow.WrapContents = false;
            // 
            // MainFlow
            // 
            this.MainFlow.AutoSize = true;
            this.MainFlow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MainFlow.ColumnCount = 1;
            this.MainFlow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.MainFlow.Controls.Add(this.HeaderLabel, 0, 0);
            this.MainFlow.Controls.Add(this.CheckboxFlow, 0, 1);
            this.MainFlow.Controls.Add(this.DividerLabel, 0, 2);
            this.MainFlow.Controls.Add(this.ClearAllCheckbox, 0, 3);
            this.MainFlow.Controls.Add(this.ButtonFlow, 0, 4);
            this.MainFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainFlow.Location = new System.Drawing.Point(0, 0);
            this.MainFlow.Name = "MainFlow";
            this.MainFlow.Padding = new System.Windows.Forms.Padding(20, 20, 20, 5);
            this.MainFlow.RowCount = 5;
            this.MainFlow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainFlow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainFlow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainFlow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainFlow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainFlow.Size = new System.Drawing.Size(384, 261);
            this.MainFlow.TabIndex = 1;
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.Location = new System.Drawing.Point(20, 20);
            this.HeaderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Size = new System.Drawing.Size(124, 13);
            this.HeaderLabel.TabIndex = 2;
            this.HeaderLabel.Text = "Delete the following files:";
            // 
            // DividerLabel
            // 
            this.DividerLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DividerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DividerLabel.Location = new System.Drawing.Point(23, 39);
            this.DividerLabel.Name = "DividerLabel";
            this.DividerLabel.Size = new System.Drawing.Size(338, 2);
            this.DividerLabel.TabIndex = 2;
            // 
            // VUntisFileDeleterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.MainFlow);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 39);
            this.Name = "VUntisFileDeleterDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clean up configuration files";
            this.ButtonFlow.ResumeLayout(false);
            this.ButtonFlow.PerformLayout();
            this.MainFlow.ResumeLayout(false);
            this.MainFlow.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Fenmelor.Forms.Controls.GpCheckBox ClearAllCheckbox;
        private System.Windows.Forms.FlowLayoutPanel CheckboxFlow;
        private Fenmelor.Forms.Controls.GpButton DeleteButton;
        private Fenmelor.Forms.Controls.GpButton MyCancelButton;
        private System.Windows.Forms.FlowLayoutPanel ButtonFlow;
        private System.Windows.Forms.TableLayoutPanel MainFlow;
        private GpTooltip ToolTip;
        private System.Windows.Forms.Label HeaderLabel;
        private System.Windows.Forms.Label DividerLabel;
    }
}
