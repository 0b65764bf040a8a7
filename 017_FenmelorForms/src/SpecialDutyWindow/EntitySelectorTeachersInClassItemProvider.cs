/*
 * Builds selector entries listing the teachers of each given class in a regular timetable, each
 * with the time-grid slots of their lessons. The constructor stores the inputs, attaches the
 * two-column header provider and labels the list with the class names. GetItems walks every period
 * of each class through its scheduling unit's lessons and merges lessons of the same teacher and
 * class into one entry.
 */
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Forms.SpecialDutyWindow
{
    public class EntitySelectorTeachersInClassItemProvider : EntitySelector.EntitySelectorItemProvider
    {
        protected IEnumerable<ITTClass> Classes;
        protected TTRegularTime RegularTime;

        public EntitySelectorTeachersInClassItemProvider(IEnumerable<ITTClass> classes, TTRegularTime regularTime)
        {
            HeaderProvider = new EntitySelectorTeachersInClassHeaderProvider();
            Classes = classes;
            RegularTime = regularTime;
            this.Name = LingNet.Instance.Txt(72752, "Lehrer des Plans"); // "Teachers of the regular timetable";
            if(Classes != null)
            {
                // With classes named 1a and 2b the name becomes the base text plus " (1a, 2b)"; an
                // empty collection leaves the base text unchanged.
                var classnames = string.Join(", ",
                        from el in Classes
                        select el.Name);
                if(classnames != "")
                {
                    this.Name += " (" + classnames + ")";
                }
            }
        }

        public override IEnumerable<EntitySelector.IEntitySelectorItem> GetItems()
        {
            var result = new List<EntitySelectorTTTeacherClassWithSlotsItem>();
            var ttService = TTTimetableService.Instance;
            foreach (var aClass in this.Classes)
            {
                var periodResultSet = ttService.GetPeriodsByClass(aClass, this.RegularTime);
                foreach (var period in periodResultSet.Periods)
                {
                    var schedulingUnit = period.SchedulingUnit;
                    foreach (var lesson in schedulingUnit.Lessons)
                    {
                        // A scheduling unit can hold lessons of other classes, so only lessons
                        // that include the current class are taken.
                        if (!lesson.Classes.Contains(aClass))
                        {
                            continue;
                        }
                        if (lesson.Teacher == null)
                        {
                            continue;
                        }
                        // An entry is reused when it has the same teacher and already lists the
                        // current class. New entries copy all classes of the lesson, so a coupled
                        // lesson for 1a and 1b that is found under 1a is also matched later under
                        // 1b.
                        var existingItem = (from item in result
                                                where item.Teacher.Equals(lesson.Teacher)
                                                where item.Classes.IndexOf(aClass) >= 0
                                                select item).FirstOrDefault();

                        if (existingItem != null)
                        {
                            // Slots are compared by SlotOfDay only: after a period at a slot with
                            // SlotOfDay 3 has been added, a later period whose slot also has
                            // SlotOfDay 3 adds nothing.
                            bool exists = existingItem.Slots.Find(slot => slot.SlotOfDay == period.Slot.SlotOfDay) != null;
                            if (! exists)
                            {
                                existingItem.Slots.Add(period.Slot);
                            }
                        }
                        else
                        {
                            var newItem = new EntitySelectorTTTeacherClassWithSlotsItem(lesson.Teacher, new List<ITTClass>(lesson.Classes), new List<TTTimeGridSlot>() { period.Slot });
                            result.Add(newItem);
                        }
                    }
                }
            }
            return result;
        }
    }
}
