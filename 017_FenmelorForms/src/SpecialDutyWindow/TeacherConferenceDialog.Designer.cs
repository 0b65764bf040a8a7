namespace Fenmelor.Forms.SpecialDutyWindow
{
    partial class TeacherConferenceDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex untisGrid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox classComboBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Fenmelor.Forms.UntisGrid.GridSelection gridSelection2 = new Fenmelor.Forms.UntisGrid.GridSelection();
            this.untisGrid = new Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex();
            this.label1 = new System.Windows.Forms.Label();
            this.classComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_OK)).BeginInit();
            this.SuspendLayout();
            // 
            // untisGrid
            // 
            this.untisGrid.AllowEditing = false;
            this.untisGrid.AllowMoveCols = true;
            this.untisGrid.AllowMoveRows = true;
            this.untisGrid.AllowSorting = true;
            this.untisGrid.Col = 1;
            this.untisGrid.Cols = 10;
            this.untisGrid.FixedCols = 1;
            this.untisGrid.FixedRows = 1;
            this.untisGrid.FrozenCols = 0;
            this.untisGrid.FrozenRows = 0;
            this.untisGrid.Location = new System.Drawing.Point(2, 94);
            this.untisGrid.Name = "untisGrid";
            this.untisGrid.Row = 1;
            this.untisGrid.Rows = 50;
            this.untisGrid.Selection = gridSelection2;
            this.untisGrid.Size = new System.Drawing.Size(296, 243);
            this.untisGrid.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(296, 39);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // classComboBox
            // 
            this.classComboBox.FormattingEnabled = true;
            this.classComboBox.Location = new System.Drawing.Point(2, 61);
            this.classComboBox.Name = "classComboBox";
            this.classComboBox.Size = new System.Drawing.Size(142, 21);
            this.classComboBox.TabIndex = 2;
            // 
            // TeacherConferenceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 400);
            this.Controls.Add(this.classComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.untisGrid);
            this.Name = "TeacherConferenceDialog";
            this.Text = "$TeacherConferenceDialog";
            this.Controls.SetChildIndex(this.untisGrid, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.classComboBox, 0);
            this.Controls.SetChildIndex(this.Button_OK, 0);
            this.Controls.SetChildIndex(this.Button_Abbrechen, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_OK)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
