/*
 * Declares filtering by a set of values, and adds a one-value shortcut that wraps the value in a
 * one-element HashSet before calling FilterBy.
 */
using System.Collections.Generic;

namespace Fenmelor.Forms.Controls.ComboBox
{
    public interface IFilterable<T>
    {
        [CppExport.Member]
        void FilterBy(IEnumerable<T> filterItems);
    }

    public static class FilterableExtensions
    {
        public static void FilterBy<T>(this IFilterable<T> filterable, T filterItem)
        {
            filterable.FilterBy(new HashSet<T> {filterItem});
        }
    }
}
