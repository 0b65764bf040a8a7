/*
 * Wraps a teacher as a selector row; Id, Description and Marked are read from the wrapped teacher
 * on each access, so the row follows later changes to it.
 */
using Fenmelor.Model.Administration;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// Teacher
    /// </summary>
    public class EntitySelectorTeacherItem : EntitySelectorItemDefault
    {
        public ITeacher Teacher { get; protected set; }

        public override string Id => Teacher.Name;

        public override string Description => Teacher.LongName;

        public override bool Marked => Teacher.Marked;

        public EntitySelectorTeacherItem(ITeacher aTeacher)
        {
            Teacher = aTeacher;
        }

    }
}
