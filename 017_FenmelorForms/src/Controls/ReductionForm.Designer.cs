namespace Fenmelor.Forms.Controls
{
  using System.ComponentModel;
  using System.Windows.Forms;

  partial class ReductionForm
  {
    #region Components

    /// <summary>
    /// Muss deklariert werden.
    /// </summary>
    private IContainer components;

    #region Controls

    private TableLayoutPanel tableLayoutPanel1;
    private Label labelReductionTotal;
    private FlowLayoutPanel flowLayoutPanelLessonValue;
    private Label lessonValueLabel;
    private LinkLabel lessonLinkLabel;
    private FlowLayoutPanel flowLayoutPanelTarget;
    private Label targetLabel;
    private LinkLabel targetLinkLabel;
    private Label totalValueLabel;
    private Label totalDifferenceValueLabel;

    #endregion Controls

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Components

    private void InitializeComponent()
    {
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.flowLayoutPanelTotalDifferenceValue = new System.Windows.Forms.FlowLayoutPanel();
      this.totalDifferenceValueLabel = new System.Windows.Forms.Label();
      this.flowLayoutPanelTotalValue = new System.Windows.Forms.FlowLayoutPanel();
      this.totalValueLabel = new System.Windows.Forms.Label();
      this.flowLayoutPanelTarget = new System.Windows.Forms.FlowLayoutPanel();
      this.targetLabel = new System.Windows.Forms.Label();
      this.targetLinkLabel = new System.Windows.Forms.LinkLabel();
      this.flowLayoutPanelLessonValue = new System.Windows.Forms.FlowLayoutPanel();
      this.lessonValueLabel = new System.Windows.Forms.Label();
      this.lessonLinkLabel = new System.Windows.Forms.LinkLabel();
      this.labelReductionTotal = new System.Windows.Forms.Label();
      this.AZeitenButton = new Fenmelor.Forms.Controls.GpButton();
      this.labelReductionTotalYearAverage = new System.Windows.Forms.Label();
      this.tableLayoutPanel1.SuspendLayout();
      this.flowLayoutPanelTotalDifferenceValue.SuspendLayout();
      this.flowLayoutPanelTotalValue.SuspendLayout();
      this.flowLayoutPanelTarget.SuspendLayout();
      this.flowLayoutPanelLessonValue.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.AZeitenButton)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelTotalDifferenceValue, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelTotalValue, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelTarget, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelLessonValue, 0, 0);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 26);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(277, 48);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // flowLayoutPanelTotalDifferenceValue
      // 
      this.flowLayoutPanelTotalDifferenceValue.Controls.Add(this.totalDifferenceValueLabel);
      this.flowLayoutPanelTotalDifferenceValue.Location = new System.Drawing.Point(141, 27);
      this.flowLayoutPanelTotalDifferenceValue.Name = "flowLayoutPanelTotalDifferenceValue";
      this.flowLayoutPanelTotalDifferenceValue.Size = new System.Drawing.Size(133, 18);
      this.flowLayoutPanelTotalDifferenceValue.TabIndex = 2;
      // 
      // totalDifferenceValueLabel
      // 
      this.totalDifferenceValueLabel.AutoSize = true;
      this.totalDifferenceValueLabel.Location = new System.Drawing.Point(3, 0);
      this.totalDifferenceValueLabel.Name = "totalDifferenceValueLabel";
      this.totalDifferenceValueLabel.Size = new System.Drawing.Size(35, 13);
      this.totalDifferenceValueLabel.TabIndex = 4;
      this.totalDifferenceValueLabel.Text = "label1";
      // 
      // flowLayoutPanelTotalValue
      // 
      this.flowLayoutPanelTotalValue.Controls.Add(this.totalValueLabel);
      this.flowLayoutPanelTotalValue.Location = new System.Drawing.Point(3, 27);
      this.flowLayoutPanelTotalValue.Name = "flowLayoutPanelTotalValue";
      this.flowLayoutPanelTotalValue.Size = new System.Drawing.Size(132, 18);
      this.flowLayoutPanelTotalValue.TabIndex = 2;
      // 
      // totalValueLabel
      // 
      this.totalValueLabel.AutoSize = true;
      this.totalValueLabel.Location = new System.Drawing.Point(3, 0);
      this.totalValueLabel.Name = "totalValueLabel";
      this.totalValueLabel.Size = new System.Drawing.Size(35, 13);
      this.totalValueLabel.TabIndex = 3;
      this.totalValueLabel.Text = "label1";
      // 
      // flowLayoutPanelTarget
      // 
      this.flowLayoutPanelTarget.Controls.Add(this.targetLabel);
      this.flowLayoutPanelTarget.Controls.Add(this.targetLinkLabel);
      this.flowLayoutPanelTarget.Location = new System.Drawing.Point(141, 3);
      this.flowLayoutPanelTarget.Name = "flowLayoutPanelTarget";
      this.flowLayoutPanelTarget.Size = new System.Drawing.Size(133, 18);
      this.flowLayoutPanelTarget.TabIndex = 2;
      // 
      // targetLabel
      // 
      this.targetLabel.AutoSize = true;
      this.targetLabel.Location = new System.Drawing.Point(3, 0);
      this.targetLabel.Name = "targetLabel";
      this.targetLabel.Size = new System.Drawing.Size(35, 13);
      this.targetLabel.TabIndex = 0;
      this.targetLabel.Text = "label1";
      // 
      // targetLinkLabel
      // 
      this.targetLinkLabel.AutoSize = true;
      this.targetLinkLabel.Location = new System.Drawing.Point(44, 0);
      this.targetLinkLabel.Name = "targetLinkLabel";
      this.targetLinkLabel.Size = new System.Drawing.Size(55, 13);
      this.targetLinkLabel.TabIndex = 1;
      this.targetLinkLabel.TabStop = true;
      this.targetLinkLabel.Text = "linkLabel1";
      // 
      // flowLayoutPanelLessonValue
      // 
      this.flowLayoutPanelLessonValue.Controls.Add(this.lessonValueLabel);
      this.flowLayoutPanelLessonValue.Controls.Add(this.lessonLinkLabel);
      this.flowLayoutPanelLessonValue.Location = new System.Drawing.Point(3, 3);
      this.flowLayoutPanelLessonValue.Name = "flowLayoutPanelLessonValue";
      this.flowLayoutPanelLessonValue.Size = new System.Drawing.Size(132, 18);
      this.flowLayoutPanelLessonValue.TabIndex = 1;
      // 
      // lessonValueLabel
      // 
      this.lessonValueLabel.AutoSize = true;
      this.lessonValueLabel.Location = new System.Drawing.Point(3, 0);
      this.lessonValueLabel.Name = "lessonValueLabel";
      this.lessonValueLabel.Size = new System.Drawing.Size(35, 13);
      this.lessonValueLabel.TabIndex = 0;
      this.lessonValueLabel.Text = "label1";
      // 
      // lessonLinkLabel
      // 
      this.lessonLinkLabel.AutoSize = true;
      this.lessonLinkLabel.Location = new System.Drawing.Point(44, 0);
      this.lessonLinkLabel.Name = "lessonLinkLabel";
      this.lessonLinkLabel.Size = new System.Drawing.Size(55, 13);
      this.lessonLinkLabel.TabIndex = 1;
      this.lessonLinkLabel.TabStop = true;
      this.lessonLinkLabel.Text = "linkLabel1";
      // 
      // labelReductionTotal
      // 
      this.labelReductionTotal.AutoSize = true;
      this.labelReductionTotal.Location = new System.Drawing.Point(9, 10);
      this.labelReductionTotal.Name = "labelReductionTotal";
      this.labelReductionTotal.Size = new System.Drawing.Size(35, 13);
      this.labelReductionTotal.TabIndex = 0;
      this.labelReductionTotal.Text = "label1";
      // 
      // AZeitenButton
      // 
      this.AZeitenButton.BackColor = System.Drawing.Color.White;
      this.AZeitenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.AZeitenButton.Location = new System.Drawing.Point(295, 26);
      this.AZeitenButton.Name = "AZeitenButton";
      this.AZeitenButton.Size = new System.Drawing.Size(118, 27);
      this.AZeitenButton.TabIndex = 1;
      this.AZeitenButton.Text = "HH A-Zeiten";
      this.AZeitenButton.UseVisualStyleBackColor = true;
      this.AZeitenButton.Visible = false;
      // 
      // labelReductionTotalYearAverage
      // 
      this.labelReductionTotalYearAverage.AutoSize = true;
      this.labelReductionTotalYearAverage.Location = new System.Drawing.Point(199, 10);
      this.labelReductionTotalYearAverage.Name = "labelReductionTotalYearAverage";
      this.labelReductionTotalYearAverage.Size = new System.Drawing.Size(35, 13);
      this.labelReductionTotalYearAverage.TabIndex = 2;
      this.labelReductionTotalYearAverage.Text = "label1";
      // 
      // ReductionForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.labelReductionTotalYearAverage);
      this.Controls.Add(this.labelReductionTotal);
      this.Controls.Add(this.AZeitenButton);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "ReductionForm";
      this.Size = new System.Drawing.Size(452, 89);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanelTotalDifferenceValue.ResumeLayout(false);
      this.flowLayoutPanelTotalDifferenceValue.PerformLayout();
      this.flowLayoutPanelTotalValue.ResumeLayout(false);
      this.flowLayoutPanelTotalValue.PerformLayout();
      this.flowLayoutPanelTarget.ResumeLayout(false);
      this.flowLayoutPanelTarget.PerformLayout();
      this.flowLayoutPanelLessonValue.ResumeLayout(false);
      this.flowLayoutPanelLessonValue.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.AZeitenButton)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    public GpButton AZeitenButton;
    private FlowLayoutPanel flowLayoutPanelTotalDifferenceValue;
    private FlowLayoutPanel flowLayoutPanelTotalValue;
    private Label labelReductionTotalYearAverage;
  }
}
