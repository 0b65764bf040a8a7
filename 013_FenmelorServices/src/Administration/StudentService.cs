using System.Collections.Generic;
using System.Threading.Tasks;
using Fenmelor.Model.Administration;
using System.Linq;

namespace Fenmelor.Services.Administration
{
  /// <summary>
  /// Student business logic.
  /// </summary>
  public sealed class StudentService : IStudentService
  {
    private static StudentService _instance = null;

    private IStudentDao _studentDao;
    /// <summary>
    /// Must be set before GetStudent or GetAllStudents; both read _studentDao directly.
    /// </summary>
    public IStudentDao StudentDao
    {
      set
      {
        _studentDao = value;
      }
    }

    /// <summary>
    /// Gets the singleton object.
    /// </summary>
    /// <value>
    /// The object.
    /// </value>
    public static StudentService Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new StudentService();
        }
        return _instance;
      }
    }
    public IStudent GetStudent(string name)
    {
      return _studentDao.GetByName(name);
    }

    public IEnumerable<IStudent> GetAllStudents()
    {
      return _studentDao.GetAll();
    }


    /// <summary>
    /// Returns true when more than one of the given lessons is already among the student's lessons,
    /// compared with ==.
    /// </summary>
    public bool HasConflictsInLessonAssignment(IStudent student, IEnumerable<CsLecture> lessons)
    {
      //get lessons of student...
      var lessonsOfStudent = LectureService.Instance.GetAllLectures().Where(l => l.StudentGroup != null && l.StudentGroup.Students.Contains(student)).ToList();

      // The student's lessons are loaded first, then counted.
      {
        //get lessons from selection in lessons...
        if (lessons.Where(l => lessonsOfStudent.Any(x => x == l)).Count() > 1)
        {
          return true;
        }
        return false;
      }
    }
  }
}
