// Stand-in for the native program's calls of the forms' dialogs and controls (017's src/ and src/Controls/): each entry
// opens the screen on the host's school and reports what it returned; the work behind OK is the
// project's own (the controllers and services).
using System;
using System.Collections.Generic;
using System.Globalization;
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
                // The class filter hands an empty list for all classes.
                var selected = dialog.SelectedClasses;
                f.Report("Classes: " + Names(selected == null || !selected.Any() ? Classes : selected) + "; only students with valid classes: " + dialog.ImportStudentsWithValidClassesOnly);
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
            using (var dialog = new CreateExamDialog(lessons, students, date, 1, 2, HostData.Store.TimeGrid, new HostAvailability()))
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

        /// <summary>A new teacher for the first lesson, in its periods of the week grid.</summary>
        public static void LessonTeacherChange(HostFrame f)
        {
            HostFormsData.Install();
            var unit = Units.First();
            var periods = unit.Periods.ToList();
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

        /// <summary>The scheduled units, each at its first period: the first day of its dates on the period's weekday, at the slot's start.</summary>
        public static void LessonUnschedule(HostFrame f)
        {
            var lessons = Units.Where(u => u.Periods.Any()).Select(u => new LessonTuple(u, Start(u.Periods.First()), Names(u.Lessons.Select(l => l.Teacher)))).ToList();
            using (var dialog = new LessonUnscheduleDialog(lessons))
            {
                f.Report("Dialog: " + dialog.ShowDialog(f));
            }
        }

        private static DateTime Start(ITTPeriod period) =>
            period.SchedulingUnit.DateRange.Start.PlusDays(-1).Next(period.GetDay()).At(period.Slot.WeekTime.Start.Time).ToDateTimeUnspecified();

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
            // Teacher proposals coloured, for lessons whose qualified teachers are below their target, as the lesson assistant proposes.
            var settings = new LessonMatrixSettings { ZeilenArt = LessonMatrixDataType.Classes, SpaltenArt = LessonMatrixDataType.Subjects, VorschlagFarblich = true, ProposalWhenQualified = true, ProposalWhenNotFull = true };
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
            // One base for the controller and the engine: the real teachers and the active horizon's lessons.
            var teachers = TTTeacherService.Instance.GetAllTeachers(TeacherConcreteness.ConcreteTeachersOnly);
            var lessons = TTLessonService.Instance.GetAllLessons().ToList();
            var view = new LessonAssistantView();
            view.Init(new HostLessonAssistantEngine(teachers, lessons));
            var controller = view.GetController();
            controller.Teachers = teachers.ToList();
            controller.Classes = Classes.ToList();
            controller.Subjects = Subjects.ToList();
            controller.Lessons = lessons.Select(l => l.SchedulingUnit).Distinct().ToList();
            controller.OpenWindowGroup += (sender, e) =>
                OpenWindowGroup(f, e.Section.ToString(), FirstTeacher());
            controller.Help += (sender, e) => f.Report("Help: " + e.Section);
            controller.UpdateView();
            f.Report($"Lessons {controller.GetLessonCount()}, without teacher {controller.GetLessonWithoutTeacherCount()}, teachers {controller.GetTeacherCount()}, without target {controller.GetTeacherWithoutTargetCount()}");
            ShowControl(f, view, "Lesson assistant");
        }

        private static ITTAccountingService Accounting => TTAccountingService.Instance;
        private static IValue LessonValue(ITTTeacher t) => Accounting.GetTotalLessonValueForTeacher(t, ValueUnit.UnitsPerWeek);
        private static IValue ReductionValue(ITTTeacher t) => Accounting.GetTotalReductionValueForTeacher(t, ValueUnit.UnitsPerWeek);
        private static IValue YearAverageReductionValue(ITTTeacher t) => HostAccountingService.GetYearAverageReductionValueForTeacher(t, ValueUnit.UnitsPerWeek);
        private static IValue Target(ITTTeacher t) => Accounting.GetTargetValueForTeacher(t, ValueUnit.UnitsPerWeek);
        private static IValue Total(ITTTeacher t) => LessonValue(t).Add(ReductionValue(t)).Resolve();
        private static IValue Difference(ITTTeacher t) => Total(t).Subtract(Target(t)).Resolve();

        private static ITTTeacher FirstTeacher()
        {
            HostFormsData.Install();
            return Teachers.First(t => !t.IsQuestionMarkTeacher);
        }

        /// <summary>The teacher's weekly target, as the page shows and changes it.</summary>
        private static HostDataField TargetField(int identifier, ITTTeacher teacher) =>
            new HostDataField(identifier, "Target", () => Target(teacher).ToString(), amount => ((TTTeacher)teacher).WeeklyTarget = Value.Fixed(amount, ValueUnit.UnitsPerWeek));

        /// <summary>The teacher's lessons and reductions as a percentage of the target; none for no target.</summary>
        private static HostDataField PercentField(int identifier, ITTTeacher teacher) =>
            new HostDataField(identifier, "Percent of target", () => Target(teacher).Amount == 0m ? "" : Total(teacher).PercentOf(Target(teacher)).ToString());

        /// <summary>The native program's handler of WertEingetragen: the typed value goes into the field's place.</summary>
        private static void WriteValue(HostFrame f, WertEingetragenEventArgs e)
        {
            var field = (HostDataField)e.dataField;
            f.Report(field.Write(e.val) ? $"{field.Name}: {e.val} written, shown as {field.Text}" : $"{field.Name}: '{e.val}' not written (no number, or a figure of the accounting); kept {field.Text}");
        }

        /// <summary>
        /// The native program's handler of the links to a window group (the lesson assistant's sections, the
        /// value pages' links), matched by name: the host opens the windows it has for the teacher, and reports the group.
        /// </summary>
        private static void OpenWindowGroup(HostFrame f, string group, ITTTeacher teacher)
        {
            f.Report("Window group: " + group);
            if (group == nameof(LessonAssistantSection.UNTERRICHTSMATRIX))
                LessonMatrix(f);
            else if (group == nameof(LessonAssistantSection.ANRECHNUNGEN))
                Reductions(f, teacher);
        }

        public static void TeacherValues(HostFrame f)
        {
            var teacher = FirstTeacher();
            var page = new PropertyPageLehrerWerte();
            page.SetGroupBoxAbteilungVisible(false);
            page.gpStatic_Unterrichtswert_Value.m_Data = new HostDataField(1, "Lesson value", () => LessonValue(teacher).ToString());
            page.gpStatic_Anrechnungen_Value.m_Data = new HostDataField(2, "Reductions", () => ReductionValue(teacher).ToString());
            page.gpStatic_Anrechnungen_Jahresmittel_Value.m_Data = new HostDataField(3, "Reductions, year average", () => YearAverageReductionValue(teacher).ToString());
            page.gpStatic_IstWoche_Value.m_Data = new HostDataField(4, "Actual", () => Total(teacher).ToString());
            page.gpEdit_SollWoche_Value.m_Data = TargetField(5, teacher);
            page.gpStatic_Differenz_Value.m_Data = new HostDataField(6, "Difference", () => Difference(teacher).ToString());
            page.gpStatic_ProzentVomSoll_Value.m_Data = PercentField(7, teacher);
            page.gpEdit_Faktor_Value.m_Data = HostDataField.Stored(8, "Factor");
            page.gpEdit_MaximalWoche_Value.m_Data = HostDataField.Stored(9, "Maximum");
            page.WertEingetragen += (sender, e) => WriteValue(f, e);
            page.LinkAngeklickt += (sender, e) => OpenWindowGroup(f, e.link.ToString(), teacher);
            page.UpdateValues();
            f.Report($"{teacher.Name}: lessons {LessonValue(teacher)}, reductions {ReductionValue(teacher)}, target {Target(teacher)}");
            ShowControl(f, page, "Teacher values: " + teacher.Name);
        }

        /// <summary>The first lesson's values, and its teacher's.</summary>
        public static void LessonTeacherValues(HostFrame f)
        {
            HostFormsData.Install();
            var lesson = TTLessonService.Instance.GetAllLessons().First();
            var teacher = lesson.Teacher;
            var page = new PropertyPageUntLehWerte();
            page.gpEdit_WertBzwFaktor_Value.m_Data = new HostDataField(1, "Value or factor", () => Accounting.GetFixedLessonValue(lesson, ValueUnit.UnitsPerWeek).ToString());
            page.gpEdit_Zeilenwert_Value.m_Data = new HostDataField(2, "Line value", () => Accounting.GetLessonValueForTeacher(lesson, teacher, ValueUnit.UnitsPerWeek, false).ToString());
            page.gpEdit_SollstdJahr_Value.m_Data = new HostDataField(3, "Yearly target", () => teacher.YearlyTarget?.ToString() ?? "", amount => ((TTTeacher)teacher).YearlyTarget = Value.Fixed(amount, ValueUnit.Units));
            page.gpStatic_Werteinheiten_Value.m_Data = new HostDataField(4, "Value", () => Accounting.GetFixedLessonValue(lesson, ValueUnit.UnitsPerWeek).ToString());
            page.gpStatic_Faktor_Gesamt_Value.m_Data = new HostDataField(5, "Total factor", () => Accounting.GetTotalLessonFactor(lesson, ValueUnit.One).ToString());
            page.gpStatic_Wochenstunden_Value.m_Data = new HostDataField(6, "Weekly periods", () => lesson.SchedulingUnit.WeeklyPeriods.ToString(CultureInfo.InvariantCulture));
            page.gpStatic_Unterrichtswochen_Value.m_Data = new HostDataField(7, "Weeks", () => lesson.SchedulingUnit.DateRange.NumberOfWeeks.ToString(CultureInfo.InvariantCulture));
            page.gpStatic_SollWoche_Value.m_Data = TargetField(8, teacher);
            page.gpStatic_Anrechnungen_Value.m_Data = new HostDataField(9, "Reductions", () => ReductionValue(teacher).ToString());
            page.gpStatic_IstWoche_Value.m_Data = new HostDataField(11, "Actual", () => Total(teacher).ToString());
            page.gpStatic_ProzentVomSoll_Value.m_Data = PercentField(12, teacher);
            page.gpStatic_Differenz_Value.m_Data = new HostDataField(10, "Difference", () => Difference(teacher).ToString());
            page.WertEingetragen += (sender, e) => WriteValue(f, e);
            page.LinkAngeklickt += (sender, e) => OpenWindowGroup(f, e.link.ToString(), teacher);
            page.UpdateValues();
            f.Report($"Lesson {lesson.Id} ({lesson.Subject?.Name}, {teacher?.Name}): {lesson.SchedulingUnit.WeeklyPeriods} periods; teacher target {Target(teacher)}");
            ShowControl(f, page, "Lesson and teacher values");
        }

        public static void Reductions(HostFrame f) => Reductions(f, FirstTeacher());

        private static void Reductions(HostFrame f, ITTTeacher teacher)
        {
            var form = new ReductionForm
            {
                LessonValueText = LessonValue(teacher).ToString(), TargetValueText = Target(teacher).ToString(), TotalReductionText = ReductionValue(teacher).ToString(),
                TotalReductionYearAverageText = YearAverageReductionValue(teacher).ToString(), TotalValueText = Total(teacher).ToString(), TotalDifferenceText = Difference(teacher).ToString()
            };
            form.ReductionFormLinkClicked += (sender, e) => f.Report(e.LinkClicked == ReductionFormLinkClickedEnum.LessonClicked
                ? $"{teacher.Name}'s lessons: " + string.Join(", ", TTLessonService.Instance.GetAllLessons().Where(l => Equals(l.Teacher, teacher)).Select(l => $"{l.Id} {l.Subject?.Name} {l.SchedulingUnit.WeeklyPeriods}"))
                : $"{teacher.Name}'s target: {Target(teacher)}");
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
