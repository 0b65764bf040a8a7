/*
 * Holds one proposed timetable change, mostly as StringDiff values plus a diff for each teacher,
 * along with reflected, ignored and locked flags and a list of other patches it conflicts with.
 * The constructor takes every value at once. Afterwards only the flags, type, conflict count,
 * visibility setting and failure reasons can change. The properties ending in Strings flatten each
 * diff into its plain element strings. SortKey reduces a patch to a comparable tuple that
 * PatchGroup uses to order groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NodaTime;

namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class Patch
    {

        /// <summary>
        /// Starts as an empty list, but the constructor replaces it with the failedReasons
        /// argument, so UserActionFailed reflects whatever list the caller passed.
        /// </summary>
        public List<string> UserActionFailedReasons { get; set; } = new List<string>();

        [CppExport.Member]
        public Patch(ulong uniqueId, PatchGroupId patchGroupId, StringDiff date, LocalDate localDate, StringDiff timeRange, StringDiff timeGridPeriods, StringDiff timeGridPeriodLabels, StringDiff periodType,
            StringDiff lectureId, StringDiff classSubject, List<TeacherDiff> teachers, StringDiff changeText, StringDiff nameUserWebUntis, List<Patch> conflicts, bool reflected,
            List<string> failedReasons, bool ignored, bool locked, PatchType type, List<UntisSourceObject> sourceObjects, int numberOfElementsWithConflict, bool onlyShowWhenItHasConflicts)
        {
            UniqueId = uniqueId;
            PatchGroupId = patchGroupId;
            Date = date;
            LocalDate = localDate;
            TimeRange = timeRange;
            TimeGridPeriods = timeGridPeriods;
            TimeGridPeriodLabels = timeGridPeriodLabels;
            PeriodType = periodType;
            LectureId = lectureId;
            ClassSubject = classSubject;
            Teachers = teachers;
            ChangeText = changeText;
            NameUserWebUntis = nameUserWebUntis;
            Conflicts = conflicts;
            Reflected = reflected;
            UserActionFailedReasons = failedReasons;
            Ignored = ignored;
            Locked = locked;
            Type = type;
            SourceObjects = sourceObjects;
            NumberOfElementsWithConflict = numberOfElementsWithConflict;
            OnlyShowWhenItHasConflicts = onlyShowWhenItHasConflicts;
        }

        [CppExport.Member]
        public ulong UniqueId { get; }

        [CppExport.Member]
        public PatchGroupId PatchGroupId { get; }
        public StringDiff Date { get; }
        public LocalDate LocalDate { get; }
        public StringDiff TimeRange { get; }
        public StringDiff TimeGridPeriods { get; }
        public StringDiff TimeGridPeriodLabels { get; }
        public StringDiff PeriodType { get; }
        public StringDiff LectureId { get; }
        public StringDiff ClassSubject { get; }
        public List<TeacherDiff> Teachers { get; }
        public StringDiff ChangeText { get; }
        public StringDiff NameUserWebUntis { get; }

        [CppExport.Member]
        public List<Patch> Conflicts { get; }

        [CppExport.Member]
        public bool Reflected { get; set; }

        /// <summary>
        /// True as soon as the reasons list holds at least one entry, whatever its text.
        /// </summary>
        public bool UserActionFailed => UserActionFailedReasons.Any();

        [CppExport.Member]
        public bool Ignored { get; set; }

        [CppExport.Member]
        public bool Locked { get; set; }

        [CppExport.Member]
        public enum PatchType
        {
            Booking,
            Exam,
            Conflict
        }

        [CppExport.Member]
        public PatchType Type { get; set; }

        public int NumberOfElementsWithConflict { get; set; }
        public bool OnlyShowWhenItHasConflicts { get; set; }

        [CppExport.Member]
        public List<UntisSourceObject> SourceObjects { get; }


        /// <summary>
        /// Wraps the single group name in a one-element sequence so it can be handled like the
        /// other string sequences below.
        /// </summary>
        public IEnumerable<string> PatchGroupIdStrings => Enumerable.Repeat(PatchGroupId.Name, 1);
        public IEnumerable<string> DateStrings => Date.Entries.Select(t => t.Element);
        public IEnumerable<string> TimeRangeStrings => TimeRange.Entries.Select(t => t.Element);
        public IEnumerable<string> TimeGridPeriodsStrings => TimeGridPeriods.Entries.Select(t => t.Element);
        public IEnumerable<string> TimeGridPeriodLabelsStrings => TimeGridPeriodLabels.Entries.Select(t => t.Element);
        public IEnumerable<string> LectureStrings => LectureId.Entries.Select(t => t.Element);
        public IEnumerable<string> PeriodTypeStrings => PeriodType.Entries.Select(t => t.Element);
        public IEnumerable<string> TeacherStrings => Teachers.Select(t => t.Name);
        /// <summary>
        /// Flattens the value entries of all teachers into one sequence in teacher order. With two
        /// teachers it yields the first teacher's entries followed by the second's. The statistical
        /// code and room sequences below work the same way.
        /// </summary>
        public IEnumerable<string> TeacherValueStrings => Teachers.SelectMany(t => t.Value.Entries.Select(v => v.Element));
        public IEnumerable<string> TeacherStatisticalCodesStrings => Teachers.SelectMany(t => t.StatisticalCodes.Entries.Select(s => s.Element));
        public IEnumerable<string> RoomStrings => Teachers.SelectMany(t => t.Rooms.Entries.Select(r => r.Element));
        public IEnumerable<string> ClassSubjectStrings => ClassSubject.Entries.Select(t => t.Element);
        public IEnumerable<string> ChangeTextStrings => ChangeText.Entries.Select(t => t.Element);
        public IEnumerable<string> WebUntisUserStrings => NameUserWebUntis.Entries.Select(t => t.Element);

        public (DateTime, string, string) SortKey
        {
            get
            {
                // Copies and sorts the class subject strings so the key uses the alphabetically
                // first one, whatever the entry order. For entries "Math" and "Art" the key takes
                // "Art".
                var classSubjectStrings = ClassSubjectStrings.ToList();
                classSubjectStrings.Sort();
                // Only the first date entry is converted. With no date entries the key gets
                // default(DateTime), and a missing time range or class subject gives null. Tuples
                // compare field by field: date first, then time range, then class subject.
                return (DateStrings.Select(Convert.ToDateTime).FirstOrDefault(),
                    TimeRangeStrings.FirstOrDefault(),
                    classSubjectStrings.FirstOrDefault());
            }
        }

        /// <summary>
        /// A patch is visible unless it is set to show only with conflicts and its conflict list is
        /// empty.
        /// </summary>
        [CppExport.Member]
        public bool IsVisible => !OnlyShowWhenItHasConflicts || Conflicts.Count > 0;
    }
}
