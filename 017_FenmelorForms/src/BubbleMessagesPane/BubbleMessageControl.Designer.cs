namespace Fenmelor.Forms.BubbleMessagesPane
{
    partial class BubbleMessageControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BubbleMessageControl));
            this.MessageTitle = new System.Windows.Forms.Label();
            this.MessageText = new System.Windows.Forms.RichTextBox();
            this.MessageLayout = new System.Windows.Forms.TableLayoutPanel();
            this.Timestamp = new System.Windows.Forms.Label();
            this.Copy = new System.Windows.Forms.LinkLabel();
            this.MessageLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // MessageTitle
            // 
            this.MessageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.MessageTitle.AutoSize = true;
            this.MessageTitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageTitle.ForeColor = System.Drawing.Color.SteelBlue;
            this.MessageTitle.Image = ((System.Drawing.Image)(resources.GetObject("MessageTitle.Image")));
            this.MessageTitle.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.MessageTitle.Location = new System.Drawing.Point(0, 40);
            this.MessageTitle.Margin = new System.Windows.Forms.Padding(0);
            this.MessageTitle.Name = "MessageTitle";
            this.MessageTitle.Size = new System.Drawing.Size(300, 30);
            this.MessageTitle.TabIndex = 0;
            this.MessageTitle.Text = "Message contents";
            this.MessageTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.MessageTitle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MessageTitle_MouseClick);
            // 
            // MessageText
            // 
            this.MessageText.BackColor = System.Drawing.SystemColors.Control;
            this.MessageText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MessageText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageText.ForeColor = System.Drawing.Color.SteelBlue;
            this.MessageText.Location = new System.Drawing.Point(18, 82);
            this.MessageText.Margin = new System.Windows.Forms.Padding(18, 12, 18, 0);
            this.MessageText.Name = "MessageText";
            this.MessageText.ReadOnly = true;
            this.MessageText.Size = new System.Drawing.Size(264, 224);
            this.MessageText.TabIndex = 1;
            this.MessageText.Text = "";
            // 
            // MessageLayout
            // 
            this.MessageLayout.AutoSize = true;
            this.MessageLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MessageLayout.BackColor = System.Drawing.Color.Transparent;
            this.MessageLayout.ColumnCount = 1;
            this.MessageLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.MessageLayout.Controls.Add(this.Timestamp, 0, 0);
            this.MessageLayout.Controls.Add(this.MessageTitle, 0, 1);
            this.MessageLayout.Controls.Add(this.MessageText, 0, 2);
            this.MessageLayout.Controls.Add(this.Copy, 0, 3);
            this.MessageLayout.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.MessageLayout.Location = new System.Drawing.Point(15, 5);
            this.MessageLayout.Margin = new System.Windows.Forms.Padding(0);
            this.MessageLayout.MinimumSize = new System.Drawing.Size(180, 0);
            this.MessageLayout.Name = "MessageLayout";
            this.MessageLayout.RowCount = 4;
            this.MessageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MessageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MessageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MessageLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MessageLayout.Size = new System.Drawing.Size(300, 346);
            this.MessageLayout.TabIndex = 2;
            // 
            // Timestamp
            // 
            this.Timestamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Timestamp.AutoSize = true;
            this.Timestamp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Timestamp.ForeColor = System.Drawing.Color.Black;
            this.Timestamp.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Timestamp.Location = new System.Drawing.Point(0, 7);
            this.Timestamp.Margin = new System.Windows.Forms.Padding(0);
            this.Timestamp.Name = "Timestamp";
            this.Timestamp.Size = new System.Drawing.Size(300, 25);
            this.Timestamp.TabIndex = 3;
            this.Timestamp.Text = "2024-04-11 11:21:46";
            this.Timestamp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // Copy
            //
            this.Copy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.Copy.AutoSize = true;
            this.Copy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Copy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Copy.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Copy.LinkColor = System.Drawing.Color.SteelBlue;
            this.Copy.Location = new System.Drawing.Point(3, 306);
            this.Copy.Name = "Copy";
            this.Copy.Size = new System.Drawing.Size(82, 40);
            this.Copy.TabIndex = 2;
            this.Copy.TabStop = true;
            this.Copy.Text = "Kopieren";
            this.Copy.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.Copy.Click += new System.EventHandler(this.Copy_Click);
            // 
            // BubbleMessageControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.MessageLayout);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.SteelBlue;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(200, 0);
            this.Name = "BubbleMessageControl";
            this.Padding = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.Size = new System.Drawing.Size(330, 356);
            this.MessageLayout.ResumeLayout(false);
            this.MessageLayout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label MessageTitle;
        private System.Windows.Forms.RichTextBox MessageText;
        private System.Windows.Forms.TableLayoutPanel MessageLayout;
        private System.Windows.Forms.LinkLabel Copy;
        private System.Windows.Forms.Label Timestamp;

        #endregion
    }
}
