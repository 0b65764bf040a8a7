using System.Drawing;
using CppExport;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    ///     Combo box item interface.
    ///     <para>Any items that want to be shown in a CernCombo or one of its derivates must implement the IComboBoxItem interface. </para>
    /// </summary>
    [Class(true, true, true)]
    public interface IComboBoxItem
    {
        /// <summary>
        ///     Gets/Sets display short name
        /// </summary>
        string Name { get; set; }

        /// <summary>
        ///     Gets/Set display long name
        /// </summary>
        string LongName { get; set; }

        /// <summary>
        ///     Gets/Sets the item background color.
        /// </summary>
        Color? BackColor { get; set; }

        /// <summary>
        ///     Gets/Sets the item text color.
        /// </summary>
        Color? ForeColor { get; set; }

        /// <summary>
        ///     Gets/Sets the item highlighted back color.
        /// </summary>
        Color HighlightBackColor { get; set; }

        /// <summary>
        ///     Gets/Sets the item highlighted text color.
        /// </summary>
        Color HighlightForeColor { get; set; }

        /// <summary>
        ///     Gets/Sets the item selected back color.
        /// </summary>
        Color SelectionBackColor { get; set; }

        /// <summary>
        ///     Gets/Sets the item selected text color.
        /// </summary>
        Color SelectionForeColor { get; set; }

        /// <summary>
        ///     Gets/Sets the item sorting key.
        /// </summary>
        int SortKey { get; set; }

        /// <summary>
        ///     Gets/Sets the item type.
        /// </summary>
        ItemType TypeKey { get; set; }

        #region Functions

        /// <summary>
        ///     Gets the image representing this item.
        /// <para>Depending on the Viz class, you can specify the type of image to be returned. </para>
        /// </summary>
        System.Drawing.Image GetImage();

        /// <summary>
        ///     Returns the original of this item. See SetOrigin() for details. 
        /// </summary>
        object GetOrigin();

        /// <summary>
        ///     Sets the original of this item.
        ///     <para>The original is basicly the object that was used to build the Item. In the case of MB
        ///           this would be the MB element. For WebSapiens this would be the Viz class, SYMB the symbol and CernServices the original class.
        ///           The original could be used as the selected object in a selector or what ever might be wanted in any context.</para>
        /// </summary>
        /// <param name="o">The original object.</param>
        void SetOrigin(object o);


        /// <summary>
        ///     Check if this item matches <paramref name="pattern"/>.
        /// </summary>
        /// <param name="pattern">Pattern to match with.</param>
        bool Matches(string pattern);

        /// <summary>
        ///     Order item matching <paramref name="pattern"/> by short name if not <c>null</c>.
        /// </summary>
        /// <param name="pattern">Pattern to test item for.</param>
        /// <returns>Negative if this is smaller, zero if equal and positive if bigger oder.</returns>
        int Order1(string pattern);

        /// <summary>
        ///     Order item matching <paramref name="pattern"/> by long name if not <c>null</c>.
        /// </summary>
        /// <param name="pattern">Pattern to test item for.</param>
        /// <returns>Negative if this is smaller, zero if equal and positive if bigger oder.</returns>
        int Order2(string pattern);


        /// <summary>
        ///     Gets the combined tooltip of this item.
        /// </summary>
        /// <returns>Tooltip or <c>null</c> if no tooltip is available.</returns>
        string GetToolTipText();

        #endregion
    }

}
