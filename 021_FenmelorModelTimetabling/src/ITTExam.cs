/*
 * Declares an exam entity that ties lessons and students to a date and to the periods given by
 * StartPeriod and EndPeriod. It also carries a name, text, statistic code and ExamLesson entries.
 */
using System.Collections.Generic;
using Fenmelor.Model.Administration;
using NodaTime;
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface ITTExam : IEntity
    {
        IEnumerable<ITTLesson> Lessons { get; }
        IEnumerable<ITTStudent> Students { get; }
        string Name { get; }
        string Text { get; }
        string StatisticCode { get; }
        IEnumerable<ExamLesson> ExamLessons { get; }
        LocalDate Date { get; }
        int StartPeriod { get; }
        int EndPeriod { get; }
        /// <summary>
        /// Id is an int here, while ITTLesson.Id is a uint.
        /// </summary>
        int Id { get; }
    }
}
