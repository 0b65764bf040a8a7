using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// Holds the providers the selector can switch between, the current one, the items selected
    /// in the view and the selection the caller had before.
    /// </summary>
    public class EntitySelectorController
    {
        public List<EntitySelectorItemProvider> ItemProviders { get; protected set; }

        public EntitySelectorItemProvider CurrentProvider { get; set; }

        public List<IEntitySelectorItem> SelectedItems { get; protected set; }

        /// <summary>
        /// Items the caller had selected; they are newly created items, so they are matched by
        /// type and Id.
        /// </summary>
        public IEnumerable<IEntitySelectorItem> PreviousSelection { get; set; }

        public EntitySelectorController(EntitySelectorItemProvider provider)
        {
            ItemProviders = new List<EntitySelectorItemProvider> { provider };
            CurrentProvider = provider;
            SelectedItems = new List<IEntitySelectorItem>();
            PreviousSelection = new List<IEntitySelectorItem>();
        }

        public bool IsItemInPreviousSelection(IEntitySelectorItem item)
        {
            return PreviousSelection != null
                && PreviousSelection.Any(p => p.GetType() == item.GetType() && p.Id == item.Id);
        }
    }
}
