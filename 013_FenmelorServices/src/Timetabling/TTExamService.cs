using System.Linq;
using System.Threading.Tasks;
using Fenmelor.Model.Timetabling;
using NodaTime;
using NodaTime.Calendars;
using Fenmelor.Notification;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Singleton. TTExamDao must be assigned before any method is called, because every method
    /// calls the DAO.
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
        /// The New notification is posted after the DAO call,
        /// with this service as sender, and Post drops it if the exam is null or invalid.
        /// </summary>
        public ITTExam CreateExam(TTExamCreateParams param, bool active)
        {
            ITTExam exam = _ttExamDao.Create(param, active);
            NotificationCenter.Instance.EntityNotifications.Post(exam, CausingAction.New, this);
            return exam;
        }

        public void DeleteExam(ITTExam anExam)
        {
            {
                _ttExamDao.Delete(anExam);
            }
        }

        public System.Collections.Generic.IReadOnlyList<ITTExam> GetAllExams()
        {
            {
                return _ttExamDao.GetAll();
            }
        }

        public ITTExam GetExam(string name)
        {
            {
                return _ttExamDao.GetByName(name);
            }
        }

        /// <summary>
        /// Yields at most one collision per exam the student sits. Example: with from 600 and to
        /// 660, an exam from 630 to 700 on that date gives ExamSameDayCollisionInPeriod, and one
        /// from 500 to 590 gives ExamSameDayCollision.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ExamCollision> GetCollisionsByStudent(LocalDate date, int from, int to, ITTStudent student)
        {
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
                            if (exam.StartPeriod <= from && exam.EndPeriod >= from || exam.StartPeriod >= from && exam.StartPeriod <= to)//the exam is in the minute period
                            {
                                ExamCollision exColl = new ExamCollision(exam, ExamCollisionEnum.TimeCollision);
                                result.Add(exColl);
                                // Skips the checks below so the same exam is not reported twice.
                                continue;//continue/break not to enter other colissions subcase in foreach loop
                            }
                        }

                        // Otherwise a same-day exam is reported without the period, and an exam in
                        // the same week-year and week number as the date gives a week collision.
                        if (exam.Date == date)//same day okey
                        {
                            ExamCollision exColl = new ExamCollision(exam, ExamCollisionEnum.DayCollision);
                            result.Add(exColl);
                        }
                        else if(WeekYearRules.Iso.GetWeekYear(exam.Date) == WeekYearRules.Iso.GetWeekYear(date) && WeekYearRules.Iso.GetWeekOfWeekYear(exam.Date) == WeekYearRules.Iso.GetWeekOfWeekYear(date))
                        {
                            ExamCollision exColl = new ExamCollision(exam, ExamCollisionEnum.WeekCollision);
                            result.Add(exColl);
                        }
                    }
                }
                return result;
            }
        }

        private static TTExamService _instance;
        private ITTExamDao _ttExamDao;
    }
}
