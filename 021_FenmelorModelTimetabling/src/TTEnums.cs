/*
 * Declares the timetabling enums for description targets, exam collision kinds and period
 * distribution types, each with its first member set explicitly to zero.
 */
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum DescriptionTarget
    {
        /// <summary>
        /// The later members take the implicit values 1 to 6, for example Unspecified is 6.
        /// Inserting a member shifts the values of every member after it.
        /// </summary>
        SchedulingUnit = 0,
        Teacher,
        Class,
        Room,
        Subject,
        Reduction,
        Unspecified,
    }

    [CppExport.Class(true, false, false, false, false, false, false)]
    public enum ExamCollisionEnum
    {
        TimeCollision = 0,
        DayCollision,
        WeekCollision
    }

    [CppExport.Class(true, false, true, false, false, false, false)]
    public enum PeriodDistributionType
    {
        WeeklyPeriods = 0,
        YearlyPeriods,
        VariableDistributedPeriods,
    }
}
