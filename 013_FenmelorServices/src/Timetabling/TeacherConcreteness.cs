namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Chooses how teacher ids are derived from lesson period resources.
    /// </summary>
    public enum TeacherConcreteness
    {
        /// <summary>
        /// From the equation lesson period resource make a set of (concrete) teacherIds.
        /// </summary>
        ConcreteTeachersOnly,
        /// <summary>
        /// From the equation lesson period resource make a list of all teachers (id 0 = (?) teacher).
        /// Shadow teachers are ignored.
        /// </summary>
        IncludeQuestionmarkTeachers
    }
}
