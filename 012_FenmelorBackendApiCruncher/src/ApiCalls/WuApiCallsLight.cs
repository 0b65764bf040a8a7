/*
 * Fetches calendar entries, teacher absences and daily period groups through API clients taken
 * from an IApiProvider, and converts the returned DTOs to model objects with ConvertEntity. The
 * two static factories pick the provider: DebugApiProvider, built from a file-name callback, or
 * ApiProvider, built from connection settings. Each client property asks the provider again on
 * every access. GetPeriodGroups joins the period groups with two lookups built from the calendar
 * entries for the same range. PeriodGroupNciHelper carries each group's absence and its entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Api;
using Fenmelor.Backend.SubstitutionPlanning.Generated.Model;
using Fenmelor.Backend.SubstitutionPlanning.Mock;
using Fenmelor.Backend.WebUntisCore.App.Generated.Api;
using Fenmelor.Backend.WebUntisCore.App.Generated.Model;
using Fenmelor.Backend.WebUntisCore.Mock;
using TeacherAbsenceDto = Fenmelor.Backend.WebUntisCore.App.Generated.Model.TeacherAbsenceDto;
using Fenmelor.FrameworkExtensions.Configuration;
using Fenmelor.Model.Administration;
using NodaTime;

namespace Fenmelor.Backend.ApiCruncher.ApiCalls
{
    /// <summary>
    ///     WebPelratro API calls to the REST API of WebPelratro.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class WuApiCallsLight
    {
        /// <summary>
        /// Source of every API client used below; it is set only by the constructor.
        /// </summary>
        internal IApiProvider _apiProvider;

        /// <summary>
        /// Nothing is cached here, so each read calls the provider again.
        /// </summary>
        internal ITeacherAbsenceAppApi TeacherAbsenceApi
        {
            get { return _apiProvider.GetTeacherAbsenceApi(); }
        }

        internal ICalendarAppApi CalendarApi
        {
            get { return _apiProvider.GetCalendarApi(); }
        }

        internal IPeriodControllerApi SPApi
        {
            get { return _apiProvider.GetSPApi(); }
        }

        /// <summary>
        /// The constructor is internal, so outside callers must use CreateDebugApiCalls or
        /// CreateApiCalls.
        /// </summary>
        internal WuApiCallsLight(IApiProvider apiProvider)
        {
            _apiProvider = apiProvider;
        }

        [CppExport.Member]
        public static WuApiCallsLight CreateDebugApiCalls(Func<string, string> getFileName)
        {
            // getFileName goes to DebugApiProvider in place of connection settings.
            return new WuApiCallsLight(new DebugApiProvider(getFileName));
        }

        [CppExport.Member]
        public static WuApiCallsLight CreateApiCalls(WuConnectionSettings settings)
        {
            return new WuApiCallsLight(new ApiProvider(settings));
        }

        [CppExport.Member]
        [CppExport.Throws(typeof(UnityApiException))]
        public List<CalendarEntry> GetCalendarEntries(LocalDate start, LocalDate end, bool onlyTimetableDifference)
        {
            // FromDto runs before the type filter, so only converted entries of type Exam or Event
            // reach the list.
            return CalendarApi
                  .GetCalendarEntryForDateRange(end, start, onlyTimetableDifference: onlyTimetableDifference)
                  .Select(c => ConvertEntity.FromDto(c))
                  .Where(c =>
                             c.Type == CalendarEntryType.Exam ||
                             c.Type == CalendarEntryType.Event)
                  .Where(dto => dto != null)
                  .ToList();
        }

        [CppExport.Member]
        [CppExport.Throws(typeof(UnityApiException))]
        public List<TeacherAbsence> GetTeacherAbsences(LocalDate start, LocalDate end)
        {
            // Absences come for the date range, but reasons are fetched in full, with no range.
            List<TeacherAbsenceDto> teacherAbsences = TeacherAbsenceApi.GetTeacherAbsences(start, end);
            List<TeacherAbsenceReasonDto> absenceReasons = TeacherAbsenceApi.GetTeacherAbsenceReasons();


            // Maps reason Id to Name; ToDictionary throws ArgumentException if two reasons share
            // an Id.
            Dictionary<long, string> teacherAbsenceDictionary = absenceReasons.ToDictionary(keySelector: r => r.Id, elementSelector: r => r.Name);

            var result = teacherAbsences.Select(dto => ConvertEntity.FromDto(dto)).ToList();

            // An absence with no reason id, or with an id missing from the lookup, keeps whatever
            // AbsenceReason FromDto gave it.
            result.ForEach(t =>
                       {
                           if (t.AbsenceReasonId.HasValue)
                           {
                               if (teacherAbsenceDictionary.TryGetValue(t.AbsenceReasonId.Value, out string absenceReasonName ))
                               {
                                   t.AbsenceReason = absenceReasonName;
                               }
                           }
                       });

            return result;
        }

        [CppExport.Member]
        [CppExport.Throws(typeof(UnityApiException))]
        public List<PeriodGroupNciHelper> GetPeriodGroups(LocalDate start, LocalDate end)
        {
            PeriodGroupCollectionDto period     = SPApi.GetPeriodGroups(start, end, PeriodGroupByEnum.Daily);
            // onlyTimetableDifference is false here, so the lookups cover every calendar entry in
            // the range.
            List<CalendarDto>        calendars  = CalendarApi.GetCalendarEntryForDateRange(end, start, onlyTimetableDifference: false);
            // Maps calendar entry Id to lesson number and skips entries without a lesson; a null
            // Id or lesson number makes .Value throw, and a repeated Id makes ToDictionary throw.
            Dictionary<long, long>   lessonMap  = calendars.Where(c => c.Lesson != null)
                                                           .ToDictionary(keySelector: c => c.Id.Value, elementSelector: c => c.Lesson.LessonNumber.Value);
            // Maps calendar entry Id to student group Id, but only for entries that have a student
            // group.
            Dictionary<long, long>   studentMap = calendars.Where(c => c.StudentGroup != null)
                                                           .ToDictionary(keySelector: c => c.Id.Value, elementSelector: c => c.StudentGroup.Id.Value);

            // FromDto returns a tuple of teacherAbsence and calendarEntries for each group, and
            // that tuple is copied into a PeriodGroupNciHelper.
            return period.Groups.Select(dto => ConvertEntity.FromDto(dto, lessonMap, studentMap))
                         .Select(t => new PeriodGroupNciHelper { TeacherAbsence = t.teacherAbsence, CalendarEntries = t.calendarEntries })
                         .ToList();
        }
    }

    /// <summary>
    /// Holds one converted period group's teacher absence and its calendar entries.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class PeriodGroupNciHelper
    {
        public TeacherAbsence            TeacherAbsence  { get; set; }
        public IEnumerable<CalendarEntry> CalendarEntries { get; set; }
    }
}
