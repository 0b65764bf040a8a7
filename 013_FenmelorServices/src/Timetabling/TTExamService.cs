using System.Linq;
using System.Threading.Tasks;
using Fenmelor.Model.Timetabling;
using NodaTime;
using Fenmelor.Notification;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Singleton. TTExamDao must be assigned before any method is called, because every DAO call
    /// runs inside Task.Run.
    /// </summary>
    public sealed class TTExamService : ITTExamService
    {
        public ITTExamDao TTExamDao
        {
            set
            {
                _ttExamDao = value;
            }
        }

       

        public static TTExamService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TTExamService();
                }

                return _instance;
            }
        }

        /// <summary>
        /// The DAO work runs on the thread pool. The New notification is posted after the await
        /// with this service as sender, and Post drops it if the exam is null or invalid.
        /// </summary>
        public async Task<ITTExam> CreateExam(TTExamCreateParams param, bool active)
        {
            ITTExam exam = await Task.Run(() =>
            {
                return _ttExamDao.Create(param, active);
            });
            NotificationCenter.Instance.EntityNotifications.Post(exam, CausingAction.New, this);
            return exam;
        }

        public async Task DeleteExam(ITTExam anExam)
        {
            await Task.Run(() =>
            {
                _ttExamDao.Delete(anExam);
            });
        }

        public async Task<System.Collections.Generic.IReadOnlyList<ITTExam>> GetAllExams()
        {
            return await Task.Run(() =>
            {
                return _ttExamDao.GetAll();
            });
        }

        public async Task<ITTExam> GetExam(string name)
        {
            return await Task.Run(() =>
            {
                return _ttExamDao.GetByName(name);
            });
        }

        /// <summary>
        /// Yields at most one collision per exam the student sits. Example: with from 600 and to
        /// 660, an exam from 630 to 700 on that date gives ExamSameDayCollisionInPeriod, and one
        /// from 500 to 590 gives ExamSameDayCollision.
        /// </summary>
        public async Task<System.Collections.Generic.IEnumerable<ExamCollision>> GetCollisionsByStudent(LocalDate date, int from, int to, ITTStudent student)
        {
            return await Task.Run(() =>
            {
                System.Collections.Generic.List<ExamCollision> result = new System.Collections.Generic.List<ExamCollision>();
                foreach (var exam in _ttExamDao.GetAll())
                {
                    // The student counts as affected when any lesson of the exam has the student
                    // in its group.
                    if (exam.Lessons.Any(e => e.StudentGroup.Students.Contains(student)))//the student is in one of the affected lessons
                    {
                        if (exam.Date == date)//same day
                        {
                            // Overlap means the exam range covers from, or the exam starts inside
                            // from..to. Both bounds are inclusive.
                            if (exam.From <= from && exam.To >= from || exam.From >= from && exam.From <= to)//the exam is in the minute period
                            {
                                ExamCollision exColl = new ExamCollision(exam, ExamCollisionEnum.ExamSameDayCollisionInPeriod);
                                result.Add(exColl);
                                // Skips the checks below so the same exam is not reported twice.
                                continue;//continue/break not to enter other colissions subcase in foreach loop
                            }
                        }

                        // Otherwise a same-day exam is reported without the period, and an exam in
                        // the same week-year and week number as the date gives a week collision.
                        if (exam.Date == date)//same day okey
                        {
                            ExamCollision exColl = new ExamCollision(exam, ExamCollisionEnum.ExamSameDayCollision);
                            result.Add(exColl);
                        }
                        else if(exam.Date.WeekYear == date.WeekYear && exam.Date.WeekOfWeekYear == date.WeekOfWeekYear)
                        {
                            ExamCollision exColl = new ExamCollision(exam, ExamCollisionEnum.ExamSameWeekCollision);
                            result.Add(exColl);
                        }
                    }
                }
                return result;
            });
        }

        private static TTExamService _instance;
        private ITTExamDao _ttExamDao;
    }
}
