using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using C1.Win.C1Input;

using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Combines multiple item providers into one provider.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class AggregateItemProvider : IComboBoxItemProvider, IEnumerable<IComboBoxItemProvider>
    {
        /// <summary>
        /// Returns how many item providers are in this aggregate item provider.
        /// </summary>
        [CppExport.Member]
        public int Count
        {
            // The count includes a provider added more than once.
            get { return _providers.Count; }
        }

        /// <summary>
        /// Returns an enumerator that iterates through all providers.
        /// </summary>
        /// <returns>An enumerator that iterates through all providers.</returns>
        IEnumerator<IComboBoxItemProvider> IEnumerable<IComboBoxItemProvider>.GetEnumerator()
        {
            return _providers.GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through all providers.
        /// </summary>
        /// <returns>An enumerator that iterates through all providers.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _providers.GetEnumerator();
        }

        /// <summary>
        /// Event that is raised when the enumerated items have changed.
        /// </summary>
        public event EventHandler ItemsChanged;

        /// <summary>
        /// List of all providers in use.
        /// </summary>
        private List<IComboBoxItemProvider> _providers = new List<IComboBoxItemProvider>();

        /// <summary>
        /// Adds a provider to the aggregated item provider.
        /// </summary>
        /// <param name="provider">the provider to add</param>
        [CppExport.Member]
        public void Add(IComboBoxItemProvider provider)
        {
            // Once added, a provider belongs to this aggregate: Dispose unsubscribes and disposes
            // it. Adding the same provider twice lists its items twice and forwards each of its
            // changes twice.
            _providers.Add(provider);
            provider.ItemsChanged += Provider_ItemsChanged;
        }

        /// <summary>
        /// Forwards the <see cref="ItemsChanged"/> event of a sub-provider.
        /// </summary>
        /// <param name="sender">The sub-provider raising the event</param>
        /// <param name="e">ignored</param>
        private void Provider_ItemsChanged(object sender, EventArgs e)
        {
            // Listeners see the aggregate as sender, not the sub-provider that changed; the event
            // arguments are passed on unchanged.
            ItemsChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Returns the items to list in the combo box.
        /// </summary>
        /// <returns>items to list in the combo box</returns>
        public IEnumerable<IComboBoxItem> GetItems()
        {
            // calls GetItems() of all providers and concatenates the returned item lists into one list
            return _providers.SelectMany(p => p.GetItems());
        }

        #region IDisposable Members
        void IDisposable.Dispose()
        {
            // unsubscribe from ItemsChanged for all added providers and dispose them
            foreach(IComboBoxItemProvider provider in _providers)
            {
                provider.ItemsChanged -= Provider_ItemsChanged;
                provider.Dispose();
            }
        }
        #endregion IDisposable Members
    }

    /// <summary>
    /// Element filter item.
    /// </summary>
    public class ElementFilterItem : DefaultItem
    {
        /// <summary>
        /// The origin is the element filter itself; ElementFilterItemProvider copies the display
        /// fields from it.
        /// </summary>
        private IElementFilter _aElementFilter;

        public override Image GetImage() => ElementFilterImage;

        public override object GetOrigin()
        {
            return _aElementFilter;
        }

        public override void SetOrigin(object o)
        {
            // Throws InvalidCastException for anything but an IElementFilter; null is stored as
            // is.
            _aElementFilter = (IElementFilter)o;
        }

        public override Type GetOriginType()
        {
            return typeof(IElementFilter);
        }
    }

    /// <summary>
    /// Supplies element filters for a combo box.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class ElementFilterItemProvider : IComboBoxItemProvider, IDisposable
    {
        /// <summary>
        /// Holds the filters last handed to SetElementFilters; GetItems builds its items from this
        /// list.
        /// </summary>
        private List<IElementFilter> _elementFilters = new List<IElementFilter>();
        private List<IDisposable> _subscriptions = new List<IDisposable>();

        public ElementFilterItemProvider()
        {
            // Subscribing in the constructor means each instance listens to the shared
            // notification stream until it is disposed.
            SubscribeElementFilterNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        /// <summary>
        /// Set the list of element filters to be enumerated.
        /// </summary>
        /// <param name="elementFilters">new list of element filters to be used</param>
        [CppExport.Member]
        public void SetElementFilters(IEnumerable<IElementFilter> elementFilters)
        {
            // Replaces rather than merges, so an empty sequence empties the list and a null one
            // throws after the list is already cleared. The elements are copied, so later changes
            // to the source are not seen.
            _elementFilters.Clear();
            _elementFilters.AddRange(elementFilters);
            ItemsChanged?.Invoke(this, new EventArgs());
        }

        private void SubscribeElementFilterNotifications(IObservable<EntityNotification> stream)
        {
            // Only element filter notifications reach the handlers below; each subscription is
            // kept so Dispose can end it.
            IObservable<EntityNotification> elementFilterNotifications = stream.WithType(typeof(IElementFilter));

            _subscriptions.Add(elementFilterNotifications.WithActions(CausingAction.Altered).Subscribe(_ =>
            {
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
            _subscriptions.Add(elementFilterNotifications.WithActions(CausingAction.Deleted).Subscribe(m =>
            {
                _elementFilters.RemoveAll(x => m.Entities.Contains(x));
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
            _subscriptions.Add(elementFilterNotifications.WithActions(CausingAction.New).Subscribe(m =>
            {
                _elementFilters.AddRange(m.Entities.Cast<IElementFilter>());
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
            // A new list of new items on every call, so callers get a snapshot that later
            // notifications do not alter.
            List<IComboBoxItem> items = new List<IComboBoxItem>();

            foreach (IElementFilter elementFilter in _elementFilters)
            {
                ElementFilterItem item = new ElementFilterItem
                {
                    ForeColor = elementFilter.ForeColor,
                    BackColor = elementFilter.BackColor,
                    LongName = elementFilter.LongName,
                    Name = elementFilter.Name,
                    TypeKey = ItemType.ElementFilter,
                    SortKey = elementFilter.SortKey
                };
                item.SetOrigin(elementFilter);
                items.Add(item);
            }

            return items;
        }

        #region IDisposable Members
        /// <summary>
        /// Ends the notification subscriptions; clearing makes a second Dispose do nothing.
        /// </summary>
        void IDisposable.Dispose()
        {
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }
        #endregion IDisposable Members

        /// <summary>
        /// Event that is raised when the enumerated items have changed.
        /// </summary>
        public event EventHandler ItemsChanged;
    }

    /// <summary>
    /// Color item which means an item holding a string representation of a color code.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class ColorItem : DefaultItem
    {
        private string _aColorString;

        /// <summary>
        /// Called from both colour setters so highlight and selection foregrounds follow the
        /// current ForeColor, falling back to white while it is null. The backgrounds are fixed:
        /// black for highlight, dark grey for selection.
        /// </summary>
        private void UpdateHighlightColors()
        {
            _highlightBkColor = Color.Black;
            _highlightFgColor = ForeColor ?? Color.White;
            _selectionBkColor = Color.FromArgb(32, 32, 32);
            _selectionFgColor = ForeColor ?? Color.White;
        }

        public override object GetOrigin()
        {
            return _aColorString;
        }

        public override void SetOrigin(object o)
        {
            // Throws InvalidCastException for anything but a string; null is stored as is.
            _aColorString = (string)o;
        }

        public override Type GetOriginType()
        {
            return typeof(string);
        }

        public override Color? BackColor
        {
            get => base.BackColor;
            set
            {
                base.BackColor = value;
                UpdateHighlightColors();
            }
        }

        public override Color? ForeColor
        {
            get => base.ForeColor;
            set
            {
                base.ForeColor = value;
                UpdateHighlightColors();
            }
        }
    }
}
