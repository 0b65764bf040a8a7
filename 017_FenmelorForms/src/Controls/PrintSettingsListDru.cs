using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    /// <summary>
    /// The print settings panel of the list printout, which DragDropCanvasPreview places beside
    /// its preview; its settings were the native caller's.
    /// </summary>
    public class PrintSettingsListDru : UserControl
    {
    }
}
