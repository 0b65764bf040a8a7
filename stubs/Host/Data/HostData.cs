// Stand-in for the native program's start-up wiring: it read the school (here school.txt beside the
// host) and handed the libraries their data sources the way the native program did
// (XService.Instance.XDao = ..., EnvironmentService.Instance = ..., WindowManager.Default.Settings = ...).
using System.IO;
using Fenmelor.Model.Administration;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Administration.LecturesSync;
using Fenmelor.Services.Environment;
using Fenmelor.Services.Timetabling;
using Fenmelor.Util.Tracing;
using Fenmelor.Window;

namespace Fenmelor.Host.Data
{
    internal static class HostData
    {
        public static string DataFile => Path.Combine(Program.Folder, "school.txt");

        public static HostStore Store { get; private set; }

        public static ISubjectDao SubjectDao { get; private set; }

        public static ITeacherDao TeacherDao { get; private set; }

        public static IViewStateAccessor ViewStates { get; private set; }

        public static IDebugSettingsAccessor DebugSettings { get; private set; }

        public static void Install()
        {
            var store = Store = HostStore.Load(DataFile);

            ClassService.Instance.ClassDao = new HostClassDao(store);
            SubjectService.Instance.SubjectDao = SubjectDao = new HostSubjectDao(store);
            TeacherService.Instance.TeacherDao = TeacherDao = new HostTeacherDao(store);
            RoomService.Instance.RoomDao = new HostRoomDao(store);
            StudentService.Instance.StudentDao = new HostStudentDao(store);
            StudentGroupService.Instance.StudentGroupDao = new HostStudentGroupDao(store);
            SchoolService.Instance.SchoolDao = new HostSchoolDao(store);
            TimetableService.Instance.PeriodDao = new HostPeriodDao(store);
            ReductionReasonService.Instance.ReductionReasonDao = new HostReductionReasonDao(store);
            StudentCourseChoiceService.Instance.StudentCourseChoiceDao = new HostStudentCourseChoiceDao(store);

            TTClassService.Instance.ClassDao = new HostTTClassDao(store);
            TTSubjectService.Instance.SubjectDao = new HostTTSubjectDao(store);
            TTSubjectService.Instance.SubjectGroupDao = new HostTTSubjectGroupDao(store);
            TTDescriptionService.Instance.DescriptionDao = new HostTTDescriptionDao(store);
            TTExamService.Instance.TTExamDao = new HostTTExamDao(store);
            TTSchedulingSequenceRuleService.Instance.TTSchedulingSequenceRuleDao = new HostTTSchedulingSequenceRuleDao(store);
            var teacherRequests = new HostTTTeacherRequestsDao(store);
            TTTeacherService.Instance.TeacherDao = new HostTTTeacherDao(store);
            TTTeacherService.Instance.TeacherQualificationDao = teacherRequests;
            TTTeacherService.Instance.TimeRequestDao = teacherRequests;
            TTRoomService.Instance.RoomDao = new HostTTRoomDao(store);
            TTRoomService.Instance.RoomGroupDao = new HostTTRoomGroupDao(store);
            TTDepartmentService.Instance.DepartmentDao = new HostTTDepartmentDao(store);
            TTHorizonService.Instance.HorizonDao = new HostTTHorizonDao(store);
            TTStudentService.Instance.StudentDao = new HostTTStudentDao(store);
            TTStudentService.Instance.StudentGroupDao = new HostTTStudentGroupDao(store);
            TTLessonService.Instance.TTLessonDao = new HostTTLessonDao(store);
            TTLessonService.Instance.TTSchedulingUnitDao = new HostTTSchedulingUnitDao(store);

            // The services that work through other services get them the same way.
            LectureService.Instance.LectureDao = new HostLectureDao(store);
            LectureService.Instance.TeacherService = TeacherService.Instance;
            LectureService.Instance.ClassService = ClassService.Instance;
            LectureService.Instance.SubjectService = SubjectService.Instance;
            LectureService.Instance.StudentGroupService = StudentGroupService.Instance;
            LectureService.Instance.TTHorizonService = TTHorizonService.Instance;
            LectureService.Instance.TTLessonService = TTLessonService.Instance;
            TTLessonService.Instance.LessonService = LectureService.Instance;
            TTLessonService.Instance.TTClassService = TTClassService.Instance;
            TTLessonService.Instance.TTTeacherService = TTTeacherService.Instance;
            TTLessonService.Instance.TTSubjectService = TTSubjectService.Instance;
            TTLessonService.Instance.TTStudentService = TTStudentService.Instance;
            TTLessonService.Instance.TTHorizonService = TTHorizonService.Instance;
            TTTimetableService.Instance.LectureService = TTLessonService.Instance;
            TTTimetableService.Instance.TeacherService = TTTeacherService.Instance;
            TTHamburgAccountingService.Instance.LessonService = LectureService.Instance;
            TTHamburgAccountingService.Instance.TTLessonService = TTLessonService.Instance;
            TTHamburgAccountingService.Instance.TTTimetableService = TTTimetableService.Instance;
            TTHamburgAccountingService.Instance.SchoolService = SchoolService.Instance;
            LectureSyncService.Instance.LectureService = LectureService.Instance;
            LectureSyncService.Instance.TTLessonService = TTLessonService.Instance;
            LectureSyncService.Instance.TimetableService = TimetableService.Instance;
            LectureSyncService.Instance.SchoolService = SchoolService.Instance;
            LectureSyncService.Instance.TTHamburgAccountingService = TTHamburgAccountingService.Instance;
            LectureSyncService.Instance.TTHorizonService = TTHorizonService.Instance;
            LectureSyncService.Instance.ClassService = ClassService.Instance;

            EnvironmentService.Instance = new HostEnvironmentService(store, DataFile);
            WindowManager.Default.Settings = new HostWindowArrangements();
            ViewStates = new HostViewStates();
            DebugSettings = new HostDebugSettings(store);

            Tracer.TraceInfo(typeof(HostData), $"School '{store.School.SchoolName}' read from {DataFile}");
        }
    }
}
