/*
 * Presents a timetable student as a selector row. Name becomes the Id, LongName the Description,
 * and Marked is forwarded live from the student on every access.
 */
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// TTStudent
    /// </summary>
    public class EntitySelectorTTStudentItem : EntitySelectorItemDefault
    {
        public ITTStudent Student { get; protected set; }

        public override string Id => Student.Name;

        public override string Description => Student.LongName;

        public override bool Marked => Student.Marked;

        public EntitySelectorTTStudentItem(ITTStudent aStudent)
        {
            Student = aStudent;
        }

    }
}
