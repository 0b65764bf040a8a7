using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using Fenmelor.Forms;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.Lingua;

namespace Fenmelor.VtrStatistik
{
    public partial class VtrStatistikLehrerView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            CustomGridRenderer customGridRenderer1 = new CustomGridRenderer();
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VtrStatistikLehrerView));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new Fenmelor.Forms.Controls.TabControlGP();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.verursachteVertretungenGrid = new Fenmelor.Forms.UntisGrid.C1FlexGridControl();
            this.verursachteFusszeile = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gehalteneVertretungenGrid = new Fenmelor.Forms.UntisGrid.C1FlexGridControl();
            this.gehalteneFusszeile = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pieChart1 = new Fenmelor.Forms.Controls.PieChart();
            this.wochentagsverteilungGrid = new Fenmelor.Forms.UntisGrid.C1FlexGridControl();
            this.fachvertretungenGrid = new Fenmelor.Forms.UntisGrid.C1FlexGridControl();
            this.timeChart1 = new Fenmelor.Forms.Controls.TimeChart();
            this.timeChartButton = new System.Windows.Forms.Button();
            this.fachvertretungenButton = new System.Windows.Forms.Button();
            this.wochentagsverteilungButton = new System.Windows.Forms.Button();
            this.vertretungenButton = new System.Windows.Forms.Button();
            this.pieChartButton = new System.Windows.Forms.Button();
            this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(58, 40);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 13;
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(9, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = LingNet.Instance.Txt(6021);
            // 
            // c1SuperTooltip1
            // 
            this.c1SuperTooltip1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.c1SuperTooltip1.BackgroundGradient = C1.Win.C1SuperTooltip.BackgroundGradient.None;
            this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.c1SuperTooltip1.IsBalloon = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(567, 139);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(762, 355);
            this.tabControl1.TabIndex = 18;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Controls.Add(this.verursachteVertretungenGrid);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(754, 329);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "#SET";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Text = LingNet.Instance.Txt(19939, 1);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.verursachteVertretungenGrid);
            this.splitContainer1.Panel2.Controls.Add(this.verursachteFusszeile);
            this.splitContainer1.Size = new System.Drawing.Size(748, 323);
            this.splitContainer1.SplitterDistance = 294;
            this.splitContainer1.TabIndex = 22;
            // 
            // verursachteVertretungenGrid
            // 
            this.verursachteVertretungenGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.verursachteVertretungenGrid.Location = new System.Drawing.Point(0, 0);
            this.verursachteVertretungenGrid.Name = "verursachteVertretungenGrid";
            this.verursachteVertretungenGrid.Size = new System.Drawing.Size(748, 294);
            this.verursachteVertretungenGrid.TabIndex = 20;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.Renderer = customGridRenderer1;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = LingNet.Instance.Txt(6056, 1);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = LingNet.Instance.Txt(9035, 2);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = LingNet.Instance.Txt(26103, 1);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Caption = LingNet.Instance.Txt(1003, 2);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Caption = LingNet.Instance.Txt(1052, 3);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Caption = LingNet.Instance.Txt(6030);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Caption = LingNet.Instance.Txt(1053, 2);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Caption = LingNet.Instance.Txt(1054, 2);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].Caption = LingNet.Instance.Txt(22138, 2);
            // 
            // verursachteFusszeile
            // 
            this.verursachteFusszeile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.verursachteFusszeile.Enabled = false;
            this.verursachteFusszeile.Location = new System.Drawing.Point(0, 0);
            this.verursachteFusszeile.Name = "verursachteFusszeile";
            this.verursachteFusszeile.Size = new System.Drawing.Size(748, 20);
            this.verursachteFusszeile.TabIndex = 21;
            this.verursachteFusszeile.Text = "#SET";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer2);
            this.tabPage2.Controls.Add(this.gehalteneVertretungenGrid);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(754, 329);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "#SET";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Text = LingNet.Instance.Txt(19939, 2);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.gehalteneVertretungenGrid);
            this.splitContainer2.Panel2.Controls.Add(this.gehalteneFusszeile);
            this.splitContainer2.Size = new System.Drawing.Size(748, 323);
            this.splitContainer2.SplitterDistance = 294;
            this.splitContainer2.TabIndex = 23;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(334, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = LingNet.Instance.Txt(19940);
            // 
            // pieChart1
            // 
            this.pieChart1.Location = new System.Drawing.Point(567, 536);
            this.pieChart1.Name = "pieChart1";
            this.pieChart1.pieLabelColor = System.Drawing.Color.White;
            this.pieChart1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pieChart1.Size = new System.Drawing.Size(762, 357);
            this.pieChart1.TabIndex = 16;
            this.pieChart1.PieSegmentClicked += new Fenmelor.Forms.Controls.PieSegmentClickedEventHandler(this.OnPieChartSegmentClicked);
            // 
            // gehalteneVertretungenGrid
            // 
            this.gehalteneVertretungenGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gehalteneVertretungenGrid.Location = new System.Drawing.Point(0, 0);
            this.gehalteneVertretungenGrid.Name = "gehalteneVertretungenGrid";
            this.gehalteneVertretungenGrid.Size = new System.Drawing.Size(748, 294);
            this.gehalteneVertretungenGrid.TabIndex = 16;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.Renderer = customGridRenderer1;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = LingNet.Instance.Txt(6056, 1);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = LingNet.Instance.Txt(9035, 2);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = LingNet.Instance.Txt(6504);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Caption = LingNet.Instance.Txt(1003, 2);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Caption = LingNet.Instance.Txt(19250, 2);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Caption = LingNet.Instance.Txt(6030);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Caption = LingNet.Instance.Txt(1053, 2);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Caption = LingNet.Instance.Txt(1054, 2);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].Caption = LingNet.Instance.Txt(22138, 2);
            // 
            // gehalteneFusszeile
            // 
            this.gehalteneFusszeile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gehalteneFusszeile.Enabled = false;
            this.gehalteneFusszeile.Location = new System.Drawing.Point(0, 0);
            this.gehalteneFusszeile.Name = "gehalteneFusszeile";
            this.gehalteneFusszeile.Size = new System.Drawing.Size(748, 20);
            this.gehalteneFusszeile.TabIndex = 19;
            this.gehalteneFusszeile.Text = "#SET";
            // 
            // wochentagsverteilungGrid
            // 
            this.wochentagsverteilungGrid.Location = new System.Drawing.Point(6, 695);
            this.wochentagsverteilungGrid.Name = "wochentagsverteilungGrid";
            this.wochentagsverteilungGrid.Size = new System.Drawing.Size(494, 212);
            this.wochentagsverteilungGrid.TabIndex = 2;
            this.wochentagsverteilungGrid.c1FlexGridClassic1.Styles.Alternate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.wochentagsverteilungGrid.c1FlexGridClassic1.Styles.Focus.BackColor = System.Drawing.Color.FromArgb(255, 163, 199, 255);
            this.wochentagsverteilungGrid.c1FlexGridClassic1.Renderer = customGridRenderer1;
            this.wochentagsverteilungGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = LingNet.Instance.Txt(9035, 2);
            // 
            // fachvertretungenGrid
            // 
            this.fachvertretungenGrid.Location = new System.Drawing.Point(6, 434);
            this.fachvertretungenGrid.Name = "fachvertretungenGrid";
            this.fachvertretungenGrid.Size = new System.Drawing.Size(494, 212);
            this.fachvertretungenGrid.TabIndex = 1;
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.RemoveRange(0, this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count);
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection.Add(3);
            this.fachvertretungenGrid.c1FlexGridClassic1.Styles.Alternate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fachvertretungenGrid.c1FlexGridClassic1.Styles.Focus.BackColor = System.Drawing.Color.FromArgb(255, 163, 199, 255);
            this.fachvertretungenGrid.c1FlexGridClassic1.Renderer = customGridRenderer1;
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = LingNet.Instance.Txt(1053, 2);
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = LingNet.Instance.Txt(6020);
            this.fachvertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = LingNet.Instance.Txt(19934);
            // 
            // timeChart1
            // 
            this.timeChart1.AutoScroll = true;
            this.timeChart1.difference = System.TimeSpan.Parse("00:00:00");
            this.timeChart1.initDone = false;
            this.timeChart1.Location = new System.Drawing.Point(6, 120);
            this.timeChart1.locked = false;
            this.timeChart1.Name = "timeChart1";
            this.timeChart1.series = null;
            this.timeChart1.Size = new System.Drawing.Size(560, 279);
            this.timeChart1.TabIndex = 1;
            this.timeChart1.timeChartScale = 1;
            this.timeChart1.zoomFactor = 1;
            // 
            // timeChartButton
            // 
            this.timeChartButton.BackColor = System.Drawing.Color.Gainsboro;
            this.timeChartButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.timeChartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeChartButton.Image = ValbeRaResource.arrowDown;
            this.timeChartButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.timeChartButton.Location = new System.Drawing.Point(6, 77);
            this.timeChartButton.Name = "timeChartButton";
            this.timeChartButton.Size = new System.Drawing.Size(200, 21);
            this.timeChartButton.TabIndex = 21;
            this.timeChartButton.Text = LingNet.Instance.Txt(22125);
            this.timeChartButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.timeChartButton.UseVisualStyleBackColor = false;
            this.timeChartButton.Click += new System.EventHandler(this.timeChartButton_Click);
            // 
            // fachvertretungenButton
            // 
            this.fachvertretungenButton.BackColor = System.Drawing.Color.Gainsboro;
            this.fachvertretungenButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.fachvertretungenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fachvertretungenButton.Image = ValbeRaResource.arrowDown;
            this.fachvertretungenButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fachvertretungenButton.Location = new System.Drawing.Point(6, 394);
            this.fachvertretungenButton.Name = "fachvertretungenButton";
            this.fachvertretungenButton.Size = new System.Drawing.Size(200, 21);
            this.fachvertretungenButton.TabIndex = 22;
            this.fachvertretungenButton.Text = LingNet.Instance.Txt(19934);
            this.fachvertretungenButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fachvertretungenButton.UseVisualStyleBackColor = false;
            this.fachvertretungenButton.Click += new System.EventHandler(this.fachvertretungenButton_Click);
            // 
            // wochentagsverteilungButton
            // 
            this.wochentagsverteilungButton.BackColor = System.Drawing.Color.Gainsboro;
            this.wochentagsverteilungButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.wochentagsverteilungButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wochentagsverteilungButton.Image = ValbeRaResource.arrowDown;
            this.wochentagsverteilungButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wochentagsverteilungButton.Location = new System.Drawing.Point(6, 654);
            this.wochentagsverteilungButton.Name = "wochentagsverteilungButton";
            this.wochentagsverteilungButton.Size = new System.Drawing.Size(200, 21);
            this.wochentagsverteilungButton.TabIndex = 23;
            this.wochentagsverteilungButton.Text = LingNet.Instance.Txt(19935);
            this.wochentagsverteilungButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wochentagsverteilungButton.UseVisualStyleBackColor = false;
            this.wochentagsverteilungButton.Click += new System.EventHandler(this.wochentagsverteilungButton_Click);
            // 
            // vertretungenButton
            // 
            this.vertretungenButton.BackColor = System.Drawing.Color.Gainsboro;
            this.vertretungenButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.vertretungenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vertretungenButton.Image = ValbeRaResource.arrowDown;
            this.vertretungenButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vertretungenButton.Location = new System.Drawing.Point(567, 77);
            this.vertretungenButton.Name = "vertretungenButton";
            this.vertretungenButton.Size = new System.Drawing.Size(200, 21);
            this.vertretungenButton.TabIndex = 24;
            this.vertretungenButton.Text = LingNet.Instance.Txt(19939, 3);
            this.vertretungenButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vertretungenButton.UseVisualStyleBackColor = false;
            this.vertretungenButton.Click += new System.EventHandler(this.vertretungenButton_Click);
            // 
            // pieChartButton
            // 
            this.pieChartButton.BackColor = System.Drawing.Color.Gainsboro;
            this.pieChartButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pieChartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pieChartButton.Image = ValbeRaResource.arrowDown;
            this.pieChartButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pieChartButton.Location = new System.Drawing.Point(567, 496);
            this.pieChartButton.Name = "pieChartButton";
            this.pieChartButton.Size = new System.Drawing.Size(200, 21);
            this.pieChartButton.TabIndex = 25;
            this.pieChartButton.Text = LingNet.Instance.Txt(22102, 2);
            this.pieChartButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pieChartButton.UseVisualStyleBackColor = false;
            this.pieChartButton.Click += new System.EventHandler(this.pieChartButton_Click);
            // 
            // VtrStatistikLehrerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pieChartButton);
            this.Controls.Add(this.vertretungenButton);
            this.Controls.Add(this.wochentagsverteilungButton);
            this.Controls.Add(this.fachvertretungenButton);
            this.Controls.Add(this.timeChartButton);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pieChart1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.wochentagsverteilungGrid);
            this.Controls.Add(this.fachvertretungenGrid);
            this.Controls.Add(this.timeChart1);
            this.Name = "VtrStatistikLehrerView";
            this.Size = new System.Drawing.Size(1342, 910);
            this.Resize += new System.EventHandler(this.VtrStatistikLehrerView_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            this.pieChart1.putLegendRight();

            this.gehalteneVertretungenGrid.c1FlexGridClassic1.AfterResizeColumn += new RowColEventHandler(this.gehalteneVertretungenGrid_ColResize);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.VisualStyle = VisualStyle.Office2010Blue;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.AllowSelection = false;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.AfterSort += new SortColEventHandler(this.gehalteneVertretungenGrid_AfterSort);

            this.verursachteVertretungenGrid.c1FlexGridClassic1.AfterResizeColumn += new RowColEventHandler(this.verursachteVertretungenGrid_ColResize);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.VisualStyle = VisualStyle.Office2010Blue;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.AllowSelection = false;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.AfterSort += new SortColEventHandler(this.verursachteVertretungenGrid_AfterSort);

            this.fachvertretungenGrid.c1FlexGridClassic1.AfterResizeColumn += new RowColEventHandler(this.fachvertretungenGrid_ColResize);
            this.fachvertretungenGrid.c1FlexGridClassic1.VisualStyle = VisualStyle.Office2010Blue;
            this.fachvertretungenGrid.c1FlexGridClassic1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.fachvertretungenGrid_MouseMove);

            this.wochentagsverteilungGrid.c1FlexGridClassic1.AfterResizeColumn += new RowColEventHandler(this.wochentagsverteilungGrid_ColResize);
            this.wochentagsverteilungGrid.c1FlexGridClassic1.VisualStyle = VisualStyle.Office2010Blue;
            this.wochentagsverteilungGrid.c1FlexGridClassic1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.wochentagsverteilungGrid_MouseMove);

            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.RemoveRange(0, this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Add(9);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].Caption = "#SET";
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Width = 150;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Width = 25;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Width = 120;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Width = 80;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Width = 80;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Width = 80;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Width = 80;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Width = 80;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].Width = 80;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].ImageAlign = ImageAlignEnum.CenterCenter;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(int);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].DataType = typeof(string);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].DataType = typeof(System.Drawing.Bitmap);
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].AllowMerging = true;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].AllowMerging = true;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].AllowMerging = true;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].AllowMerging = true;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].AllowMerging = true;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.Tree.Column = 0;
            this.verursachteVertretungenGrid.c1FlexGridClassic1.Tree.Style = TreeStyleFlags.Simple | TreeStyleFlags.Leaf;

            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.RemoveRange(0, this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Count);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection.Add(9);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Caption = "SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Caption = "SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Caption = "SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Caption = "SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Caption = "SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Caption = "SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Caption = "SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Caption = "SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].Caption = "SET";
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].Width = 150;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].Width = 25;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].Width = 120;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].Width = 80;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].Width = 80;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].Width = 80;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].Width = 80;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].Width = 80;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].Width = 80;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].ImageAlign = ImageAlignEnum.CenterCenter;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[0].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[1].DataType = typeof(int);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[2].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[3].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].DataType = typeof(string);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].DataType = typeof(System.Drawing.Bitmap);
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[4].AllowMerging = true;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[5].AllowMerging = true;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[6].AllowMerging = true;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[7].AllowMerging = true;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.ColumnCollection[8].AllowMerging = true;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.Tree.Column = 0;
            this.gehalteneVertretungenGrid.c1FlexGridClassic1.Tree.Style = TreeStyleFlags.Simple | TreeStyleFlags.Leaf;
        }

        #endregion

        [CppExport.Member]
        public Fenmelor.Forms.Controls.TimeChart timeChart1;
        [CppExport.Member]
        public Fenmelor.Forms.UntisGrid.C1FlexGridControl fachvertretungenGrid;
        [CppExport.Member]
        public Fenmelor.Forms.UntisGrid.C1FlexGridControl wochentagsverteilungGrid;
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
        public Fenmelor.Forms.Controls.TabControlGP tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.TextBox verursachteFusszeile;
        public Fenmelor.Forms.UntisGrid.C1FlexGridControl verursachteVertretungenGrid;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.TextBox gehalteneFusszeile;
        public Fenmelor.Forms.UntisGrid.C1FlexGridControl gehalteneVertretungenGrid;
        public System.Windows.Forms.Label label7;
        [CppExport.Member]
        public Fenmelor.Forms.Controls.PieChart pieChart1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button timeChartButton;
        private System.Windows.Forms.Button fachvertretungenButton;
        private System.Windows.Forms.Button wochentagsverteilungButton;
        private System.Windows.Forms.Button vertretungenButton;
        private System.Windows.Forms.Button pieChartButton;
    }
}
