/*
 * Holds one progress-pane message: a fixed type and text, plus an action that can be set later.
 */
namespace Fenmelor.Forms.ProgressPane
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class Message
    {
        public Message(MessageType type, string text)
        {
            Type = type;
            Text = text;
        }

        public MessageType Type { get; }
        public string Text { get; }

        /// <summary>
        /// Unlike Type and Text, Action can change after construction.
        /// </summary>
        public MessageAction Action { get; set; }
    }
}
