/*
 * Represents one timetable lesson line. It holds the scheduling unit it belongs to, its classes,
 * teacher, subject and student group, its date scheme and room requirements, and line parameters
 * for text, pupil counts, accounting and export flags. Unlike the name-based element classes,
 * lessons are identified by their numeric Id. Two lines with the same teacher and subject
 * therefore stay distinct in a HashSet of ITTLesson. The explicit interface members hand out the
 * concrete collections and the date scheme as interface types.
 */
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Administration.Accounting;
using NodaTime;

namespace Fenmelor.Model.Timetabling
{
    public sealed class TTLesson : ITTLesson
    {
        #region IEntity
        /// <summary>
        /// Unsigned identifier and the only basis for Equals and GetHashCode below.
        /// </summary>
        public uint Id { get; set; }

        public bool Valid { get; set; } = true;
        #endregion

        #region ITTLessonAttribute

        public ITTSchedulingUnit SchedulingUnit { get; set; }

        public HashSet<ITTClass> Classes { get; set; } = new HashSet<ITTClass>();

        public ITTHorizon Horizon { get; set; }

        public ITTTeacher Teacher { get; set; }

        public ITTSubject Subject { get; set; }

        public ITTStudentGroup StudentGroup { get; set; }

        #endregion

        #region ITTLesson

        /// <summary>
        /// Returns the same HashSet as the public Classes property, so both views always agree.
        /// </summary>
        IEnumerable<ITTClass> ITTLesson.Classes => Classes;

        ITTLessonDateScheme ITTLesson.LessonDateScheme => LessonDateScheme;

        /// <summary>
        /// Concrete scheme, handed out unchanged through the interface member above; GetDateScheme
        /// in the scheduling unit extensions reads its DateScheme for every lesson, so it must be
        /// set before that is called.
        /// </summary>
        public TTLessonDateScheme LessonDateScheme { get; set; }

        IEnumerable<ITTRoomRequirement> ITTLesson.RoomRequirements => RoomRequirements;

        public HashSet<ITTRoomRequirement> RoomRequirements { get; set; } = new HashSet<ITTRoomRequirement>();
        #endregion

        #region ILineParameters

        public string Text1 { get; set; }

        public string Text2 { get; set; }

        public ValueOperator ValueOperator { get; set; }

        public DateRange ValidDateRange { get; set; }

        public IValue LineValue { get; }

        public LocalDate? DateFrom { get; }

        public LocalDate? DateTo { get; }

        public string TimeLimit { get; }

        public string LineLessonGroup { get; set; }

        public string AssignedLessonGroup { get; }

        public string LessonGroups { get; set; }

        public string DoublePeriods { get; set; }

        public string BlockSize { get; set; }

        public int PupilsMale { get; set; }

        public int PupilsFemale { get; set; }

        public int PupilsIntersex { get; set; }

        public string YearlyAverage { get; }

        public string StatisticalCode { get; set; }

        public string GegenstandsArt { get; set; }

        public CsLecture Lecture { get; set; }

        /// <summary>
        /// Starts as a fresh object, so accounting data can be filled in without a null check.
        /// </summary>
        public LuxembourgAccountingData LuxembourgAccounting { get; set; } = new LuxembourgAccountingData();

        public bool WebUntisExcludeCentral { get; set; }

        public bool WebUntisExclude { get; set; }

        public int YearlyTargetMinutes { get; set; }

        #endregion
        public override bool Equals(object obj)
        {
            if (!(obj is ITTLesson other)) return false;
            // Compares with any ITTLesson implementation by Id alone; teacher, subject and classes
            // play no part.
            return Id == other.Id;
        }

        /// <summary>
        /// The unchecked cast lets ids above int.MaxValue wrap instead of throwing: 4294967295
        /// becomes -1 and 2147483648 becomes -2147483648, so equal Ids still hash equally.
        /// </summary>
        public override int GetHashCode() => unchecked((int)Id);

        public override string ToString() => $"Teacher: {Teacher.Name}, Subject: {Subject.Name}, SG: {StudentGroup.Name}, Classes: {string.Join(",", Classes.Select(c => c.Name))}";
    }
}
