/*
 * Carries the text, the element and the rich text box involved when a combo box item is
 * double-clicked.
 */
using System;

namespace Fenmelor.Forms.Controls.ComboBox
{
    [CppExport.Class()]
    public class ItemDoubleClickedEventArgs : EventArgs
    {
        public string Text { get; set; }

        public IComboBoxItem Element { get; set; }

        public PictureRichTextBox PictureRichTextBox { get; set; }
    }
}
