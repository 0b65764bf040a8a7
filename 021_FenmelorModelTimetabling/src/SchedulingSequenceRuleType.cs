/*
 * Four kinds of sequence rule, implicitly numbered Compact as 0 through Calendar as 3.
 */
namespace Fenmelor.Model.Timetabling
{
    public enum SchedulingSequenceRuleType
    {
        Compact, Scattered, Simultaneous, Calendar
    }
}
