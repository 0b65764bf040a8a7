using System;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Forms.Controls.ComboBox;

namespace Fenmelor.Forms.DebugTools
{
    /// <summary>
    /// A combo item containing the setting instances (e.g. Global or User settings).
    /// </summary>
    internal sealed class SettingsComboItem : IComboBoxItem
    {
        /// <summary>
        /// Constructor for the combo item with the relevant parameters.
        /// </summary>
        /// <param name="instance">The setting instance.</param>
        /// <param name="name">Describing name for the setting instance.</param>
        public SettingsComboItem (SettingsInstances instance, string name)
        {
            Instance = instance;
            Name = name;

            // The origin defaults to the item itself, so GetOrigin returns this item until
            // SetOrigin replaces it.
            _origin = this;
        }

        /// <summary>
        /// Gets or sets the setting instance. Each item in a combo box corresponds
        /// to one instance (e.g. one for Global Settings and one for User Settings).
        /// </summary>
        /// <value>Type is <see cref="SettingsInstances"/> (an enumeration).</value>
        public SettingsInstances Instance { get; set; }

        /// <summary>
        /// Gets or sets the name to display for this combo item.
        /// </summary>
        /// <value>Type is <see cref="string"/>.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets an optional long name that may be used to display instead of <cref>Name</cref>
        /// to indicate to the user the meaning of the settings instance.
        /// </summary>
        public string LongName { get; set; }

        /// <summary>
        /// An optional, possibly null, background color.
        /// </summary>
        public Color? BackColor { get; set; }

        /// <summary>
        /// An optional, possibly null, foreground color.
        /// </summary>
        public Color? ForeColor { get; set; }

        /// <summary>
        /// Key which can be used to re-sort or re-order items from the item provider.
        /// </summary>
        public int SortKey { get; set; }

        /// <summary>
        /// Arbitrary type key that can be used to distingush between items of different types.
        /// </summary>
        public ItemType TypeKey { get; set; }
        
        /// <summary>
        /// Gets the image of the combo item. Always returns null.
        /// </summary>
        /// <returns>NULL (not even stored).</returns>
        public Image GetImage()
        {
            // No image is stored, so combo rows for these items never show one.
            return null;
        }

        /// <summary>
        /// Gets the arbitrary object that is associated with this item.
        /// </summary>
        /// <returns>The associated object; the item itself unless set otherwise.</returns>
        public object GetOrigin()
        {
            return _origin;
        }

        /// <summary>
        /// Gets the tool tip text for this combo item.
        /// </summary>
        /// <returns>Always empty string.</returns>
        public string GetToolTipText()
        {
            // An empty string, not null, so callers get no tool tip without a null check.
            return "";
        }

        /// <summary>
        /// Determines whether this item matches the specified pattern.
        /// </summary>
        /// <param name="pattern">The pattern.</param>
        /// <returns><c>true</c> if the item matches the pattern, otherwise (else)
        /// <c>false</c>.</returns>
        public bool Matches (String pattern)
        {
            // A case-sensitive ordinal substring test. An empty pattern matches every item; a null
            // pattern or a null Name throws.
            return Name.Contains(pattern);
        }

        /// <summary>
        /// Calculates the (primary) ordering key for this item. Always 0.
        /// </summary>
        /// <param name="pattern">The pattern.</param>
        /// <returns>Always 0.</returns>
        public int Order1 (string pattern)
        {
            // Every item gets the same ordering keys, so ordering by Order1 or Order2 cannot tell
            // these items apart.
            return 0;
        }

        /// <summary>
        /// See above. This overload uses the secondary ordering key.
        /// </summary>
        /// <param name="pattern">The pattern.</param>
        /// <returns>See above.</returns>
        public int Order2 (string pattern)
        {
            return 0;
        }

        /// <summary>
        /// sets the origin for this item.
        /// </summary>
        /// <param name="o">arbitrary object derived from object.</param>
        public void SetOrigin (Object o)
        {
            // Null is accepted, and GetOrigin then returns null instead of the item.
            _origin = o;
        }

        /// <summary>
        /// Unlike BackColor and ForeColor, these colors are never null. They start from the field
        /// defaults at the end of the class: light blue on black for hover, white on blue for
        /// selection.
        /// </summary>
        public Color HighlightBackColor { get => _highlightBkColor; set => _highlightBkColor = value; }
        public Color HighlightForeColor { get => _highlightFgColor; set => _highlightFgColor = value; }
        public Color SelectionBackColor { get => _selectionBkColor; set => _selectionBkColor = value; }
        public Color SelectionForeColor { get => _selectionFgColor; set => _selectionFgColor = value; }

        /// <summary>
        /// The arbitrary object associated with this item.
        /// </summary>
        private Object _origin;

        /// <summary>
        /// The colors to be used when the item is highlighted due to the mouse hovering over it.
        /// </summary>
        private Color _highlightBkColor = Color.LightBlue;
        private Color _highlightFgColor = Color.Black;

        /// <summary>
        /// The colors to be used when the item has been selected (clicked on).
        /// </summary>
        private Color _selectionBkColor = Color.Blue;
        private Color _selectionFgColor = Color.White;
    }
}
