/*
 * Supplies combo-box items for departments from a list that SetDepartments replaces and that New
 * and Deleted entity notifications extend or shrink, while Altered notifications only raise
 * ItemsChanged. The constructor subscribes to the global entity notification stream. GetItems is
 * an iterator, so wrappers are built only while the result is enumerated and reflect the list at
 * that moment. Dispose ends the subscriptions and empties the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// This is a simple implementation of the {@link IComboBoxItemProvider} interface,
    /// falicitating application of the observer pattern. It is observing notifications which notify about
    /// changes in the collection of departments.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class DepartmentItemProvider : IComboBoxItemProvider
    {

        private List<IDisposable> _subscriptions = new List<IDisposable>();
        private List<ITTDepartment> _departments = new List<ITTDepartment>();

        public DepartmentItemProvider()
        {
            SubscribeDepartmentNotifications();
        }

        #region IComboBoxItemProvider

        public event EventHandler ItemsChanged;
        #endregion


        [CppExport.Member]
        public void SetDepartments(IEnumerable<ITTDepartment> departments)
        {
            _departments.Clear();
            _departments.AddRange(departments);
            // Raised after the replacement, so listeners re-read the new departments.
            ItemsChanged?.Invoke(this, new EventArgs());
        }

        #region Subscribe notifications
        private void SubscribeDepartmentNotifications()
        {
            // Takes the stream from NotificationCenter.Instance directly rather than as a
            // parameter.
            var departmentNotifications = NotificationCenter.Instance.EntityNotifications.WithType(typeof(ITTDepartment));
            _subscriptions.Add(departmentNotifications.WithActions(CausingAction.Altered)
                .Subscribe(_ => { ItemsChanged?.Invoke(this, new EventArgs()); }));
            _subscriptions.Add(departmentNotifications.WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    // Removes every department found among the notification's entities.
                    _departments.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
            _subscriptions.Add(departmentNotifications.WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // Cast requires every entity to be an ITTDepartment; entries already present
                    // are added again.
                    _departments.AddRange(m.Entities.Cast<ITTDepartment>());
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
        }
        #endregion

        #region IComboBoxItemProvider

        public IEnumerable<IComboBoxItem> GetItems()
        {
            // Deferred: nothing runs until enumeration, and if _departments changes during an
            // enumeration, List's enumerator throws InvalidOperationException.
            foreach (var dep in _departments)
            {
                var dc = new DepartmentItem
                {
                    ForeColor = dep.ForeColor,
                    BackColor = dep.BackColor,
                    LongName = dep.LongName,
                    Name = dep.Name,
                    TypeKey = ItemType.Department,
                    SortKey = dep.SortKey
                };
                dc.SetOrigin(dep);
                yield return dc;
            }
        }
        #endregion // interface

        #region Dispose
        void IDisposable.Dispose()
        {
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
            // After Dispose, GetItems yields nothing.
            _departments.Clear();
        }
        #endregion
    }
}
