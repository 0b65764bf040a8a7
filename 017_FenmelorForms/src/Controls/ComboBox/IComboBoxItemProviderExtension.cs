/*
 * Finds the first child provider of type T inside a provider that enumerates its children; the
 * provider itself is never tested, and nested collections are not searched, so in those cases the
 * result is null.
 */
using System.Collections.Generic;

namespace Fenmelor.Forms.Controls.ComboBox
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public static class IComboBoxItemProviderExtension
    {
        public static T GetProvider<T>(this IComboBoxItemProvider provider) where T : class, IComboBoxItemProvider
        {
            if (provider is IEnumerable<IComboBoxItemProvider> agg)
            {
                foreach (var p in agg)
                {
                    if (p is T)
                        return p as T;
                }
            }
            return null;
        }
    }
}
