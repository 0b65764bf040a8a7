/*
 * One accounting entry of a lesson: its value, the teacher and class it applies to, and an
 * optional factor and fixed value.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    public class TTLessonAccountingData
    {
        public decimal LessonValueForElement{ get; set; }
        public TTTeacherData Teacher { get; set; }
        public TTClassData Class { get; set; }
        public decimal? FixedValue { get; set; }
        public decimal? LessonFactor { get; set; }
    }
}
