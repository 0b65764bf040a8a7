using System.Collections.Generic;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    ///     Fenmelor combo box main interface.
    /// </summary>
    public interface ICooleComboBoxView
    {
        #region Properties

        /// <summary>
        ///     Gets the current text of the combo box.
        /// </summary>
        string ComboBoxText { get; }

        #endregion

        #region Operations

        /// <summary>
        ///     Sets the item provider.
        /// </summary>
        void SetItemProvider(IComboBoxItemProvider provider);

        /// <summary>
        ///     Opens the drop down box.
        /// </summary>
        void DropDown();

        /// <summary>
        ///     Closes the drop down box, if opened.
        /// </summary>
        void CloseUp();

        /// <summary>
        ///     Adds item to or removes it from list depending on it's state.
        /// </summary>
        void AddOrRemoveSelectionItem(IComboBoxItem element);

        /// <summary>
        ///     Adds the item to the selection.
        /// </summary>
        /// <param name="item">The item to add.</param>
        void AddSelectionItem(IComboBoxItem item);

        /// <summary>
        ///     Removes the item from the selection
        /// </summary>
        /// <param name="element">Element to remove.</param>
        void RemoveSelectionItem(IComboBoxItem element);

        /// <summary>
        ///     Sets the selected item by its index in the drop down.
        /// </summary>
        /// <param name="iSelect">Index to select.</param>
        void SetSelectedIndex(int iSelect);

        /// <summary>
        ///     Sets the selected item.
        /// </summary>
        /// <param name="item">Item to select.</param>
        /// <param name="bFilter">Indicate this update stems from a query.</param>
        void SetSelectedItem(IComboBoxItem item, bool bFilter);

        /// <summary>
        ///     Sets the selected items by <see cref="IComboBoxItem.GetOrigin()"/>
        /// </summary>
        /// <param name="originals">Originals of all <see cref="IComboBoxItem"/>'s to select.</param>
        /// <param name="bFilter">Indicate this update stems from a query.</param>
        void SetSelectedItemsByOriginals(IEnumerable<object> originals, bool bFilter);

        /// <summary>
        ///     Sets the current selected items.
        /// </summary>
        /// <param name="items">Positive or negative selection.</param>
        /// <param name="bFilter">Indicate this update stems from a query.</param>
        void SetSelectedItems(IEnumerable<IComboBoxItem> items, bool bFilter);

        /// <summary>
        ///     Sets the selection items by their string representation.
        /// </summary>
        /// <param name="strElements">String representing the selected items.</param>
        /// <param name="bFilter">Indicate this update stems from a query.</param>
        void SetSelectedItems(string strElements, bool bFilter);

        /// <summary>
        ///     Clears the selection
        /// </summary>
        void ClearSelection();

        /// <summary>
        ///     Updates the text in the combo box depending on the current item selection.
        /// </summary>
        void UpdateSelectionText();

        /// <summary>
        ///     Finishes editing the text field and closes it.
        /// </summary>
        /// <param name="bEscape">Consider this operation as a cancel.</param>
        /// <param name="bFocusParent">Show focus on parent form.</param>
        void FinishEdit(bool bEscape = false, bool bFocusParent = true);


        /// <summary>
        ///     Starts a query based on the current text filter and item provider.
        /// </summary>
        /// <param name="strQuery">Auto append string</param>
        /// <param name="excluded">List of entities to exclude by original.</param>
        void PerformQuery(string strQuery, List<IComboBoxItem> excluded);

        /// <summary>
        ///     Invalidates the item buffer.
        /// </summary>
        void InvalidateItems();

        #endregion
    }
}
