/*
 * Gives a small options panel its texts: four check boxes, hidden by the designer part, and one
 * button, stacked top-down in a flow panel. The constructor builds the controls and then
 * overwrites each design-time text with a string from LingNet.Instance.Txt. The TXT methods let
 * callers replace any text later.
 */
using Fenmelor.Lingua;

namespace Fenmelor.Forms.Controls
{
    public partial class PrintSettingsMiscView : System.Windows.Forms.UserControl
    {
        public PrintSettingsMiscView() {
            // Must run before the TXT calls, because until then the controls they write to are
            // null.
            this.InitializeComponent();
            this.TXTCheckHeaderPerElem(LingNet.Instance.Txt(9012, 2));
            this.TXTCheckPagePerElement(LingNet.Instance.Txt(9012, 1));
            this.TXTCheckWithoutInterruptions(LingNet.Instance.Txt(61880, 1));
            this.TXTBtnHeadline(LingNet.Instance.Txt(1021, 2));
            this.TXTCheckCombinedClasses(LingNet.Instance.Txt(50207, 1));
        }
        public void TXTCheckHeaderPerElem(string Text) {
            this.CheckHeaderPerElem.Text = Text;
        }
        public void TXTCheckPagePerElement(string Text) {
            this.CheckPagePerElement.Text = Text;
        }
        public void TXTCheckWithoutInterruptions(string Text) {
            this.CheckWithoutInterruptions.Text = Text;
        }
        public void TXTBtnHeadline(string Text) {
            this.BtnHeadline.Text = Text;
        }
        public void TXTCheckCombinedClasses(string Text) {
            this.CheckCombinedClasses.Text = Text;
        }
    }
}
