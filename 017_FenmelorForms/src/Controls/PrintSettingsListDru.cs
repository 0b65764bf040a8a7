using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    /// <summary>
    /// The print settings panel of the list printout, which DragDropCanvasPreview places beside
    /// its preview; it holds no settings of its own.
    /// </summary>
    public class PrintSettingsListDru : UserControl
    {
    }
}
