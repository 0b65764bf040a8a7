/*
 * Turns scheduling units into combo box items that can be searched by class, subject or teacher
 * name or by unit id. SchedulingUnitItemProvider holds the units, replaced by SetSchedulingUnits
 * and updated by entity notifications for new, deleted and altered units. Each update raises
 * ItemsChanged. GetItems builds each item's label from the unit's weekly periods, teachers,
 * classes and subject, and marks units with more than one lesson as coupled. That flag switches
 * the item to a chain image and gives it an HTML tooltip that lists each lesson's teacher, classes
 * and subject.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Forms.Controls.ComboBox
{
    public class SchedulingUnitItem : DefaultItem
    {
        /// <summary>
        /// Origin unit; Matches and GetToolTipText read it, so SetOrigin must have been called
        /// before either is used.
        /// </summary>
        private ITTSchedulingUnit _unit;
        /// <summary>
        /// Set by the provider when the unit has more than one lesson; it chooses the image and
        /// whether a tooltip exists.
        /// </summary>
        public bool IsAssociatedWithCoupling { get; set; }

        public override Image GetImage()
        {
            if (IsAssociatedWithCoupling)
            {
                return ChainImage;
            }

            return UnterrichtImage;
        }

        public override object GetOrigin()
        {
            return _unit;
        }

        public override void SetOrigin(object o)
        {
            _unit = (ITTSchedulingUnit)o;
        }


        /// <summary>
        /// Splits the pattern at single spaces and counts a term when it occurs,
        /// case-insensitively, in any class, subject or teacher name of the unit. The item matches
        /// when every term counts. For example, "5a ma" matches a unit with class 5A and subject
        /// Math.
        /// </summary>
        public override bool Matches(string pattern)
        {
            // Consecutive spaces give empty terms, and an empty term is contained in any name, so
            // it counts whenever the unit has at least one class, subject or teacher.
            string[] patterns = pattern.Split(' ');
            int matched = 0;

            foreach (string p in patterns)
            {
                if (_unit.GetLessonClasses().Where(c => c.Name.ToUpper().Contains(p.ToUpper())).Any())
                {
                    matched++;
                    // A term is counted at most once, even if it matches in more than one
                    // category.
                    continue;
                }

                if (_unit.GetLessonSubjects().Where(t => t.Name.ToUpper().Contains(p.ToUpper())).Any())
                {
                    matched++;
                    continue;
                }

                if (_unit.GetLessonTeachers().Where(t => t.Name.ToUpper().Contains(p.ToUpper())).Any())
                {
                    matched++;
                    continue;
                }
            }

            // A single numeric term also matches by id: "42" matches the unit with Id 42 even when
            // no name contains "42".
            if (patterns.Count() == 1 && Int32.TryParse(patterns[0], out var id) && id == _unit.Id)
            {
                return true;
            }
            if (matched == patterns.Count())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns null for a unit that is not coupled, so such items show no tooltip. A coupled
        /// unit gets an HTML table whose header texts come from LingNet by number.
        /// </summary>
        public override string GetToolTipText()
        {
            if (IsAssociatedWithCoupling)
            {
                ITTSchedulingUnit u = _unit;
                string desc = "";

                desc += "<table>";
                desc += "   <tr>";
                desc += "       <td> <b>" + LingNet.Instance.Txt (1902) + "</b>  </td>";
                desc += "       <td> <b>" + LingNet.Instance.Txt (6030) + "</b> </td>";
                desc += "       <td> <b>" + LingNet.Instance.Txt (1904) + "</b></td>";
                desc += "   </tr>";

                // One table row per lesson, with cells in the order teacher, classes, subject.
                foreach (ITTLesson a in u.Lessons)
                {
                    desc += "   <tr>";

                    // A lesson without a teacher still gets an empty cell so that the columns stay
                    // aligned.
                    if (a.Teacher != null)
                    {
                        desc += "       <td> " + a.Teacher.Name + " </td>";
                    }
                    else
                    {
                        desc += "       <td></td>";
                    }

                    bool first = true;
                    string desclasses = "";
                   
                    // Skips the join when the first class is missing; otherwise the names are
                    // joined with commas, e.g. 5A and 5B give "5A, 5B".
                    if (a.Classes.FirstOrDefault() != null)
                    {
                        foreach (ITTClass c in a.Classes)
                        {
                            if (first)
                            {
                                first = false;
                                desclasses = c.Name;
                            }
                            else
                            {
                                desclasses = desclasses + ", " + c.Name;
                            }
                        }
                    }

                    desc += "       <td> " + desclasses + " </td>";

                    // A missing subject likewise leaves an empty cell.
                    if (a.Subject != null)
                    {
                        desc += "       <td> " + a.Subject.Name + " </td>";
                    }
                    else
                    {
                        desc += "       <td></td>";
                    }

                    desc += "   </tr>";

                }

                desc += "</table>";

                return desc;
            }

            return null;
        }

        public override Type GetOriginType()
        {
            return typeof(ITTSchedulingUnit);
        }
    }


    [CppExport.Class(true, false, false, false, false, false, false)]
    public class SchedulingUnitItemProvider : IComboBoxItemProvider, IDisposable
    {
        /// <summary>
        /// Units listed in the combo box, in order of arrival.
        /// </summary>
        private List<ITTSchedulingUnit> _schedulingUnits = new List<ITTSchedulingUnit>();
        private List<IDisposable> _subscriptions = new List<IDisposable>();

        [CppExport.Member]
        public SchedulingUnitItemProvider()
        {
            SubscribeSchedulingUnitNotifications(NotificationCenter.Instance.EntityNotifications);
        }

        [CppExport.Member]
        public void SetSchedulingUnits(IEnumerable<ITTSchedulingUnit>  schedulingUnits)
        {
           
           // Replaces the list; a null argument throws after the clear, leaving it empty.
           _schedulingUnits.Clear();
           _schedulingUnits.AddRange(schedulingUnits);

            ItemsChanged?.Invoke(this, new EventArgs());
        }

        public event EventHandler ItemsChanged;

        private void SubscribeSchedulingUnitNotifications(IObservable<EntityNotification> stream)
        {
            var systemState = stream.WithType(typeof(ITTSchedulingUnit));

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
                    // Removes every listed unit that appears among the deleted entities.
                    _schedulingUnits.RemoveAll(x => m.Entities.Contains(x));
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));

            _subscriptions.Add(systemState
                .WithActions(CausingAction.New)
                .Subscribe(m =>
                {
                    // Appends new units without a duplicate check; Cast throws on an entity of
                    // another type.
                    _schedulingUnits.AddRange(m.Entities.Cast<ITTSchedulingUnit>());
                    ItemsChanged?.Invoke(this, new EventArgs());
                }));
        }

        public IEnumerable<IComboBoxItem> GetItems()
        {
            foreach (ITTSchedulingUnit su in _schedulingUnits)
            {
                var comboBoxItem = new SchedulingUnitItem();
                
                // Only the first teacher and first subject are shown, while all class names are
                // joined.
                string main_lesson_teacher_name = su.GetLessonTeachers().FirstOrDefault()?.Name;
                string main_lesson_classes_names = string.Join(", ", su.GetLessonClasses().Select(cl=>cl.Name));
                string main_lesson_subject_name = su.GetLessonSubjects().FirstOrDefault()?.Name;
                string weeklyPeriods = su.WeeklyPeriods.ToString();

                comboBoxItem.Name = su.Id.ToString();
                // For example, WeeklyPeriods 4, teacher ABC, classes 5A and 5B and subject M give
                // "Wst.: 4 ABC 5A, 5B M". A missing teacher or subject is concatenated as empty,
                // which leaves a double space.
                comboBoxItem.LongName = "Wst.: " + weeklyPeriods + " " + main_lesson_teacher_name + " " + main_lesson_classes_names + " " + main_lesson_subject_name;
                // Units without colours fall back to black text on white.
                comboBoxItem.BackColor = su.BackColor ?? Color.White;
                comboBoxItem.ForeColor = su.ForeColor ?? Color.Black;
                comboBoxItem.SetOrigin(su);
                // Sorting by id keeps the order the same as the id shown in Name.
                comboBoxItem.SortKey = su.Id;
                comboBoxItem.TypeKey = ItemType.SchedulingUnit;
                // Counts the lessons on each call, so a unit's coupling state is re-read whenever
                // the items are rebuilt.
                comboBoxItem.IsAssociatedWithCoupling = su.Lessons.Count() > 1;

                yield return comboBoxItem;
            }       
        }

        /// <summary>
        /// Explicit implementation; clearing the list makes repeated disposal do nothing.
        /// </summary>
        void IDisposable.Dispose()
        {
            _subscriptions.ForEach(x => x.Dispose());
            _subscriptions.Clear();
        }

    }

}
