using System;
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    ///     A provider for combo box items
    /// </summary>
    [Class(true, false)]
    public interface IComboBoxItemProvider : IDisposable
    {
        /// <summary>
        ///     Gets the combo box items.
        /// </summary>
        [Member()]
        IEnumerable<IComboBoxItem> GetItems();

        /// <summary>
        ///     Gets triggered when items changed.
        /// </summary>
        event EventHandler ItemsChanged;
    }
}
