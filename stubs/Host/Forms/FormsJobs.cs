// Stand-in for the native program's calls of the forms' dialogs and controls (017, part 1): each entry
// opens the screen on the host's school and reports what it returned; the work behind OK is the
// project's own (the controllers and services).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Forms;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Forms.Controls.LessonMatrix;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.Host.Data;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using Fenmelor.Services.Environment;
using Fenmelor.Services.Timetabling;
using NodaTime;

namespace Fenmelor.Host.Forms
{
    internal static class FormsJobs
    {
        private static IReadOnlyList<ITTTeacher> Teachers => TTTeacherService.Instance.GetAllTeachers();
        private static IReadOnlyList<ITTClass> Classes => TTClassService.Instance.GetAllClasses();
        private static IReadOnlyList<ITTSubject> Subjects => TTSubjectService.Instance.GetAllSubjects();
        private static IReadOnlyList<ITTSchedulingUnit> Units => TTLessonService.Instance.GetAllSchedulingUnits();
        private static string Names(IEnumerable<IElement> elements) => string.Join(", ", elements.Select(e => e?.Name));

        /// <summary>Shows a control in a window of its own until it is closed.</summary>
        internal static void ShowControl(HostFrame f, Control control, string title)
        {
            using (var form = new Form { Text = title, ClientSize = new System.Drawing.Size(Math.Max(control.Width, 300), Math.Max(control.Height, 200)), StartPosition = FormStartPosition.CenterParent })
            {
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.ShowDialog(f);
                // Kept out of the form's disposal, so that the caller can read what was entered.
                form.Controls.Remove(control);
            }
        }

        public static void AddPrefix(HostFrame f)
        {
            using (var form = new AddPrefixForm())
            {
                if (form.ShowDialog(f) != DialogResult.OK) { f.Report("Cancelled"); return; }
                f.Report($"Prefix '{form.Prefix}', suffix '{form.Suffix}', element type {form.ElementType}, only marked: {form.OnlyMarked}");
            }
        }

        public static void ChangeUntisId(HostFrame f)
        {
            using (var dialog = new ChangeUntisIdDlg(0))
            {
                f.Report("Untis id 0 is out of range; the dialog starts at " + dialog.UntisID);
                if (dialog.ShowDialog(f) != DialogResult.OK) { f.Report("Cancelled"); return; }
                f.Report("New Untis id: " + dialog.UntisID);
            }
        }

        public static void ClassFilter(HostFrame f)
        {
            using (var dialog = new ClassFilterForm(Classes, true))
            {
                if (dialog.ShowDialog(f) != DialogResult.OK) { f.Report("Cancelled"); return; }
                f.Report("Classes: " + Names(dialog.SelectedClasses ?? Classes) + "; only students with valid classes: " + dialog.ImportStudentsWithValidClassesOnly);
            }
        }

        /// <summary>The exam is created by the dialog's controller through TTExamService.</summary>
        public static void CreateExam(HostFrame f)
        {
            var firstClass = Classes.First();
            var lessons = TTLessonService.Instance.GetLessonsByClass(firstClass).ToList();
            var students = TTStudentService.Instance.GetAllStudents();
            var date = HostData.Store.SchoolYear.DateRange.Start.Next(IsoDayOfWeek.Monday);
            f.Report($"Lessons of {firstClass.Name}: {lessons.Count}, students: {students.Count}, date {date}");
            using (var dialog = new CreateExamDialog(lessons, students, date, 1, 2, new HostTimeGrid(), new HostAvailability()))
            {
                dialog.Controller.InitValues();
                var result = dialog.ShowDialog(f);
                f.Report("Dialog: " + result);
            }
            foreach (var exam in TTExamService.Instance.GetAllExams())
                f.Report($"Exam '{exam.Name}' on {exam.Date}, periods {exam.StartPeriod}-{exam.EndPeriod}, {exam.Students?.Count()} students");
        }

        public static void DateAndStatus(HostFrame f)
        {
            using (var dialog = new DlgDatumAbStatusNeu())
            {
                var year = HostData.Store.SchoolYear.DateRange;
                dialog.SetDateTimeRange(year.Start.ToDateTimeUnspecified(), year.End.ToDateTimeUnspecified());
                dialog.StatusComboActive = true;
                foreach (var status in new[] { "A", "B", "C" })
                    dialog.AddToStatusCombo(status);
                dialog.StatusNeu = "A";
                if (dialog.ShowDialog(f) != DialogResult.OK) { f.Report("Cancelled"); return; }
                f.Report($"From {dialog.DatumNeu:d}: status {dialog.StatusNeu}, target {dialog.SollNeu}");
            }
        }

        public static void DynamicSelection(HostFrame f)
        {
            var teachers = new TeacherItemProvider();
            teachers.SetTeachers(Teachers);
            var classes = new ClassItemProvider();
            classes.SetClasses(Classes);
            using (var dialog = new DynamicSelectionDialog())
            {
                dialog.AddElementSelection("Teacher", "Teacher", teachers, Fenmelor.Forms.Controls.ComboBox.SelectionMode.Single);
                dialog.AddElementSelection("Classes", "Classes", classes, Fenmelor.Forms.Controls.ComboBox.SelectionMode.Multiple);
                dialog.SetSelectedElement("Teacher", Teachers.FirstOrDefault(t => !t.IsQuestionMarkTeacher));
                if (dialog.ShowDialog(f) != DialogResult.OK) { f.Report("Cancelled"); return; }
                f.Report("Teacher: " + dialog.GetSelectedElement("Teacher")?.Name + "; classes: " + Names(dialog.GetSelectedElements("Classes")));
            }
        }

        /// <summary>A new teacher for the first lesson, placed Monday first and second period.</summary>
        public static void LessonTeacherChange(HostFrame f)
        {
            HostFormsData.Install();
            var unit = Units.First();
            var grid = new HostTimeGrid();
            var periods = grid.Slots.Take(2).Select(s => new HostPeriod(unit, s)).ToList();
            var teachers = new TeacherItemProvider();
            teachers.SetTeachers(Teachers);
            using (var dialog = new LessonTeacherChangeDialog(periods[0], periods, false))
            {
                dialog.Subject = unit.Lessons.First().Subject;
                dialog.AddElementSelection("TeacherNew", "Teacher", teachers, Fenmelor.Forms.Controls.ComboBox.SelectionMode.Single);
                if (dialog.ShowDialog(f) != DialogResult.OK) { f.Report("Cancelled"); return; }
                f.Report($"Lesson {unit.Id}: new teacher {dialog.GetSelectedElement("TeacherNew")?.Name}, in all periods: {dialog.ChangeInAllSlots}");
            }
        }

        public static void LessonUnschedule(HostFrame f)
        {
            var start = HostData.Store.SchoolYear.DateRange.Start.Next(IsoDayOfWeek.Monday).At(new LocalTime(8, 0)).ToDateTimeUnspecified();
            var lessons = Units.Select(u => new LessonTuple(u, start, Names(u.Lessons.Select(l => l.Teacher)))).ToList();
            using (var dialog = new LessonUnscheduleDialog(lessons))
            {
                f.Report("Dialog: " + dialog.ShowDialog(f));
            }
        }

        public static void UnscheduleYearlyPeriods(HostFrame f)
        {
            using (var dialog = new UnscheduleYearlyPeriodsDialog(Units, true))
            {
                dialog.ShowDialog(f);
                f.Report("Chosen: " + dialog.ReturnValue);
            }
        }

        public static void SortCriteria(HostFrame f)
        {
            var categories = new Dictionary<int, string> { { 1, "Name" }, { 2, "Long name" }, { 3, "Department" } };
            var initial = new List<SortCriterion> { new SortCriterion { Criteria = 1, Direction = System.ComponentModel.ListSortDirection.Ascending } };
            using (var form = new SortCriteriaForm(3, categories, initial))
            {
                if (form.ShowDialog(f) != DialogResult.OK) { f.Report("Cancelled"); return; }
                f.Report("Sort levels: " + string.Join(", ", form.SavedSortCriteria.Select(c => c.Criteria + " " + c.Direction)));
            }
        }

        /// <summary>Courses are the host's student groups (subject and group), students their members.</summary>
        private static Dictionary<StudentCourseChoiceCourseInfo, StudentCourseChoiceStudentInfoList> CourseChoices()
        {
            var result = new Dictionary<StudentCourseChoiceCourseInfo, StudentCourseChoiceStudentInfoList>();
            foreach (var group in TTStudentService.Instance.GetAllStudentGroups())
            {
                var students = new StudentCourseChoiceStudentInfoList();
                students.AddRange(group.Students.Select(s => new StudentCourseChoiceStudentInfo { Student = s.Name, Klasse = s.Class?.Name }));
                result[new StudentCourseChoiceCourseInfo { WahlFach = group.Subject?.Name, KursFach = group.Name }] = students;
            }
            return result;
        }

        public static void StudentCourseChoiceAddition(HostFrame f)
        {
            var choices = CourseChoices();
            using (var dialog = new StudentCourseChoiceAdditionDialog(choices.Keys.ToList(), choices.Values.SelectMany(s => s).GroupBy(s => s.Student).Select(g => g.First()).ToList()))
            {
                f.Report("Dialog: " + dialog.ShowDialog(f));
            }
        }

        public static void StudentCourseChoiceRemoval(HostFrame f)
        {
            using (var dialog = new StudentCourseChoiceRemovalDialog(CourseChoices()))
            {
                f.Report("Dialog: " + dialog.ShowDialog(f));
            }
        }

        public static void LessonMatrix(HostFrame f)
        {
            HostFormsData.Install();
            LessonMatrixSettings.UnitForValues = ValueUnit.UnitsPerWeek;
            var view = new HostLessonMatrixView();
            var controller = new LessonMatrixController(view);
            view.Controller = controller;
            var settings = new LessonMatrixSettings { ZeilenArt = LessonMatrixDataType.Classes, SpaltenArt = LessonMatrixDataType.Subjects };
            controller.Init(settings, new LessonMatrixServiceParameters
            {
                TeacherService = TTTeacherService.Instance,
                RoomService = TTRoomService.Instance,
                ClassService = TTClassService.Instance,
                SubjectService = TTSubjectService.Instance,
                LectureService = TTLessonService.Instance,
                AccountingService = TTAccountingService.Instance,
                DepartmentService = TTDepartmentService.Instance
            });
            for (int row = controller.StartRow; row < view.Rows; row++)
                f.Report(string.Join(" | ", Enumerable.Range(0, view.Cols).Select(col => view.GetCellText(row, col)).Where(t => t != "")));
            view.ShowDialog(f);
        }

        public static void LessonAssistant(HostFrame f)
        {
            HostFormsData.Install();
            var lessons = TTLessonService.Instance.GetAllLessons().ToList();
            var view = new LessonAssistantView();
            view.Init(new HostLessonAssistantEngine(Teachers, lessons));
            var controller = view.GetController();
            controller.Teachers = Teachers.ToList();
            controller.Classes = Classes.ToList();
            controller.Subjects = Subjects.ToList();
            controller.Lessons = Units.ToList();
            controller.UpdateView();
            f.Report($"Lessons {controller.GetLessonCount()}, without teacher {controller.GetLessonWithoutTeacherCount()}, teachers {controller.GetTeacherCount()}, without target {controller.GetTeacherWithoutTargetCount()}");
            ShowControl(f, view, "Lesson assistant");
        }

        /// <summary>The first teacher's figures from the lesson accounting: periods held, target, difference.</summary>
        private static (ITTTeacher Teacher, decimal Periods, decimal Target) FirstTeacherFigures()
        {
            HostFormsData.Install();
            var teacher = Teachers.First(t => !t.IsQuestionMarkTeacher);
            var periods = TTAccountingService.Instance.GetTotalLessonValueForTeacher(teacher, ValueUnit.UnitsPerWeek).Amount;
            var target = TTAccountingService.Instance.GetTargetValueForTeacher(teacher, ValueUnit.UnitsPerWeek).Amount;
            return (teacher, periods, target);
        }

        public static void TeacherValues(HostFrame f)
        {
            var (teacher, periods, target) = FirstTeacherFigures();
            var page = new PropertyPageLehrerWerte();
            page.gpStatic_IstWoche_Value.Text = periods.ToString();
            page.gpEdit_SollWoche_Value.Text = target.ToString();
            page.gpStatic_Differenz_Value.Text = (periods - target).ToString();
            f.Report($"{teacher.Name}: {periods} periods, target {target}");
            ShowControl(f, page, "Teacher values: " + teacher.Name);
        }

        public static void LessonTeacherValues(HostFrame f)
        {
            var page = new PropertyPageUntLehWerte();
            page.UpdateValues();
            ShowControl(f, page, "Lesson and teacher values");
        }

        public static void Reductions(HostFrame f)
        {
            var (teacher, periods, target) = FirstTeacherFigures();
            var form = new ReductionForm
            {
                LessonValueText = periods.ToString(), TargetValueText = target.ToString(), TotalReductionText = "0",
                TotalValueText = periods.ToString(), TotalDifferenceText = (periods - target).ToString()
            };
            ShowControl(f, form, "Reductions: " + teacher.Name);
        }

        /// <summary>
        /// A combo box per item provider, fed with the host's elements; a teacher created through
        /// the service is posted to the notification center, which the teacher provider follows.
        /// </summary>
        public static void ComboBoxProviders(HostFrame f)
        {
            var teachers = new TeacherItemProvider();
            teachers.SetTeachers(Teachers);
            var classes = new ClassItemProvider();
            classes.SetClasses(Classes);
            var subjects = new SubjectItemProvider();
            subjects.SetSubjects(Subjects);
            var providers = new IComboBoxItemProvider[] { teachers, classes, subjects };
            f.Report("Items: " + string.Join("; ", providers.Select(p => p.GetType().Name + " " + p.GetItems().Count())));

            var teacher = TTTeacherService.Instance.CreateTeacher("Hopper");
            f.Report("After a new teacher: " + teachers.GetItems().Count() + " teacher items");

            using (var form = new Form { Text = "Combo boxes", ClientSize = new System.Drawing.Size(320, 140) })
            {
                for (int i = 0; i < providers.Length; i++)
                {
                    var box = new CooleComboBox { Location = new System.Drawing.Point(10, 10 + 35 * i), Width = 290 };
                    box.SetItemProvider(providers[i]);
                    form.Controls.Add(box);
                }
                form.ShowDialog(f);
            }
            TTTeacherService.Instance.DeleteTeacher(teacher);
        }
    }
}
