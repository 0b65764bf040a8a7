/*
 * Wraps a TrackBar with a value label and a caption label, and works in caller units while the
 * TrackBar holds those units divided by an increment. SetRange and SetValue divide by the
 * increment, and GetValue and ShowValueText multiply back. Each TrackBar value change runs
 * OnValueChanged, which refreshes the value label, preferring texts registered with SetValueText,
 * and raises ValueChanged in caller units. SetSize places the children for either orientation and
 * runs again on resize and on changes to orientation or split factor.
 */
namespace Fenmelor.Forms.Controls
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Windows.Forms;

  public partial class SliderWithLabel : UserControl
  {
    float m_Factor      = 0;
    float m_Fontsize    = SystemFonts.IconTitleFont.Size;
    int m_Increment = 0;
    float m_valueTextSplitFactor;
    Orientation _orientation;

    public class SliderValueChangedEventArgs : EventArgs
    {
      public int Value {get;set;}
    }

    public delegate void SliderValueChangedEventHandler(object sender, SliderValueChangedEventArgs e);
    public event SliderValueChangedEventHandler ValueChanged= null;

    void OnValueChanged(object sender, EventArgs e)
    {
      ShowValueText();
      SliderValueChangedEventArgs a = new SliderValueChangedEventArgs()
      {
        Value = this.GetValue()
      };

      // Copying to a local means the null check and the call use the same delegate even if a
      // handler is removed in between.
      var t = ValueChanged;

      if (t != null)
        t(this, a);
      
    }

    /// <summary>
    /// The factor, split factor and dictionary are set before InitializeComponent because its Size
    /// assignment can raise Resize, which runs SetSize. SetSize places the children but does not
    /// resize this control.
    /// </summary>
    public SliderWithLabel()
    {
      this.m_Factor = ScalingFactor.GetScalingFactor();
      this.m_Increment = 1;
      this.m_CustomValueTexts = new Dictionary<int, string>();

      this.m_valueTextSplitFactor = 0.4f;
      InitializeComponent();
      this.SetSize((int)(156f*m_Factor), (int)(59f*m_Factor));

      this.BackColor = ColorStore.ThemeBkColor;
      this.SliderCtrl.BackColor = ColorStore.ThemeBkColor;

      this.LBLText.BackColor = ColorStore.ThemeBkColor;
      this.LBLText.AutoSize = false;
      this.LBLText.AutoEllipsis = true;

      this.LBLValue.BackColor = ColorStore.ThemeBkColor;
      this.LBLValue.TextAlign = ContentAlignment.MiddleLeft;
    }

    /// <summary>
    /// Integer division truncates, so SetRange(0, 25, 10) gives a TrackBar range of 0 to 2, and
    /// GetValue can return 0, 10 or 20 but never 25.
    /// </summary>
    public void SetRange(int Min, int Max, int Increment)
    {
      if(Increment <= 0)
        Increment = 1;

      Min = Min / Increment;
      Max = Max / Increment;
      m_Increment = Increment;
      SliderCtrl.SetRange(Min, Max);
    }

    /// <summary>
    /// With increment 10, SetValue(37) stores 3 and GetValue returns 30, and values out of range
    /// are clamped. A changed value also makes the TrackBar raise ValueChanged.
    /// </summary>
    public void SetValue(int V)
    {
      if(m_Increment == 0)
        m_Increment = 1;

      int value = V / m_Increment;
      value = System.Math.Max(value, this.SliderCtrl.Minimum);
      value = System.Math.Min(value, this.SliderCtrl.Maximum);
      this.SliderCtrl.Value = value;
      this.ShowValueText();
       
    }

    /// <summary>
    /// Keys are in caller units, the same as GetValue returns. Adding a value twice throws
    /// ArgumentException.
    /// </summary>
    public void SetValueText(int Value, string Text)
    {
      this.m_CustomValueTexts.Add(Value, Text);
    }

    private Dictionary<int, string> m_CustomValueTexts { get; set; }

    public int GetValue()
    {
      return SliderCtrl.Value * m_Increment;
    }

    public int TickFrequency
    {
      get{return this.SliderCtrl.TickFrequency;}
      set{SliderCtrl.TickFrequency = value;}
    }

    public float ValueTextSplitFactor
    {
      get { return this.m_valueTextSplitFactor; }
      set
      {
        this.m_valueTextSplitFactor = value;
        SetSize(this.Width, this.Height);
      }
    }

    public void SetTickFrequency(int Frequency)
    {
      this.TickFrequency = Frequency;
    }

    public Orientation Orientation
    {
      get { return _orientation; }
      set
      {
        _orientation = value;
        this.SliderCtrl.Orientation = value;
        SetSize(Width, Height);
      }
    }

    /// <summary>
    /// With width 156, height 59, factor 1 and font size 8, the label height is 12, the value label
    /// is 62 wide, the caption starts at x 63 and is 93 wide, and the slider starts at y 13 and is
    /// 46 high. In vertical layout the split factor is ignored.
    /// </summary>
    public void SetSize(int width, int height)
    {
      int fontHeight= (int)(m_Fontsize * m_Factor * 1.5f);

      int lblValueX = 0;
      int lblValueY = 0;

      int svalueWidth = (int)Math.Round(this.m_valueTextSplitFactor * width);

      int lblTextX = svalueWidth + (int)m_Factor;
      int lblTextY = 0;
      ContentAlignment lblTextAling = ContentAlignment.MiddleRight;
      int lblTextWidth = width - lblTextX;

      int ctrlX = 0;
      int ctrlY = fontHeight + (int)m_Factor;

      int ctrlWidth = width;
      int ctrlHeight = height - ctrlY;

      if (this.Orientation == Orientation.Vertical)
      {
        ctrlWidth = Math.Min((int)(30f * m_Factor), width / 3);
        ctrlHeight = height;
        ctrlY = 0;
        ctrlX = 0;

        lblTextX = ctrlWidth + 3;
        lblTextY = 0;
        lblTextWidth = width - lblTextX;
        lblTextAling = ContentAlignment.MiddleLeft;

        lblValueX = ctrlWidth + 3;
        lblValueY = height/2;
        svalueWidth = width - lblValueX;
      }

      this.LBLValue.Location = new Point(lblValueX, lblValueY);
      this.LBLValue.Size = new Size(svalueWidth, fontHeight);

      this.LBLText.Location = new Point(lblTextX, lblTextY);
      this.LBLText.Size = new Size(lblTextWidth, fontHeight);
      this.LBLText.TextAlign = lblTextAling;

      this.SliderCtrl.Location = new Point(ctrlX, ctrlY);
      this.SliderCtrl.Size = new Size(ctrlWidth, ctrlHeight);
    }


    public void SetText(string text)
    {
      LBLText.Text = text;
    }

    void ShowValueText()
    {
      int CurVal = SliderCtrl.Value * m_Increment;

      string CustomVal = null;
      m_CustomValueTexts.TryGetValue(CurVal, out CustomVal);

      if(CustomVal != null)
      {
        LBLValue.Text = CustomVal;
        return;
      }

      LBLValue.Text = CurVal.ToString();    
    }

    public event MouseEventHandler SliderMouseUp;

    /// <summary>
    /// The TrackBar, not this control, is passed on as sender.
    /// </summary>
    void OnSliderMouseUp(object sender, MouseEventArgs e)
    {
      var handler = SliderMouseUp;
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    void OnResize(object sender, EventArgs e)
    {
      SetSize(Width, Height);
    }
  }
}
