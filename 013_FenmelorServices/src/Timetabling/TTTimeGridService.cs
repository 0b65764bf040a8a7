/*
 * Looks up slots of a timetable time grid by day and time. Time grids come from an injected DAO,
 * which must be set through the write-only TTTimeGridDao setter before either lookup runs. The
 * static Instance is created on first access and reused afterwards. One lookup maps a date and a
 * time range to a grid slot; the other maps a slot number back to its time range.
 */
using System;
using System.Linq;
using CppExport;
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using NodaTime;

namespace Fenmelor.Services.Timetabling
{
    [Export(Target = ExportTarget.Cpp | ExportTarget.CSharp)]
    public sealed class TTTimeGridService
    {

        #region private instance properties

        private ITTTimeGridDao _timeGridDao;
        private static TTTimeGridService _instance;

        #endregion

        #region public instance properties

        [Export(Target = ExportTarget.Cpp | ExportTarget.CSharp)]
        public ITTTimeGridDao TTTimeGridDao { set { _timeGridDao = value; } }

        [Export(Target = ExportTarget.Cpp | ExportTarget.CSharp)]
        public static TTTimeGridService Instance => _instance ?? (_instance = new TTTimeGridService());

        #endregion

        [Export(Target = ExportTarget.Cpp | ExportTarget.CSharp)]
        public TTTimeGridSlot GetOneTimeGridSlotByDateAndTimeRange(int timeGridId, LocalDate date, TimeRange timeRange)
        {
            var timeGrid = _timeGridDao.GetTimeGridById(timeGridId);
            var weekTimeStart = new WeekTime(date.DayOfWeek, timeRange.Start);
            var weekTimeEnd = new WeekTime(date.DayOfWeek, timeRange.End);
            var weekTimeRange = new WeekTimeRange(weekTimeStart, weekTimeEnd);
            var ttTimeGridSlots = timeGrid.Slots.Where(s => s.WeekTime.IntersectsWith(weekTimeRange));
            if (ttTimeGridSlots.Count() < 1)
            {
                return null;
            }

            return ttTimeGridSlots.First();
        }

        /// <summary>
        /// Drops the weekday from the slot and returns only its start and end times of day.
        /// slotOfDay is passed to GetSlot unchanged, so its numbering follows that method.
        /// </summary>
        public TimeRange GetTimeRangeByDateAndTimeSlot(int timeGridId, LocalDate date, int slotOfDay)
        {
            var timeGrid = _timeGridDao.GetTimeGridById(timeGridId);
            var slot = timeGrid.GetSlot(date.DayOfWeek, slotOfDay);
            return new TimeRange(slot.WeekTime.Start.Time, slot.WeekTime.End.Time);
        }
    }
}
