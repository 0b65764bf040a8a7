// Stand-in for what the native program kept for the timetable dialogs: its check whether a teacher or
// room is free (IEntitySelectorItemAvailabilityHelper: it asks TTTimetableService for each time range).
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.EntitySelector;
using Fenmelor.Model.Administration;
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Host.Forms
{
    internal sealed class HostAvailability : IEntitySelectorItemAvailabilityHelper
    {
        public IEnumerable<DateTimeRange> TimeRanges { get; set; }
        public bool IsAvailable(ITTTeacher teacher) => RegularTimes.All(t => TTTimetableService.Instance.IsTeacherAvailable(teacher, t));
        public bool IsAvailable(ITTRoom room) => RegularTimes.All(t => TTTimetableService.Instance.IsRoomAvailable(room, t));

        private IEnumerable<TTRegularTime> RegularTimes => TimeRanges.Select(r => new TTRegularTime
        {
            DateScheme = new DateScheme { new DateRange(r.Start.Date, r.End.Date) },
            WeekTime = new WeekTimeRange(new WeekTime(r.Start.DayOfWeek, r.Start.TimeOfDay), new WeekTime(r.End.DayOfWeek, r.End.TimeOfDay)),
        });
    }
}
