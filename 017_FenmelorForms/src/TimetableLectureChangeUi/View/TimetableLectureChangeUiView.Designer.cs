namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    using C1.Win.C1FlexGrid;
    using Fenmelor.Forms.Controls;
    using Fenmelor.Forms.Controls.ToolStrip;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class TimetableLectureChangeUiView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStripContainer Root;
        private System.Windows.Forms.Panel Main;
        private FlowLayoutPanel Buttons;
        private GpButton ApplyButton;
        private ChangeUiGrid Grid;
        private GpToolStrip ToolStrip;
        private GpFontSizeToolStripComboBox FontSizeSelectionButton;
        private TableLayoutPanel BottomBar;
        private CheckBox ShowApplied;
        private ToolStripButton RefreshButton;
        private GpButton IgnoreButton;
        private GpButton SelectExamsButton;
        private GpButton SelectBookingsButton;
        private ToolStripButton FilterButton;
        private ToolStripButton SettingsButton;
        private GpButton WuCancelExamButton;
        private System.Windows.Forms.Timer AnimationTimer;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimetableLectureChangeUiView));
            this.Root = new System.Windows.Forms.ToolStripContainer();
            this.Main = new System.Windows.Forms.Panel();
            this.Grid = new Fenmelor.Forms.TimetableLectureChangeUi.View.ChangeUiGrid();
            this.BottomBar = new System.Windows.Forms.TableLayoutPanel();
            this.Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.ApplyButton = new Fenmelor.Forms.Controls.GpButton();
            this.IgnoreButton = new Fenmelor.Forms.Controls.GpButton();
            this.SelectExamsButton = new Fenmelor.Forms.Controls.GpButton();
            this.SelectBookingsButton = new Fenmelor.Forms.Controls.GpButton();
            this.WuCancelExamButton = new Fenmelor.Forms.Controls.GpButton();
            this.ShowApplied = new System.Windows.Forms.CheckBox();
            this.ToolStrip = new Fenmelor.Forms.Controls.ToolStrip.GpToolStrip();
            this.FontSizeSelectionButton = new Fenmelor.Forms.Controls.ToolStrip.GpFontSizeToolStripComboBox();
            this.RefreshButton = new System.Windows.Forms.ToolStripButton();
            this.FilterButton = new System.Windows.Forms.ToolStripButton();
            this.SettingsButton = new System.Windows.Forms.ToolStripButton();
            this.AnimationTimer = new System.Windows.Forms.Timer(this.components);
            this.Root.ContentPanel.SuspendLayout();
            this.Root.TopToolStripPanel.SuspendLayout();
            this.Root.SuspendLayout();
            this.Main.SuspendLayout();
            ((ISupportInitialize)this.Grid).BeginInit();
            this.BottomBar.SuspendLayout();
            this.Buttons.SuspendLayout();
            ((ISupportInitialize)this.ApplyButton).BeginInit();
            ((ISupportInitialize)this.IgnoreButton).BeginInit();
            ((ISupportInitialize)this.SelectExamsButton).BeginInit();
            ((ISupportInitialize)this.SelectBookingsButton).BeginInit();
            ((ISupportInitialize)this.WuCancelExamButton).BeginInit();
            this.ToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // Root
            // 
            // 
            // Root.ContentPanel
            // 
            this.Root.ContentPanel.Controls.Add(this.Main);
            this.Root.ContentPanel.Controls.Add(this.BottomBar);
            this.Root.ContentPanel.Size = new System.Drawing.Size(1260, 691);
            this.Root.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1260, 720);
            this.Root.TabIndex = 0;
            this.Root.Text = "toolStripContainer1";
            // 
            // Root.TopToolStripPanel
            // 
            this.Root.TopToolStripPanel.Controls.Add(this.ToolStrip);
            // 
            // Main
            // 
            this.Main.Controls.Add(this.Grid);
            this.Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main.Location = new System.Drawing.Point(0, 0);
            this.Main.Name = "Main";
            this.Main.Size = new System.Drawing.Size(1260, 650);
            this.Main.TabIndex = 0;
            // 
            // Grid
            // 
            this.Grid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.Grid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.Grid.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Grid.GetDataForMerge = null;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.OnCustomSort = null;
            this.Grid.Size = new System.Drawing.Size(1260, 650);
            this.Grid.StyleInfo = resources.GetString("Grid.StyleInfo");
            this.Grid.TabIndex = 0;
            // 
            // BottomBar
            // 
            this.BottomBar.AutoSize = true;
            this.BottomBar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BottomBar.ColumnCount = 2;
            this.BottomBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BottomBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BottomBar.Controls.Add(this.Buttons, 0, 0);
            this.BottomBar.Controls.Add(this.ShowApplied, 0, 0);
            this.BottomBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomBar.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.BottomBar.Location = new System.Drawing.Point(0, 650);
            this.BottomBar.Name = "BottomBar";
            this.BottomBar.RowCount = 1;
            this.BottomBar.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BottomBar.Size = new System.Drawing.Size(1260, 41);
            this.BottomBar.TabIndex = 2;
            // 
            // Buttons
            // 
            this.Buttons.AutoSize = true;
            this.Buttons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons.Controls.Add(this.ApplyButton);
            this.Buttons.Controls.Add(this.IgnoreButton);
            this.Buttons.Controls.Add(this.SelectExamsButton);
            this.Buttons.Controls.Add(this.SelectBookingsButton);
            this.Buttons.Controls.Add(this.WuCancelExamButton);
            this.Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons.Location = new System.Drawing.Point(189, 3);
            this.Buttons.Name = "Buttons";
            this.Buttons.Size = new System.Drawing.Size(1068, 35);
            this.Buttons.TabIndex = 0;
            // 
            // ApplyButton
            // 
            this.ApplyButton.AutoSize = true;
            this.ApplyButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ApplyButton.BackColor = System.Drawing.Color.White;
            this.ApplyButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(172)))), ((int)(((byte)(255)))));
            this.ApplyButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.ApplyButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.ApplyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ApplyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApplyButton.Location = new System.Drawing.Point(1010, 3);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(55, 27);
            this.ApplyButton.TabIndex = 0;
            this.ApplyButton.Text = "_Apply";
            this.ApplyButton.UseVisualStyleBackColor = false;
            // 
            // IgnoreButton
            // 
            this.IgnoreButton.AutoSize = true;
            this.IgnoreButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IgnoreButton.BackColor = System.Drawing.Color.White;
            this.IgnoreButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(172)))), ((int)(((byte)(255)))));
            this.IgnoreButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.IgnoreButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.IgnoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.IgnoreButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IgnoreButton.Location = new System.Drawing.Point(942, 4);
            this.IgnoreButton.Margin = new System.Windows.Forms.Padding(4);
            this.IgnoreButton.Name = "IgnoreButton";
            this.IgnoreButton.Size = new System.Drawing.Size(61, 27);
            this.IgnoreButton.TabIndex = 1;
            this.IgnoreButton.Text = "_Ignore";
            this.IgnoreButton.UseVisualStyleBackColor = false;
            // 
            // SelectExamsButton
            // 
            this.SelectExamsButton.AutoSize = true;
            this.SelectExamsButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SelectExamsButton.BackColor = System.Drawing.Color.White;
            this.SelectExamsButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(172)))), ((int)(((byte)(255)))));
            this.SelectExamsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.SelectExamsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.SelectExamsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectExamsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectExamsButton.Location = new System.Drawing.Point(836, 4);
            this.SelectExamsButton.Margin = new System.Windows.Forms.Padding(4);
            this.SelectExamsButton.Name = "SelectExamsButton";
            this.SelectExamsButton.Size = new System.Drawing.Size(98, 27);
            this.SelectExamsButton.TabIndex = 2;
            this.SelectExamsButton.Text = "_SelectExams";
            this.SelectExamsButton.UseVisualStyleBackColor = false;
            // 
            // SelectBookingsButton
            // 
            this.SelectBookingsButton.AutoSize = true;
            this.SelectBookingsButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SelectBookingsButton.BackColor = System.Drawing.Color.White;
            this.SelectBookingsButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(172)))), ((int)(((byte)(255)))));
            this.SelectBookingsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.SelectBookingsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.SelectBookingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectBookingsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectBookingsButton.Location = new System.Drawing.Point(717, 4);
            this.SelectBookingsButton.Margin = new System.Windows.Forms.Padding(4);
            this.SelectBookingsButton.Name = "SelectBookingsButton";
            this.SelectBookingsButton.Size = new System.Drawing.Size(111, 27);
            this.SelectBookingsButton.TabIndex = 3;
            this.SelectBookingsButton.Text = "_SelectBookings";
            this.SelectBookingsButton.UseVisualStyleBackColor = false;
            // 
            // WuCancelExamButton
            // 
            this.WuCancelExamButton.AutoSize = true;
            this.WuCancelExamButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WuCancelExamButton.BackColor = System.Drawing.Color.White;
            this.WuCancelExamButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(172)))), ((int)(((byte)(255)))));
            this.WuCancelExamButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.WuCancelExamButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.WuCancelExamButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WuCancelExamButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WuCancelExamButton.Location = new System.Drawing.Point(609, 4);
            this.WuCancelExamButton.Margin = new System.Windows.Forms.Padding(4);
            this.WuCancelExamButton.Name = "WuCancelExamButton";
            this.WuCancelExamButton.Size = new System.Drawing.Size(100, 27);
            this.WuCancelExamButton.TabIndex = 4;
            this.WuCancelExamButton.Text = "_DeleteExams";
            this.WuCancelExamButton.UseVisualStyleBackColor = false;
            // 
            // ShowApplied
            // 
            this.ShowApplied.AutoSize = true;
            this.ShowApplied.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShowApplied.Location = new System.Drawing.Point(3, 3);
            this.ShowApplied.Name = "ShowApplied";
            this.ShowApplied.Size = new System.Drawing.Size(180, 35);
            this.ShowApplied.TabIndex = 1;
            this.ShowApplied.Text = "_Show already applied changes.";
            this.ShowApplied.UseVisualStyleBackColor = true;
            // 
            // ToolStrip
            // 
            this.ToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FontSizeSelectionButton,
            this.RefreshButton,
            this.FilterButton,
            this.SettingsButton});
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(1260, 29);
            this.ToolStrip.Stretch = true;
            this.ToolStrip.TabIndex = 1;
            this.ToolStrip.Text = ":w";
            // 
            // FontSizeSelectionButton
            // 
            this.FontSizeSelectionButton.AutoSize = false;
            this.FontSizeSelectionButton.DropDownHeight = 105;
            this.FontSizeSelectionButton.DropDownWidth = 45;
            this.FontSizeSelectionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FontSizeSelectionButton.IntegralHeight = false;
            this.FontSizeSelectionButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.FontSizeSelectionButton.MaxLength = 2;
            this.FontSizeSelectionButton.Name = "FontSizeSelectionButton";
            this.FontSizeSelectionButton.Size = new System.Drawing.Size(23, 23);
            this.FontSizeSelectionButton.Text = "8";
            this.FontSizeSelectionButton.ToolTipText = "Schriftgröße ändern";
            // 
            // RefreshButton
            // 
            this.RefreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshButton.Image = ((System.Drawing.Image)(resources.GetObject("RefreshButton.Image")));
            this.RefreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.RefreshButton.Size = new System.Drawing.Size(29, 26);
            this.RefreshButton.Text = "toolStripButton1";
            this.RefreshButton.ToolTipText = "$Refresh Bookings";
            // 
            // FilterButton
            // 
            this.FilterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FilterButton.Image = ValbeRaResource.Filter_16x16;
            this.FilterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FilterButton.Name = "FilterButton";
            this.FilterButton.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FilterButton.Size = new System.Drawing.Size(29, 26);
            this.FilterButton.Text = "toolStripButton1";
            this.FilterButton.ToolTipText = "$Show Filter Row";
            // 
            // SettingsButton
            // 
            this.SettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SettingsButton.Image = ValbeRaResource.Einstellungen16x16;
            this.SettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.Size = new System.Drawing.Size(24, 26);
            this.SettingsButton.Text = "toolStripButton1";
            this.SettingsButton.ToolTipText = "$Dialog Settings";
            // 
            // TimetableLectureChangeUiView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.Root);
            this.Name = "TimetableLectureChangeUiView";
            this.Size = new System.Drawing.Size(1260, 720);
            this.Root.ContentPanel.ResumeLayout(false);
            this.Root.ContentPanel.PerformLayout();
            this.Root.TopToolStripPanel.ResumeLayout(false);
            this.Root.TopToolStripPanel.PerformLayout();
            this.Root.ResumeLayout(false);
            this.Root.PerformLayout();
            this.Main.ResumeLayout(false);
            ((ISupportInitialize)this.Grid).EndInit();
            this.BottomBar.ResumeLayout(false);
            this.BottomBar.PerformLayout();
            this.Buttons.ResumeLayout(false);
            this.Buttons.PerformLayout();
            ((ISupportInitialize)this.ApplyButton).EndInit();
            ((ISupportInitialize)this.IgnoreButton).EndInit();
            ((ISupportInitialize)this.SelectExamsButton).EndInit();
            ((ISupportInitialize)this.SelectBookingsButton).EndInit();
            ((ISupportInitialize)this.WuCancelExamButton).EndInit();
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
