/*
 * Presents an administrative student as a selector row. The short name becomes the Id, the long
 * name the Description, and Marked is forwarded from the student on each access.
 */
using Fenmelor.Model.Administration;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// Student
    /// </summary>
    public class EntitySelectorStudentItem : EntitySelectorItemDefault
    {
        public IStudent Student { get; protected set; }

        public override string Id => Student.Name;

        public override string Description => Student.LongName;

        public override bool Marked => Student.Marked;

        public EntitySelectorStudentItem(IStudent aStudent)
        {
            Student = aStudent;
        }

    }
}
