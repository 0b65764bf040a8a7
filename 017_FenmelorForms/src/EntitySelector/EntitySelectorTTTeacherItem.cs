/*
 * Presents a timetable teacher as a selector row. Name becomes the Id, LongName the Description,
 * and Marked is forwarded live from the teacher on every access.
 */
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// TTTeacher
    /// </summary>
    public class EntitySelectorTTTeacherItem : EntitySelectorItemDefault
    {
        public ITTTeacher Teacher { get; protected set; }

        public override string Id => Teacher.Name;

        public override string Description => Teacher.LongName;

        public override bool Marked => Teacher.Marked;

        public EntitySelectorTTTeacherItem(ITTTeacher aTeacher)
        {
            Teacher = aTeacher;
        }

    }
}
