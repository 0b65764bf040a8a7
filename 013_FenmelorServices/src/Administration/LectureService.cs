/*
 * Answers lecture queries for the administration layer, mostly by forwarding to an injected
 * lecture DAO and filtering its results in memory. Its richest path turns a lecture's timetable
 * lessons into teacher assignments. Lessons come from the timetable lesson service and are grouped
 * per teacher. Each teacher is matched to an administration teacher by name, and each group passes
 * through a range collection whose resolver depends on the Luxembourg accounting flag.
 * Dependencies arrive through write-only setters and must be set before the methods that use them
 * run, because those methods dereference the fields directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CppExport;
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.FrameworkExtensions.Range;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Fenmelor.Tools;
using NodaTime;

namespace Fenmelor.Services.Administration
{
    [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
    public sealed class LectureService : ILectureService
    {
        /// <summary>
        /// Created on the first read of Instance and reused afterwards. A new LectureService has
        /// every dependency field null until its setter runs.
        /// </summary>
        private static LectureService _instance;
        private ILectureDao _lectureDao;
        private ITeacherService _teacherService;
        private IClassService _classService;
        private ISubjectService _subjectService;
        private IStudentGroupService _studentGroupService;
        private ITTHorizonService _ttHorizonService;
        private ITTLessonService _ttLessonService;

        #region public Properties

        /// <summary>
        /// The injection points are write-only, with no getters, so the injected services can only
        /// be read inside this class.
        /// </summary>
        public ILectureDao LectureDao
        {
            set { this._lectureDao = value; }
        }

        public ITeacherService TeacherService
        {
            set { this._teacherService = value; }
        }

        public IClassService ClassService
        {
            set { this._classService = value; }
        }

        public ISubjectService SubjectService
        {
            set { this._subjectService = value; }
        }

        public IStudentGroupService StudentGroupService
        {
            set { this._studentGroupService = value; }
        }

        public ITTHorizonService TTHorizonService
        {
            set { this._ttHorizonService = value; }
        }

        public ITTLessonService TTLessonService
        {
            set { this._ttLessonService = value; }
        }

        /// <summary>
        /// Every caller that goes through Instance shares one object, so dependencies set on it
        /// once are seen by all of them.
        /// </summary>
        public static LectureService Instance => _instance ?? (_instance = new LectureService());

        #endregion

        public IEnumerable<CsLecture> GetAllLectures()
        {
            return _lectureDao.GetAll();
        }
        
        /// <summary>
        /// Builds one assignment per timetable lesson of the lecture and lets a per-teacher range
        /// collection combine them. sendIgnoredTeacherAssignments only reaches the resolver, and
        /// forWebPelratroExport only filters lessons.
        /// </summary>
        public IEnumerable<LectureTeacherAssignment> GetTeacherAssignmentsByLecture(CsLecture lecture, bool useLuxembourgAccounting = false, bool forWebPelratroExport = false, bool sendIgnoredTeacherAssignments = false)
        {
            IRangeResolver<LectureTeacherAssignmentRange, LocalDate> resolver;
            
            // One resolver serves all teacher groups of this call, and both resolver kinds receive
            // the same ignored-assignment flag.
            if (useLuxembourgAccounting)
            {
                resolver = new LuxembourgAccountingTeacherRangeResolver(sendIgnoredTeacherAssignments);
            }
            else
            {
                resolver = new LectureTeacherAssignmentRangeResolver(sendIgnoredTeacherAssignments);
            }

            var newAssignments = new List<LectureTeacherAssignment>();
            
            // For the web export, lessons flagged WebPelratroExclude are dropped. Otherwise every
            // lesson of the lecture is kept.
            var ttLessons = _ttLessonService
                .GetTTLessonsByLecture(lecture.Id)
                .Where(ttl => !forWebPelratroExport || !ttl.WebUntisExclude);

            // Grouping by Teacher should be safe enough. 
            // Even if the lesson is subject to LuxAccounting, it will be split up into multiple lessons for each teacher during the TT import.
            // If however the lesson was not imported from the timetable, but constructed manually, the teachers can differ
            foreach (var teacherGroup in ttLessons.GroupBy(ls => ls.Teacher))
            {
                // Lessons without a teacher form one group with a null key and get a null Teacher.
                // Otherwise the administration teacher is looked up by the timetable teacher's
                // name.
                var teacher = teacherGroup.Key != null ? _teacherService.GetTeacherByName(teacherGroup.Key.Name) : null;
                // A fresh collection per teacher means ranges of different teachers are never held
                // in the same collection.
                var assignments = new RangeCollection<LectureTeacherAssignmentRange, LocalDate>(resolver);
                
                foreach (var ttLesson in teacherGroup)
                {
                    // LuxembourgAccounting stays null unless Luxembourg accounting was requested,
                    // and SourceKoppzeilenIds holds only this lesson's id.
                    var lessonAssignment = new LectureTeacherAssignment
                    {
                        DateRange = new DateRange(ttLesson.ValidDateRange),
                        LectureId = lecture.Id,
                        Ignored = ttLesson.SchedulingUnit.Ignored,
                        Teacher = teacher,
                        WeeklyPeriods = ttLesson.SchedulingUnit.WeeklyPeriods,
                        YearlyPeriods = ttLesson.SchedulingUnit.YearlyPeriods,
                        LuxembourgAccounting = useLuxembourgAccounting ? ttLesson.LuxembourgAccounting : null,
                        SourceKoppzeilenIds = new[] { ttLesson.Id }
                    };
                    
                    assignments.Add(new LectureTeacherAssignmentRange(lessonAssignment));
                }
                
                // After all of this teacher's lessons are added, the assignments the collection
                // holds are appended to the result in group order.
                assignments.ForEach(range => newAssignments.Add(range.Assignment));
            }

            // The list is empty when the lecture has no lessons, or when none survive the web
            // export filter.
            return newAssignments;
        }

        public CsLecture FindSuitableLectureForTTLesson(ITTLesson ttLesson)
        {
            // Without a subject, no lecture is searched for and null is returned.
            if (ttLesson.Subject == null)
            {
                return null;
            }
            var lecture = _lectureDao.Find(new FindLectureParameters(ttLesson.Subject?.Name,
                ttLesson.StudentGroup?.Name,
                ttLesson.Classes.Select(c => c.Name),
                ttLesson.Teacher?.Name));
            
            // The DAO match is kept only if IdentityEquals confirms it. Otherwise a full scan
            // returns the first lecture that does, or null.
            if (lecture != null && !ttLesson.IdentityEquals(lecture))
            {
                // XLectures can have specific checks that are not baked into the lecture dao query
                lecture = _lectureDao.GetAll().Where(ls => ttLesson.IdentityEquals(ls)).FirstOrDefault();
            }
            
            UntisLogger.LogDebug<LectureService>("Found suitable lecture {Lesson}",lecture);
            return lecture;
        }

        public void ChangeLectureId(int currentId, int newId)
        {
            _lectureDao.ChangeLectureId(currentId, newId);
        }

        public CsLecture FindLecture(FindLectureParameters pars)
        {
            return _lectureDao.Find(pars);
        }

        public CsLecture GetLectureById(long id)
        {
            return _lectureDao.GetById(id);
        }

        public IEnumerable<CsLecture> GetLecturesBySubject(ISubject subject)
        {
            // subject must not be null, because Equals is called on it. ToList materializes the
            // matches, so callers can enumerate them repeatedly without reloading all lectures.
            return _lectureDao.GetAll().Where(l => subject.Equals(l.Subject)).ToList();
        }

        public CsLecture FindFirstLecturesWithSubjectAndStudentGroup(ISubject subject, IStudentGroup studentGroup)
        {
            // If either argument is null, the method returns null instead of searching.
            if (subject == null || studentGroup == null)
            {
                return null;
            }
            return GetLecturesBySubject(subject).Where(l => studentGroup.Equals(l.StudentGroup)).FirstOrDefault();
        }

        public CsLecture FindFirstLectureWithSubjectAndClasses(ISubject subject, IEnumerable<IClass> classes)
        {
            if (subject == null || classes == null)
            {
                return null;
            }
            // Matching ignores order but not multiplicity. For example, classes B and A match a
            // lecture with A and B once both sides are sorted, while A and A never match A and B.
            // The count check skips the sorting when the sizes differ.
            return GetLecturesBySubject(subject).Where(l => classes.Count() == l.Classes.Count() && classes.OrderBy(c => c).SequenceEqual(l.Classes.OrderBy(c => c))).FirstOrDefault();
        }

        public void UpdateLectureFlags(CsLecture lecture)
        {
            // Only the id and the two flags reach the DAO, so other changed fields of the lecture
            // are not written here.
            _lectureDao.UpdateLectureFlags(lecture.Id, lecture.StudentAbsenceCheck, lecture.TeachingContentEntries);
        }

        /// <summary>
        /// Resolves each timetable class to an administration class by name and throws
        /// ClassNotFoundException for the first one that resolves to null. The returned sequence is
        /// a deferred Select, so each enumeration looks the classes up again.
        /// </summary>
        private IEnumerable<IClass> GetClassesForTTClasses(IEnumerable<ITTClass> ttClasses)
        {
            // fetch classes by name
            var resultClasses =  ttClasses.Select(c => _classService.GetClassByName(c.Name));
            // select all ttClasses for which no class could be found
            foreach (var v in ttClasses.Zip(resultClasses).Where(l => l.Item2 == null))
            {
                throw new ClassNotFoundException(v.Item1.Name);
            }
            return resultClasses;
        }
    }
    
    
    /// <summary>
    /// An option set for a web export of local lecture data. Because it is a struct, a default
    /// instance has every flag false and StartDate at LocalDate's default.
    /// </summary>
    [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
    public struct GetLocalLectureDataForWebUntisOptions
    {
        public LocalDate StartDate;

        /// <summary>
        /// Called on a copy of the struct, this changes only that copy, so call it on the variable
        /// that is actually passed on.
        /// </summary>
        [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
        public void SetStartDate(LocalDate startDate) { StartDate = startDate; }
        
        [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
        public bool UseLuxAccounting;
        
        [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
        public bool SendIgnored;
        
        [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
        public bool ResolveLocalSuperClasses;
        
        [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
        public bool ResolveAuxiliaryClasses;
        
        [Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
        public bool ExportHamburgRealValues;
    }
}
