/*
 * A time request fixture: a week time range, a time of day and a weight.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    using Fenmelor.Model.Administration;
	using Fenmelor.FrameworkExtensions.Time;
	
	using Fenmelor.Model.Timetabling;	

	public class TTWeekTimeRequestData
    {
        public WeekTimeRange WeekTime { get; set; }
        public TimeOfDay TimeOfDay { get; set; }
        public TimeRequestWeight Weight { get; set; }
    }
}
