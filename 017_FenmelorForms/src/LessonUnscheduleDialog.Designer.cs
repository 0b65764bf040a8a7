namespace Fenmelor.Forms
{
    partial class LessonUnscheduleDialog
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
            this.components = new System.ComponentModel.Container();
            Fenmelor.Forms.UntisGrid.GridSelection gridSelection1 = new Fenmelor.Forms.UntisGrid.GridSelection();
            this.label1 = new System.Windows.Forms.Label();
            this.pelratroSimpleGridC1Flex1 = new Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex();
            this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.gpButton1 = new Fenmelor.Forms.Controls.GpButton();
            ((System.ComponentModel.ISupportInitialize)(this.gpButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.MinimumSize = new System.Drawing.Size(0, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(721, 121);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // pelratroSimpleGridC1Flex1
            // 
            this.pelratroSimpleGridC1Flex1.AllowEditing = false;
            this.pelratroSimpleGridC1Flex1.AllowMoveCols = true;
            this.pelratroSimpleGridC1Flex1.AllowMoveRows = true;
            this.pelratroSimpleGridC1Flex1.AllowSorting = true;
            this.pelratroSimpleGridC1Flex1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pelratroSimpleGridC1Flex1.Col = 1;
            this.pelratroSimpleGridC1Flex1.Cols = 10;
            this.pelratroSimpleGridC1Flex1.FixedCols = 1;
            this.pelratroSimpleGridC1Flex1.FixedRows = 1;
            this.pelratroSimpleGridC1Flex1.FrozenCols = 0;
            this.pelratroSimpleGridC1Flex1.FrozenRows = 0;
            this.pelratroSimpleGridC1Flex1.Location = new System.Drawing.Point(12, 72);
            this.pelratroSimpleGridC1Flex1.MinimumSize = new System.Drawing.Size(0, 100);
            this.pelratroSimpleGridC1Flex1.Name = "pelratroSimpleGridC1Flex1";
            this.pelratroSimpleGridC1Flex1.Row = 1;
            this.pelratroSimpleGridC1Flex1.Rows = 50;
            this.pelratroSimpleGridC1Flex1.Selection = gridSelection1;
            this.pelratroSimpleGridC1Flex1.Size = new System.Drawing.Size(721, 287);
            this.pelratroSimpleGridC1Flex1.TabIndex = 1;
            this.pelratroSimpleGridC1Flex1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pelratroSimpleGridC1Flex1_MouseMove);
            // 
            // c1SuperTooltip1
            // 
            this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
            // 
            // gpButton1
            // 
            this.gpButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButton1.BackColor = System.Drawing.Color.White;
            this.gpButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButton1.Location = new System.Drawing.Point(658, 375);
            this.gpButton1.Name = "gpButton1";
            this.gpButton1.Size = new System.Drawing.Size(75, 23);
            this.gpButton1.TabIndex = 2;
            this.gpButton1.Text = "gpButton1";
            this.gpButton1.UseVisualStyleBackColor = false;
            this.gpButton1.Click += new System.EventHandler(this.gpButton1_Click);
            // 
            // LessonUnscheduleDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 410);
            this.Controls.Add(this.gpButton1);
            this.Controls.Add(this.pelratroSimpleGridC1Flex1);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "LessonUnscheduleDialog";
            this.Text = "LessonUnscheduleDialog";
            ((System.ComponentModel.ISupportInitialize)(this.gpButton1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex pelratroSimpleGridC1Flex1;
        private Fenmelor.Forms.Controls.GpButton gpButton1;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
    }
}
