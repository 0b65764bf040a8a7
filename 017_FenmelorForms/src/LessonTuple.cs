using System;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms
{
    /// <summary>
    /// A lesson to unschedule as LessonUnscheduleDialog lists it: the scheduling unit, its start
    /// time and the text of its changed teachers.
    /// </summary>
    public class LessonTuple : Tuple<ITTSchedulingUnit, DateTime, string>
    {
        public LessonTuple(ITTSchedulingUnit unit, DateTime startTime, string modifiedTeachers)
            : base(unit, startTime, modifiedTeachers)
        {
        }
    }
}
