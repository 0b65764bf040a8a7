/*
 * Presents a timetable lesson as a selector row. The Id comes from the lesson's scheduling unit
 * rather than the lesson itself.
 */
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// TTLesson
    /// </summary>
    public class EntitySelectorTTLessonItem : EntitySelectorItemDefault
    {
        public ITTLesson Lesson { get; protected set; }

        public override string Id => Lesson.SchedulingUnit.Id.ToString();

        /// <summary>
        /// The null-conditional operator makes the description null when the lesson has no subject,
        /// instead of throwing.
        /// </summary>
        public override string Description => Lesson.Subject?.Name;

        public EntitySelectorTTLessonItem(ITTLesson aLesson)
        {
            Lesson = aLesson;
        }

    }
}
