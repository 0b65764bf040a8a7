/*
 * ToggleButton is a check box drawn as a button, which shows one of two images according to its
 * Checked state and swaps them whenever the state changes. ToggleButtonWithLabel places one such
 * button at its left with a label filling the rest. It passes the button's state, images, size and
 * enabled flag through its own properties and raises its own Click when the button is clicked.
 */
namespace Fenmelor.Forms.Controls
{
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// A button that stays pressed until clicked again, showing CheckedImage while pressed and
  /// UncheckedImage otherwise.
  /// </summary>
  public class ToggleButton : CheckBox
  {
    /// <summary>
    /// The base control shows only a single Image, so both are kept here and UpdateImage copies the
    /// one that matches Checked.
    /// </summary>
    private Image m_checkedImage;
    private Image m_uncheckedImage;

    public ToggleButton()
    {
      Appearance = Appearance.Button;
      TextImageRelation = TextImageRelation.ImageBeforeText;
      // Any change of Checked, by a click or by code, swaps the image.
      CheckedChanged += (s, e) => UpdateImage();
    }

    public string ButtonText
    {
      get { return Text; }
      set { Text = value; }
    }

    public Size ButtonSize
    {
      get { return Size; }
      set { Size = value; }
    }

    public Image CheckedImage
    {
      get { return m_checkedImage; }
      // Updating at once shows a newly set image right away if it belongs to the current state.
      set { m_checkedImage = value; UpdateImage(); }
    }

    public Image UncheckedImage
    {
      get { return m_uncheckedImage; }
      set { m_uncheckedImage = value; UpdateImage(); }
    }

    private void UpdateImage()
    {
      Image = Checked ? m_checkedImage : m_uncheckedImage;
    }
  }

  /// <summary>
  /// A ToggleButton with a label to its right; Text is the label's text.
  /// </summary>
  public class ToggleButtonWithLabel : UserControl
  {
    private readonly ToggleButton m_button = new ToggleButton { Dock = DockStyle.Left };
    private readonly Label m_label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };

    public ToggleButtonWithLabel()
    {
      // Docking is laid out from the last added control back, so the button added last takes its
      // left strip first and the label fills what remains.
      Controls.Add(m_label);
      Controls.Add(m_button);
      // Only button clicks are passed on as this control's Click, and clicks on the label are not
      // forwarded.
      m_button.Click += (s, e) => OnClick(e);
    }

    public override string Text
    {
      get { return m_label.Text; }
      set { m_label.Text = value; }
    }

    public bool ButtonEnabled
    {
      get { return m_button.Enabled; }
      set { m_button.Enabled = value; }
    }

    public Size ButtonSize
    {
      get { return m_button.Size; }
      set { m_button.Size = value; }
    }

    /// <summary>
    /// Setting Pressed changes Checked, which also swaps the button's image through its
    /// CheckedChanged handler.
    /// </summary>
    public bool Pressed
    {
      get { return m_button.Checked; }
      set { m_button.Checked = value; }
    }

    public Image CheckedImage
    {
      get { return m_button.CheckedImage; }
      set { m_button.CheckedImage = value; }
    }

    public Image UncheckedImage
    {
      get { return m_button.UncheckedImage; }
      set { m_button.UncheckedImage = value; }
    }
  }
}
