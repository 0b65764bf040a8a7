using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms
{
    /// <summary>
    /// One button of a PelratroGridC1FlexMultiButton with the caption, colours and style it was
    /// given; SetButtonStyle repaints the button from these values.
    /// </summary>
    public class ButtonElementInformation
    {
        public Button Button { get; set; }
        public string Caption { get; set; }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public PelratroGridMultiButtonStyle Style { get; set; }
    }
}
