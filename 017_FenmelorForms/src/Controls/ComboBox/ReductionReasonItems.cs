/*
 * Offers reduction reasons as combo box items and keeps their list in step with entity
 * notifications. SetReductionReasons replaces the list, and the constructor's subscriptions append
 * new reasons, remove deleted ones and re-announce altered ones. Each of these raises
 * ItemsChanged. GetItems then builds items carrying each reason's names, colours and sort key, and
 * Dispose ends the subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Fenmelor.Model.Administration;
using Fenmelor.Notification;


namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Combo box entry whose origin is one reduction reason, always shown with the reduction reason
    /// image.
    /// </summary>
    public class ReductionReasonItem : DefaultItem
    {
        private IReductionReason _aReductionReason;

        public override Image GetImage()
        {
            return ReductionReasonImage;
        }

        public override object GetOrigin()
        {
            return _aReductionReason;
        }

        public override void SetOrigin(object o)
        {
            // The cast throws for any object that is not an IReductionReason.
            _aReductionReason = (IReductionReason)o;
        }

        public override Type GetOriginType()
        {
            return typeof(IReductionReason);
        }
    }
    
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class ReductionReasonItemProvider : IComboBoxItemProvider, IDisposable
    {
        /// <summary>
        /// Reasons listed in the combo box, in order of arrival.
        /// </summary>
        private List<IReductionReason> _reductionReasons = new List<IReductionReason>();
        private List<IDisposable> _subscriptions = new List<IDisposable>();

        public ReductionReasonItemProvider()
        {
            SubscribeReductionReasonNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        [CppExport.Member]
        public void SetReductionReasons(IEnumerable<IReductionReason> reductionReasons)
        {
           // Replaces the whole list; a null argument throws after the clear, leaving it empty.
           _reductionReasons.Clear();
           _reductionReasons.AddRange(reductionReasons);

            ItemsChanged?.Invoke(this, new EventArgs());
        }

        public event EventHandler ItemsChanged;

        private void SubscribeReductionReasonNotifications(IObservable<EntityNotification> stream)
        {
            // Restricts the shared stream to reduction reason notifications before splitting it by
            // action.
            var systemState = stream.WithType(typeof(IReductionReason));

            _subscriptions.Add(systemState
                .WithActions(CausingAction.Altered)
                .Subscribe(_ =>
                {
                    // Altered reasons stay in the list; the event only makes listeners rebuild
                    // their items.
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));

            _subscriptions.Add(systemState
                .WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    // Removes every listed reason found among the deleted entities.
                    _reductionReasons.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));

            _subscriptions.Add(systemState
                .WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // New reasons are appended as they come, without checking for ones already
                    // present.
                    _reductionReasons.AddRange(m.Entities.Cast<IReductionReason>());
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
           
            // Items are created anew on every enumeration, so they never share state with an
            // earlier call.
            foreach (IReductionReason r in _reductionReasons)
            {
                var comboBoxItem = new ReductionReasonItem()
                {
                    ForeColor = r.ForeColor,
                    BackColor = r.BackColor,
                    LongName = r.LongName,
                    Name = r.Name,
                    TypeKey = ItemType.ReductionReason,
                    SortKey = r.SortKey
                };
                comboBoxItem.SetOrigin(r);

                yield return comboBoxItem;
            }
        }

        /// <summary>
        /// Must be called through IDisposable; afterwards no notifications reach the provider.
        /// </summary>
        void IDisposable.Dispose()
        {
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }

    }
}
