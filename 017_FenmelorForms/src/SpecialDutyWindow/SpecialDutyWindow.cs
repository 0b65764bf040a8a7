/*
 * Edits one block of special duties for a chosen date and period range through a
 * SpecialDutyWindowController. The controller holds all the data: the date, the period span, the
 * selections and the list of SpecialDutyFragment objects. The dialog copies that data into its
 * controls and sends every user change back to the controller. The grid has a header in row 0 and
 * a summary row in row 1 that shows the controller's block-wide values. Each fragment appears in
 * row index+2 as a child node of the summary row. Button handlers, period changes and summary-row
 * edits update the controller and then rebuild the grid through PopulateGrid, while edits to a
 * fragment row change that fragment and redraw only its row.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Forms.EntitySelector;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using NodaTime;

#endregion

namespace Fenmelor.Forms.SpecialDutyWindow
{
    /// <summary>
    /// The dialog is the controller's View: the constructor assigns itself to controller.View, and
    /// the controller's public PopulateGrid can then be called to redraw it.
    /// </summary>
    [CppExport.Class]
    public class SpecialDutyWindow : UntisDialog, ISpecialDutyWindow
    {
        #region Data

        private IContainer components;
        private DateTimePicker dateTimePicker;
        private NumericUpDown fromPeriodUpDown;
        private NumericUpDown toPeriodUpDown;
        private GpButton classesButton;
        private GpButton teachersButton;
        /// <summary>
        /// Row 0 is the header and row 1 is the summary node at tree level 0. Rows 2 and up are
        /// fragment nodes at level 1, and row r shows Controller.SpecialDuties[r - 2].
        /// </summary>
        private UntisSimpleGridC1Flex untisGrid;
        private Label dateLabel;
        private Label fromPeriodLabel;
        private Label toPeriodLabel;
        private GpButton classConfButton;

        /// <summary>
        /// The date and period limits are copied from the controller in the constructor and bound
        /// to the pickers' Minimum/Maximum (MinDate/MaxDate) in AddDataBindings.
        /// </summary>
        public DateTime MinDate { get; set; }

        public DateTime MaxDate { get; set; }

        public int MinPeriod { get; set; }

        public int MaxPeriod { get; set; }

        /// <summary>
        /// While true, a period ValueChanged handler still stores its value in the controller and
        /// keeps from ≤ to. It does not regenerate the duties or refill the grid.
        /// </summary>
        protected bool ChangingPeriods { get; set; }

        public SpecialDutyWindowController Controller { get; set; }

        /// <summary>
        /// Within this class it is set to true only when the teacher selector closes with the
        /// class-teacher provider active. It is reset to false at the end of the constructor.
        /// </summary>
        [CppExport.Member]
        public bool ClassTeachersSelected { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Order matters here. InitializeComponent must run first because every later step uses the
        /// controls. InitGrid must run before PopulateGrid because the grid needs one column per
        /// GridColumnEnum value. Events are hooked only after the bindings and the first fill, so
        /// the setup values do not call the handlers that regenerate duties.
        /// </summary>
        [CppExport.Member]
        public SpecialDutyWindow (SpecialDutyWindowController controller)
        {
            Controller = controller;
	        controller.View = this;

            InitializeComponent ();
            SetTabIndices ();
            PlaceOkCancelButtons ();
            // The limits are set before the bindings, which may push them into the controls at once.
            MinDate = controller.MinDate;
            MaxDate = controller.MaxDate;
            MinPeriod = controller.MinPeriod;
            MaxPeriod = controller.MaxPeriod;

            AddDataBindings ();

            InitTexts ();
            InitGrid ();
            PopulateGrid ();
            // The handlers are subscribed after the grid is filled, so changes made during setup
            // do not reach the controller through them.
            SetEventDelegates ();
            CollapseSubtotalRow ();

            ChangingPeriods = false;
            ClassTeachersSelected = false;
        }

        /// <summary>
        /// Replaces the designer's tab order. The OK and cancel buttons inherited from UntisDialog
        /// come after the grid.
        /// </summary>
        private void SetTabIndices ()
        {
            dateTimePicker.TabIndex = 0;
            fromPeriodUpDown.TabIndex = 1;
            toPeriodLabel.TabIndex = 2;
            classesButton.TabIndex = 3;
            teachersButton.TabIndex = 4;
            untisGrid.TabIndex = 5;
            Button_OK.TabIndex = 6;
            Button_Abbrechen.TabIndex = 7;
        }


        /// <summary>
        /// Called once, from the constructor. A second call would subscribe every handler twice, so
        /// each event would be handled twice.
        /// </summary>
        private void SetEventDelegates ()
        {
            classesButton.Click += ClassesButton_Click;
            teachersButton.Click += TeachersButton_Click;
            classConfButton.Click += ClassConfButton_Click;
            dateTimePicker.ValueChanged += DateTimePicker_ValueChanged;
            fromPeriodUpDown.ValueChanged += FromPeriodUpDown_ValueChanged;
            toPeriodUpDown.ValueChanged += ToPeriodUpDown_ValueChanged;
            untisGrid.AfterCellEdit += UntisGrid_AfterCellEdit;
            untisGrid.CellClick += UntisGrid_CellClick;
            untisGrid.SetUpEditor += UntisGrid_SetUpEditor;
            untisGrid.KeyDown += UntisGrid_KeyDown;
            Shown += SpecialDutyWindow_Shown;
        }


        /// <summary>
        /// The combo-box editors and the size adjustment are applied only once the dialog is first
        /// shown, not in the constructor.
        /// </summary>
        private void SpecialDutyWindow_Shown(object sender, EventArgs e)
        {
            SetColumnEditors();
            NormalizeSize();
        }


        /// <summary>
        /// Adds up the widths of all columns, fixed ones included. It widens the form to that sum
        /// plus 30 only when the sum exceeds the current outer width, and the height stays the
        /// same. For example, columns that total 800 on a 743-wide form give a width of 830. The
        /// form is never made narrower.
        /// </summary>
        private void NormalizeSize ()
        {
            int iColWidthSum = 0;
            for (int iCol = 0; iCol < untisGrid.Cols; iCol++)
            {
                int iColWidth = untisGrid.GetColumnWidth(iCol);
                iColWidthSum += iColWidth;
            }

            if (iColWidthSum > Size.Width)
            {
                SuspendLayout();
                Size = new Size(iColWidthSum + 30, Size.Height);
                ResumeLayout();
            }
        }


        /// <summary>
        /// Keeps from ≤ to by lowering the from box. For example, with from = 5 and to set to 3,
        /// PeriodTo becomes 3 and the from box is set to 3. That raises
        /// FromPeriodUpDown_ValueChanged at once, which stores PeriodFrom = 3. ChangingPeriods is
        /// still false at that point, so the nested handler regenerates too, and this handler then
        /// regenerates once more.
        /// </summary>
        private void ToPeriodUpDown_ValueChanged (object sender, EventArgs e)
        {
            Controller.PeriodTo = decimal.ToInt32 (toPeriodUpDown.Value);
            if (Controller.PeriodTo < Controller.PeriodFrom)
            {
                fromPeriodUpDown.Value = Controller.PeriodTo;
            }

            if (ChangingPeriods)
            {
                return;
            }

            ChangingPeriods = true;
            Controller.CreateSpecialDuties ();
            PopulateGrid ();
            ChangingPeriods = false;
        }


        /// <summary>
        /// Mirror of ToPeriodUpDown_ValueChanged: raising from above to pulls the to box up to the
        /// same value, which runs the other handler with its own regenerate step.
        /// </summary>
        private void FromPeriodUpDown_ValueChanged (object sender, EventArgs e)
        {
            Controller.PeriodFrom = decimal.ToInt32 (fromPeriodUpDown.Value);
            if (Controller.PeriodFrom > Controller.PeriodTo)
            {
                toPeriodUpDown.Value = Controller.PeriodFrom;
            }

            if (ChangingPeriods)
            {
                return;
            }

            ChangingPeriods = true;
            Controller.CreateSpecialDuties ();
            PopulateGrid ();
            ChangingPeriods = false;
        }

        /// <summary>
        /// Built from the controller's current classes. TeachersButton_Click adds it only when at
        /// least one class is selected.
        /// </summary>
        private EntitySelectorTTClassTeacherItemProvider
            CreateClassTeacherItemProvider()
        {
            return new EntitySelectorTTClassTeacherItemProvider (Controller.Classes);
        }

        /// <summary>
        /// Controller.Date is converted to a NodaTime LocalDate, which drops the time of day, and
        /// the provider is built from the classes and that single day.
        /// </summary>
        private EntitySelectorTeachersOfClassItemProvider
            CreateTeachersOfClassItemProvider()
        {
            LocalDate date = LocalDateTime.FromDateTime (Controller.Date).Date;

            return new EntitySelectorTeachersOfClassItemProvider (
                Controller.Classes,
                date);
        }

        /// <summary>
        /// Builds a regular time limited to one day (a DateRange from the date to the same date)
        /// together with the controller's week-time range. Returns null when the controller gives
        /// no week-time range, and the caller then leaves this provider out of the selector.
        /// </summary>
        private EntitySelectorTeachersInClassItemProvider
            CreateTeachersInClassItemProvider()
        {
            LocalDate       date = LocalDateTime.FromDateTime (Controller.Date).Date;
            DateRange       dateRange = new DateRange(date, date);
            TTRegularTime regularTime = default(TTRegularTime);
            regularTime.DateScheme = new DateScheme();
            regularTime.DateScheme.Add(dateRange);
            regularTime.WeekTime = Controller.GetWeekTimeRange();

            if (regularTime.WeekTime == null)
            {
                return null;
            }

            return new EntitySelectorTeachersInClassItemProvider(
                Controller.Classes,
                regularTime);
        }


        /// <summary>
        /// The selector always offers the active department's teachers. When classes are selected
        /// it also offers class teachers and, if a week-time range exists, teachers in those
        /// classes. On OK the result is read according to the provider that was active when the
        /// selector closed: a class-teacher pair, a teacher with classes and slots, or a plain
        /// teacher. The grid is then rebuilt. Cancel changes nothing.
        /// </summary>
        private void TeachersButton_Click (object sender, EventArgs e)
        {
            EntitySelectorController controller 
                = new EntitySelectorController (new EntitySelectorTTTeacherItemProvider (
                                                    Controller.GetActiveDepartment (),
                                                    false));
            if (   Controller.Classes != null
                && Controller.Classes.Count () > 0)
            {
                controller.ItemProviders.Add (CreateClassTeacherItemProvider ());
                EntitySelectorTeachersInClassItemProvider teachersInClassProvider = CreateTeachersInClassItemProvider ();
                if (teachersInClassProvider != null)
                {
                    controller.ItemProviders.Add (teachersInClassProvider);
                }
            }

            // Select is deferred, so Controller.Teachers is read each time the selector enumerates
            // the previous selection.
            controller.PreviousSelection = Controller.Teachers.Select (
                aTeacher =>
                {
                    return new EntitySelectorTTTeacherItem (aTeacher);
                });

            EntitySelectorView view = new EntitySelectorView (controller);
            if (view.ShowDialog () == DialogResult.OK)
            {
                if (controller.CurrentProvider is EntitySelectorTTClassTeacherItemProvider)
                {
                    ClassTeachersSelected = true;
                    Controller.UpdateTeachersWithSingleClasses (controller.SelectedItems.Cast<EntitySelectorTTTeacherClassItem> ());
                }
                else if (controller.CurrentProvider is EntitySelectorTeachersInClassItemProvider)
                {
                    Controller.UpdateTeachersWithMultipleClassesAndSlots(controller.SelectedItems.Cast<EntitySelectorTTTeacherClassWithSlotsItem> ());
                }
                else
                {
                    List<ITTTeacher> selectedTeachers = controller.SelectedItems
                                                                  .Select (
                                                                      item =>
                                                                      {
                                                                          return (item as
                                                                                  EntitySelectorTTTeacherItem)
                                                                              .Teacher;
                                                                      })
                                                                  .ToList ();
                    Controller.UpdateTeachers (selectedTeachers);
                }
                PopulateGrid ();
            }
        }


        /// <summary>
        /// The same selector pattern as for teachers, with the active department's classes only. On
        /// OK the controller's class list is replaced and the grid is rebuilt.
        /// </summary>
        private void ClassesButton_Click (object sender, EventArgs e)
        {
            EntitySelectorController controller
                = new EntitySelectorController (new EntitySelectorTTClassItemProvider (Controller.GetActiveDepartment ()));
            controller.PreviousSelection = Controller.Classes.Select (
                aClass =>
                {
                    return new EntitySelectorTTClassItem(aClass);
                });

            EntitySelectorView view = new EntitySelectorView (controller);
            if (view.ShowDialog () == DialogResult.OK)
            {
                List<ITTClass> selectedClasses = controller.SelectedItems
                                                           .Select (
                                                               item =>
                                                               {
                                                                   return (item as
                                                                               EntitySelectorTTClassItem)
                                                                           .Class;
                                                               })
                                                           .ToList ();
                Controller.UpdateClasses (selectedClasses);
                PopulateGrid ();
            }
        }

        /// <summary>
        /// Opens the conference dialog for the controller's date without its time part. On OK the
        /// class list is emptied and the teachers are replaced by the dialog's selection.
        /// </summary>
        private void ClassConfButton_Click (object sender, EventArgs e)
        {
            TeacherConferenceDialog dialog =
                new TeacherConferenceDialog (LocalDateTime.FromDateTime(Controller.Date).Date);
            if (dialog.ShowDialog () == DialogResult.OK)
            {
                Controller.UpdateClasses (new List<ITTClass> ());
                Controller.UpdateTeachers (dialog.SelectedTeachers);
                PopulateGrid ();
            }
        }


        /// <summary>
        /// The date is also two-way bound to Controller.Date. This handler writes it directly and
        /// refills the grid, but unlike the period handlers it does not call CreateSpecialDuties.
        /// </summary>
        private void DateTimePicker_ValueChanged (object sender, EventArgs e)
        {
            Controller.Date = dateTimePicker.Value;
            PopulateGrid ();
        }


        /// <summary>
        /// Replaces the designer's "$" placeholder texts with localized strings from LingNet,
        /// looked up by numeric key pairs. InitGrid reuses the same pairs for the matching column
        /// headers.
        /// </summary>
        private void InitTexts ()
        {
            Text = LingNet.Instance.Txt (22108, 4);
            dateLabel.Text = LingNet.Instance.Txt (6056, 1);
            fromPeriodLabel.Text = LingNet.Instance.Txt (16505, 2);
            toPeriodLabel.Text = LingNet.Instance.Txt (16505, 3);
            classesButton.Text = LingNet.Instance.Txt (6030, 1);
            teachersButton.Text = LingNet.Instance.Txt (6021, 1);
            classConfButton.Text = LingNet.Instance.Txt (72754, 1);
        }


        /// <summary>
        /// "Controller.Date" is a dotted binding path that WinForms resolves through the form's
        /// Controller property. Both up/downs share the same period limits.
        /// </summary>
        private void AddDataBindings ()
        {
            dateTimePicker.DataBindings.Add ("Value", this, "Controller.Date");
            dateTimePicker.DataBindings.Add ("MinDate", this, "MinDate");
            dateTimePicker.DataBindings.Add ("MaxDate", this, "MaxDate");
            fromPeriodUpDown.DataBindings.Add ("Minimum", this, "MinPeriod");
            fromPeriodUpDown.DataBindings.Add ("Maximum", this, "MaxPeriod");
            toPeriodUpDown.DataBindings.Add ("Minimum", this, "MinPeriod");
            toPeriodUpDown.DataBindings.Add ("Maximum", this, "MaxPeriod");
        }


        /// <summary>
        /// Column count equals the number of GridColumnEnum names, so GetGridColumn can cast an
        /// enum value straight to a column index. This also overrides the designer's 10 columns, 50
        /// rows and one fixed column. The date and period columns are read-only. In them the Delete
        /// key removes a fragment instead of clearing a value.
        /// </summary>
        private void InitGrid ()
        {
            untisGrid.Rows = 1;
            untisGrid.Cols = Enum.GetNames(typeof (GridColumnEnum)).Length;
            untisGrid.SetTreeColumn(GetGridColumn (GridColumnEnum.PeriodFrom));
            untisGrid.FixedRows = 1;
            untisGrid.FixedCols = 0;

            untisGrid[0, GetGridColumn(GridColumnEnum.Date)] = LingNet.Instance.Txt (6056, 1);
            untisGrid[0, GetGridColumn(GridColumnEnum.PeriodFrom)] = LingNet.Instance.Txt (16505, 2);
            untisGrid[0, GetGridColumn(GridColumnEnum.PeriodTo)] = LingNet.Instance.Txt (16505, 3);
            untisGrid[0, GetGridColumn(GridColumnEnum.Teachers)] = LingNet.Instance.Txt (6021, 1);
            untisGrid[0, GetGridColumn(GridColumnEnum.Classes)] = LingNet.Instance.Txt (6030, 1);
            untisGrid[0, GetGridColumn(GridColumnEnum.Subject)] = LingNet.Instance.Txt (6023, 1);
            untisGrid[0, GetGridColumn(GridColumnEnum.Room)] = LingNet.Instance.Txt (6022, 1);
            untisGrid[0, GetGridColumn(GridColumnEnum.StudentGroup)] = LingNet.Instance.Txt (11221, 2);
            untisGrid[0, GetGridColumn(GridColumnEnum.Text)] = LingNet.Instance.Txt (1003, 2);

            untisGrid.AllowEditing = true;
            untisGrid.SetColumnEditable(GetGridColumn (GridColumnEnum.Date), false);
            untisGrid.SetColumnEditable(GetGridColumn (GridColumnEnum.PeriodFrom), false);
            untisGrid.SetColumnEditable(GetGridColumn (GridColumnEnum.PeriodTo), false);


            untisGrid.SetColumnDataType(GetGridColumn (GridColumnEnum.Date), Fenmelor.Forms.UntisGrid.DataType.Date);
            untisGrid.SetColumnDataType(GetGridColumn (GridColumnEnum.PeriodFrom), Fenmelor.Forms.UntisGrid.DataType.Integer);
            untisGrid.SetColumnDataType(GetGridColumn (GridColumnEnum.PeriodTo), Fenmelor.Forms.UntisGrid.DataType.Integer);

            untisGrid.SetColumnDataType(GetGridColumn (GridColumnEnum.Teachers), Fenmelor.Forms.UntisGrid.DataType.String);
            untisGrid.SetColumnDataType(GetGridColumn (GridColumnEnum.Classes), Fenmelor.Forms.UntisGrid.DataType.String);
            untisGrid.SetColumnDataType(GetGridColumn (GridColumnEnum.Subject), Fenmelor.Forms.UntisGrid.DataType.String);
            untisGrid.SetColumnDataType(GetGridColumn (GridColumnEnum.Room), Fenmelor.Forms.UntisGrid.DataType.String);
            untisGrid.SetColumnDataType(GetGridColumn (GridColumnEnum.StudentGroup), Fenmelor.Forms.UntisGrid.DataType.String);
            untisGrid.SetColumnDataType(GetGridColumn (GridColumnEnum.Text), Fenmelor.Forms.UntisGrid.DataType.String);
        }


        /// <summary>
        /// Saves whether the summary row was expanded. Shrinking to the header row and then growing
        /// to 2 + fragment count rebuilds every data row from scratch. For example, 3 fragments
        /// give 5 rows: the header, the summary and rows 2 to 4. The saved expansion state is
        /// restored at the end. On the first call Rows is 1, so the summary row ends up collapsed.
        /// </summary>
        public void PopulateGrid ()
        {
            bool bRowExpanded = false;
            if (untisGrid.Rows > 1)
            {
                bRowExpanded = untisGrid.IsRowExpanded(1);
            }

            untisGrid.Rows = 1;
            untisGrid.Rows = 2 + Controller.SpecialDuties.Count;

            untisGrid[1, GetGridColumn (GridColumnEnum.Date)] = Controller.Date;
            untisGrid[1, GetGridColumn (GridColumnEnum.PeriodFrom)] = Controller.PeriodFrom;
            untisGrid[1, GetGridColumn (GridColumnEnum.PeriodTo)] = Controller.PeriodTo;
            untisGrid[1, GetGridColumn (GridColumnEnum.Teachers)] = Controller.GetTeachersText(Controller.Teachers);
            untisGrid[1, GetGridColumn (GridColumnEnum.Classes)] = Controller.GetClassesText(Controller.Classes);
            // A null subject or student group writes null, which leaves the cell empty.
            untisGrid[1, GetGridColumn (GridColumnEnum.Subject)] = Controller.Subject?.Name;
            untisGrid[1, GetGridColumn (GridColumnEnum.Room)] = Controller.GetRoomsText(Controller.Rooms);
            untisGrid[1, GetGridColumn (GridColumnEnum.StudentGroup)] = Controller.StudentGroup?.Name;
            untisGrid[1, GetGridColumn (GridColumnEnum.Text)] = Controller.Text;

            untisGrid.SetNode (1, 0);

            for (int iRow = 0; iRow < Controller.SpecialDuties.Count; iRow++)
            {
                PopulateRow (iRow + 2);
            }

            untisGrid.SetRowExpanded(1, bRowExpanded);
        }


        /// <summary>
        /// Each fragment covers one period, so the same Period fills both the from and to columns.
        /// Unlike the summary row, a fragment shows a single teacher name. The caller must pass a
        /// row from 2 to 1 + SpecialDuties.Count.
        /// </summary>
        protected void PopulateRow (int iRow)
        {
            int iSpecialDutyIndex = iRow - 2;
            SpecialDutyFragment specialDuty = Controller.SpecialDuties[iSpecialDutyIndex];

            untisGrid[iRow, GetGridColumn(GridColumnEnum.Date)] = specialDuty.Date;
            untisGrid[iRow, GetGridColumn(GridColumnEnum.PeriodFrom)] = specialDuty.Period;
            untisGrid[iRow, GetGridColumn(GridColumnEnum.PeriodTo)] = specialDuty.Period;
            untisGrid[iRow, GetGridColumn(GridColumnEnum.Teachers)] = specialDuty.Teacher?.Name;
            untisGrid[iRow, GetGridColumn(GridColumnEnum.Subject)] = specialDuty.Subject?.Name;
            untisGrid[iRow, GetGridColumn(GridColumnEnum.Classes)] = Controller.GetClassesText(specialDuty.Classes);
            untisGrid[iRow, GetGridColumn(GridColumnEnum.Room)] = Controller.GetRoomsText(specialDuty.Rooms);
            untisGrid[iRow, GetGridColumn(GridColumnEnum.StudentGroup)] = specialDuty.StudentGroup?.Name;
            untisGrid[iRow, GetGridColumn(GridColumnEnum.Text)] = specialDuty.Text;
            untisGrid.SetNode (iRow, 1);
        }


        /// <summary>
        /// Every editable lookup column gets its own instance, with the spyglass, picture and cross
        /// buttons turned off.
        /// </summary>
        protected CooleComboBox CreateComboBox ()
        {
            CooleComboBox comboBox = new CooleComboBox
                                    {
                                        PictureBoxSpyglassEnabled = false,
                                        PictureBoxEnabled = false,
                                        PictureBoxCrossEnabled = false
                                    };

            return comboBox;
        }

        /// <summary>
        /// Creates one combo per lookup column, each filled by the controller's item provider for
        /// that column. The Text column gets no combo, so AfterCellEdit passes null items for it,
        /// and EditSubtotalRow handles that case separately.
        /// </summary>
        protected void SetColumnEditors()
        {
            CooleComboBox comboBox = CreateComboBox();
            IComboBoxItemProvider provider = Controller.GetSubjectsItemProvider();
            comboBox.SetItemProvider(provider);
            untisGrid.SetColumnEditor(GetGridColumn (GridColumnEnum.Subject), comboBox);

            comboBox = CreateComboBox();
            provider = Controller.GetTeacherItemProvider();
            comboBox.SetItemProvider(provider);
            untisGrid.SetColumnEditor(GetGridColumn (GridColumnEnum.Teachers), comboBox);

            comboBox = CreateComboBox();
            provider = Controller.GetClassItemProvider();
            comboBox.SetItemProvider(provider);
            untisGrid.SetColumnEditor(GetGridColumn (GridColumnEnum.Classes), comboBox);

            comboBox = CreateComboBox();
            provider = Controller.GetRoomItemProvider();
            comboBox.SetItemProvider(provider);
            untisGrid.SetColumnEditor(GetGridColumn (GridColumnEnum.Room), comboBox);

            comboBox = CreateComboBox();
            provider = Controller.GetStudentGroupItemProvider();
            comboBox.SetItemProvider(provider);
            untisGrid.SetColumnEditor(GetGridColumn (GridColumnEnum.StudentGroup), comboBox);
        }


        /// <summary>
        /// Hides the fragment rows under the summary node when the dialog opens.
        /// </summary>
        protected void CollapseSubtotalRow ()
        {
            untisGrid.SetRowExpanded(1, false);
        }


        /// <summary>
        /// Column index equals the enum's integer value. This relies on InitGrid having created
        /// exactly one column per enum name.
        /// </summary>
        protected int GetGridColumn(GridColumnEnum ColumnId)
        {
            return (int)ColumnId;
        }

        /// <summary>
        /// Reads both the combo's selected items (null when the column has no combo) and the cell's
        /// text. A summary-row edit goes to the controller and rebuilds the whole grid. Otherwise
        /// the same new value is applied to every row in the first selected range: editing Room
        /// over rows 3 to 5 sets the rooms of fragments 1 to 3. Any header or summary row inside
        /// that range is skipped by EditSpecialDutyRow's index check.
        /// </summary>
        private void UntisGrid_AfterCellEdit(object sender, CellEventArgs e)
        {
            CooleComboBox comboBox = untisGrid.GetColumnEditor(e.Col) as CooleComboBox;
            List<IComboBoxItem> selectedItems = null;
            if (comboBox != null)
            {
                selectedItems = comboBox.GetSelectedItems();
            }

            string strText = untisGrid[e.Row, e.Col] as string;

            if (e.Row == 1)
            {
                EditSubtotalRow(selectedItems, e.Col, strText);
            }
            else
            {
                GridSelection gridSelection = untisGrid.Selection;
                if (gridSelection.SelectedRange.Count == 0)
                {
                    return;
                }

                Range selectedRange = gridSelection.SelectedRange[0];
                for (int iRow = selectedRange.Row1; iRow <= selectedRange.RowN; iRow++)
                {
                    EditSpecialDutyRow(selectedItems, iRow, e.Col, strText);
                }
            }
        }


        /// <summary>
        /// Opens the editor on a single click, but only in editable data columns and when the
        /// selection is at most one range that covers a single row. A range over several rows is
        /// left as it is.
        /// </summary>
        private void UntisGrid_CellClick(object sender, CellEventArgs e)
        {
            if (e.Row <= 0 || e.Col < 0)
            {
                return;
            }

            if (!untisGrid.IsColumnEditable(e.Col))
            {
                return;
            }

            GridSelection gridSelection = untisGrid.Selection;

            if (gridSelection.SelectedRange.Count > 1)
            {
                return;
            }

            if (   gridSelection.SelectedRange.Count == 1
                && gridSelection.SelectedRange[0].Row1 != gridSelection.SelectedRange[0].RowN)
            {
                return;
            }

            untisGrid.StartEditing(e.Row, e.Col);
            CooleComboBox comboBox = (untisGrid.GetColumnEditor(e.Col) as CooleComboBox);
            if (comboBox != null)
            {
                // The list opens only when the click lands on the combo box's drop-down button.
                if (comboBox.HitTest(Cursor.Position.X, Cursor.Position.Y).Type == CooleComboBoxHitTestEnum.DropDownButton)
                {
                    comboBox.DropDown();
                }
            }
        }



        /// <summary>
        /// Preselects the combo items that match the cell's current text, so the editor opens
        /// showing the current value. A cell that does not hold a string leaves the combo
        /// unchanged.
        /// </summary>
        private void UntisGrid_SetUpEditor(object sender, CellEventArgs e)
        {
            CooleComboBox comboBox = untisGrid.GetColumnEditor(e.Col) as CooleComboBox;
            if (comboBox == null)
            {
                return;
            }

            string strText = untisGrid[e.Row, e.Col] as string;
            if (strText != null)
            {
                comboBox.SetSelectedItems(strText, false);
            }
        }

        /// <summary>
        /// Delete in the date or period columns removes the current fragment from the controller
        /// and its grid row. Removing both keeps the rule that row r maps to index r - 2 without a
        /// refill, and the header and summary rows cannot be deleted. In any other column Delete
        /// clears that column across the first selected range.
        /// </summary>
        private void UntisGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
            {
                return;
            }

            int iRow = untisGrid.Row;
            int iCol = untisGrid.Col;
            if (   iCol == GetGridColumn (GridColumnEnum.Date)
                || iCol == GetGridColumn (GridColumnEnum.PeriodFrom)
                || iCol == GetGridColumn (GridColumnEnum.PeriodTo))
            {
                if (iRow < 2 || iRow >= untisGrid.Rows)
                {
                    return;
                }

                int iSpecialDutyIndex = iRow - 2;
                SpecialDutyFragment specialDuty = Controller.SpecialDuties[iSpecialDutyIndex];
                Controller.SpecialDuties.Remove(specialDuty);

                untisGrid.RemoveRow(iRow);
            }
            else
            {
                GridSelection gridSelection = untisGrid.Selection;
                if (gridSelection.SelectedRange.Count == 0)
                {
                    return;
                }

                Range selectedRange = gridSelection.SelectedRange[0];
                for (int iRow1 = selectedRange.Row1; iRow1 <= selectedRange.RowN; iRow1++)
                {
                    // Reaching row 1 clears the summary value and returns at once. The whole grid
                    // is rebuilt then, so later rows in the range are not cleared. For example, a
                    // range from 1 to 4 clears only the summary, while a range from 2 to 4 clears
                    // three fragments.
                    if (iRow1 == 1)
                    {
                        EditSubtotalRow(new List<IComboBoxItem>(), iCol, "");
                        return;
                    }

                    EditSpecialDutyRow(new List<IComboBoxItem>(), iRow1, iCol, "");
                }
            }
        }


        /// <summary>
        /// Null items mean the column has no combo, and the edit is ignored except for Text.
        /// Classes, teachers and rooms are replaced by the origins of all selected items. An origin
        /// of another type becomes a null entry through "as". Subject and student group take only
        /// the first item, or null when nothing is selected, so Delete clears them. The grid is
        /// always rebuilt afterwards.
        /// </summary>
        protected void EditSubtotalRow (List<IComboBoxItem> selectedItems, int Col, string strText)
        {
            if (selectedItems == null && 
                // GridColumnEnum.Text has to be treated seperately
                (int)GridColumnEnum.Text != Col)
            {
                return;
            }

            GridColumnEnum eCol = (GridColumnEnum) Col;
            switch (eCol)
            {
                case GridColumnEnum.Classes:
                    List<ITTClass> classes = selectedItems.Select (
                                                               item =>
                                                               {
                                                                   return item.GetOrigin () as ITTClass;
                                                               })
                                                          .ToList ();
                    Controller.UpdateClasses(classes);
                    break;
                case GridColumnEnum.Teachers:
                    List<ITTTeacher> teachers = selectedItems.Select (
                                                                 item =>
                                                                 {
                                                                     return item.GetOrigin () as
                                                                            ITTTeacher;
                                                                 })
                                                             .ToList ();
                    Controller.UpdateTeachers(teachers);
                    break;
                
                case GridColumnEnum.Subject:
                    ITTSubject subject = selectedItems.FirstOrDefault() ?.GetOrigin () as ITTSubject;
                    Controller.UpdateSubject (subject);
                    break;
                
                case GridColumnEnum.Room:
                    List<ITTRoom> rooms = selectedItems.Select (
                                                            item =>
                                                            {
                                                                return item.GetOrigin () as
                                                                       ITTRoom;
                                                            })
                                                       .ToList ();
                    Controller.UpdateRooms(rooms);
                    break;
                
                case GridColumnEnum.StudentGroup:
                    // Text typed into the student-group combo that matches no item creates a new
                    // group for the current classes through TTStudentService. Empty text leaves
                    // the group null, which clears it.
                    ITTStudentGroup group = selectedItems.FirstOrDefault()?.GetOrigin() as ITTStudentGroup;
                    if (   group == null
                        && strText.Length > 0)
                    {
                        group = TTStudentService.Instance.CreateStudentGroup (strText, Controller.Classes);
                    }

                    Controller.UpdateStudentGroup (group);
                    break;

                case GridColumnEnum.Text:
                    if (null != strText)
                    {
                        Controller.UpdateText(strText);
                    }

                    break;
            }

            PopulateGrid ();
        }


        /// <summary>
        /// Changes one fragment in place and redraws only its row. Rows below 2 are ignored, so
        /// bulk edits may include the header or summary row. A fragment holds one teacher, so only
        /// the first selected teacher is used. Unlike the summary row, typed student-group text
        /// never creates a new group here.
        /// </summary>
        protected void EditSpecialDutyRow (List<IComboBoxItem> selectedItems, int Row, int Col, string strText)
        {
            GridColumnEnum eCol = (GridColumnEnum) Col;
            int iSpecialDutyIndex = Row - 2;
            if (iSpecialDutyIndex < 0)
            {
                return;
            }

            SpecialDutyFragment specialDuty = Controller.SpecialDuties[iSpecialDutyIndex];
            switch (eCol)
            {
                case GridColumnEnum.Classes:
                    List<ITTClass> classes = selectedItems.Select (
                                                               item =>
                                                               {
                                                                   return item.GetOrigin () as ITTClass;
                                                               })
                                                          .ToList ();
                    specialDuty.Classes = classes;
                    break;

                case GridColumnEnum.Teachers:
                    ITTTeacher teacher = selectedItems.FirstOrDefault()?.GetOrigin() as ITTTeacher;
                    specialDuty.Teacher = teacher;
                    break;

                case GridColumnEnum.Subject:
                    ITTSubject subject = selectedItems.FirstOrDefault() ?.GetOrigin () as ITTSubject;
                    specialDuty.Subject = subject;
                    break;

                case GridColumnEnum.Room:
                    List<ITTRoom> rooms = selectedItems.Select (
                                                            item =>
                                                            {
                                                                return item.GetOrigin () as
                                                                       ITTRoom;
                                                            })
                                                       .ToList ();
                    specialDuty.Rooms = rooms;
                    break;

                case GridColumnEnum.StudentGroup:
                    ITTStudentGroup group = selectedItems.FirstOrDefault()?.GetOrigin() as ITTStudentGroup;
                    specialDuty.StudentGroup = group;

                    break;
                case GridColumnEnum.Text:
                    // A null strText, which means the cell did not hold a string, leaves the
                    // fragment's text as it was.
                    if (null != strText)
                    {
                        specialDuty.Text = strText;
                    }

                    break;
            }

            PopulateRow (Row);
        }


        /// <summary>
        /// Escape is reported as handled and never reaches the base class, so it does not close the
        /// dialog. All other keys are processed normally.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose ();
            }

            base.Dispose (disposing);
        }


        /// <summary>
        /// Designer layout. Button_OK and Button_Abbrechen are not declared here and come from
        /// UntisDialog. The grid settings set here are overridden by InitGrid, and the tab order is
        /// overridden by SetTabIndices.
        /// </summary>
        private void InitializeComponent()
        {
            Fenmelor.Forms.UntisGrid.GridSelection gridSelection1 = new Fenmelor.Forms.UntisGrid.GridSelection();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.fromPeriodUpDown = new System.Windows.Forms.NumericUpDown();
            this.toPeriodUpDown = new System.Windows.Forms.NumericUpDown();
            this.classesButton = new Fenmelor.Forms.Controls.GpButton();
            this.teachersButton = new Fenmelor.Forms.Controls.GpButton();
            this.untisGrid = new Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex();
            this.dateLabel = new System.Windows.Forms.Label();
            this.fromPeriodLabel = new System.Windows.Forms.Label();
            this.toPeriodLabel = new System.Windows.Forms.Label();
            this.classConfButton = new Fenmelor.Forms.Controls.GpButton();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromPeriodUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toPeriodUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classesButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teachersButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classConfButton)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker.Location = new System.Drawing.Point(13, 39);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(112, 20);
            this.dateTimePicker.TabIndex = 0;
            // 
            // fromPeriodUpDown
            // 
            this.fromPeriodUpDown.Location = new System.Drawing.Point(146, 39);
            this.fromPeriodUpDown.Name = "fromPeriodUpDown";
            this.fromPeriodUpDown.Size = new System.Drawing.Size(64, 20);
            this.fromPeriodUpDown.TabIndex = 1;
            // 
            // toPeriodUpDown
            // 
            this.toPeriodUpDown.Location = new System.Drawing.Point(216, 39);
            this.toPeriodUpDown.Name = "toPeriodUpDown";
            this.toPeriodUpDown.Size = new System.Drawing.Size(64, 20);
            this.toPeriodUpDown.TabIndex = 2;
            // 
            // classesButton
            // 
            this.classesButton.BackColor = System.Drawing.Color.White;
            this.classesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.classesButton.Location = new System.Drawing.Point(299, 36);
            this.classesButton.Name = "classesButton";
            this.classesButton.Size = new System.Drawing.Size(119, 23);
            this.classesButton.TabIndex = 3;
            this.classesButton.Text = "$Klassen";
            this.classesButton.UseVisualStyleBackColor = true;
            // 
            // teachersButton
            // 
            this.teachersButton.BackColor = System.Drawing.Color.White;
            this.teachersButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.teachersButton.Location = new System.Drawing.Point(424, 36);
            this.teachersButton.Name = "teachersButton";
            this.teachersButton.Size = new System.Drawing.Size(127, 23);
            this.teachersButton.TabIndex = 4;
            this.teachersButton.Text = "$Lehrer";
            this.teachersButton.UseVisualStyleBackColor = true;
            // 
            // untisGrid
            // 
            this.untisGrid.AllowEditing = false;
            this.untisGrid.AllowMoveCols = true;
            this.untisGrid.AllowMoveRows = true;
            this.untisGrid.AllowSorting = true;
            this.untisGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.untisGrid.Col = 1;
            this.untisGrid.Cols = 10;
            this.untisGrid.FixedCols = 1;
            this.untisGrid.FixedRows = 1;
            this.untisGrid.FrozenCols = 0;
            this.untisGrid.FrozenRows = 0;
            this.untisGrid.Location = new System.Drawing.Point(4, 83);
            this.untisGrid.Name = "untisGrid";
            this.untisGrid.Row = 1;
            this.untisGrid.Rows = 50;
            this.untisGrid.Selection = gridSelection1;
            this.untisGrid.Size = new System.Drawing.Size(717, 180);
            this.untisGrid.TabIndex = 6;
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(13, 13);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(42, 13);
            this.dateLabel.TabIndex = 9;
            this.dateLabel.Text = "$datum";
            // 
            // fromPeriodLabel
            // 
            this.fromPeriodLabel.AutoSize = true;
            this.fromPeriodLabel.Location = new System.Drawing.Point(143, 13);
            this.fromPeriodLabel.Name = "fromPeriodLabel";
            this.fromPeriodLabel.Size = new System.Drawing.Size(31, 13);
            this.fromPeriodLabel.TabIndex = 10;
            this.fromPeriodLabel.Text = "$von";
            // 
            // toPeriodLabel
            // 
            this.toPeriodLabel.AutoSize = true;
            this.toPeriodLabel.Location = new System.Drawing.Point(213, 13);
            this.toPeriodLabel.Name = "toPeriodLabel";
            this.toPeriodLabel.Size = new System.Drawing.Size(26, 13);
            this.toPeriodLabel.TabIndex = 11;
            this.toPeriodLabel.Text = "$bis";
            // 
            // classConfButton
            // 
            this.classConfButton.BackColor = System.Drawing.Color.White;
            this.classConfButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.classConfButton.Location = new System.Drawing.Point(557, 36);
            this.classConfButton.Name = "classConfButton";
            this.classConfButton.Size = new System.Drawing.Size(119, 23);
            this.classConfButton.TabIndex = 12;
            this.classConfButton.Text = "$Klassenkonferenz";
            this.classConfButton.UseVisualStyleBackColor = true;
            // 
            // SpecialDutyWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 310);
            this.Controls.Add(this.classConfButton);
            this.Controls.Add(this.toPeriodLabel);
            this.Controls.Add(this.fromPeriodLabel);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.untisGrid);
            this.Controls.Add(this.teachersButton);
            this.Controls.Add(this.classesButton);
            this.Controls.Add(this.toPeriodUpDown);
            this.Controls.Add(this.fromPeriodUpDown);
            this.Controls.Add(this.dateTimePicker);
            this.Name = "SpecialDutyWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SpecialDutyWindow";
            this.Controls.SetChildIndex(this.dateTimePicker, 0);
            this.Controls.SetChildIndex(this.fromPeriodUpDown, 0);
            this.Controls.SetChildIndex(this.toPeriodUpDown, 0);
            this.Controls.SetChildIndex(this.classesButton, 0);
            this.Controls.SetChildIndex(this.teachersButton, 0);
            this.Controls.SetChildIndex(this.untisGrid, 0);
            this.Controls.SetChildIndex(this.dateLabel, 0);
            this.Controls.SetChildIndex(this.fromPeriodLabel, 0);
            this.Controls.SetChildIndex(this.toPeriodLabel, 0);
            this.Controls.SetChildIndex(this.classConfButton, 0);
            this.Controls.SetChildIndex(this.Button_OK, 0);
            this.Controls.SetChildIndex(this.Button_Abbrechen, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromPeriodUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toPeriodUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classesButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teachersButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classConfButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
