/*
 * Shows reduction figures whose texts the caller sets: two header labels sit above a two-by-two
 * table of value labels, the top row also has link labels, and a button starts hidden until the
 * caller shows it. Each text property reads or writes one label's Text directly. A click on either
 * link label becomes the single ReductionFormLinkClicked event, and its argument's enum value says
 * which link was clicked. OnPaint draws a black rule across the table between its rows.
 */
namespace Fenmelor.Forms.Controls
{
  using Lingua;

  using System.Drawing;
  using System.Windows.Forms;

  [CppExport.Class(true, false, false, false, false, false, false)]
  public partial class ReductionForm : UserControl
  {
    #region Events

    [CppExport.Member]
    public delegate void ReductionFormLinkClickedEventHandler(object sender, ReductionFormLinkClickedEventArgs e);

    [CppExport.Member]
    public event ReductionFormLinkClickedEventHandler ReductionFormLinkClicked;

    #endregion Events

    public string TotalReductionText
    {
      get => labelReductionTotal.Text;
      set => labelReductionTotal.Text = value;
    }

    public string TotalReductionYearAverageText
    {
      get => labelReductionTotalYearAverage.Text;
      set => labelReductionTotalYearAverage.Text = value;
    }

    public string LessonValueText
    {
      get
      {
        return lessonValueLabel.Text;
      }
      set
      {
        lessonValueLabel.Text = value;
      }
    }

    public string TargetValueText
    {
      get
      {
        return targetLabel.Text;
      }
      set
      {
        targetLabel.Text = value;
      }
    }

    public string TotalValueText
    {
      get
      {
        return totalValueLabel.Text;
      }
      set
      {
        totalValueLabel.Text = value;
      }
    }

    public string TotalDifferenceText
    {
      get
      {
        return totalDifferenceValueLabel.Text;
      }
      set
      {
        totalDifferenceValueLabel.Text = value;
      }
    }

    public int BottomOnlyReductions
    {
      get { return labelReductionTotal.Bottom; }
    }

    /// <summary>
    /// Hides the inherited Control.Bottom and returns the table's bottom edge inside this control,
    /// which is 26 + 48 = 74 in the designer layout, not this control's bottom in its parent.
    /// </summary>
    public int Bottom
    {
      get { return tableLayoutPanel1.Bottom; }
    }

    public bool AZeitenHHButtonVisible
    {
      get { return AZeitenButton.Visible; }
      set { AZeitenButton.Visible = value; }
    }

    public bool LabelReductionTotalYearAverageVisible
    {
      get { return labelReductionTotalYearAverage.Visible; }
      set { labelReductionTotalYearAverage.Visible = value; }
    }

    /// <summary>
    /// InitializeComponent must run first because InitTexts writes to the controls it creates.
    /// ColorStore.Init is called before ThemeBkColor is read.
    /// </summary>
    public ReductionForm()
    {
      InitializeComponent();
      InitTexts();
      ColorStore.Init();
      BackColor = ColorStore.ThemeBkColor;
      lessonLinkLabel.LinkClicked += lessonLinkLabel_LinkClicked;
      targetLinkLabel.LinkClicked += targetLinkLabel_LinkClicked;
    }

    /// <summary>
    /// With no subscribers the event field is null, so the check avoids a NullReferenceException.
    /// </summary>
    private void targetLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      if (ReductionFormLinkClicked != null)
      {
        ReductionFormLinkClicked(this, new ReductionFormLinkClickedEventArgs(ReductionFormLinkClickedEnum.TargetClicked));
      }
    }

    private void lessonLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      if (ReductionFormLinkClicked != null)
      {
        ReductionFormLinkClicked(this, new ReductionFormLinkClickedEventArgs(ReductionFormLinkClickedEnum.LessonClicked));
      }
    }

    /// <summary>
    /// Replaces the designer placeholder texts of the two link labels and the button with LingNet
    /// strings looked up by id. The value labels keep their placeholders until a caller sets them.
    /// </summary>
    protected void InitTexts()
    {
      lessonLinkLabel.Text = LingNet.Instance.Txt(6024);
      targetLinkLabel.Text = LingNet.Instance.Txt(6076, 1);
      AZeitenButton.Text = LingNet.Instance.Txt(10559, 4);
    }

    #region Method

    /// <summary>
    /// Both rows are 50 percent, so half the table height is the row border. In the designer layout
    /// the line runs at y = 26 + 48/2 = 50, from x = 3 to x = 280.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      Point StartLine = new Point(0, 0);
      Point EndLine = new Point(0, 0);
      StartLine.X = tableLayoutPanel1.Left;
      StartLine.Y = tableLayoutPanel1.Top + (tableLayoutPanel1.Height / 2);
      EndLine.X = tableLayoutPanel1.Right;
      EndLine.Y = StartLine.Y;
      e.Graphics.DrawLine(new Pen(new SolidBrush(Color.Black)), StartLine, EndLine);
    }

    #endregion Method
  }
}
