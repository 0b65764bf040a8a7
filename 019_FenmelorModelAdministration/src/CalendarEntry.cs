/*
 * Models one calendar entry over a time range, recording per-teacher and per-room substitution
 * states alongside classes, cancellation, move data and optional attributes. The queries that
 * follow read those two state maps. Original ids are the keys marked Regular or Removed, and
 * current ids are the keys marked Regular or Substition. A timetable period counts as changed when
 * it is cancelled, carries attributes, or has any non-Regular state. The undo methods reverse
 * substitutions in place. Equality and hashing use Id alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CppExport;
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Time;
using NodaTime;

namespace Fenmelor.Model.Administration
{
    [CppExport.Class]
    public class CalendarEntry : IEntity
    {
        public long Id { get; set; }

        public bool Valid { get; set; } = true;

        public CalendarEntryType Type { get; set; }
        public int? UnitOfDay { get; set; }
        public long? LessonNumber { get; set; }
        public long? SubjectId { get; set; }

        public int? EventNumber { get; set; }

        /// <summary>
        /// Date is derived from the start of Duration, so it follows any change to Duration.
        /// </summary>
        public LocalDate Date => Duration.Start.Date;

        public DateTimeRange Duration { get; set; }

        public List<int> SubstitutionNumbers { get; set; } = new List<int>();
        public long? StudentGroupId { get; set; }

        public long? AbsenceReasonId { get; set; }

        public Dictionary<long, SubstitutionStatus> Teachers { get; set; } = new Dictionary<long, SubstitutionStatus>();
        public Dictionary<long, SubstitutionStatus> Rooms { get; set; } = new Dictionary<long, SubstitutionStatus>();
        public string Text { get; set; }

        public HashSet<long> ClassIds { get; set; } = new HashSet<long>();

        public long? WuLessonId { get; set; }

        /// <summary>
        /// Requires CalendarEntryAttributes to be null, not merely default-valued. Example:
        /// Teachers {5: Regular, 7: Substition} makes this false and IsChangedTimeTablePeriod true.
        /// </summary>
        public bool IsUnchangedTimeTablePeriod =>
            IsTimeTablePeriod && !Cancelled && CalendarEntryAttributes == null &&
            Teachers.Values.All(v => v == SubstitutionStatus.Regular) &&
            Rooms.Values.All(v => v == SubstitutionStatus.Regular);

        /// <summary>
        /// For timetable periods this is the exact negation of IsUnchangedTimeTablePeriod. For
        /// other entry types both are false.
        /// </summary>
        public bool IsChangedTimeTablePeriod =>
            IsTimeTablePeriod && (
                Cancelled || CalendarEntryAttributes != null ||
                Teachers.Values.Any(v => v != SubstitutionStatus.Regular) ||
                Rooms.Values.Any(v => v != SubstitutionStatus.Regular)
            );

        public bool IsTimeTablePeriod => Type.IsTimeTablePeriod();

        /// <summary>
        /// Example: with states {1: Removed, 2: Substition, 3: Regular}, the original ids are {1,
        /// 3} and the current ids below are {2, 3}.
        /// </summary>
        public IEnumerable<long> OriginalRoomIds => from e in Rooms
                                                    where e.Value == SubstitutionStatus.Regular ||
                                                          e.Value == SubstitutionStatus.Removed
                                                    select e.Key;

        public IEnumerable<long> OriginalTeacherIds => from e in Teachers
                                                       where e.Value == SubstitutionStatus.Regular ||
                                                             e.Value == SubstitutionStatus.Removed
                                                       select e.Key;

        public IEnumerable<long> CurrentRoomIds => from e in Rooms
                                                   where e.Value == SubstitutionStatus.Regular ||
                                                         e.Value == SubstitutionStatus.Substition
                                                   select e.Key;

        public IEnumerable<long> CurrentTeacherIds => from e in Teachers
                                                      where e.Value == SubstitutionStatus.Regular ||
                                                            e.Value == SubstitutionStatus.Substition
                                                      select e.Key;

        public bool Cancelled { get; set; }
        public bool Moved { get; set; }

        public CalendarEntry MovedFromPeriod { get; set; }

        /// <summary>
        /// These lists are stored separately from the computed CurrentRoomIds and
        /// CurrentTeacherIds, and no method here keeps them in step.
        /// </summary>
        public List<long> CurrentRooms { get; set; } = new List<long>();
        public List<long> CurrentTeachers { get; set; } = new List<long>();
        public Dictionary<long, long> TeacherReplacements { get; set; } = new Dictionary<long, long>();


        public CalendarEntryAttributes CalendarEntryAttributes { get; set; } = new CalendarEntryAttributes();

        /// <summary>
        /// Identity is Id alone, so two entries with different content but the same Id are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as CalendarEntry;
            return other != null && other.Id == Id;
        }

        public void AddClass(long classId)
        {
            ClassIds.Add(classId);
        }

        public void RemoveClass(long id)
        {
            ClassIds.Remove(id);
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the teacher already has a state.
        /// UpdateTeacherState uses the indexer instead, which adds or overwrites.
        /// </summary>
        public void AddTeacherState(long teacherId, SubstitutionStatus state)
        {
            Teachers.Add(teacherId, state);
        }

        public void UpdateTeacherState(long teacherId, SubstitutionStatus state)
        {
            Teachers[teacherId] = state;
        }

        public void RemoveTeacherState(long teacherId)
        {
            Teachers.Remove(teacherId);
        }

        /// <summary>
        /// Removed teachers go back to Regular, substitutes are dropped, and Regular entries stay.
        /// Example: {1: Removed, 2: Substition} becomes {1: Regular}.
        /// </summary>
        public void UndoTeacherChanges()
        {
            foreach (var kvp in Teachers.ToList()) // use a copy because we're changing the collection here
            {
                if (kvp.Value == SubstitutionStatus.Removed)
                {
                    Teachers[kvp.Key] = SubstitutionStatus.Regular;
                }
                else if (kvp.Value == SubstitutionStatus.Substition)
                {
                    RemoveTeacherState(kvp.Key);
                }
            }
        }

        public void UndoRoomChanges()
        {
            foreach (var kvp in Rooms.ToList()) // use a copy because we're changing the collection here
            {
                if (kvp.Value == SubstitutionStatus.Removed)
                {
                    Rooms[kvp.Key] = SubstitutionStatus.Regular;
                }
                else if (kvp.Value == SubstitutionStatus.Substition)
                {
                    RemoveRoomState(kvp.Key);
                }
            }
        }

        /// <summary>
        /// Clearing attributes and the cancel flag after undoing both maps leaves a timetable
        /// period unchanged by IsUnchangedTimeTablePeriod's rules.
        /// </summary>
        public void UndoAllChanges()
        {
            UndoRoomChanges();
            UndoTeacherChanges();
            CalendarEntryAttributes = null;
            Cancelled = false;
        }

        /// <summary>
        /// Unlike AddTeacherState, this uses the indexer, so a duplicate room id overwrites its
        /// state instead of throwing.
        /// </summary>
        public void AddRoomState(long roomId, SubstitutionStatus state)
        {
            Rooms[roomId] = state;
        }

        public void UpdateRoomState(long roomId, SubstitutionStatus state)
        {
            Rooms[roomId] = state;
        }

        public void RemoveRoomState(long roomId)
        {
            Rooms.Remove(roomId);
        }

        /// <summary>
        /// Truncates Id to int. Equal Ids still give equal hashes, as Equals requires.
        /// </summary>
        public override int GetHashCode()
        {
            return (int) Id;
        }

        public override string ToString()
        {
            return $"CalendarEntry: Id: {Id}, Duration: {Duration}";
        }

        /// <summary>
        /// Duration, both state maps, ClassIds and attributes get their own copies. All other
        /// reference members, such as CurrentRooms and MovedFromPeriod, stay shared with the source
        /// through MemberwiseClone.
        /// </summary>
        public CalendarEntry Clone()
        {
            var clone = (CalendarEntry) MemberwiseClone();
            clone.Duration = new DateTimeRange(Duration);
            clone.Rooms = new Dictionary<long, SubstitutionStatus>(Rooms);
            clone.Teachers = new Dictionary<long, SubstitutionStatus>(Teachers);
            clone.ClassIds = new HashSet<long>(ClassIds);
            clone.CalendarEntryAttributes = CalendarEntryAttributes?.Clone();
            return clone;
        }
    }
}
