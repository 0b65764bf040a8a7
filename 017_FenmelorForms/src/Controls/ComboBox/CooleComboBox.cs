using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using System.Media;
using C1.Framework;


namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Event arguments raised when editing in the CooleComboBox has finished. Provides access to selected items.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class CooleComboBoxFinishedEditEventArgs : EventArgs
    {
        /// <summary>
        /// Contains the selected elements when the ComboBox closed
        /// </summary>
        [CppExport.Member]
        public IEnumerable<IComboBoxItem> SelectedElements { get; protected set; }

        /// <summary>
        /// Creates a new CooleComboBoxFinishedEditEventArgs instance
        /// </summary>
        /// <param name="elements">The selected elements of the ComboBox</param>
        [CppExport.Member]
        public CooleComboBoxFinishedEditEventArgs(IEnumerable<IComboBoxItem> elements)
        {
            // The sequence itself is kept, not a snapshot. If it is a lazy query, each enumeration
            // runs it again and sees the source as it is then. Null is stored unchecked.
            SelectedElements = elements;
        }
    }

    /// <summary>
    /// Event argument for the KeyUp event inside of CooleComboBox
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class CooleComboBoxKeyUpEditEventArgs : EventArgs
    {
        /// <summary>
        /// Typed Key Values
        /// </summary>
        public Keys KeyCode { get; protected set; }

        /// <summary>
        /// Typed Text of the "EditBox"
        /// </summary>
        [CppExport.Member]
        public String Text { get; protected set; }

        /// <summary>
        /// Creates a new CooleComboBoxKeyUpEventArgs instance
        /// </summary>
        /// <param name="key">The pressed key by the user</param>
        /// <param name="text">The current "EditBox" text</param>
        public CooleComboBoxKeyUpEditEventArgs(Keys key, String text)
        {
            // Both values are fixed at construction, since only subclasses can set them.
            KeyCode = key;
            // Stored as passed, so it may be null or empty.
            Text = text;
        }
    }

    /// <summary>
    /// Provides functionality for evaluating the state of the CooleComboBox "TextBox".
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class CooleComboBoxHitTestInfo
    {
        /// <summary>
        /// Type of mouse position regarding the "TextBox"
        /// </summary>
        [CppExport.Member]
        public CooleComboBoxHitTestEnum Type { get; set; }

        /// <summary>
        /// Unlike the event arguments, Type has a public setter, so a caller can change the
        /// hit-test result after construction.
        /// </summary>
        public CooleComboBoxHitTestInfo(CooleComboBoxHitTestEnum type)
        {
            // Any value is accepted, including a number cast to the enum that names no member.
            Type = type;
        }
    }
}
