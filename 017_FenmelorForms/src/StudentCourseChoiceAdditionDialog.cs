/*
 * Shows a dialog with two read-only, two-column grids side by side, courses on the left and
 * students on the right, and reports the user's choice through DialogResult. The constructor
 * stores the lists it is given, sets translated captions, locks the grids, and then fills each
 * grid. Each grid has a header row followed by one row per list entry. OK and Cancel set
 * DialogResult when pressed.
 */
using System;
using System.Collections.Generic;
using Fenmelor.Lingua;

namespace Fenmelor.Forms
{   
	[CppExport.Class(true, false, false, false, false, false, false)]
	public class StudentCourseChoiceAdditionDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		List<StudentCourseChoiceCourseInfo> Courses { get; set; }
		List<StudentCourseChoiceStudentInfo> Students { get; set; }

		[CppExport.MemberAttribute()]
		public StudentCourseChoiceAdditionDialog(List<StudentCourseChoiceCourseInfo> courses, List<StudentCourseChoiceStudentInfo> students)
		{
			InitializeComponent();

			Students = students;
			Courses = courses;
			ShowIcon = false;
			this.Text = LingNet.Instance.Txt(72907);
			labelMessage.Text = LingNet.Instance.Txt(72908);
			labelCourses.Text = LingNet.Instance.Txt(72902);
			labelStudents.Text = LingNet.Instance.Txt(72903);
			gpButtonCancel.Text = LingNet.Instance.Txt(9001);
			gpButtonOK.Text = LingNet.Instance.Txt(9002);

			// The designer sets AllowMoveCols to true, so the constructor turns it off again here.
			untisSimpleGridC1FlexStudents.AllowEditing = false;
			untisSimpleGridC1FlexCourses.AllowEditing = false;
			
			untisSimpleGridC1FlexStudents.AllowMoveCols = false;
			untisSimpleGridC1FlexCourses.AllowMoveCols = false;

			// These must run after Students and Courses are assigned, because both methods read
			// those properties. A null list would throw at Count.
			PopulateCourses();
			PopulateStudents();

			this.BackColor = ColorStore.ThemeBkColor;
		}

		private void PopulateCourses()
		{
			untisSimpleGridC1FlexCourses.Cols = 2;
			// One extra row holds the header, which the designer marks as fixed with FixedRows =
			// 1. For example, 3 courses give 4 rows: row 0 is the header and rows 1 to 3 are data.
			untisSimpleGridC1FlexCourses.Rows = Courses.Count + 1;

			untisSimpleGridC1FlexCourses[0, 0] = LingNet.Instance.Txt(72904);
			untisSimpleGridC1FlexCourses[0, 1] = LingNet.Instance.Txt(72909);

			int rowIndex = 1;
			foreach (var course in Courses)
			{
				untisSimpleGridC1FlexCourses[rowIndex, 0] = course.WahlFach;
				untisSimpleGridC1FlexCourses[rowIndex, 1] = course.KursFach;
				rowIndex++;
			}
			// Sizing runs after filling so the column widths fit the text just written.
			untisSimpleGridC1FlexCourses.AutoSizeAllColumns(true);
		}

		private void PopulateStudents()
		{
			untisSimpleGridC1FlexStudents.Cols = 2;
			untisSimpleGridC1FlexStudents.Rows = Students.Count + 1;

			untisSimpleGridC1FlexStudents[0, 0] = LingNet.Instance.Txt(16261, 1);
			untisSimpleGridC1FlexStudents[0, 1] = LingNet.Instance.Txt(21115, 2);

			int rowIndex = 1;
			foreach (var student in Students)
			{
				untisSimpleGridC1FlexStudents[rowIndex, 0] = student.Student;
				untisSimpleGridC1FlexStudents[rowIndex, 1] = student.Klasse;
				rowIndex++;
			}
			untisSimpleGridC1FlexStudents.AutoSizeAllColumns(true);
		}

		private void gpButtonCancel_Click(object sender, EventArgs e)
		{
			Close();
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void gpButtonOK_Click(object sender, EventArgs e)
		{
			Close();
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		/// <summary>
		/// Releases the designer's component container before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		
		private void InitializeComponent()
		{
			this.labelMessage = new System.Windows.Forms.Label();
			this.labelStudents = new System.Windows.Forms.Label();
			this.labelCourses = new System.Windows.Forms.Label();
			this.untisSimpleGridC1FlexStudents = new Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex();
			this.untisSimpleGridC1FlexCourses = new Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex();
			this.gpButtonOK = new Fenmelor.Forms.Controls.GpButton();
			this.gpButtonCancel = new Fenmelor.Forms.Controls.GpButton();
			((System.ComponentModel.ISupportInitialize)(this.gpButtonOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpButtonCancel)).BeginInit();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(6, 14);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(523, 44);
			this.labelMessage.TabIndex = 13;
			this.labelMessage.Text = "label3";
			// 
			// labelStudents
			// 
			this.labelStudents.AutoSize = true;
			this.labelStudents.Location = new System.Drawing.Point(272, 74);
			this.labelStudents.Name = "labelStudents";
			this.labelStudents.Size = new System.Drawing.Size(35, 13);
			this.labelStudents.TabIndex = 12;
			this.labelStudents.Text = "label2";
			// 
			// labelCourses
			// 
			this.labelCourses.AutoSize = true;
			this.labelCourses.Location = new System.Drawing.Point(6, 74);
			this.labelCourses.Name = "labelCourses";
			this.labelCourses.Size = new System.Drawing.Size(35, 13);
			this.labelCourses.TabIndex = 11;
			this.labelCourses.Text = "label1";
			// 
			// untisSimpleGridC1FlexStudents
			// 
			this.untisSimpleGridC1FlexStudents.AllowEditing = false;
			this.untisSimpleGridC1FlexStudents.AllowMoveCols = true;
			this.untisSimpleGridC1FlexStudents.AllowMoveRows = true;
			this.untisSimpleGridC1FlexStudents.AllowSorting = true;
			this.untisSimpleGridC1FlexStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.untisSimpleGridC1FlexStudents.Col = 0;
			this.untisSimpleGridC1FlexStudents.Cols = 10;
			this.untisSimpleGridC1FlexStudents.FixedCols = 0;
			this.untisSimpleGridC1FlexStudents.FixedRows = 1;
			this.untisSimpleGridC1FlexStudents.FrozenCols = 0;
			this.untisSimpleGridC1FlexStudents.FrozenRows = 0;
			this.untisSimpleGridC1FlexStudents.Location = new System.Drawing.Point(275, 93);
			this.untisSimpleGridC1FlexStudents.Name = "untisSimpleGridC1FlexStudents";
			this.untisSimpleGridC1FlexStudents.Row = 1;
			this.untisSimpleGridC1FlexStudents.Rows = 50;
			this.untisSimpleGridC1FlexStudents.Selection = new Fenmelor.Forms.UntisGrid.GridSelection();
			this.untisSimpleGridC1FlexStudents.Size = new System.Drawing.Size(241, 305);
			this.untisSimpleGridC1FlexStudents.TabIndex = 8;
			// 
			// untisSimpleGridC1FlexCourses
			// 
			this.untisSimpleGridC1FlexCourses.AllowEditing = false;
			this.untisSimpleGridC1FlexCourses.AllowMoveCols = true;
			this.untisSimpleGridC1FlexCourses.AllowMoveRows = true;
			this.untisSimpleGridC1FlexCourses.AllowSorting = true;
			this.untisSimpleGridC1FlexCourses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.untisSimpleGridC1FlexCourses.Col = 0;
			this.untisSimpleGridC1FlexCourses.Cols = 10;
			this.untisSimpleGridC1FlexCourses.FixedCols = 0;
			this.untisSimpleGridC1FlexCourses.FixedRows = 1;
			this.untisSimpleGridC1FlexCourses.FrozenCols = 0;
			this.untisSimpleGridC1FlexCourses.FrozenRows = 0;
			this.untisSimpleGridC1FlexCourses.Location = new System.Drawing.Point(5, 93);
			this.untisSimpleGridC1FlexCourses.Name = "untisSimpleGridC1FlexCourses";
			this.untisSimpleGridC1FlexCourses.Row = 1;
			this.untisSimpleGridC1FlexCourses.Rows = 50;
			this.untisSimpleGridC1FlexCourses.Selection = new Fenmelor.Forms.UntisGrid.GridSelection();
			this.untisSimpleGridC1FlexCourses.Size = new System.Drawing.Size(254, 305);
			this.untisSimpleGridC1FlexCourses.TabIndex = 7;
			// 
			// gpButtonOK
			// 
			this.gpButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.gpButtonOK.BackColor = System.Drawing.Color.White;
			this.gpButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gpButtonOK.Location = new System.Drawing.Point(360, 430);
			this.gpButtonOK.Name = "gpButtonOK";
			this.gpButtonOK.Size = new System.Drawing.Size(75, 23);
			this.gpButtonOK.TabIndex = 10;
			this.gpButtonOK.Text = "gpButton2";
			this.gpButtonOK.UseVisualStyleBackColor = false;
			this.gpButtonOK.Click += new System.EventHandler(this.gpButtonOK_Click);
			// 
			// gpButtonCancel
			// 
			this.gpButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.gpButtonCancel.BackColor = System.Drawing.Color.White;
			this.gpButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gpButtonCancel.Location = new System.Drawing.Point(441, 430);
			this.gpButtonCancel.Name = "gpButtonCancel";
			this.gpButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.gpButtonCancel.TabIndex = 9;
			this.gpButtonCancel.Text = "gpButton1";
			this.gpButtonCancel.UseVisualStyleBackColor = false;
			this.gpButtonCancel.Click += new System.EventHandler(this.gpButtonCancel_Click);
			// 
			// StudentCourseChoiceAdditionDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(535, 467);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.labelStudents);
			this.Controls.Add(this.labelCourses);
			this.Controls.Add(this.gpButtonOK);
			this.Controls.Add(this.gpButtonCancel);
			this.Controls.Add(this.untisSimpleGridC1FlexStudents);
			this.Controls.Add(this.untisSimpleGridC1FlexCourses);
			this.Name = "StudentCourseChoiceAdditionDialog";
			this.Text = "StudentCourseChoiceAdditionDialog";
			((System.ComponentModel.ISupportInitialize)(this.gpButtonOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpButtonCancel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label labelStudents;
        private System.Windows.Forms.Label labelCourses;
        private Controls.GpButton gpButtonOK;
        private Controls.GpButton gpButtonCancel;
        private UntisGrid.UntisSimpleGridC1Flex untisSimpleGridC1FlexStudents;
        private UntisGrid.UntisSimpleGridC1Flex untisSimpleGridC1FlexCourses;
    }
}
