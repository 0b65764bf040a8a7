using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.EntitySelector;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.SpecialDutyWindow
{
    /// <summary>
    /// A teacher together with the chosen classes the teacher belongs to. The teacher may be null
    /// (the controller's "no teacher" placeholder).
    /// </summary>
    public class EntitySelectorTTTeacherClassItem : EntitySelectorItemDefault
    {
        public ITTTeacher Teacher { get; protected set; }

        public List<ITTClass> Classes { get; protected set; }

        public override string Id => Teacher?.Name ?? "";

        /// <summary>
        /// The teacher's long name followed by the class names, e.g. "Smith (1a, 2b)".
        /// </summary>
        public override string Description
            => (Teacher?.LongName ?? "") + (Classes.Count > 0 ? " (" + string.Join(", ", Classes.Select(c => c.Name)) + ")" : "");

        public override bool Marked => Teacher?.Marked ?? false;

        public EntitySelectorTTTeacherClassItem(ITTTeacher aTeacher, List<ITTClass> classes)
        {
            Teacher = aTeacher;
            Classes = classes;
        }
    }

    /// <summary>
    /// A teacher of the regular timetable with the classes taught together and the time grid slots
    /// of those periods.
    /// </summary>
    public class EntitySelectorTTTeacherClassWithSlotsItem : EntitySelectorTTTeacherClassItem
    {
        public List<TTTimeGridSlot> Slots { get; protected set; }

        public EntitySelectorTTTeacherClassWithSlotsItem(ITTTeacher aTeacher, List<ITTClass> classes, List<TTTimeGridSlot> slots)
            : base(aTeacher, classes)
        {
            Slots = slots;
        }

        /// <summary>
        /// Column 1 (lessons) is the number of slots; column 0 (subject) stays empty, the item
        /// holds no subject. See EntitySelectorTeachersInClassHeaderProvider.
        /// </summary>
        public override string GetAdditionalColumnContent(int iAdditionalCol)
        {
            if (iAdditionalCol == 1)
            {
                return Slots.Count.ToString();
            }
            return "";
        }
    }
}
