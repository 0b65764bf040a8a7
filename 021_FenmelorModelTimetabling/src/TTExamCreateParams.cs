/*
 * Bundles the inputs for creating an exam: the lessons and students involved, name, text and
 * statistic code, per-lesson teacher and room assignments, a date and a From and To pair. Every
 * property is plain and settable with no default, so the collections start null.
 */
using System.Collections.Generic;
using CppExport;
using NodaTime;

namespace Fenmelor.Model.Timetabling
{
    [CppExport.Class]
    public class TTExamCreateParams
    {
        public IEnumerable<ITTLesson> TTLessons { get; set; }
        public IEnumerable<ITTStudent> Students { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string StatisticCode { get; set; }
        public IEnumerable<ExamLesson> ExamLessons { get; set; }
        public LocalDate Date { get; set; }
        public int From { get; set; }
        public int To { get; set; }
    }
}
