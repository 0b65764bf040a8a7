using Fenmelor.Services.Timetabling;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
    /// <summary>
    /// Provides access to all Servies that need to be injected into the LessonMatrixController.
    /// </summary>
    [CppExport.Class(createCom: true)]
    public struct LessonMatrixServiceParameters
    {
        /// <summary>
        /// Gets or sets the person service.
        /// </summary>
        public ITTTeacherService TeacherService { get; set; }

        /// <summary>
        /// Gets or sets the room service.
        /// </summary>
        public ITTRoomService RoomService { get; set; }

        /// <summary>
        /// Gets or sets the class service.
        /// </summary>
        public ITTClassService ClassService { get; set; }

        /// <summary>
        /// Gets or sets the subject service.
        /// </summary>
        public ITTSubjectService SubjectService { get; set; }

        /// <summary>
        /// Gets or sets the lecture service.
        /// </summary>
        public ITTLessonService LectureService { get; set; }

        /// <summary>
        /// Gets or sets the accounting service.
        /// </summary>
        public ITTAccountingService AccountingService { get; set; }

        /// <summary>
        /// Gets or sets the department service.
        /// </summary>
        public ITTDepartmentService DepartmentService { get; set; }
    }
}
