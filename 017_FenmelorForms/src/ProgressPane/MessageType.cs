/*
 * Severity of a progress pane message: error, warning, info or success.
 */
using CppExport;

namespace Fenmelor.Forms.ProgressPane
{
    [Class(true, false, true)]
    public enum MessageType
    {
        Error,
        Warning,
        Info,
        Success
    }
}
