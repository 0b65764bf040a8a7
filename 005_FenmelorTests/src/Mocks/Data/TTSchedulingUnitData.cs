/*
 * A scheduling unit fixture: its id, a weekly period count that may be fractional, its lessons and
 * its assigned periods.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    using Fenmelor.Model.Administration;

    public class TTSchedulingUnitData
    {
        public int Id { get; set; }
        public decimal WeeklyPeriods { get; set; }
        public TTLessonDataList Lessons { get; set; }
        public TTPeriodDataList Periods { get; set; }
    }
}
