/*
 * Dialog that lets the user pick teachers for a conference on a given date and exposes the picked
 * ones in SelectedTeachers. When shown, it fills the grid with all concrete teachers and the class
 * combo with the active department's classes. Choosing a class refills the grid with that class's
 * teachers in the date's horizon and selects them all. Each grid row carries its teacher as row
 * data, and every selection change rebuilds SelectedTeachers from the selected rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.Lingua;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using NodaTime;

namespace Fenmelor.Forms.SpecialDutyWindow
{
    public partial class TeacherConferenceDialog : UntisDialog
    {
        protected LocalDate Date { get; set; }
        protected ITTClass Class { get; set; }
        /// <summary>
        /// Read by the caller after the dialog closes. It starts empty and is refilled only when
        /// the grid selection changes.
        /// </summary>
        public List<ITTTeacher> SelectedTeachers { get; protected set; }

        public TeacherConferenceDialog(LocalDate date)
        {
            Date = date;
            SelectedTeachers = new List<ITTTeacher>();
            Class = null;
            // Controls must exist before the buttons are placed and the texts assigned, so
            // InitializeComponent runs first.
            InitializeComponent();
            PlaceOkCancelButtons();
            InitTexts();
            Shown += TeacherConferenceDialog_Shown;
            untisGrid.AfterSelectionChanged += UntisGrid_AfterSelectionChanged;
        }

        private void TeacherConferenceDialog_Shown(object sender, EventArgs e)
        {
            InitGrid();
            FillClassesCombo();
            // The combo handler is attached only after the combo is filled. Shown runs this setup
            // once, when the form first appears.
            classComboBox.SelectedIndexChanged += ClassComboBox_SelectedIndexChanged;
        }


        private void InitTexts()
        {
            Text = LingNet.Instance.Txt(
                72754,
                "Auswahl der Lehrkräfte für Konferenz");

            label1.Text = LingNet.Instance.Txt(
                72755,
                "Wählen Sie die Lehrkräfte aus, für die Sie die Anwesenheit in der Konferenz vermerken möchten.");
        }

        private void InitGrid()
        {
            // Class is null until a class is picked, so the first fill lists all concrete
            // teachers.
            var teachers = GetTeachers(Class);

            untisGrid.Cols = 2;
            // Row 0 holds the headings: 3 teachers give 4 rows, with the teachers in rows 1 to 3.
            untisGrid.Rows = teachers.Count() + 1;

            untisGrid[0, 0] = LingNet.Instance.Txt(
                1001,
                "Lehrkraft");

            untisGrid[0, 1] = LingNet.Instance.Txt(
                1002,
                "Name");

            int iRow = 1;
            foreach (var teacher in teachers)
            {
                untisGrid[iRow, 0] = teacher.Name;
                untisGrid[iRow, 1] = teacher.LongName;

                // The teacher object is kept with the row so the selection handler can read the
                // teacher back from it.
                untisGrid.SetRowData(iRow, teacher);
                iRow++;
            }
        }

        private void SelectAllTeachers()
        {
            GridSelection selection = new GridSelection();
            Range range = default(Range);

            range.Row1 = 1;
            // The range covers every data row and both columns; with no teachers, Rows is 1, so
            // RowN is 0.
            range.RowN = untisGrid.Rows - 1;
            range.Col1 = 0;
            range.ColN = 1;
            selection.SelectedRange.Add(range);

            untisGrid.Selection = selection;
        }

        private void UntisGrid_AfterSelectionChanged(object sender, CellRangeEventArgs e)
        {
            SelectedTeachers.Clear();

            // The loop starts at 1 to skip the heading row. Rows whose data is not an ITTTeacher
            // are ignored.
            for (int i = 1; i < untisGrid.Rows; i++)
            {
                if (untisGrid.IsRowSelected(i))
                {
                    ITTTeacher teacher = null;

                    if (i >= 0 && i < untisGrid.Rows)
                    {
                        teacher =
                            untisGrid.GetRowData(i) as ITTTeacher;
                    }
                    if (teacher != null)
                    {
                        SelectedTeachers.Add(teacher);
                    }
                }
            }
        }

        private void ClassComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (classComboBox.SelectedIndex < 0)
                return;
            // Items are TeacherConferenceDialogClassComboBoxItem wrappers added by
            // FillClassesCombo. A selected index of -1 means nothing is chosen and is ignored
            // above.
            var item = classComboBox.Items[classComboBox.SelectedIndex] as TeacherConferenceDialogClassComboBoxItem;
            if(item != null)
            {
                Class = item.Class;
                InitGrid();
                SelectAllTeachers();
            }
        }

        private IEnumerable<ITTTeacher> GetTeachers()
        {
            TTTeacherService instance = TTTeacherService.Instance;
            return instance.GetAllTeachers(TeacherConcreteness.ConcreteTeachersOnly);
        }

        private IEnumerable<ITTTeacher> GetTeachers(ITTClass aClass)
        {
            if(aClass == null)
            {
                return GetTeachers();
            }
            var lessonService = TTLessonService.Instance;
            var horizon = TTHorizonService.Instance.GetHorizonByDate(Date);
            var allTeachers = new List<ITTTeacher>();
            var teachers = from lesson in lessonService.GetLessonsByClassAndHorizon(aClass, horizon)
                           select lesson.Teacher;
            allTeachers.AddRange(teachers);
            // Null and question-mark teachers are dropped, and duplicates from several lessons are
            // removed in first-seen order. The all-teachers path applies only the concreteness
            // filter.
            return allTeachers.Where(t => t != null && !t.IsQuestionMarkTeacher).ToList().Distinct().ToList();
        }

        private IEnumerable<ITTClass> GetAllClasses()
        {
            var classService = TTClassService.Instance;
            var activeDepartment = (TTDepartmentService.Instance as ITTDepartmentService).GetActiveDepartment();
            // Only classes of the active department itself are offered.
            return classService.GetClassesByDepartment(activeDepartment, DepartmentRelation.DeparmentOnly);
        }

        private void FillClassesCombo()
        {
            var aClasses = GetAllClasses();
            foreach(var aClass in aClasses)
            {
                var item = new TeacherConferenceDialogClassComboBoxItem(aClass);
                classComboBox.Items.Add(item);                
            }
        }
    }

    internal class TeacherConferenceDialogClassComboBoxItem
    {
        public Fenmelor.Model.Timetabling.ITTClass Class { get; set; }

        public TeacherConferenceDialogClassComboBoxItem(ITTClass aClass)
        {
            this.Class = aClass;
        }

        /// <summary>
        /// The combo box displays each item by this text, which is the class name.
        /// </summary>
        public override string ToString()
        {
            return Class.Name;
        }
    }
}
