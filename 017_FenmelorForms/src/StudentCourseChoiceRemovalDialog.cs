/*
 * Lists courses from a dictionary that maps each course to its students, and shows the students of
 * the course picked in the left grid. The constructor localizes the texts, sizes and fills the
 * course grid, sorts it by its first column and selects the first data row. The course grid's
 * AfterSelectionChanged handler reads the selected row's two cells, builds a new key from them and
 * fills the student grid from that key's list. Because each lookup builds a fresh key object, it
 * depends on the key type comparing by its two fields. OK and Cancel close the form and set
 * DialogResult.
 */
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.Lingua;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenmelor.Forms
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class StudentCourseChoiceRemovalDialog : Form
    {
        /// <summary>
        /// Course-to-students map, stored by reference and read by PopulateCourses and by the
        /// selection handler.
        /// </summary>
        Dictionary<StudentCourseChoiceCourseInfo, StudentCourseChoiceStudentInfoList> m_dictionary;

        private System.ComponentModel.IContainer components = null;
        private UntisSimpleGridC1Flex pelratroSimpleGridC1FlexCourses;
        private UntisSimpleGridC1Flex pelratroSimpleGridC1FlexStudents;
        private GpButton gpButtonCancel;
        private GpButton gpButtonOK;
        private Label labelCourses;
        private Label labelStudents;
        private Label labelMessage;

        [CppExport.Member]
        public StudentCourseChoiceRemovalDialog(Dictionary<StudentCourseChoiceCourseInfo, StudentCourseChoiceStudentInfoList> dictionary)
        {
            InitializeComponent();

            m_dictionary = dictionary;

            ShowIcon = false;
            Text = LingNet.Instance.Txt(72900);
            labelMessage.Text = LingNet.Instance.Txt(72901);
            labelCourses.Text = LingNet.Instance.Txt(72902);
            labelStudents.Text = LingNet.Instance.Txt(72903);
            gpButtonCancel.Text = LingNet.Instance.Txt(9001);
            gpButtonOK.Text = LingNet.Instance.Txt(9002);

            // These values replace the designer's AllowMoveCols = true, and the Cols lines below
            // replace its Cols = 10.
            pelratroSimpleGridC1FlexStudents.AllowEditing = false;
            pelratroSimpleGridC1FlexCourses.AllowEditing = false;
            pelratroSimpleGridC1FlexStudents.AllowMoveCols = false;
            pelratroSimpleGridC1FlexCourses.AllowMoveCols = false;

            // One header row plus one row per key, so 3 courses give 4 rows, with row 0 as the
            // fixed header.
            pelratroSimpleGridC1FlexCourses.Rows = dictionary.Keys.Count() + 1;
            pelratroSimpleGridC1FlexCourses.Cols = 2;

            PopulateCourses();

            // Sorting happens after filling, so each row's two cells stay paired.
            pelratroSimpleGridC1FlexCourses.BaseGrid.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, 0);

            // Row 1, column 0 is the first data row after the sort.
            pelratroSimpleGridC1FlexCourses.BaseGrid.Select(1, 0);

            BackColor = ColorStore.ThemeBkColor;
        }

        private void pelratroSimpleGridC1FlexCourses_AfterSelectionChanged(object sender, CellRangeEventArgs e)
        {
            StudentCourseChoiceCourseInfo courseInfo = new StudentCourseChoiceCourseInfo();
            // Only the top row of the new range is used, and an empty cell gives a null field.
            courseInfo.WahlFach = pelratroSimpleGridC1FlexCourses[e.NewRange.Row1, 0]?.ToString();
            courseInfo.KursFach = pelratroSimpleGridC1FlexCourses[e.NewRange.Row1, 1]?.ToString();

            // Resized before filling, so 5 students give 6 rows; the indexer throws
            // KeyNotFoundException when no key matches.
            pelratroSimpleGridC1FlexStudents.Rows = m_dictionary[courseInfo].Count() + 1;
            pelratroSimpleGridC1FlexStudents.Cols = 2;

            PopulateStudents(courseInfo.WahlFach, courseInfo.KursFach);
        }

        private void PopulateStudents(string strWahlFach,  string strKursFach)
        {
            StudentCourseChoiceCourseInfo studentCourseChoiceCourseInfo = new StudentCourseChoiceCourseInfo();
            studentCourseChoiceCourseInfo.WahlFach = strWahlFach;
            studentCourseChoiceCourseInfo.KursFach = strKursFach;

            List<StudentCourseChoiceStudentInfo> studentList = m_dictionary[studentCourseChoiceCourseInfo];

            // Appends the chosen pair, giving text like "<label> (A, B)".
            labelStudents.Text = LingNet.Instance.Txt(72903)
                + " (" + strWahlFach + ", " + strKursFach + ")";

            pelratroSimpleGridC1FlexStudents[0, 0] = LingNet.Instance.Txt(16261, 1);
            pelratroSimpleGridC1FlexStudents[0, 1] = LingNet.Instance.Txt(21115, 2);

            // Data starts at row 1 because row 0 holds the column headers.
            int i = 1;
            foreach (StudentCourseChoiceStudentInfo student in studentList)
            {
                pelratroSimpleGridC1FlexStudents[i, 0] = student.Student;
                pelratroSimpleGridC1FlexStudents[i, 1] = student.Klasse;
                i++;
            }

            // Column widths are refit after each refill because the content changes per course.
            pelratroSimpleGridC1FlexStudents.AutoSizeAllColumns(true);
        }

        private void PopulateCourses()
        {
            pelratroSimpleGridC1FlexCourses[0, 0] = LingNet.Instance.Txt(72904);
            pelratroSimpleGridC1FlexCourses[0, 1] = LingNet.Instance.Txt(72905);
            // Rows follow the dictionary's key order here; the constructor sorts them afterwards.
            int i = 1;
            foreach (StudentCourseChoiceCourseInfo student in m_dictionary.Keys)
            {
                pelratroSimpleGridC1FlexCourses[i, 0] = student.WahlFach;
                pelratroSimpleGridC1FlexCourses[i, 1] = student.KursFach;
                i++;
            }

            pelratroSimpleGridC1FlexCourses.AutoSizeAllColumns(true);
        }

        /// <summary>
        /// Closes the form and reports Cancel through DialogResult.
        /// </summary>
        private void gpButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Closes the form and reports OK through DialogResult.
        /// </summary>
        private void gpButtonOK_Click(object sender, EventArgs e)
        {
            Close();
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer-held components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring; the constructor runs it first and then changes some of
        /// these grid settings.
        /// </summary>
        private void InitializeComponent()
        {
            GridSelection gridSelectionCourses = new GridSelection();
            GridSelection gridSelectionStudents = new GridSelection();
            this.pelratroSimpleGridC1FlexCourses = new UntisSimpleGridC1Flex();
            this.pelratroSimpleGridC1FlexStudents = new UntisSimpleGridC1Flex();
            this.labelCourses = new Label();
            this.labelStudents = new Label();
            this.labelMessage = new Label();
            this.gpButtonOK = new GpButton();
            this.gpButtonCancel = new GpButton();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // pelratroSimpleGridC1FlexCourses
            // 
            this.pelratroSimpleGridC1FlexCourses.AllowEditing = false;
            this.pelratroSimpleGridC1FlexCourses.AllowMoveCols = true;
            this.pelratroSimpleGridC1FlexCourses.AllowMoveRows = true;
            this.pelratroSimpleGridC1FlexCourses.AllowSorting = true;
            this.pelratroSimpleGridC1FlexCourses.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.pelratroSimpleGridC1FlexCourses.Col = 0;
            this.pelratroSimpleGridC1FlexCourses.Cols = 10;
            this.pelratroSimpleGridC1FlexCourses.FixedCols = 0;
            this.pelratroSimpleGridC1FlexCourses.FixedRows = 1;
            this.pelratroSimpleGridC1FlexCourses.FrozenCols = 0;
            this.pelratroSimpleGridC1FlexCourses.FrozenRows = 0;
            this.pelratroSimpleGridC1FlexCourses.Location = new Point(12, 97);
            this.pelratroSimpleGridC1FlexCourses.Name = "pelratroSimpleGridC1FlexCourses";
            this.pelratroSimpleGridC1FlexCourses.Row = 1;
            this.pelratroSimpleGridC1FlexCourses.Rows = 50;
            this.pelratroSimpleGridC1FlexCourses.Selection = gridSelectionCourses;
            this.pelratroSimpleGridC1FlexCourses.Size = new Size(254, 305);
            this.pelratroSimpleGridC1FlexCourses.TabIndex = 0;
            this.pelratroSimpleGridC1FlexCourses.AfterSelectionChanged += new CellRangeEventHandler(this.pelratroSimpleGridC1FlexCourses_AfterSelectionChanged);
            // 
            // pelratroSimpleGridC1FlexStudents
            // 
            this.pelratroSimpleGridC1FlexStudents.AllowEditing = false;
            this.pelratroSimpleGridC1FlexStudents.AllowMoveCols = true;
            this.pelratroSimpleGridC1FlexStudents.AllowMoveRows = true;
            this.pelratroSimpleGridC1FlexStudents.AllowSorting = true;
            this.pelratroSimpleGridC1FlexStudents.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.pelratroSimpleGridC1FlexStudents.Col = 0;
            this.pelratroSimpleGridC1FlexStudents.Cols = 10;
            this.pelratroSimpleGridC1FlexStudents.FixedCols = 0;
            this.pelratroSimpleGridC1FlexStudents.FixedRows = 1;
            this.pelratroSimpleGridC1FlexStudents.FrozenCols = 0;
            this.pelratroSimpleGridC1FlexStudents.FrozenRows = 0;
            this.pelratroSimpleGridC1FlexStudents.Location = new Point(282, 97);
            this.pelratroSimpleGridC1FlexStudents.Name = "pelratroSimpleGridC1FlexStudents";
            this.pelratroSimpleGridC1FlexStudents.Row = 1;
            this.pelratroSimpleGridC1FlexStudents.Rows = 50;
            this.pelratroSimpleGridC1FlexStudents.Selection = gridSelectionStudents;
            this.pelratroSimpleGridC1FlexStudents.Size = new Size(241, 305);
            this.pelratroSimpleGridC1FlexStudents.TabIndex = 1;
            // 
            // labelCourses
            // 
            this.labelCourses.AutoSize = true;
            this.labelCourses.Location = new Point(13, 78);
            this.labelCourses.Name = "labelCourses";
            this.labelCourses.Size = new Size(35, 13);
            this.labelCourses.TabIndex = 4;
            this.labelCourses.Text = "label1";
            // 
            // labelStudents
            // 
            this.labelStudents.AutoSize = true;
            this.labelStudents.Location = new Point(279, 78);
            this.labelStudents.Name = "labelStudents";
            this.labelStudents.Size = new Size(35, 13);
            this.labelStudents.TabIndex = 5;
            this.labelStudents.Text = "label2";
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new Point(13, 18);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(523, 44);
            this.labelMessage.TabIndex = 6;
            this.labelMessage.Text = "label3";
            // 
            // gpButtonOK
            // 
            this.gpButtonOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.gpButtonOK.BackColor = Color.White;
            this.gpButtonOK.FlatStyle = FlatStyle.Flat;
            this.gpButtonOK.Location = new Point(367, 434);
            this.gpButtonOK.Name = "gpButtonOK";
            this.gpButtonOK.Size = new Size(75, 23);
            this.gpButtonOK.TabIndex = 3;
            this.gpButtonOK.Text = "gpButton2";
            this.gpButtonOK.UseVisualStyleBackColor = false;
            this.gpButtonOK.Click += new EventHandler(this.gpButtonOK_Click);
            // 
            // gpButtonCancel
            // 
            this.gpButtonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.gpButtonCancel.BackColor = Color.White;
            this.gpButtonCancel.FlatStyle = FlatStyle.Flat;
            this.gpButtonCancel.Location = new Point(448, 434);
            this.gpButtonCancel.Name = "gpButtonCancel";
            this.gpButtonCancel.Size = new Size(75, 23);
            this.gpButtonCancel.TabIndex = 2;
            this.gpButtonCancel.Text = "gpButton1";
            this.gpButtonCancel.UseVisualStyleBackColor = false;
            this.gpButtonCancel.Click += new EventHandler(this.gpButtonCancel_Click);
            // 
            // StudentCourseChoiceRemovalDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(535, 467);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelStudents);
            this.Controls.Add(this.labelCourses);
            this.Controls.Add(this.gpButtonOK);
            this.Controls.Add(this.gpButtonCancel);
            this.Controls.Add(this.pelratroSimpleGridC1FlexStudents);
            this.Controls.Add(this.pelratroSimpleGridC1FlexCourses);
            this.Name = "StudentCourseChoiceRemovalDialog";
            this.Text = "StudentCourseChoiceRemovalDialog";
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
