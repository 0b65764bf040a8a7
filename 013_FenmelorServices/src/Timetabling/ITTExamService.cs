using Fenmelor.Model.Timetabling;
using NodaTime;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Defines a service that provides and manages <see cref="ITTExam"/> elements.
    /// </summary>
    public interface ITTExamService
    {
        /// <summary>
        /// The flag sets whether the exam is created active.
        /// </summary>
        ITTExam CreateExam(TTExamCreateParams param, bool active);
        ITTExam GetExam(string name);
        IReadOnlyList<ITTExam> GetAllExams();
        void DeleteExam(ITTExam anExam);

        /// <summary>
        /// From and to bound the range checked for collisions on the given date for the student.
        /// </summary>
        IEnumerable<ExamCollision> GetCollisionsByStudent(
            LocalDate date, int from, int to, ITTStudent student);
    }
}
