/*
 * Acts as the view half of a view/controller pair for creating an exam: it shows name, remark,
 * date, slot range and statistic code fields, plus three grids for courses, students and exam
 * lessons with their teachers and rooms. The constructor localizes every caption, builds the
 * entity selector dialogs and creates the controller last, handing it this form, so the controller
 * fills and reads the form through the public Set, Get, Populate and OnValidate methods. User
 * actions flow back the other way: selector buttons pass the chosen entities to the controller,
 * Delete keys report removed rows, and slot spinner changes ask it to rebuild the exam lessons. In
 * every grid row 0 is the header and data rows start at 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1SuperTooltip;
using CppExport;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Forms.EntitySelector;
using NodaTime;
using Fenmelor.Lingua;

namespace Fenmelor.Forms
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public partial class CreateExamDialog : Form
    {
        /// <summary>
        /// One row of the students grid: the student, the background colour painted on all three of
        /// its cells, and the lessons whose subjects may be listed for it.
        /// </summary>
        public class StudentHelperItem
        {
            public ITTStudent Student { get; set; }
            public Color Color { get; set; }
            public IEnumerable<ITTLesson> Lessons { get; set; }
        }

        [Member]
        public CreateExamDialogController Controller { get; set; }

        /// <summary>
        /// Selector dialogs are built once in the constructor and reused, so each handler only
        /// shows them again and reads the controller's current selection.
        /// </summary>
        EntitySelectorView RoomSelector { get; set; }
        EntitySelectorView TeacherSelector { get; set; }
        EntitySelectorView SchedulingUnitSequenceRuleSelector { get; set; }
        EntitySelectorView LessonSelector { get; set; }
        EntitySelectorView StudentSelector { get; set; }

        [Member]
        public CreateExamDialog(IEnumerable<ITTLesson> lessons, IEnumerable<ITTStudent> students, LocalDate date, int iVon, int iBis, ITTTimeGrid timeGrid, IEntitySelectorItemAvailabilityHelper helper, string defaultStatisticCode = "")
        {
            // Must run before anything else touches the grids, labels or buttons, because it
            // creates them and wires the event handlers.
            InitializeComponent();

            this.Text = LingNet.Instance.Txt(40460); //'Neue Klausur'

            // BackColors
            this.BackColor = ColorStore.ThemeBkColor;
            tabPageCourses.BackColor = ColorStore.ThemeBkColor;
            tabPageStudents.BackColor = ColorStore.ThemeBkColor;
            tabPageExamLessons.BackColor = ColorStore.ThemeBkColor;

            // -------------------- Kurse/Lektionen --------------------
            pelratroSimpleGridCourses.Rows = 2;

            // Header cells go in row 0; the Populate methods write data from row 1 on, matching
            // these column positions.
            pelratroSimpleGridCourses[0, 0] = LingNet.Instance.Txt(1907); //'Kursteil-Nr.'
            pelratroSimpleGridCourses[0, 1] = LingNet.Instance.Txt(6023, 2); //'Fach'
            pelratroSimpleGridCourses[0, 2] = LingNet.Instance.Txt(6021, 2); //'Klasse'
            pelratroSimpleGridCourses[0, 3] = LingNet.Instance.Txt(6019, 3); //'Grp.'

            // -------------------- Studenten --------------------
            pelratroSimpleGridStudents.Rows = 2;

            pelratroSimpleGridStudents[0, 0] = LingNet.Instance.Txt(6520);  //'Nachname Vorname'
            pelratroSimpleGridStudents[0, 1] = LingNet.Instance.Txt(6020, 2); //'Klasse'
            pelratroSimpleGridStudents[0, 2] = LingNet.Instance.Txt(16267);  //'Fächer'

            // -------------------- Prüfungslektionen --------------------
            pelratroSimpleGridExamLessons.Rows = 2;

            pelratroSimpleGridExamLessons[0, 0] = LingNet.Instance.Txt(200060, 2); //'Prüfungslektion'
            pelratroSimpleGridExamLessons[0, 1] = LingNet.Instance.Txt(1902); //'Lehrer'
            pelratroSimpleGridExamLessons[0, 2] = LingNet.Instance.Txt(1903); //'Räume'

            // -------------------- allgemeine Eingabefelder --------------------
            labelName.Text = LingNet.Instance.Txt(1001, 2); //'Name:'
            labelText.Text = LingNet.Instance.Txt(1003, 2); //'Bemerkung'
            labelDate.Text = LingNet.Instance.Txt(6056); //'Datum'
            labelFrom.Text = LingNet.Instance.Txt(16505, 2); //'Stunde von'
            labelTo.Text = LingNet.Instance.Txt(16505, 3);  //'Stunde bis'
            labelStatistic.Text = LingNet.Instance.Txt(23417); //'Statistikkennzeichen'

            tabPageCourses.Text = LingNet.Instance.Txt(40420); //'Kurse'
            tabPageStudents.Text = LingNet.Instance.Txt(40420, 2); //'Studenten'
            tabPageExamLessons.Text = LingNet.Instance.Txt(40223); //'Prüfungslektionen'

            gpButtonCourses.Text = LingNet.Instance.Txt(40420) + "..."; //'Kurse'
            gpButtonSchedulingSequenceRules.Text = LingNet.Instance.Txt(11064, 2); //'Bänder'
            
            gpButtonOk.Text = LingNet.Instance.Txt(9002); //'Anlegen'

            gpButtonCancel.Text = LingNet.Instance.Txt(9001); //'Abbrechen'

            // -------------------- Studenten --------------------
            gpButtonStudents.Text = LingNet.Instance.Txt(40420, 2) + "...";

            // -------------------- Prüfungslektionen --------------------
            gpButtonTeachers.Text = LingNet.Instance.Txt(16154) + "...";
            gpButtonTeachersOfCourse.Text = LingNet.Instance.Txt(40274);
            gpButtonRooms.Text = LingNet.Instance.Txt(16155);
            gpButtonRoomsOfCourse.Text = LingNet.Instance.Txt(40274, 2);

            // -------------------- Adjust Table & Column dimensions --------------------
            pelratroSimpleGridCourses.AutoSizeAllColumns(true);
            pelratroSimpleGridStudents.AutoSizeAllColumns(true);

            pelratroSimpleGridExamLessons.AutoSizeAllColumns(true);
            // Sorting is turned off here because the Teacher, Room and Delete handlers read column
            // 0 of the selected rows and pass it to the controller as a row number.
            pelratroSimpleGridExamLessons.AllowSorting = false;

            // -------------------- Init Helpers --------------------
            c1SuperTooltip.IsBalloon = true;

            // Only the room and teacher providers receive the availability helper;
            // GetSelectedTimeRanges later feeds their views the selected slots so availability can
            // be judged for that time.
            var itemProvider = new EntitySelectorTTRoomItemProvider();
            itemProvider.ItemHelper = helper;

            RoomSelector = new EntitySelectorView(new EntitySelectorController(itemProvider));

            var lessonItemProvider = new EntitySelectorTTLessonItemProvider();
            LessonSelector = new EntitySelectorView(new EntitySelectorController(lessonItemProvider));

            // Restricted to Calendar-type scheduling sequence rules.
            var ruleItemProvider = new EntitySelectorTTSchedulingSequenceRuleItemProvider(SchedulingSequenceRuleType.Calendar);            
            SchedulingUnitSequenceRuleSelector = new EntitySelectorView(new EntitySelectorController(ruleItemProvider));

            var studentItemProvider = new EntitySelectorTTStudentItemProvider();
            StudentSelector = new EntitySelectorView(new EntitySelectorController(studentItemProvider));           

            var tItemProvider = new EntitySelectorTTTeacherItemProvider(false);
            tItemProvider.ItemHelper = helper;
            TeacherSelector = new EntitySelectorView(new EntitySelectorController(tItemProvider));

            // Created last so all selectors exist first. The Controller property is still null
            // while the controller's constructor runs, which is why the spinner handlers call it
            // with ?. and skip the notification until it is assigned.
            Controller = new CreateExamDialogController(this, lessons, students, date, iVon, iBis, timeGrid, defaultStatisticCode);
        }

        /// <summary>
        /// NumericUpDown rejects a Value outside Minimum..Maximum with an exception, so SetMinSlot
        /// and SetMaxSlot must already cover iFrom.
        /// </summary>
        public void SetFrom(int iFrom)
        {
            // Raises ValueChanged, which may also move the To spinner to keep From no greater than
            // To.
            numericUpDownFrom.Value = iFrom;
        }

        public int GetFrom()
        {
            return (int)numericUpDownFrom.Value;
        }

        public void SetTo(int iTo)
        {
            numericUpDownTo.Value = iTo;
        }

        public int GetTo()
        {
            return (int)numericUpDownTo.Value;
        }

        public string GetStatisticCode()
        {
            return textBoxStatistic.Text;
        }

        public void SetStatisticCode(string code)
        {
            textBoxStatistic.Text = code;
        }

        public string GetName()
        {
            return textBoxName.Text;
        }

        public string GetText()
        {
            return textBoxText.Text;
        }

        private void SetTooltip(Control control, string text)
        {
            c1SuperTooltip.SetToolTip(control, text);
        }

        public void OnValidateNameFailed()
        {
            // Shows a balloon next to the name box for 5000 ms; the controller calls this when its
            // name check fails.
            c1SuperTooltip.Show(LingNet.Instance.Txt(72951) /* Die Klausur hat keinen Namen*/, textBoxName, 5000);
        }

        public void OnValidateStatisticCodeFailed()
        {
            c1SuperTooltip.Show(LingNet.Instance.Txt(72952) /*Die Klausur hat kein Statistikkennzeichen*/, textBoxStatistic, 5000);
        }

        /// <summary>
        /// Keeps only the calendar part of the picker value; the time of day is dropped.
        /// </summary>
        public LocalDate GetDate()
        {
            int iYear = dateTimePicker.Value.Year;
            int iMonth = dateTimePicker.Value.Month;
            int iDay = dateTimePicker.Value.Day;

            LocalDate? date = new LocalDate(iYear, iMonth, iDay);

            return date.Value;
        }

        /// <summary>
        /// Applies the same lower limit to both spinners so From and To share one range; WinForms
        /// moves a Value below the new Minimum up to it, which raises ValueChanged.
        /// </summary>
        public void SetMinSlot(int iMin)
        {
            numericUpDownFrom.Minimum = iMin;
            numericUpDownTo.Minimum = iMin;
        }

        public void SetMaxSlot(int iMax)
        {
            numericUpDownFrom.Maximum = iMax;
            numericUpDownTo.Maximum = iMax;
        }

        /// <summary>
        /// Converted to a midnight DateTime, so the whole first day stays selectable.
        /// </summary>
        public void SetMinDate(LocalDate date)
        {
            DateTime d1 = new DateTime(date.Year, date.Month, date.Day);

            dateTimePicker.MinDate = d1;
        }

        public void SetMaxDate(LocalDate date)
        {
            DateTime d1 = new DateTime(date.Year, date.Month, date.Day);

            dateTimePicker.MaxDate = d1;
        }

        public void SetDate(LocalDate date)
        {
            dateTimePicker.Value = new DateTime(date.Year, date.Month, date.Day);
        }
        
        /// <summary>
        /// Row count is set first to lessons + 1 so every lesson gets a row under the header; an
        /// empty sequence leaves only the header.
        /// </summary>
        public void PopulateLessons(IEnumerable<ITTLesson> lessons, LocalDate examDate)
        {
            pelratroSimpleGridCourses.Rows = lessons.Count() + 1;

            int iRow = 1;

            foreach (var lesson in lessons)
            {
                pelratroSimpleGridCourses[iRow, 0] = lesson.SchedulingUnit.Id.ToString();
                // Null subject, teacher or student group leaves the cell null instead of throwing;
                // the scheduling unit id in column 0 is not guarded that way.
                pelratroSimpleGridCourses[iRow, 1] = lesson.Subject?.Name;
                pelratroSimpleGridCourses[iRow, 2] = lesson.Teacher?.Name;
                pelratroSimpleGridCourses[iRow, 3] = lesson.StudentGroup?.Students.Count().ToString();

                // The lesson object itself is stored on the row; the courses Delete handler reads
                // it back with GetRowData and passes it to the controller.
                pelratroSimpleGridCourses.SetRowData(iRow, lesson);

                iRow++;
            }

            pelratroSimpleGridCourses.AutoSizeAllColumns(true);
        }

        /// <summary>
        /// Turns the selected exam lesson rows into one time range per selection block on the
        /// picker's date. Column 0 is parsed as a slot number of the time grid for that weekday,
        /// and the range runs from the start of the first row's slot to the end of the last row's
        /// slot. Example: a block covering rows that hold 3 and 4 gives start of slot 3 to end of
        /// slot 4 on that day.
        /// </summary>
        private List<DateTimeRange> GetSelectedTimeRanges()
        {
            List<DateTimeRange> list = new List<DateTimeRange>();

            var dateTime = dateTimePicker.Value;
            var date = new LocalDate(dateTime.Year, dateTime.Month, dateTime.Day);

            // With nothing selected, row 1 is selected first so the selector dialogs always get at
            // least one range.
            if (pelratroSimpleGridExamLessons.Selection.SelectedRange.Count == 0)
            {
                pelratroSimpleGridExamLessons.SetRowSelected(1, true);
            }

            foreach (Range selectionRange in pelratroSimpleGridExamLessons.Selection.SelectedRange)
            {
                // Column 0 must hold an integer string, otherwise int.Parse throws; only the first
                // and last rows of each block are read, so the block is treated as one continuous
                // span.
                int i1 = int.Parse(pelratroSimpleGridExamLessons[selectionRange.Row1, 0].ToString());
                int i2 = int.Parse(pelratroSimpleGridExamLessons[selectionRange.RowN, 0].ToString());

                var slot1 = Controller.TimeGrid.GetSlot(date.DayOfWeek, i1);
                var slot2 = Controller.TimeGrid.GetSlot(date.DayOfWeek, i2);

                var timeRange = new DateTimeRange(dateTime.Year, dateTime.Month, dateTime.Day,
                    slot1.WeekTime.Start.Time.Hour, slot1.WeekTime.Start.Time.Minute, dateTime.Year,
                    dateTime.Month, dateTime.Day, slot2.WeekTime.End.Time.Hour, slot2.WeekTime.End.Time.Minute);

                list.Add(timeRange);
            }

            return list;
        }

        public void DisableOkButton()
        {
            gpButtonOk.Enabled = false;
        }

        /// <summary>
        /// Builds one row per StudentHelperItem, listing only those of its lessons whose Lecture id
        /// also occurs in ttLessons. Example: a student with Math, English and Art lessons where
        /// only the Math and Art lectures are in ttLessons shows "Math, Art".
        /// </summary>
        public void PopulateStudents(IEnumerable<StudentHelperItem>StudentItems, IEnumerable<ITTLesson> ttLessons)
        {
            pelratroSimpleGridStudents.Rows = StudentItems.Count() + 1;

            int iRow = 1;

            foreach (var studentItem in StudentItems)
            {
                pelratroSimpleGridStudents[iRow, 0] = studentItem.Student.Name;
                pelratroSimpleGridStudents[iRow, 1] = studentItem.Student.Class.Name;

                string strLessons = "";
                bool bFirstLesson = true;
                foreach (var lesson in studentItem.Lessons)
                {
                    if (ttLessons.Any(x => x.Lecture.Id == lesson.Lecture.Id) == true)
                    {
                        // The separator goes before every name but the first, so the list has no
                        // leading or trailing comma.
                        if (!bFirstLesson)
                            strLessons += ", ";

                        strLessons += lesson.Subject.Name;
                        bFirstLesson = false;
                    }                        
                }

                pelratroSimpleGridStudents[iRow, 2] = strLessons;
                // The student is kept as row data for the students Delete handler, and the item
                // colour is applied to all three columns so the row reads as one block.
                pelratroSimpleGridStudents.SetRowData(iRow, studentItem.Student);
                pelratroSimpleGridStudents.SetCellBackgroundColor(iRow, 0, studentItem.Color);
                pelratroSimpleGridStudents.SetCellBackgroundColor(iRow, 1, studentItem.Color);
                pelratroSimpleGridStudents.SetCellBackgroundColor(iRow, 2, studentItem.Color);

                iRow++;
            }

            pelratroSimpleGridStudents.AutoSizeAllColumns(true);
        }

        /// <summary>
        /// One row per exam lesson: column 0 holds the lesson's string form, which the Teacher,
        /// Room and Delete handlers later parse as an integer, and columns 1 and 2 hold
        /// comma-joined teacher and room names.
        /// </summary>
        public void PopulateExamLessons(IEnumerable<ExamLesson> examLessons)
        {
            pelratroSimpleGridExamLessons.Rows = examLessons.Count() + 1;

            int iRow = 1;

            foreach (var examLesson in examLessons)
            {
                pelratroSimpleGridExamLessons[iRow, 0] = examLesson.Lesson.ToString();

                string l1 = "";
                bool bFirst1 = true;
                // A null Teachers or Rooms collection just leaves its cell empty.
                if (examLesson.Teachers != null)
                {
                    foreach (var teacher in examLesson.Teachers)
                    {
                        if (!bFirst1)
                        {
                            l1 = l1 + ", ";
                        }
                        l1 = l1 + teacher.Name;
                        bFirst1 = false;
                    }
                }

                string l2 = "";
                bool bFirst2 = true;
                if (examLesson.Rooms != null)
                {
                    foreach (var room in examLesson.Rooms)
                    {
                        if (!bFirst2)
                        {
                            l2 = l2 + ", ";
                        }
                        l2 = l2 + room.Name;
                        bFirst2 = false;
                    }
                }

                pelratroSimpleGridExamLessons[iRow, 1] = l1;
                pelratroSimpleGridExamLessons[iRow, 2] = l2;

                // The exam lesson object is stored as row data for the row.
                pelratroSimpleGridExamLessons.SetRowData(iRow, examLesson);

                iRow++;
            }

            pelratroSimpleGridExamLessons.AutoSizeAllColumns(true);
        }

        /// <summary>
        /// Keeps From no greater than To by pulling To up. Setting To raises its own ValueChanged,
        /// so one change can reach OnUpdateExamLessons twice: From 5 with To 4 sets To to 5, whose
        /// handler notifies once, then this handler notifies again.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownFrom.Value > numericUpDownTo.Value)
            {
                numericUpDownTo.Value = numericUpDownFrom.Value;
            }
            Controller?.OnUpdateExamLessons();
        }

        /// <summary>
        /// Mirror of the From handler: lowering To below From pulls From down to match, again
        /// possibly notifying the controller twice.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownTo.Value < numericUpDownFrom.Value)
            {
                numericUpDownFrom.Value = numericUpDownTo.Value;
            }
            Controller?.OnUpdateExamLessons();
        }

        /// <summary>
        /// Shows the lesson selector modally and does nothing unless it closed with OK; each chosen
        /// item is cast to its lesson item type and the lessons go to the controller as a list.
        /// </summary>
        private void gpButton4_Click(object sender, EventArgs e)
        {
            LessonSelector.ShowDialog();

            // DialogResult of the selector is read after ShowDialog returns, so closing it any
            // other way leaves the exam unchanged.
            if (LessonSelector.DialogResult != DialogResult.OK)
                return;

            var selectedLessons = LessonSelector.Controller.SelectedItems;
            var ttLessons = (from item in selectedLessons select ((item as EntitySelectorTTLessonItem).Lesson)).ToList();

            Controller.OnLessonsChanged(ttLessons);
        }

        private void gpButton5_Click(object sender, EventArgs e)
        {
            SchedulingUnitSequenceRuleSelector.ShowDialog();

            if (SchedulingUnitSequenceRuleSelector.DialogResult != DialogResult.OK)
                return;

            var selectedList = SchedulingUnitSequenceRuleSelector.Controller.SelectedItems;
            var selectedRules = (from item in selectedList select ((item as EntitySelectorTTSchedulingSequenceRuleItem).SchedulingSequenceRule)).ToList();

            Controller.OnSchedulingSequenceRulesSelected(selectedRules);
        }

        /// <summary>
        /// Same pattern as the lesson selector, for students.
        /// </summary>
        private void gpButton6_Click(object sender, EventArgs e)
        {
            StudentSelector.ShowDialog();

            if (StudentSelector.DialogResult != DialogResult.OK)
                return;

            var selectedList = StudentSelector.Controller.SelectedItems;
            var selectedStudents = (from item in selectedList select ((item as EntitySelectorTTStudentItem).Student)).ToList();

            Controller.OnStudentsSelected(selectedStudents);
        }

        /// <summary>
        /// Before the teacher selector opens, it receives the time ranges of the selected exam
        /// lesson rows. On OK the same teacher list is sent to the controller once for every
        /// selected row, identified by the integer in column 0.
        /// </summary>
        private void gpButton3_Click(object sender, EventArgs e)
        {
            var selectedRanges = GetSelectedTimeRanges();

            TeacherSelector.SetItemAvailabilityHelper(selectedRanges);            
            
            TeacherSelector.ShowDialog();

            if (TeacherSelector.DialogResult != DialogResult.OK)
                return;

            foreach (Range selectionRange in pelratroSimpleGridExamLessons.Selection.SelectedRange)
            {
                for (int i = selectionRange.Row1; i <= selectionRange.RowN; i++)
                {
                    int iRow = int.Parse(pelratroSimpleGridExamLessons[i, 0].ToString());

                    // The list is rebuilt per row, so each controller call gets its own list
                    // instance.
                    var teachers = (from item in TeacherSelector.Controller.SelectedItems select ((item as EntitySelectorTTTeacherItem).Teacher)).ToList();

                    Controller.OnTeacherSelected(teachers, iRow);
                }
            }
        }

        /// <summary>
        /// Room counterpart of the teacher handler: ranges first, modal selector, then one
        /// OnRoomSelected call per selected row.
        /// </summary>
        private void gpButton8_Click(object sender, EventArgs e)
        {
            var selectedRanges = GetSelectedTimeRanges();

            RoomSelector.SetItemAvailabilityHelper(selectedRanges);

            RoomSelector.ShowDialog();

            if (RoomSelector.DialogResult != DialogResult.OK)
                return;

            foreach (Range selectionRange in pelratroSimpleGridExamLessons.Selection.SelectedRange)
            {
                for (int i = selectionRange.Row1; i <= selectionRange.RowN; i++)
                {
                    int iRow = int.Parse(pelratroSimpleGridExamLessons[i, 0].ToString());

                    var rooms = (from item in RoomSelector.Controller.SelectedItems select ((item as EntitySelectorTTRoomItem).Room)).ToList();

                    Controller.OnRoomSelected(rooms, iRow); 
                }
            }
        }

        private void gpButton9_Click(object sender, EventArgs e)
        {
            Controller.OnTeacherOfCourse();
        }

        private void gpButton7_Click(object sender, EventArgs e)
        {
            Controller.OnRoomOfCourse();
        }

        /// <summary>
        /// Validation and creation are left to the controller, which may call back
        /// OnValidateNameFailed or OnValidateStatisticCodeFailed.
        /// </summary>
        private void gpButton1_Click(object sender, EventArgs e)
        {
            Controller.OnCreateExam();
        }

        /// <summary>
        /// Close is called before DialogResult is set to Cancel.
        /// </summary>
        private void gpButton2_Click(object sender, EventArgs e)
        {
            Close();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Delete reports every selected row's stored lesson to the controller one at a time, then
        /// signals once that removal is done. The i &gt; 0 test skips the header row when a
        /// selection includes it.
        /// </summary>
        private void pelratroSimpleGridC1Flex1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                foreach (Range selectionRange in pelratroSimpleGridCourses.Selection.SelectedRange)
                {
                    for (int i = selectionRange.Row1; i <= selectionRange.RowN; i++)
                    {
                        if (i > 0)
                        {
                            var element = pelratroSimpleGridCourses.GetRowData(i);

                            Controller.OnRemoveLesson(element);
                        }
                    }
                }

                Controller.OnRemovedLessonsFinished();
            }
        }

        /// <summary>
        /// Same removal pattern for students: each selected row's stored student is reported, then
        /// one finishing call.
        /// </summary>
        private void pelratroSimpleGridC1Flex2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                foreach (Range selectionRange in pelratroSimpleGridStudents.Selection.SelectedRange)
                {
                    for (int i = selectionRange.Row1; i <= selectionRange.RowN; i++)
                    {
                        if (i > 0)
                        {
                            var ttStudent = pelratroSimpleGridStudents.GetRowData(i);

                            Controller.OnRemoveStudent(ttStudent);
                        }
                    }
                }

                Controller.OnRemovedStudentsFinished();
            }
        }

        /// <summary>
        /// Delete here clears assignments rather than rows: for each selected data row the cells
        /// picked in column 1 remove that exam lesson's teachers and those in column 2 its rooms,
        /// while column 0 alone removes nothing. The row is identified by the integer in column 0.
        /// </summary>
        private void pelratroSimpleGridC1Flex3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                foreach (Range selectionRange in pelratroSimpleGridExamLessons.Selection.SelectedRange)
                {
                    for (int i = selectionRange.Row1; i <= selectionRange.RowN; i++)
                    {
                        if (i > 0)
                        {
                            int r = int.Parse(pelratroSimpleGridExamLessons[i, 0].ToString());

                            for (int c = selectionRange.Col1; c <= selectionRange.ColN; c++)
                            {
                                if (c == 1)
                                {
                                    Controller.OnRemoveExamLessonTeacher(r);
                                }
                                else if (c == 2)
                                {
                                    Controller.OnRemoveExamLessonRoom(r);
                                }
                            }

                             // Called once per selected row, inside the row loop, unlike the
                             // course and student handlers, which finish once after all rows.
                             Controller.OnRemovedExamLessonsFinished();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+E refits the column widths of the grid that has focus.
        /// </summary>
        private void pelratroSimpleGridC1Flex1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.E)
                pelratroSimpleGridCourses.AutoSizeAllColumns(true);
        }

        private void pelratroSimpleGridC1Flex2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.E)
                pelratroSimpleGridStudents.AutoSizeAllColumns(true);
        }

        private void pelratroSimpleGridC1Flex3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.E)
                pelratroSimpleGridExamLessons.AutoSizeAllColumns(true);
        }

        /// <summary>
        /// The same shortcut pressed on the tab control refits the grid of the active tab; the
        /// indexes 0, 1 and 2 follow the order the pages were added: courses, students, exam
        /// lessons.
        /// </summary>
        private void tabControlGP1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.E)
            {
                if (tabControlGP.SelectedIndex == 0)
                    pelratroSimpleGridCourses.AutoSizeAllColumns(true);
                else if (tabControlGP.SelectedIndex == 1)
                    pelratroSimpleGridStudents.AutoSizeAllColumns(true);
                else if (tabControlGP.SelectedIndex == 2)
                    pelratroSimpleGridExamLessons.AutoSizeAllColumns(true);
            }
        }

        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
        }        
    }
}
