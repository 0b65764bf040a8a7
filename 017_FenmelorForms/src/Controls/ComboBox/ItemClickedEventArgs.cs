/*
 * Carries the text, the item and the rich text box involved when a combo box item is clicked.
 */
using System;

namespace Fenmelor.Forms.Controls.ComboBox
{
    [CppExport.Class()]
    public class ItemClickedEventArgs : EventArgs
    {
        public string Text { get; set; }

        public IComboBoxItem Item { get; set; }

        public PictureRichTextBox PictureRichTextBox { get; set; }
    }
}
