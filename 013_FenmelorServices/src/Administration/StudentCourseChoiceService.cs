/*
 * Returns the student course choices of a lesson through a shared instance that is created on
 * first use. The data access object must be assigned through StudentCourseChoiceDao before any
 * query is made.
 */
namespace Fenmelor.Services.Administration
{
    using CppExport;
    using Fenmelor.Model.Administration;
    using System.Collections.Generic;

    [CppExport.Class(generateSharedFromRaw: true)]
    public sealed class StudentCourseChoiceService : IStudentCourseChoiceService
    {
        private static StudentCourseChoiceService _instance;

        [Member]
        public static StudentCourseChoiceService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new StudentCourseChoiceService();
                }
                return _instance;
            }
        }

        private IStudentCourseChoiceDao _studentCourseChoiceDao;

        /// <summary>
        /// Write-only. Whatever is assigned here is used by every later lookup on the shared
        /// instance.
        /// </summary>
        [Member]
        public IStudentCourseChoiceDao StudentCourseChoiceDao
        {
            set
            {
                _studentCourseChoiceDao = value;
            }
        }

        /// <summary>
        /// Hands the lesson id to the data access object and returns what it gives back.
        /// </summary>
        public IEnumerable<StudentCourseChoice> GetStudentCourseChoicesForLesson(int lessonId)
        {
            return _studentCourseChoiceDao.GetByLesson(lessonId);
        }
    }
}
