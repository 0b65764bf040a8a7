using System.Collections.Generic;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Implemented by views whose content can be narrowed to a set of elements of type T.
    /// </summary>
    public interface IFilterable<T>
    {
        /// <summary>
        ///     Sets the filter elements. After calling this method that object is in
        ///     “filter” mode: Only those elements belonging to this filter are used 
        ///     to fill the grid.
        ///     After removing the filter (by calling RemoveFilter) the content is
        ///     set back to what it was before the filter was exercised. Any element you
        ///     added in between by means of the “Populate OI” functions are lost.
        /// </summary>
        /// <param name="filterItems">The collection of elements to be used in the filter. Such an element is defined
        ///                            only by it’s lContainerId, however.
        ///                            The elements are separated from the CTT element ID by a comma.
        ///                            You may also supply the name.
        ///                            </param>
        void FilterBy(IEnumerable<T> filterItems);
    }
}
