using System.Linq;
using Fenmelor.Lingua;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Factory class to create {see cref="IComboBoxItemProvider"/} instances.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public static class ComboBoxItemProvider
    {
        /// <summary>
        /// Factory method - create an {see cref="IComboBoxItemProvider"/} which returns an
        /// item named <c>All</c>.
        /// </summary>
        /// <returns>A new provider instance.</returns>
        public static IComboBoxItemProvider AllItem(string name = "")
        {
            // An empty name falls back to the localised text, so an explicit empty string cannot
            // be used as the label.
            return new SingleCustomItemProvider(ItemType.All, name.Length > 0 ? name : LingNet.Instance.Txt(6029, 1));
        }

        /// <summary>
        /// Factory method - create an {see cref="IComboBoxItemProvider"/} which returns an
        /// item named <c>All</c>.
        /// </summary>
        /// <returns>A new provider instance</returns>
        public static IComboBoxItemProvider AllItem()
        {
            // This keeps a parameterless overload next to the optional-parameter version, and both
            // give the same result.
            return AllItem("");
        }

        public static IComboBoxItemProvider NoneItem()
        {
            return new SingleCustomItemProvider(ItemType.None, LingNet.Instance.Txt(11685, 5));
        }

        /// <summary>
        /// Factory method - agregate the given {@link ComboBoxItemProvider}s to a new
        /// {@link ComboBoxItemProvider}
        /// </summary>
        public static IComboBoxItemProvider Aggregate(params IComboBoxItemProvider[] providers)
        {
            // Providers are added in argument order, which is also the order their items are
            // joined. With no arguments the aggregate is empty.
            var agg = new AggregateItemProvider();
            foreach (var p in providers)
            {
                agg.Add(p);
            }
            return agg;
        }

        /// <summary>
        /// Factory method - agregate the -old- provider (passed my the first argument) with the -new- provider
        /// (passed my the second argument) to a new {@link ComboBoxItemProvider}
        /// </summary>
        public static IComboBoxItemProvider Aggregate(this IComboBoxItemProvider oldProvider, IComboBoxItemProvider newProvider)
        {
            // An existing aggregate is changed in place and returned. Every holder of oldProvider
            // sees the new child, and no new instance is made.
            if (oldProvider is AggregateItemProvider)
            {
                ((AggregateItemProvider)oldProvider).Add(newProvider);
                return (AggregateItemProvider)oldProvider;
            }
            else
            {
                // Otherwise the old provider comes first, so its items stay ahead of the new ones.
                var agg = new AggregateItemProvider();
                agg.Add(oldProvider);
                agg.Add(newProvider);
                return agg;
            }
        }
    }
}
