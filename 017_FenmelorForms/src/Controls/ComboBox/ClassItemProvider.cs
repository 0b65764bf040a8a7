/*
 * Supplies combo-box items for timetable classes, keeping its own list in step with entity
 * notifications and marking classes that fail an availability check at the current filter times.
 * The constructor subscribes to the global entity notification stream. SetClasses replaces the
 * list. New and Deleted notifications add entities to it or remove them, while Altered
 * notifications only raise ItemsChanged. SetClasses, FilterBy and every handled notification raise
 * ItemsChanged, so the consumer calls GetItems again, and GetItems builds fresh ClassItem wrappers
 * on each call. Dispose ends the three subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using Fenmelor.Services.Timetabling;
using static Fenmelor.FrameworkExtensions.Collections.Generic.EnumerableExtensions;

namespace Fenmelor.Forms.Controls.ComboBox
{
    #region ClassItemProvider
    //
    // <summary>
    // This is a simple (compared to the class provider from Timetabler) implementation of the IComboBoxItemProvider interface,
    // falicitating application of the observer pattern. It is observing notifications which notify about changes of the class instances.
    // </summary>
    // 
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class ClassItemProvider : IComboBoxItemProvider, IFilterable<TTRegularTime>
    {
        /// <summary>
        /// Working list of shown classes, replaced by SetClasses and edited by the notification
        /// handlers; AddRange does not check for entries already present.
        /// </summary>
        private readonly List<ITTClass> _classes = new List<ITTClass>();
        /// <summary>
        /// Regular times for the availability check in GetUnavailableClasses; an empty list means
        /// no class is marked.
        /// </summary>
        private readonly List<TTRegularTime> _filterTimes = new List<TTRegularTime>();
        /// <summary>
        /// Kept so Dispose can end every subscription made in the constructor.
        /// </summary>
        private readonly List<IDisposable> _subscriptions = new List<IDisposable>();

        #region IComboBoxItemProvider
        public event EventHandler ItemsChanged;
        #endregion

        #region ctor
        [CppExport.Member]
        public ClassItemProvider()
        {
            // Subscribing here means the provider follows entity changes from construction until
            // it is disposed.
            SubscribeClassNotifications(NotificationCenter.Instance.EntityNotifications);
        }
        #endregion

        #region query/modify

        [CppExport.Member]
        public void SetClasses(IEnumerable<ITTClass> classes)
        {
            // The list is replaced, not merged, and listeners are told afterwards so they re-read
            // a complete list.
            _classes.Clear();
            _classes.AddRange(classes);
            ItemsChanged?.Invoke(this, new EventArgs());
        }

        [CppExport.Member]
        public void FilterBy(IEnumerable<TTRegularTime> regularTimes)
        {
            // The stored times only take effect when GetItems is next called; passing an empty
            // sequence turns the check off.
            _filterTimes.Clear();
            _filterTimes.AddRange(regularTimes);
            ItemsChanged?.Invoke(this, new EventArgs());
        }
        #endregion

        #region subscribe notifications
        private void SubscribeClassNotifications(IObservable<EntityNotification> stream)
        {
            // Altered notifications change nothing in the list because GetItems reads each class's
            // properties afresh; the event alone makes listeners rebuild.
            var classNotifications = stream.WithType(typeof(ITTClass));
            _subscriptions.Add(classNotifications.WithActions(CausingAction.Altered)
                .Subscribe(_ => { ItemsChanged?.Invoke(this, new EventArgs()); }));
            _subscriptions.Add(classNotifications.WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    // Drops every list entry found among the notification's entities, including
                    // repeated entries for the same class.
                    _classes.RemoveAll(d => m.Entities.Contains(d));
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
            _subscriptions.Add(classNotifications.WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // Cast assumes every entity is an ITTClass; otherwise enumeration throws
                    // InvalidCastException before anything is added.
                    _classes.AddRange(m.Entities.Cast<ITTClass>());
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
        }
        #endregion

        #region Accessing query
        public IEnumerable<IComboBoxItem> GetItems()
        {
            // The unavailable set is computed once per call, before the loop, rather than once per
            // class.
            var unavailableClasses = GetUnavailableClasses(_classes).ToList();
            var items = new List<IComboBoxItem>();
            foreach (var aClass in _classes) {
                // A class unavailable at any filter time gets a red background instead of its own;
                // all other fields are copied unchanged.
                var item = new ClassItem {
                    ForeColor = aClass.ForeColor,
                    BackColor = unavailableClasses.Contains(aClass) ? Color.Red : aClass.BackColor,
                    LongName = aClass.LongName,
                    Name = aClass.Name,
                    TypeKey = ItemType.Class,
                    SortKey = aClass.SortKey
                };
                // Setting the origin makes DefaultItem's Equals and GetHashCode compare items by
                // the class object.
                item.SetOrigin(aClass); 
                items.Add(item);
            }
            return items.AsEnumerable();
        }
        #endregion

        #region Dispose
        void IDisposable.Dispose()
        {
            // The class list is left as is; only the notification handlers stop.
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }
        #endregion
        #region class
        private IEnumerable<ITTClass> GetUnavailableClasses(IEnumerable<ITTClass> classes)
        {
            // Returning early skips all service queries when no filter times are set.
            if (_filterTimes.Count == 0) {
                return Enumerable.Empty<ITTClass>();
            }
            // With classes A, B and times t1, t2, SelectMany yields A@t1, A@t2, B@t1, B@t2 in
            // class-major order. The list is then grouped by the count of filter times so that
            // each group lines up with its class for the Zip below.
            var filter = classes
                .SelectMany(aClass => (
                    from time in _filterTimes
                    select TTTimetableService.Instance.IsClassAvailable(aClass, time))).ToList()
                .InSetsOf(_filterTimes.Count);

            // A class is unavailable if any of its results is false; the HashSet keeps each class
            // once.
            return new HashSet<ITTClass>(from cz in classes.Zip(filter)
                                         where cz.Item2.Any(x => !x)
                                         select cz.Item1);
        }
        #endregion
    }
    #endregion
}
