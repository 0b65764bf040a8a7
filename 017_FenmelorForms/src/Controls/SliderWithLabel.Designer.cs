namespace Fenmelor.Forms.Controls
{
  using System.ComponentModel;
  using System.Windows.Forms;

  partial class SliderWithLabel
  {
    #region Components

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Label LBLValue;
    private System.Windows.Forms.Label LBLText;

    private TrackBar SliderCtrl;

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
      this.SliderCtrl = new System.Windows.Forms.TrackBar();
      this.LBLValue = new System.Windows.Forms.Label();
      this.LBLText = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.SliderCtrl)).BeginInit();
      this.SuspendLayout();
      // 
      // SliderCtrl
      // 
      this.SliderCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.SliderCtrl.Location = new System.Drawing.Point(0, 21);
      this.SliderCtrl.Name = "SliderCtrl";
      this.SliderCtrl.Size = new System.Drawing.Size(156, 45);
      this.SliderCtrl.TabIndex = 0;
      this.SliderCtrl.ValueChanged += new System.EventHandler(this.OnValueChanged);
      this.SliderCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnSliderMouseUp);
      // 
      // LBLValue
      // 
      this.LBLValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.LBLValue.Location = new System.Drawing.Point(3, 0);
      this.LBLValue.Name = "LBLValue";
      this.LBLValue.Size = new System.Drawing.Size(47, 14);
      this.LBLValue.TabIndex = 1;
      this.LBLValue.Text = "$Wert";
      // 
      // LBLText
      // 
      this.LBLText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.LBLText.Location = new System.Drawing.Point(56, 0);
      this.LBLText.Name = "LBLText";
      this.LBLText.Size = new System.Drawing.Size(100, 14);
      this.LBLText.TabIndex = 2;
      this.LBLText.Text = "$Text";
      // 
      // SliderWithLabel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.LBLText);
      this.Controls.Add(this.LBLValue);
      this.Controls.Add(this.SliderCtrl);
      this.Name = "SliderWithLabel";
      this.Size = new System.Drawing.Size(156, 59);
      this.Resize += new System.EventHandler(this.OnResize);
      ((System.ComponentModel.ISupportInitialize)(this.SliderCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }


	}
}
