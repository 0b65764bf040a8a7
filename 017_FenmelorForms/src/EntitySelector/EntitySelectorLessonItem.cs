/*
 * Wraps a CsLecture as a selector row, showing the lecture's numeric Id as text and its subject's
 * name as the description.
 */
using Fenmelor.Model.Administration;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// Lesson
    /// </summary>
    public class EntitySelectorLessonItem : EntitySelectorItemDefault
    {
        public CsLecture Lecture { get; protected set; }

        public override string Id => Lecture.Id.ToString();

        /// <summary>
        /// Reads Lecture.Subject.Name on each access, so it needs a lecture that has a subject.
        /// </summary>
        public override string Description => Lecture.Subject.Name;

        public EntitySelectorLessonItem(CsLecture aLecture)
        {
            Lecture = aLecture;
        }

    }
}
