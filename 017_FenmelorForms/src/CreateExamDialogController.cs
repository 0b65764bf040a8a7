/*
 * Builds a new exam from timetable lessons, students, a date and an inclusive range of slot
 * numbers, then passes it to the exam service. The constructor copies its inputs and pushes them
 * into the view, and InitValues then fills the view's lists and creates the per-slot entries.
 * GetStudentItems, OnUpdateExamLessons and Validate each begin with GetValues, which reads the
 * scalar fields back from the view's controls. The lists are held here: handlers change Students,
 * TTLessons or ExamLessons and redraw the view, except the remove handlers, whose redraw is done
 * by the matching OnRemoved...Finished method.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Timetabling;
using System.Linq;
using NodaTime;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Fenmelor.FrameworkExtensions.Range;

namespace Fenmelor.Forms
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class CreateExamDialogController
    {
        public CreateExamDialog View { get; set; }

        public List<ITTStudent> Students { get; set; }

        public List<ExamLesson> ExamLessons { get; set; }

        public List<ITTLesson> TTLessons { get; set; }

        public string Name { get; set; }

        public string Text { get; set; }

        public LocalDate Date { get; set; }

        public int From { get; set; }

        public int To { get; set; }

        public ITTTimeGrid TimeGrid { get; set; }

        public string StatisticCode { get; set; }

        /// <summary>
        /// MinSlot and MaxSlot are set only in the constructor, from the time grid for the weekday
        /// of the constructor's date.
        /// </summary>
        public int MinSlot { get; set; }

        public int MaxSlot { get; set; }

        /// <summary>
        /// lessons and students are copied with ToList, so the Clear and Add calls made later never
        /// touch the caller's sequences. ExamLessons starts empty until OnUpdateExamLessons fills
        /// it.
        /// </summary>
        public CreateExamDialogController(CreateExamDialog view, IEnumerable<ITTLesson> lessons, IEnumerable<ITTStudent> students, LocalDate date, int iVon, int iBis, ITTTimeGrid timeGrid, string defaultStatisticCode)
        {
            View = view;
            StatisticCode = defaultStatisticCode;
            TTLessons = lessons.ToList();
            Students = students.ToList();
            Date = date;
            From = iVon;
            To = iBis;
            TimeGrid = timeGrid;
            ExamLessons = new List<ExamLesson>();
            MinSlot = TimeGrid.GetMinSlotOfDay(date.DayOfWeek);
            MaxSlot = TimeGrid.GetMaxSlotOfDay(date.DayOfWeek);
            View.SetMinSlot(MinSlot);
            View.SetMaxSlot(MaxSlot);
            View.SetDate(Date);
            View.SetStatisticCode(StatisticCode);
            View.SetFrom(From);
            View.SetTo(To);
        }

        /// <summary>
        /// The date picker is limited to the current school year's range. OnUpdateExamLessons must
        /// run before OnRoomOfCourse and OnTeacherOfCourse, because those two only fill existing
        /// slot entries and ExamLessons is still empty at this point.
        /// </summary>
        public void InitValues()
        {
            SchoolYear schoolYear = SchoolService.Instance.GetCurrentSchoolYear();
            View.SetFrom(From);
            View.SetTo(To);
            View.SetDate(Date);
            View.SetMinDate(((RangeBase<LocalDate>)schoolYear.DateRange).Start);
            View.SetMaxDate(((RangeBase<LocalDate>)schoolYear.DateRange).End);
            View.SetStatisticCode(StatisticCode);

            View.PopulateLessons(lessons: TTLessons, examDate: Date);
            View.PopulateStudents(GetStudentItems(), TTLessons);
            View.PopulateExamLessons(ExamLessons);


            OnUpdateExamLessons();
            OnRoomOfCourse();
            OnTeacherOfCourse();
        }

        /// <summary>
        /// Builds one item per student and picks a colour from the first rule that matches: red for
        /// a conflict with the selected lessons, light coral for another exam in the same slots,
        /// yellow for the same day, light cyan for the same week, otherwise white. GetValues runs
        /// first so that the collision check uses the date and slots now shown in the view.
        /// </summary>
        private IEnumerable<CreateExamDialog.StudentHelperItem> GetStudentItems()
        {
            GetValues();

            List<CreateExamDialog.StudentHelperItem> items = new List<CreateExamDialog.StudentHelperItem>();
            ITTLessonService lessonModel = TTLessonService.Instance;


            foreach (ITTStudent student in Students)
            {
                var item = new CreateExamDialog.StudentHelperItem();

                var units = lessonModel.GetSchedulingUnitByStudent(student);

                item.Lessons = units;
                item.Student = student;
                item.Color = Color.White;

                // Collisions are fetched for every student, even one that will be marked red.
                var collisions = TTExamService.Instance.GetCollisionsByStudent(Date, From, To, student);

                // student is involved in the actual selection of courses
                if (TTStudentService.Instance.HasConflictsInLessonAssignment(student, TTLessons))
                {
                    item.Color = Color.Red;
                }

                // student has another exam at that time
                else if (collisions.Where(c => c.Type == ExamCollisionEnum.TimeCollision).Count() > 0)
                {
                    item.Color = Color.LightCoral;
                }

                // student has another exam that day
                else if (collisions.Where(c => c.Type == ExamCollisionEnum.DayCollision).Count() > 0)
                {
                    item.Color = Color.Yellow;
                }

                // student has another exam that week
                else if (collisions.Where(c => c.Type == ExamCollisionEnum.WeekCollision).Count() > 0)
                {
                    item.Color = Color.LightCyan;
                }

                

                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// Rebuilds one ExamLesson per slot from From to To inclusive and keeps Rooms and Teachers
        /// for slots that are still in range. Example: old slots 2..4 and a new range 3..5 give
        /// slots 3, 4 and 5; slots 3 and 4 keep their assignments, slot 5 starts empty and slot 2
        /// is dropped. If To is less than From, the loop does not run and the list ends up empty.
        /// </summary>
        public void OnUpdateExamLessons()
        {
            GetValues();

            var length = To - From + 1;
            var examLessons = new List<ExamLesson>();

            // A snapshot of the old list, taken before ExamLessons is replaced.
            var oldExamLessons = ExamLessons.ToList();

            for (int i = 0; i < length; i++)
            {
                var examLesson = new ExamLesson();
                examLesson.Lesson = From + i;
                examLessons.Add(examLesson);
            }

            foreach (var oldExamLesson in oldExamLessons)
            {
                int currentId = oldExamLesson.Lesson;
                // search/assign lesson in exam Lessons
                if (examLessons.Any(l => l.Lesson == currentId))
                {
                    // The old slot's lists are moved over by reference.
                    examLessons.Where(l => l.Lesson == currentId).First().Rooms = oldExamLesson.Rooms;
                    examLessons.Where(l => l.Lesson == currentId).First().Teachers = oldExamLesson.Teachers;
                }
            }

            ExamLessons = examLessons;

            View.PopulateExamLessons(ExamLessons);
        }

        /// <summary>
        /// Replaces the teacher list of the slot whose number is Lesson. A number that matches no
        /// slot is ignored, but the view is redrawn anyway.
        /// </summary>
        public void OnTeacherSelected(List<ITTTeacher> teachers, int Lesson)
        {
            var examLesson = ExamLessons.Where(l => l.Lesson == Lesson).FirstOrDefault();
            if (examLesson != null)
            {
                examLesson.Teachers = teachers;
            }

            View.PopulateExamLessons(ExamLessons);
        }

        /// <summary>
        /// Works like OnTeacherSelected, but for rooms.
        /// </summary>
        public void OnRoomSelected(List<ITTRoom> rooms, int Lesson)
        {
            ExamLesson examLesson = ExamLessons.Where(l => l.Lesson == Lesson).FirstOrDefault();
            if (examLesson != null)
            {
                examLesson.Rooms = rooms;
            }

            View.PopulateExamLessons(ExamLessons);
        }

        /// <summary>
        /// Keeps the passed list itself, so later Remove or Clear calls on Students also change the
        /// caller's list.
        /// </summary>
        public void OnStudentsSelected(List<ITTStudent> students)
        {
            Students = students;
            View.PopulateStudents(GetStudentItems(), TTLessons);

        }

        /// <summary>
        /// Replaces the lessons with every lesson of every scheduling unit in the rules, but only
        /// when at least one rule is given. An empty list keeps the current lessons, yet the
        /// students are still rebuilt. Lessons are appended without removing duplicates.
        /// </summary>
        public void OnSchedulingSequenceRulesSelected(List<ITTSchedulingSequenceRule> rules)
        {
            if (rules.Count > 0)
            {
                TTLessons.Clear();
            }

            var model = LectureService.Instance;

            foreach (var rule in rules)
            {
                foreach (var unit in rule.SchedulingUnits)
                {
                    foreach (var l in unit.Lessons)
                    {
                        TTLessons.Add(l);
                    }
                }
            }

            View.PopulateLessons(lessons: TTLessons, examDate: Date);

            // Students are rebuilt only from the student groups of the lessons, so students chosen
            // by hand are dropped. Contains keeps a student who is in several groups from being
            // added twice.
            Students.Clear();

            foreach (var l in TTLessons)
            {
                if (l.StudentGroup == null)
                {
                    continue;
                }

                foreach (var student in l.StudentGroup.Students)
                {
                    if (!Students.Contains(student))
                    {
                        Students.Add(student);

                    }
                }
            }

            View.PopulateStudents(GetStudentItems(), TTLessons);
        }

        /// <summary>
        /// Takes the caller's list by reference and rebuilds the students the same way
        /// OnSchedulingSequenceRulesSelected does.
        /// </summary>
        public void OnLessonsChanged(List<ITTLesson> lessons)
        {
            TTLessons = lessons;
            View.PopulateLessons(lessons: TTLessons, examDate: Date);
            Students.Clear();

            foreach (var l in TTLessons)
            {
                if (l.StudentGroup != null)
                {
                    foreach (var student in l.StudentGroup.Students)
                    {
                        if (!Students.Contains(student))
                        {

                            Students.Add(student);

                        }
                    }
                }
            }

            View.PopulateStudents(GetStudentItems(), TTLessons);
        }

        /// <summary>
        /// Every slot gets the same list instance, holding each lesson's teacher with nulls
        /// dropped. Two lessons with the same teacher put that teacher in twice. With no lessons,
        /// nothing changes and the view is not redrawn.
        /// </summary>
        public void OnTeacherOfCourse()
        {


            if (TTLessons.Count > 0)
            {
                var teachers = TTLessons.Select(l => l.Teacher).Where(t => t != null).ToList();

                foreach (var examLesson in ExamLessons)
                {

                    examLesson.Teachers = teachers;

                }

                View.PopulateExamLessons(ExamLessons);
            }
        }

        /// <summary>
        /// Each room requirement adds its subject room, or its home room if there is no subject
        /// room, and is skipped when both are null. As with teachers, all slots share one list and
        /// duplicates are kept.
        /// </summary>
        public void OnRoomOfCourse()
        {
            if (TTLessons.Count > 0)
            {
                var roomModel = RoomService.Instance;

                var rooms = new List<ITTRoom>();

                foreach (var lesson in TTLessons)
                {
                    foreach (var roomRequirement in lesson.RoomRequirements)
                    {
                        ITTRoom room = roomRequirement.SubjectRoom ?? roomRequirement.HomeRoom;
                        if (room != null)
                        {
                            rooms.Add(room);
                        }


                    }
                }

                foreach (var examLesson in ExamLessons)
                {

                    examLesson.Rooms = rooms;

                }

                View.PopulateExamLessons(ExamLessons);
            }
        }

        /// <summary>
        /// Copies the view's current values into the fields, replacing anything set earlier.
        /// </summary>
        private void GetValues()
        {
            From = View.GetFrom();
            To = View.GetTo();
            Name = View.GetName();
            Text = View.GetText();
            Date = View.GetDate();
            StatisticCode = View.GetStatisticCode();
        }

        /// <summary>
        /// The name must be non-empty, and the statistic code must not contain any of the
        /// characters , ; ~ * |. An empty code passes this check.
        /// </summary>
        private bool Validate()
        {
            GetValues();

            if (string.IsNullOrEmpty(Name))
            {
                View.OnValidateNameFailed();
                return false;
            }

            // Each character of the code is checked against the set of forbidden characters.
            if (StatisticCode.Any(code => ",;~*|".Contains(code)))
            {
                View.OnValidateStatisticCodeFailed();
                return false;
            }

            return true;
        }

        /// <summary>
        /// If validation fails, the view has already been told why and the dialog stays open. The
        /// OK button is disabled before CreateExam is called. Date, From, To and the other scalars
        /// come from the GetValues call inside Validate.
        /// </summary>
        public void OnCreateExam()
        {
            if (!Validate())
            {
                return;
            }
            View.DisableOkButton();
            var parameters = new TTExamCreateParams();

            parameters.Date = Date;
            parameters.ExamLessons = ExamLessons;
            parameters.TTLessons = TTLessons;
            parameters.Students = Students;
            parameters.From = From;
            parameters.To = To;
            parameters.Name = Name;
            parameters.Text = Text;
            parameters.StatisticCode = StatisticCode;

            ITTExamService model = TTExamService.Instance;

            model.CreateExam(parameters, active: true);

            View.Close();
            View.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The cast throws if the object is not an ITTStudent. The view is not redrawn here;
        /// OnRemovedStudentsFinished does that.
        /// </summary>
        public void OnRemoveStudent(object student)
        {
            var s = (ITTStudent)student;

            if (Students.Contains(s))
            {

                Students.Remove(s);
            }
        }

        /// <summary>
        /// The view is not redrawn here; OnRemovedLessonsFinished does that.
        /// </summary>
        public void OnRemoveLesson(object lesson)
        {
            var l = (ITTLesson)lesson;

            if (TTLessons.Contains(l))
            {
                TTLessons.Remove(l);
            }
        }

        /// <summary>
        /// Clears the slot's rooms by giving it a new empty list, which leaves any list it shared
        /// with other slots unchanged. The slot itself is kept.
        /// </summary>
        public void OnRemoveExamLessonRoom(int lesson)
        {
            var examLesson = ExamLessons.Where(l => l.Lesson == lesson).FirstOrDefault();
            if (examLesson != null)
            {
                examLesson.Rooms = new List<ITTRoom>();
            }
        }

        /// <summary>
        /// Works like OnRemoveExamLessonRoom, but for teachers.
        /// </summary>
        public void OnRemoveExamLessonTeacher(int lesson)
        {
            var examLesson = ExamLessons.Where(l => l.Lesson == lesson).FirstOrDefault();
            if (examLesson != null)
            {
                examLesson.Teachers = new List<ITTTeacher>();
            }
        }

        /// <summary>
        /// Recomputes the student colours as well, so that they match the current date and slots.
        /// </summary>
        public void OnRemovedStudentsFinished()
        {
            View.PopulateStudents(GetStudentItems(), TTLessons);
        }

        public void OnRemovedExamLessonsFinished()
        {
            View.PopulateExamLessons(ExamLessons);
        }

        public void OnRemovedLessonsFinished()
        {
            View.PopulateLessons(lessons: TTLessons, examDate: Date);
        }

        


    }
}
