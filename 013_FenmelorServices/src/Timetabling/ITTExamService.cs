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
        Task<ITTExam> CreateExam(TTExamCreateParams param, bool active);
        Task<ITTExam> GetExam(string name);
        Task<IReadOnlyList<ITTExam>> GetAllExams();
        Task DeleteExam(ITTExam anExam);

        /// <summary>
        /// From and to bound the range checked for collisions on the given date for the student.
        /// </summary>
        Task<IEnumerable<ExamCollision>> GetCollisionsByStudent(
            LocalDate date, int from, int to, ITTStudent student);
    }
}
