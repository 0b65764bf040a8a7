namespace Fenmelor.Forms
{
    /// <summary>
    /// The print preview of the statistics views: the framework's preview dialog.
    /// </summary>
    public class PrintPreviewDialog : System.Windows.Forms.PrintPreviewDialog
    {
    }
}
