/*
 * Expected totals of a teacher's lesson value and reduction value.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    public class TTTeacherAccountingData
    {
        public decimal TotalLessonValue { get; set; }
        public decimal TotalReductionValue { get; set; }
    }
}
