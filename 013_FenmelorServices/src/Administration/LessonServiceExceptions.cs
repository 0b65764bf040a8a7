/*
 * Exceptions that each carry a name that could not be resolved, plus one for lesson identity
 * problems that carries a message and an optional lecture.
 */
using System;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// No message is passed to the base, so Message is the default one and the teacher name is
    /// available only through TeacherName; the three classes below follow the same pattern.
    /// </summary>
    public sealed class TeacherNotFoundException : Exception
    {
        public TeacherNotFoundException(string teacherName)
        {
            TeacherName = teacherName;
        }

        public string TeacherName { get; private set; }
    }

    public sealed class ClassNotFoundException : Exception
    {
        public ClassNotFoundException(string className)
        {
            ClassName = className;
        }

        public string ClassName { get; private set; }
    }

    public sealed class SubjectNotFoundException : Exception
    {
        public SubjectNotFoundException(string subjectName)
        {
            SubjectName = subjectName;
        }

        public string SubjectName { get; private set; }
    }

    public sealed class StudentGroupNotFoundException : Exception
    {
        public StudentGroupNotFoundException(string studentGroupName)
        {
            StudentGroupName = studentGroupName;
        }

        public string StudentGroupName { get; private set; }
    }

    public sealed class LessonIdentityException: Exception
    {
        public LessonIdentityException(string msg) : base(msg)
        {

        }
        /// <summary>
        /// Not set by the constructor, so it stays null unless the thrower assigns it.
        /// </summary>
        public CsLecture Lesson { get; set; }
    }
}
