/*
 * Presents a scheduling sequence rule as a selector row, with the rule name as Id and the rule's
 * subject names as Description.
 */
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// TTSchedulingSequenceRule
    /// </summary>
    public class EntitySelectorTTSchedulingSequenceRuleItem : EntitySelectorItemDefault
    {
        public ITTSchedulingSequenceRule SchedulingSequenceRule { get; protected set; }

        public override string Id => SchedulingSequenceRule.Name;

        /// <summary>
        /// Rebuilt on every read by walking each scheduling unit's lesson subjects in order. bFirst
        /// ensures ", " goes only between names. For example, units with subjects Math, Art and Art
        /// give "Math, Art, Art", since duplicates are kept. A rule with no subjects gives an empty
        /// string.
        /// </summary>
        public override string Description
        {
            get
            {
                string desc = "";
                bool bFirst = true;
                foreach (var schedulingUnit in SchedulingSequenceRule.SchedulingUnits)
                {
                    foreach (var ttSubject in schedulingUnit.GetLessonSubjects())
                    {
                        if (!bFirst)
                        {
                            desc += ", ";
                        }

                        desc += ttSubject.Name;
                        bFirst = false;
                    }
                }

                return desc;
            }
        }

        public EntitySelectorTTSchedulingSequenceRuleItem(ITTSchedulingSequenceRule aRule)
        {
            SchedulingSequenceRule = aRule;
        }

    }
}
