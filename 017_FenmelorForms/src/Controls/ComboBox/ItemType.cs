using CppExport;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Kind of entity a combo box item stands for. Unspecified is the default value (0), so an item
    /// whose type is never set reads as Unspecified. All and None are markers for every item and
    /// for no item rather than entity kinds. The type is exported, so new members should go at the
    /// end to keep the existing numeric values.
    /// </summary>
    [Class(true, false)]
    public enum ItemType
    {
        /// <summary>
        ///     The type is not specified.
        /// </summary>
        Unspecified,

        /// <summary>
        ///     Represents a group
        /// </summary>
        Class,

        /// <summary>
        ///     Represents a teacher
        /// </summary>
        Teacher,

        /// <summary>
        ///     Represents a subject
        /// </summary>
        Subject,

        /// <summary>
        ///     Represents a subject group
        /// </summary>
        SubjectGroup,

        /// <summary>
        ///     Represents a class level
        /// </summary>
        ClassLevel,

        /// <summary>
        ///     Represents a student group
        /// </summary>
        StudentGroup,

        /// <summary>
        ///     Represents a room
        /// </summary>
        Room,

        /// <summary>
        ///     Represents a room group
        /// </summary>
        RoomGroup,

        /// <summary>
        ///     Represents a student
        /// </summary>
        Student,

        /// <summary>
        ///     Represents a scheduling unit
        /// </summary>
        SchedulingUnit,

        /// <summary>
        ///     Represents a lesson
        /// </summary>
        Lesson,

        /// <summary>
        ///     Represents a lesson date scheme
        /// </summary>
        LessonDateScheme,

        /// <summary>
        ///     Represents a lesson sequence
        /// </summary>
        LessonSequence,

        /// <summary>
        ///     Represents a lessons table
        /// </summary>
        LessonsTable,

        /// <summary>
        ///     Represents a corridor
        /// </summary>
        Corridor,

        /// <summary>
        ///     Represents a department
        /// </summary>
        Department,

        /// <summary>
        ///     Represents a lesson group
        /// </summary>
        LessonGroup,

        /// <summary>
        ///     Represents an absence reason
        /// </summary>
        AbsenceReason,

        /// <summary>
        ///     Represents a description
        /// </summary>
        Description,

        /// <summary>
        ///     Represents an reduction reason 
        /// </summary>
        ReductionReason,

        /// <summary>
        ///     Represents timetable filter filter
        /// </summary>
        TimetableElementFilter,

        /// <summary>
        ///     Represents filter filter
        /// </summary>
        ElementFilter,

        /// <summary>
        ///     Represents a teachers group
        /// </summary>
        TeacherGroup,

        /// <summary>
        ///     A simple string item.
        /// </summary>
        String,

        /// <summary>
        ///     A color item.
        /// </summary>
        Color,

        /// <summary>
        ///     All available items.
        /// </summary>
        All,

        /// <summary>
        /// No Items.
        /// </summary>
        None,
    }
}
