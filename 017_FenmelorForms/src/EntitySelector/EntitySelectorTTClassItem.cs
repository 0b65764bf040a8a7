/*
 * Wraps a timetable class as a selector row; Id, Description and Marked are read from the wrapped
 * class on each access, so the row follows later changes to it.
 */
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// TTClass
    /// </summary>
    public class EntitySelectorTTClassItem : EntitySelectorItemDefault
    {
        public ITTClass Class { get; protected set; }

        public override string Id => Class.Name;

        public override string Description => Class.LongName;

        public override bool Marked => Class.Marked;

        public EntitySelectorTTClassItem(ITTClass aClass)
        {
            Class = aClass;
        }

    }
}
