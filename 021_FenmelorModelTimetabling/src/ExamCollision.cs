/*
 * Pairs an exam with the kind of collision it has; the constructor sets both properties, which
 * stay settable afterwards and are not checked for null.
 */
using CppExport;

namespace Fenmelor.Model.Timetabling
{
    /// <summary>
    /// Class representing an exam collision.
    /// </summary>
    [CppExport.Class]
    public class ExamCollision
    {
        public ExamCollision(ITTExam exam, ExamCollisionEnum type)
        {
            Exam = exam;
            Type = type;
        }
        public ITTExam Exam { get; set; }
        public ExamCollisionEnum Type { get; set; }
    }
}
