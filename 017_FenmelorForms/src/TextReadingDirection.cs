/*
 * Holds one process-wide flag for right-to-left text reading.
 */
namespace Fenmelor.Forms
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class TextReadingDirection
    {
        public static bool IsRightToLeft { get; set; }
    }
}
