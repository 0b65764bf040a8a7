namespace Fenmelor.Forms.Controls
{
  using System;
  using System.Windows.Forms;

  /// <summary>
  /// A whole-number spin box with a label to its right.
  /// </summary>
  public class NumericSpinWithLabel : UserControl
  {
    private readonly NumericUpDown m_spin = new NumericUpDown { Width = 50, Dock = DockStyle.Left };
    private readonly System.Windows.Forms.Label m_label = new System.Windows.Forms.Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

    public event EventHandler ValueChanged;

    public NumericSpinWithLabel()
    {
      Controls.Add(m_label);
      Controls.Add(m_spin);
      Height = m_spin.Height;
      m_spin.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
    }

    public string Label
    {
      get { return m_label.Text; }
      set { m_label.Text = value; }
    }

    /// <summary>
    /// Text is kept in the label, as ToolStripNumericSpinWithLabel and the print settings pages set it.
    /// </summary>
    public override string Text
    {
      get { return m_label.Text; }
      set { m_label.Text = value; }
    }

    public int Minimum
    {
      get { return (int)m_spin.Minimum; }
      set { m_spin.Minimum = value; }
    }

    public int Maximum
    {
      get { return (int)m_spin.Maximum; }
      set { m_spin.Maximum = value; }
    }

    public int Value
    {
      get { return (int)m_spin.Value; }
      set { m_spin.Value = Math.Max(m_spin.Minimum, Math.Min(m_spin.Maximum, value)); }
    }
  }
}
