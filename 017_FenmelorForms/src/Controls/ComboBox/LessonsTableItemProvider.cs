/*
 * Presents timetabling lessons tables in combo boxes. LessonsTableItem carries one ITTLessonsTable
 * as its origin and shows the lessons table image. LessonsTableItemProvider keeps a list of tables
 * and turns each into such an item. At construction it subscribes to entity notifications narrowed
 * to ITTLessonsTable: New appends, Deleted removes, and Altered only signals. SetLessonsTables and
 * every notification raise ItemsChanged, after which a consumer calls GetItems for a freshly built
 * list.
 */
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
    /// Item which means a lessons table.
    /// </summary>
    public class LessonsTableItem : DefaultItem
    {
        private ITTLessonsTable _lessonsTable;

        public override Image GetImage() => LessonTableImage;

        public override object GetOrigin()
        {
            return _lessonsTable;
        }

        public override void SetOrigin(object o)
        {
            // The cast throws for any non-ITTLessonsTable object; null is stored as is.
            _lessonsTable = (ITTLessonsTable)o;
        }

        public override Type GetOriginType()
        {
            return typeof(ITTLessonsTable);
        }
    }

    /// <summary>
    /// Supplies lessons tables as C1 items for a combo box.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class LessonsTableItemProvider : IComboBoxItemProvider, IDisposable
    {
        private List<ITTLessonsTable> _lessonsTables = new List<ITTLessonsTable>();
        /// <summary>
        /// Keeps the three notification handles so Dispose can end them.
        /// </summary>
        private List<IDisposable> _subscriptions = new List<IDisposable>();

        public LessonsTableItemProvider()
        {
            SubscribeLessonsTableNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        /// <summary>
        /// Set the list of lessons tables to be enumerated.
        /// </summary>
        /// <param name="lessonsTables">new list of lessons tables to be used</param>
        [CppExport.Member]
        public void SetLessonsTables(IEnumerable<ITTLessonsTable> lessonsTables)
        {
            // Clearing first means tables appended earlier by New notifications are dropped too.
            _lessonsTables.Clear();
            _lessonsTables.AddRange(lessonsTables);
            ItemsChanged?.Invoke(this, new EventArgs());
        }

        private void SubscribeLessonsTableNotifications(IObservable<EntityNotification> stream)
        {
            IObservable<EntityNotification> lessonsTableNotifications = stream.WithType(typeof(ITTLessonsTable));

            // The list is untouched because GetItems reads each table's current colors, names and
            // sort key on every call.
            _subscriptions.Add(lessonsTableNotifications.WithActions(CausingAction.Altered).Subscribe(_ =>
            {
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
            _subscriptions.Add(lessonsTableNotifications.WithActions(CausingAction.Deleted).Subscribe(m =>
            {
                // Removes every list entry that the notification's entity list reports as
                // contained.
                _lessonsTables.RemoveAll(x => m.Entities.Contains(x));
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
            _subscriptions.Add(lessonsTableNotifications.WithActions(CausingAction.New).Subscribe(m =>
            {
                // Appends new tables whether or not a list was set; Cast throws for entities that
                // are not ITTLessonsTable.
                _lessonsTables.AddRange(m.Entities.Cast<ITTLessonsTable>());
                ItemsChanged?.Invoke(this, new EventArgs());
            }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
            // Builds new items on every call, so callers get a snapshot rather than a live view.
            List<IComboBoxItem> items = new List<IComboBoxItem>();

            foreach (ITTLessonsTable lessonsTable in _lessonsTables)
            {
                LessonsTableItem item = new LessonsTableItem
                {
                    ForeColor = lessonsTable.ForeColor,
                    BackColor = lessonsTable.BackColor,
                    LongName = lessonsTable.LongName,
                    Name = lessonsTable.Name,
                    TypeKey = ItemType.LessonsTable,
                    SortKey = lessonsTable.SortKey
                };
                // The origin lets a consumer get back from the selected item to the table itself.
                item.SetOrigin(lessonsTable);
                items.Add(item);
            }

            return items;
        }

        #region IDisposable Members
        /// <summary>
        /// Explicit implementation: it can only be called through an IDisposable reference.
        /// Clearing the list makes a second call do nothing.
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
}
