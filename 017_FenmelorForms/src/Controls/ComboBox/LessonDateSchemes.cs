/*
 * Turns timetable lesson date schemes into combo box items and keeps the list of them in step with
 * entity notifications. SetLessonTimeSchemes fills the provider and can also take a set of schemes
 * to highlight. The constructor subscribes to the shared entity stream: new schemes are appended,
 * deleted ones removed, and altered ones only re-announced. Each change raises ItemsChanged, and
 * GetItems builds fresh items from the current list on every enumeration. Disposing the provider
 * ends all three subscriptions.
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
    /// Combo box entry whose origin is one lesson date scheme; it always shows the lesson group
    /// image.
    /// </summary>
    public class LessonDateSchemeItem : DefaultItem
    {
        private ITTLessonDateScheme _aLessonTimeScheme;

        public override Image GetImage()
        {
            return LessonGroupImage;
        }

        public override object GetOrigin()
        {
            return _aLessonTimeScheme;
        }

        public override void SetOrigin(object o)
        {
            // The cast throws InvalidCastException for any object that is not an
            // ITTLessonDateScheme, while null is stored as is.
            _aLessonTimeScheme = (ITTLessonDateScheme)o;
        }

        public override Type GetOriginType()
        {
            return typeof(ITTLessonDateScheme);
        }
    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public class LessonDateSchemeItemProvider : IComboBoxItemProvider, IDisposable
    {
        /// <summary>
        /// Schemes the combo box lists, in the order they were supplied or announced as new.
        /// </summary>
        private List<ITTLessonDateScheme> _lessonTimeSchemes = new List<ITTLessonDateScheme>();
        /// <summary>
        /// Schemes whose items GetItems paints yellow; membership is tested with List.Contains, so
        /// by the scheme's Equals.
        /// </summary>
        private List<ITTLessonDateScheme> _lessonTimeSelectedSchemes = new List<ITTLessonDateScheme>();
        private List<IDisposable> _subscriptions=  new List<IDisposable>();

        public LessonDateSchemeItemProvider()
        {
            // The subscription starts at construction, so notifications arrive until the provider
            // is disposed.
            SubscribeLessonDateSchemeNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        [CppExport.Member]
        public void SetLessonTimeSchemes(IEnumerable<ITTLessonDateScheme> lessonTimeSchemes, IEnumerable<ITTLessonDateScheme> lessonTimeSelectedSchemes = null)
        {
            // The new input replaces the old list rather than merging with it; a null argument
            // throws from AddRange after the clear, leaving the list empty.
            _lessonTimeSchemes.Clear();
            _lessonTimeSchemes.AddRange(lessonTimeSchemes);

            _lessonTimeSelectedSchemes.Clear();
            // A null selection counts as empty, so a call with only the first argument clears any
            // earlier highlighting.
            _lessonTimeSelectedSchemes.AddRange(lessonTimeSelectedSchemes ?? Array.Empty<ITTLessonDateScheme>());

            // Raised only after both lists are updated, so handlers that call GetItems see the new
            // state.
            ItemsChanged?.Invoke(this, new EventArgs());
        }

        public event EventHandler ItemsChanged;

        private void SubscribeLessonDateSchemeNotifications(IObservable<EntityNotification> stream)
        {
            var localLessonDateSchemes = stream.WithType(typeof(ITTLessonDateScheme));

            _subscriptions.Add(localLessonDateSchemes
                .WithActions(CausingAction.Altered)
                .Subscribe(_ =>
                {
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
            
            _subscriptions.Add(localLessonDateSchemes
                .WithActions(CausingAction.Deleted)
                .Subscribe(m =>
                {
                    // Removes every listed scheme that appears among the notification's entities;
                    // the highlight list is not touched.
                    _lessonTimeSchemes.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));

            _subscriptions.Add(localLessonDateSchemes
                .WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // Appends without checking for schemes already listed; Cast throws if an
                    // entity is not a lesson date scheme.
                    _lessonTimeSchemes.AddRange(m.Entities.Cast<ITTLessonDateScheme>());
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {

            // The iterator reads the live list, so a notification that changes it during
            // enumeration makes the List enumerator throw InvalidOperationException.
            foreach (ITTLessonDateScheme l in _lessonTimeSchemes)
            {
                var comboBoxItem = new LessonDateSchemeItem()
                {
                    ForeColor = l.ForeColor,
                    BackColor = l.BackColor,
                    LongName = l.LongName,
                    Name = l.Name,
                    TypeKey = ItemType.LessonDateScheme,
                    SortKey = l.SortKey
                };

                // Highlighting replaces the scheme's own back colour: a scheme in both lists is
                // shown on yellow.
                if (_lessonTimeSelectedSchemes.Contains(l))
                {
                    comboBoxItem.BackColor = Color.Yellow;
                }

                comboBoxItem.SetOrigin(l);
                yield return comboBoxItem;
            }
        }

        /// <summary>
        /// Implemented explicitly, so callers must go through IDisposable; clearing the list makes
        /// a second call do nothing.
        /// </summary>
        void IDisposable.Dispose()
        {
            _subscriptions.ForEach(x=>x.Dispose());
            _subscriptions.Clear();
        }

    }
}
