/*
 * Offers scheduling sequence rules as combo box items and keeps their list current.
 * SetSchedulingSequenceRules replaces the list. Notifications from the shared entity stream append
 * new rules, remove deleted ones and re-announce altered ones, each time raising ItemsChanged.
 * GetItems builds the items lazily from the current list, and Dispose ends the subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Combo box entry whose origin is one scheduling sequence rule, shown with the lesson sequence
    /// image.
    /// </summary>
    public class SchedulingSequenceRuleItem : DefaultItem
    {
        private ITTSchedulingSequenceRule _aLessonSequence;

        public override Image GetImage()
        {
            return LessonSequenceImage;
        }

        public override object GetOrigin()
        {
            return _aLessonSequence;
        }

        public override void SetOrigin(object o)
        {
            // Throws InvalidCastException for objects of any other type; null is stored as is.
            _aLessonSequence = (ITTSchedulingSequenceRule)o;
        }

        public override Type GetOriginType()
        {
            return typeof(ITTSchedulingSequenceRule);
        }
    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public class SchedulingSequenceRuleItemProvider : IComboBoxItemProvider, IDisposable
    {
        private List<ITTSchedulingSequenceRule> _schedulingSequenceRules = new List<ITTSchedulingSequenceRule>();
        /// <summary>
        /// Handles of the three subscriptions made in the constructor.
        /// </summary>
        private List<IDisposable> _subscriptions = new List<IDisposable>();

        public SchedulingSequenceRuleItemProvider()
        {
            SubscribeSchedulingSequenceRuleNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        [CppExport.Member]
        public void SetSchedulingSequenceRules(IEnumerable<ITTSchedulingSequenceRule> schedulingSequenceRules)
        {
            // The earlier rules are dropped first; a null argument throws after the clear and
            // leaves the list empty.
            _schedulingSequenceRules.Clear();
            _schedulingSequenceRules.AddRange(schedulingSequenceRules);

            ItemsChanged?.Invoke(this, new EventArgs());
        }

        public event EventHandler ItemsChanged;

        private void SubscribeSchedulingSequenceRuleNotifications(IObservable<EntityNotification> stream)
        {
            // Despite its name, this stream carries only notifications about scheduling sequence
            // rules.
            var systemState = stream.WithType(typeof(ITTSchedulingSequenceRule));

            _subscriptions.Add(systemState
                .WithActions(CausingAction.Altered)
                .Subscribe(_ =>
                {
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));

            _subscriptions.Add(systemState
                .WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    // Drops each listed rule that is among the deleted entities, then tells
                    // listeners to rebuild.
                    _schedulingSequenceRules.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));

            _subscriptions.Add(systemState
                .WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // Appended without a duplicate check; Cast throws on an entity of another
                    // type.
                    _schedulingSequenceRules.AddRange(m.Entities.Cast<ITTSchedulingSequenceRule>());
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
            foreach (ITTSchedulingSequenceRule ls in _schedulingSequenceRules)
            {
                // Only the name and type key are filled: the long name is empty, and no colours or
                // sort key are set, so the item keeps the DefaultItem values for those.
                var comboBoxItem = new SchedulingSequenceRuleItem()
                {
                    Name = ls.Name,
                    LongName = "",
                    TypeKey = ItemType.LessonSequence
                };
                comboBoxItem.SetOrigin(ls);
                yield return comboBoxItem;

            }
        }

        /// <summary>
        /// Explicit implementation; clearing makes repeated calls harmless.
        /// </summary>
        void IDisposable.Dispose()
        {
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }

    }

}
