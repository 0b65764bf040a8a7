/*
 * Unit tests for the lecture service, run against mocked data access and services built from
 * in-memory lists. Setup builds six lectures, two semester horizons, three timetable lessons and
 * lookup lists of teachers, subjects, classes and student groups, then hands each list to a mock
 * that the service reads through. Tests either ask the service for a lecture matching some
 * attributes, or link lessons to a lecture through their Lecture property and check the teacher
 * assignments the service derives. Setup runs before every test, so each test starts from freshly
 * built lists and lessons.
 */
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Administration;
using Fenmelor.Tests.Builders;
using Fenmelor.Tests.Mocks.Dao;
using Fenmelor.Tests.Mocks;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using System.Linq;
using Moq;

namespace Fenmelor.Tests
{
    [TestClass]
    public class LectureServiceTests
    {
        /// <summary>
        /// Whole-year range, which the two semester ranges together cover exactly.
        /// </summary>
        private DateRange _rangeYear;
        /// <summary>
        /// Starts on the same day as the year range, so a first-semester range joined with the
        /// second-semester range equals the year range.
        /// </summary>
        private DateRange _rangeSem1;
        /// <summary>
        /// Begins the day after the first semester ends and ends with the year, leaving no gap
        /// between the semesters.
        /// </summary>
        private DateRange _rangeSem2;

        /// <summary>
        /// Source list for the lecture DAO mock; lectures carry Ids 1 to 6, which GetLectureById
        /// looks up.
        /// </summary>
        private List<CsLecture> _lectures;
        private List<LectureTeacherAssignment> _lectureTeacherAssignments;
        private List<Teacher> _teachers;
        private List<Class> _classes;
        private List<StudentGroup> _studentGroups;
        private List<Subject> _subjects;
        private List<TTHorizon> _ttHorizons;
        /// <summary>
        /// Source list for the lesson service mock; tests set Lecture on these lessons or add new
        /// ones, and the assertions expect the service to see those changes.
        /// </summary>
        private List<TTLesson> _ttLessons;

        private TTHorizon _horizonSem1;
        private TTHorizon _horizonSem2;

        private LectureService _lectureService;

        [TestInitialize]
        public void Setup()
        {
            _rangeYear = new DateRange(2018, 9, 19, 2019, 6, 30);
            _rangeSem1 = new DateRange(2018, 9, 19, 2019, 1, 31);
            _rangeSem2 = new DateRange(2019, 2, 1, 2019, 6, 30);

            // Every lecture below derives from lectureFromYear, so all six carry the whole-year
            // date range.
            var buildLecture = LectureBuilder.BuildLectures();
            var lectureFromYear = LectureBuilder.WithDateRange(buildLecture, _rangeYear);
            // Subject and class are applied in the opposite order on the next line; both lectures
            // end up with a subject and a class set.
            var lectureWithSubjectMathWithClass1A = LectureBuilder.WithClass(LectureBuilder.WithSubject(lectureFromYear, "Mat"), "1a");
            var lectureWithSubjectBiosWithClass2A = LectureBuilder.WithSubject(LectureBuilder.WithClass(lectureFromYear, "2a"), "Bio");

            // Lectures 1 and 2 differ only in student group, as do 3 (no group) and 4, which lets
            // the lookup tests check that the group decides between them; lecture 5 has a subject
            // and class no test lesson uses, and lecture 6 is the one the accounting test links
            // to.
            _lectures = new List<CsLecture>()
            {
                LectureBuilder.WithStudentGroup(LectureBuilder.WithId(lectureWithSubjectMathWithClass1A, 1), "Mat_1a_1").Build(),
                LectureBuilder.WithStudentGroup(LectureBuilder.WithId(lectureWithSubjectMathWithClass1A, 2), "Mat_1a_2").Build(),

                LectureBuilder.WithId(lectureWithSubjectBiosWithClass2A, 3).Build(),
                LectureBuilder.WithStudentGroup(LectureBuilder.WithId(lectureWithSubjectBiosWithClass2A, 4), "Bio_2a").Build(),

                LectureBuilder.WithClass(
                    LectureBuilder.WithSubject(
                        LectureBuilder.WithId(lectureFromYear, 5), "E"), "3").Build(),

                LectureBuilder.WithStudentGroup(
                    LectureBuilder.WithClass(
                        LectureBuilder.WithSubject(
                            LectureBuilder.WithId(lectureFromYear, 6), "CrazySub"), "1a"), "CrazySub_1a").Build(),

            };

            _lectureTeacherAssignments = new List<LectureTeacherAssignment>();

            // The horizon's date range is the first-semester range, the same range given to the
            // lessons placed in it.
            _horizonSem1 = TTHorizonBuilder.WithDateRange(
                TTHorizonBuilder.WithName(
                    TTHorizonBuilder.WithId(
                        TTHorizonBuilder.BuildHorizon(), 1), "Sem1"), _rangeSem1).Build();

            // Holds the second-semester range and is used for lessons 2 and 3.
            _horizonSem2 = TTHorizonBuilder.WithDateRange(
                TTHorizonBuilder.WithName(
                    TTHorizonBuilder.WithId(
                        TTHorizonBuilder.BuildHorizon(), 1), "Sem2"), _rangeSem2).Build();

            _ttHorizons = new List<TTHorizon>()
            {
                _horizonSem1,
                _horizonSem2
            };

            // Shared base for the three lessons below: all match lecture 1 by subject, class and
            // student group, and differ only in Id, teacher, horizon, scheduling unit and date
            // range.
            var buildLessonWithSubjectMathWithClass1AWithStudentGroupMat1a_1 = TTLessonBuilder.WithStudentGroup(
                TTLessonBuilder.WithClass(
                    TTLessonBuilder.WithSubject(
                        TTLessonBuilder.BuildLesson(), "Mat"), "1a"), "Mat_1a_1");

            // Lesson 1 is Gauss in the first semester, lesson 2 Gauss in the second, lesson 3
            // Curie in the second; none is linked to a lecture until a test sets Lecture.
            _ttLessons = new List<TTLesson>()
            {
                TTLessonBuilder.WithDateRange(
                    TTLessonBuilder.WithSchedulingUnit(
                        TTLessonBuilder.WithHorizon(
                            TTLessonBuilder.WithTeacher(
                                TTLessonBuilder.WithId(buildLessonWithSubjectMathWithClass1AWithStudentGroupMat1a_1, 1), "Gauss"), _horizonSem1), 2), _rangeSem1).Build(),
                TTLessonBuilder.WithDateRange(TTLessonBuilder.WithSchedulingUnit(TTLessonBuilder.WithHorizon(TTLessonBuilder.WithTeacher(TTLessonBuilder.WithId(buildLessonWithSubjectMathWithClass1AWithStudentGroupMat1a_1, 2), "Gauss"), _horizonSem2), 2), _rangeSem2).Build(),
                TTLessonBuilder.WithDateRange(TTLessonBuilder.WithSchedulingUnit(TTLessonBuilder.WithHorizon(TTLessonBuilder.WithTeacher(TTLessonBuilder.WithId(buildLessonWithSubjectMathWithClass1AWithStudentGroupMat1a_1, 3), "Curie"), _horizonSem2), 1), _rangeSem2).Build(),
            };

            // Names match the teachers on the lessons; the third teacher appears only on the
            // lessons the accounting test adds.
            _teachers = new List<Teacher>()
            {
                 TeacherBuilder.WithName(
                     TeacherBuilder.WithId(
                         TeacherBuilder.BuildTeacher(), 1), "Gauss").Build(),
                 TeacherBuilder.WithName(
                    TeacherBuilder.WithId(
                         TeacherBuilder.BuildTeacher(), 2), "Curie").Build(),
                 TeacherBuilder.WithName(
                     TeacherBuilder.WithId(
                         TeacherBuilder.BuildTeacher(), 3), "Arist").Build()
            };

            _subjects = new List<Subject>()
            {
                SubjectBuilder.WithName(
                    SubjectBuilder.WithId(
                        SubjectBuilder.BuildSubject(), 1), "Ch").Build(),
            };

            _classes = new List<Class>()
            {
                ClassBuilder.WithName(
                    ClassBuilder.WithId(
                        ClassBuilder.BuildClass(), 1), "1a").Build(),
               ClassBuilder.WithName(
                    ClassBuilder.WithId(
                        ClassBuilder.BuildClass(), 2), "2a").Build(),
            };

            // Names match the student groups set on lectures 1, 2, 4 and 6.
            _studentGroups = new List<StudentGroup>()
            {
                StudentGroupBuilder.WithName(
                    StudentGroupBuilder.WithId(
                        StudentGroupBuilder.BuildStudentGroup(), 1), "Mat_1a_1").Build(),
                StudentGroupBuilder.WithName(
                    StudentGroupBuilder.WithId(
                        StudentGroupBuilder.BuildStudentGroup(), 2), "Mat_1a_2").Build(),
                StudentGroupBuilder.WithName(
                    StudentGroupBuilder.WithId(
                        StudentGroupBuilder.BuildStudentGroup(), 3), "Bio_2a").Build(),
                StudentGroupBuilder.WithName(
                    StudentGroupBuilder.WithId(
                        StudentGroupBuilder.BuildStudentGroup(), 4),"CrazySub_1a").Build(),
            };

            // Dependencies are set as properties; each mock is created from the list of the same
            // kind built above, so the service sees only this test data.
            _lectureService = new LectureService
            {
                LectureDao = LectureDaoMock.Create(_lectures).Object,
                TTLessonService = TTLessonServiceMock.Create(_ttLessons).Object,
                TeacherService = TeacherServiceMock.Create(_teachers).Object,
                SubjectService = SubjectServiceMock.Create(_subjects).Object,
                ClassService = ClassServiceMock.Create(_classes).Object,
                StudentGroupService = StudentGroupServiceMock.Create(_studentGroups).Object,
                TTHorizonService = TTHorizonServiceMock.Create(_ttHorizons).Object,
            };
        }

        [TestCleanup]
        public void Cleanup()
        {
            // Dropping the reference keeps no service from one test; Setup builds a new one before
            // the next test.
            _lectureService = null;
        }

        [TestMethod]
        [Owner("JD")]
        public void FindSuitableLessonForTTLessonTest()
        {
            // The lessons in this test have no Id, teacher or horizon; only subject, class and
            // student group are set, as the lookup needs.
            var builderLesson = TTLessonBuilder.BuildLesson();
            var lessonSubMatClassA1StudentGroupMat1a1 = TTLessonBuilder.WithClass(TTLessonBuilder.WithStudentGroup(TTLessonBuilder.WithSubject(builderLesson, "Mat"), "Mat_1a_1"), "1a").Build();
            // Subject Mat, class 1a and group Mat_1a_1 match only lecture 1.
            var lesson = _lectureService.FindSuitableLectureForTTLesson(lessonSubMatClassA1StudentGroupMat1a1);
            Assert.AreEqual(1, lesson.Id, $"Got the wrong lesson.");

            lessonSubMatClassA1StudentGroupMat1a1 = TTLessonBuilder.WithClass(TTLessonBuilder.WithStudentGroup(TTLessonBuilder.WithSubject(builderLesson, "Mat"), "Mat_1a_2"), "1a").Build();
            // Changing only the student group to Mat_1a_2 must switch the result to lecture 2, so
            // the group takes part in the match.
            lesson = _lectureService.FindSuitableLectureForTTLesson(lessonSubMatClassA1StudentGroupMat1a1);
            Assert.AreEqual(2, lesson.Id, $"Got the wrong lesson.");

            var lessonSubBio2aClass = TTLessonBuilder.WithClass(TTLessonBuilder.WithSubject(builderLesson, "Bio"), "2a").Build();
            // With no student group, Bio in 2a must pick lecture 3, which has no group, rather
            // than lecture 4, which has Bio_2a.
            lesson = _lectureService.FindSuitableLectureForTTLesson(lessonSubBio2aClass);
            Assert.AreEqual(3, lesson.Id, "Got the wrong lesson.");

            var lessonSubBioClass3 = TTLessonBuilder.WithClass(TTLessonBuilder.WithSubject(builderLesson, "Bio"), "3").Build();
            // The only lecture in class 3 has subject E, so no lecture matches and null is
            // expected rather than an exception.
            lesson = _lectureService.FindSuitableLectureForTTLesson(lessonSubBioClass3);
            Assert.IsNull(lesson, "Got the wrong lesson.");

            var lessonSubBio2aClassStudentGroupBio_2a = TTLessonBuilder.WithClass(TTLessonBuilder.WithStudentGroup(TTLessonBuilder.WithSubject(builderLesson, "Bio"), "Bio_2a"), "2a").Build();
            lesson = _lectureService.FindSuitableLectureForTTLesson(lessonSubBio2aClassStudentGroupBio_2a);
            // Adding group Bio_2a to the same subject and class now selects lecture 4 instead of
            // 3.
            Assert.AreEqual(4, lesson.Id, "Got the wrong lesson.");
        }

        [TestMethod]
        [Owner("JD")]
        public void AssignTTLessonToLessonTest()
        {
            // The lessons are taken from the list the mock was created from, so setting Lecture on
            // them changes what the service reads.
            var lesson1 = _ttLessons.Where(ls => ls.Id == 1).First();
            var lesson2 = _ttLessons.Where(ls => ls.Id == 2).First();
            var lesson3 = _ttLessons.Where(ls => ls.Id == 3).First();
            var lecture = _lectureService.GetLectureById(1);

            lesson1.Lecture = lecture;
            var assignments = _lectureService.GetTeacherAssignmentsByLecture(lecture);
            // Only lesson 1 is linked, giving one assignment for its teacher.
            Assert.AreEqual(1, assignments.Count(), "Wrong number of teacher assignments.");
            var assignment = assignments.First();
            // That single assignment takes its range from the one linked lesson, the
            // first-semester range.
            Assert.AreEqual(_rangeSem1, assignment.DateRange, "Assignment has wrong date range.");

            lesson2.Lecture = lecture;
            lesson3.Lecture = lecture;
            assignments = _lectureService.GetTeacherAssignmentsByLecture(lecture);
            // Lessons 1 and 2 share a teacher, so the three linked lessons yield only two
            // assignments.
            Assert.AreEqual(2, assignments.Count(), "Wrong number of teacher assignments.");
            var assignment1 = assignments.Where(a => a.Teacher.Name.Equals("Gauss"))
                .First();
            var assignment2 = assignments.Where(a => a.Teacher.Name.Equals("Curie"))
                .First();

            // Gauss teaches in both semesters; their adjoining ranges merge into one span equal to
            // the year range.
            Assert.AreEqual(_rangeYear, assignment1.DateRange, "Assignment has wrong date range.");
            // Curie teaches only lesson 3, so the assignment keeps the second-semester range.
            Assert.AreEqual(_rangeSem2, assignment2.DateRange, "Assignment has wrong date range.");
        }

        [TestMethod]
        [Owner("JD")]
        public void BuildLuxembourgAccountingInformation()
        {
            // We take the lecture with luxembourg accounting
            var lecture = _lectureService.GetLectureById(6);

            // New TTLesson for this accounting
            var builderLesson = TTLessonBuilder.WithSchedulingUnit(
                                TTLessonBuilder.WithLesson(
                               TTLessonBuilder.WithStudentGroup(
                               TTLessonBuilder.WithTeacher(
                                TTLessonBuilder.WithClass(
                             TTLessonBuilder.WithSubject(
                              TTLessonBuilder.BuildLesson(), "CrazySub"), "1a"), "Arist"), "CrazySub_1a"), lecture), 1);

            // First add the main accounting
            _ttLessons.Add(
                TTLessonBuilder.WithLuxembourgAccounting(
                    TTLessonBuilder.WithHorizon(
                        TTLessonBuilder.WithId(builderLesson, 321), _horizonSem1),
                // Factor 0.5 for work of the part time teacher Aristotle
                new LuxembourgAccountingData { PeriodicityFactor = 50000 }).Build());

            // Create a non luxembourgish related scheduling in semester one:
            _ttLessons.Add(
                TTLessonBuilder.WithHorizon(
                    TTLessonBuilder.WithId(builderLesson, 322), _horizonSem1).Build());

            // Add the main accounting for semester two
            _ttLessons.Add(
                TTLessonBuilder.WithHorizon(
                    TTLessonBuilder.WithId(builderLesson, 321), _horizonSem2).Build());

            // A fourth lesson, again with Id 321 in the second horizon, is given a lesson type and
            // an accounting type in place of a data object.
            _ttLessons.Add(
                TTLessonBuilder.WithLuxembourgAccounting(
                    TTLessonBuilder.WithHorizon(
                            TTLessonBuilder.WithId(builderLesson, 321), _horizonSem2),
                            LuxembourgLessonType.Unterricht, LuxembourgAccountingType.Spitz
                            ).Build());

            // With accounting turned on, the four lessons linked to lecture 6 are expected to come
            // back as three assignments, which the checks below tell apart by periodicity factor
            // and accounting type.
            var teacherAssignments = _lectureService.GetTeacherAssignmentsByLecture(lecture, useLuxembourgAccounting: true);
            Assert.AreEqual(3, teacherAssignments.Count(), "Wrong number of teacher assignments.");

            // Test semester one - part time made teacher:
            var assignmentsByPeriodicityFactor = teacherAssignments.Where(asmt => asmt.LuxembourgAccounting.PeriodicityFactor < 100000);
            // The threshold 100000 corresponds to a factor of 1, as the assertion message states;
            // only the lesson built with 50000 falls below it.
            Assert.AreEqual(1, assignmentsByPeriodicityFactor.Count(), "Wrong number of teacher assignments with a periodicity factor below 1.");
            // The reduced-factor assignment must keep the first-semester range of the horizon its
            // lesson sits in.
            Assert.AreEqual(_rangeSem1, assignmentsByPeriodicityFactor.First().DateRange, "Teacher assignment has a wrong date range.");

            // Testing sharpened accounting.
            var assignmentsByAccountingType = teacherAssignments.Where(asmt => asmt.LuxembourgAccounting.AccountingType == LuxembourgAccountingType.Spitz);
            // Only the lesson built with the sharpened accounting type should produce an
            // assignment of that type.
            Assert.AreEqual(1, assignmentsByAccountingType.Count(), "Too many teacher assignments with a sharp accounting type.");
            // That lesson sits in the second horizon, so its assignment must carry the
            // second-semester range.
            Assert.AreEqual(_rangeSem2, assignmentsByAccountingType.First().DateRange, "Teacher assignment has a wrong date range.");

            // Only one remaining, which has to have the correct date range:
            var remainder = teacherAssignments.Except(assignmentsByPeriodicityFactor).Except(assignmentsByAccountingType).First(); // procreting a InvalidOperationException is intended.
            Assert.AreEqual(_rangeSem2, assignmentsByAccountingType.First().DateRange, "Teacher assignment has a wrong date range.");
        }

        [TestMethod]
        [Owner("JD")]
        public void DeassignTTLessonFromLessonTest()
        {
            // Same linking as in the assignment test, but only the two lessons of one teacher are
            // used.
            var lesson1 = _ttLessons.Where(ls => ls.Id == 1).First();
            var lesson2 = _ttLessons.Where(ls => ls.Id == 2).First();
            var lecture = _lectureService.GetLectureById(1);

            lesson1.Lecture = lecture;
            lesson2.Lecture = lecture;
            var assignments = _lectureService.GetTeacherAssignmentsByLecture(lecture);
            // Both lessons share a teacher, so they give one assignment.
            Assert.AreEqual(1, assignments.Count(), "Wrong number of assignments.");
            // The first- and second-semester ranges adjoin, so the merged assignment spans the
            // year range.
            Assert.AreEqual(_rangeYear, assignments.First().DateRange, "Assignment dates are wrong.");

            // Setting Lecture back to null unlinks lesson 1; assignments are derived again on each
            // call, so the next result reflects the change.
            lesson1.Lecture = null;
            assignments = _lectureService.GetTeacherAssignmentsByLecture(lecture);
            Assert.AreEqual(1, assignments.Count(), "Wrong number of assignments.");
            // Only lesson 2 remains linked, so the assignment shrinks to the second-semester
            // range.
            Assert.AreEqual(_rangeSem2, assignments.First().DateRange, "Assignment dates are wrong.");
        }

        [TestMethod]
        [Owner("KL")]
        public void FindFirstLessonWithSubjectAndStudentGroupTest_Success()
        {
            //Arrange
            var studentGroup = _studentGroups.Where(s => s.Name == "Mat_1a_1").First();

            // A new instance carrying only a name; the assertion below compares it to the
            // lecture's subject through Equals.
            var subjectTest = new Subject
            {
                Name = "Mat"
            };

            var subjectError = new Subject
            {
                Name = "Error"
            };

            //Act + Assert
            Assert.IsNotNull(studentGroup, "Did not get a studentgroup.");
            // Lectures 1 and 2 both have subject Mat, but only lecture 1 has group Mat_1a_1.
            var returnValue = _lectureService.FindFirstLecturesWithSubjectAndStudentGroup(subjectTest, studentGroup);
            Assert.IsNotNull(returnValue, "Lesson should have been found.");
            // AreEqual uses Equals, so this holds only if the found lecture's subject counts as
            // equal to the name-only instance built above.
            Assert.AreEqual(subjectTest, returnValue.Subject, "Subjects should be equal.");
            // The group here is the very object from the student group list, so the lecture's
            // group must equal it.
            Assert.AreEqual(studentGroup, returnValue.StudentGroup, "StudentGroups should be equal.");

        }

        [TestMethod]
        [Owner("KL")]
        public void FindFirstLessonWithSubjectAndStudentGroupTest_ErrorSubject()
        {
            //Arrange
            var studentGroup = _studentGroups.Where(s => s.Name == "Mat_1a_1").First();

            var subjectTest = new Subject
            {
                Name = "Mat"
            };

            var subjectError = new Subject
            {
                Name = "Error"
            };

            //Act + Assert
            Assert.IsNotNull(studentGroup, "Did not get a studentgroup.");
            // No lecture has a subject named Error, so the lookup must come back empty even though
            // the group exists.
            var returnValue = _lectureService.FindFirstLecturesWithSubjectAndStudentGroup(subjectError, studentGroup);
            Assert.IsNull(returnValue, $"Lesson should not have been found with subject {subjectError.Name}.");
        }

        [TestMethod]
        [Owner("KL")]
        public void FindFirstLessonWithSubjectAndStudentGroupTest_StudentGroupNull()
        {
            //Arrange
            var studentGroup = _studentGroups.Where(s => s.Name == "Mat_1a_1").First();

            var subjectTest = new Subject
            {
                Name = "Mat"
            };

            var subjectError = new Subject
            {
                Name = "Error"
            };

            //Act + Assert
            var returnValue = _lectureService.FindFirstLecturesWithSubjectAndStudentGroup(subjectTest, null);
            // A null group must produce null, not an exception, even with a subject that several
            // lectures have.
            Assert.IsNull(returnValue, $"Lesson should not have been found with studentgroup null.");
        }

        [TestMethod]
        [Owner("KL")]
        public void FindFirstLessonWithSubjectAndClassesTest_Success()
        {
            //Arrange
            var subjectTest = new Subject
            {
                Name = "Mat"
            };

            // A set with a single class named 1a, matching the class of the Mat lectures.
            var classes = new HashSet<IClass>();
            classes.Add(new Class
            {
                Name = "1a",
            });

            //Act + Assert
            var returnValue = _lectureService.FindFirstLectureWithSubjectAndClasses(subjectTest, classes);
            // Lectures 1 and 2 both have Mat in 1a, so a lecture is found; which one is not
            // checked.
            Assert.IsNotNull(returnValue, $"Lesson should have been found.");
            Assert.AreEqual(subjectTest, returnValue.Subject, "Subjects should be equal.");
            // SequenceEqual compares in order, which is unambiguous here because the set holds one
            // class.
            Assert.IsTrue(classes.SequenceEqual(returnValue.Classes), "Classes should be equal.");
        }

        [TestMethod]
        [Owner("KL")]
        public void FindFirstLessonWithSubjectAndClassesTest_TooManyClasses()
        {
            //Arrange
            var subjectTest = new Subject
            {
                Name = "Mat"
            };

            // The set gets class 1a, which the Mat lectures have, and class 1b, which no lecture
            // has.
            var classes = new HashSet<IClass>();
            classes.Add(new Class
            {
                Name = "1a",
            });

            // The second class means no lecture carries the whole requested set.
            classes.Add(new Class
            {
                Name = "1b",
            });

            //Act + Assert
            var returnValue = _lectureService.FindFirstLectureWithSubjectAndClasses(subjectTest, classes);
            // Null is expected although lectures in 1a exist, so sharing one of the requested
            // classes is not enough for a match.
            Assert.IsNull(returnValue, $"Lesson should not have been found with multiple classes {classes.ElementAt(0).Name}, {classes.ElementAt(1).Name}.");
        }

    }
}
