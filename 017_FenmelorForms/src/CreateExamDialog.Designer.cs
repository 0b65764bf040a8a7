namespace Fenmelor.Forms
{
    partial class CreateExamDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Fenmelor.Forms.UntisGrid.GridSelection gridSelection1 = new Fenmelor.Forms.UntisGrid.GridSelection();
            Fenmelor.Forms.UntisGrid.GridSelection gridSelection2 = new Fenmelor.Forms.UntisGrid.GridSelection();
            Fenmelor.Forms.UntisGrid.GridSelection gridSelection3 = new Fenmelor.Forms.UntisGrid.GridSelection();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.numericUpDownFrom = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTo = new System.Windows.Forms.NumericUpDown();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.textBoxStatistic = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelText = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelFrom = new System.Windows.Forms.Label();
            this.labelTo = new System.Windows.Forms.Label();
            this.labelStatistic = new System.Windows.Forms.Label();
            this.c1SuperTooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.tabControlGP = new Fenmelor.Forms.Controls.TabControlGP();
            this.tabPageCourses = new System.Windows.Forms.TabPage();
            this.pelratroSimpleGridCourses = new Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex();
            this.gpButtonCourses = new Fenmelor.Forms.Controls.GpButton();
            this.gpButtonSchedulingSequenceRules = new Fenmelor.Forms.Controls.GpButton();
            this.tabPageStudents = new System.Windows.Forms.TabPage();
            this.gpButtonStudents = new Fenmelor.Forms.Controls.GpButton();
            this.pelratroSimpleGridStudents = new Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex();
            this.tabPageExamLessons = new System.Windows.Forms.TabPage();
            this.gpButtonTeachers = new Fenmelor.Forms.Controls.GpButton();
            this.gpButtonTeachersOfCourse = new Fenmelor.Forms.Controls.GpButton();
            this.gpButtonRoomsOfCourse = new Fenmelor.Forms.Controls.GpButton();
            this.gpButtonRooms = new Fenmelor.Forms.Controls.GpButton();
            this.pelratroSimpleGridExamLessons = new Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex();
            this.gpButtonCancel = new Fenmelor.Forms.Controls.GpButton();
            this.gpButtonOk = new Fenmelor.Forms.Controls.GpButton();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTo)).BeginInit();
            this.tabControlGP.SuspendLayout();
            this.tabPageCourses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonCourses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonSchedulingSequenceRules)).BeginInit();
            this.tabPageStudents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonStudents)).BeginInit();
            this.tabPageExamLessons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonTeachers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonTeachersOfCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonRoomsOfCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonOk)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker.Location = new System.Drawing.Point(369, 12);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(120, 20);
            this.dateTimePicker.TabIndex = 0;
            this.dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // numericUpDownFrom
            // 
            this.numericUpDownFrom.Location = new System.Drawing.Point(369, 38);
            this.numericUpDownFrom.Name = "numericUpDownFrom";
            this.numericUpDownFrom.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownFrom.TabIndex = 1;
            this.numericUpDownFrom.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // numericUpDownTo
            // 
            this.numericUpDownTo.Location = new System.Drawing.Point(369, 64);
            this.numericUpDownTo.Name = "numericUpDownTo";
            this.numericUpDownTo.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownTo.TabIndex = 2;
            this.numericUpDownTo.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(12, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(273, 20);
            this.textBoxName.TabIndex = 3;
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(12, 38);
            this.textBoxText.Multiline = true;
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.Size = new System.Drawing.Size(273, 20);
            this.textBoxText.TabIndex = 4;
            // 
            // textBoxStatistic
            // 
            this.textBoxStatistic.Location = new System.Drawing.Point(369, 90);
            this.textBoxStatistic.Name = "textBoxStatistic";
            this.textBoxStatistic.Size = new System.Drawing.Size(120, 20);
            this.textBoxStatistic.TabIndex = 7;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(291, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 18;
            this.labelName.Text = "Name";
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point(291, 41);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(28, 13);
            this.labelText.TabIndex = 19;
            this.labelText.Text = "Text";
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(495, 15);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(38, 13);
            this.labelDate.TabIndex = 20;
            this.labelDate.Text = "Datum";
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new System.Drawing.Point(495, 41);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(62, 13);
            this.labelFrom.TabIndex = 21;
            this.labelFrom.Text = "Stunde von";
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(495, 66);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(57, 13);
            this.labelTo.TabIndex = 22;
            this.labelTo.Text = "Stunde bis";
            // 
            // labelStatistic
            // 
            this.labelStatistic.AutoSize = true;
            this.labelStatistic.Location = new System.Drawing.Point(495, 93);
            this.labelStatistic.Name = "labelStatistic";
            this.labelStatistic.Size = new System.Drawing.Size(105, 13);
            this.labelStatistic.TabIndex = 23;
            this.labelStatistic.Text = "Statistikkennzeichen";
            // 
            // c1SuperTooltip
            // 
            this.c1SuperTooltip.Font = new System.Drawing.Font("Tahoma", 8F);
            // 
            // tabControlGP
            // 
            this.tabControlGP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlGP.Controls.Add(this.tabPageCourses);
            this.tabControlGP.Controls.Add(this.tabPageStudents);
            this.tabControlGP.Controls.Add(this.tabPageExamLessons);
            this.tabControlGP.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlGP.Location = new System.Drawing.Point(12, 116);
            this.tabControlGP.Name = "tabControlGP";
            this.tabControlGP.SelectedIndex = 0;
            this.tabControlGP.Size = new System.Drawing.Size(600, 311);
            this.tabControlGP.TabIndex = 17;
            this.tabControlGP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControlGP1_KeyDown);
            // 
            // tabPageCourses
            // 
            this.tabPageCourses.Controls.Add(this.pelratroSimpleGridCourses);
            this.tabPageCourses.Controls.Add(this.gpButtonCourses);
            this.tabPageCourses.Controls.Add(this.gpButtonSchedulingSequenceRules);
            this.tabPageCourses.Location = new System.Drawing.Point(4, 22);
            this.tabPageCourses.Name = "tabPageCourses";
            this.tabPageCourses.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCourses.Size = new System.Drawing.Size(592, 285);
            this.tabPageCourses.TabIndex = 0;
            this.tabPageCourses.Text = "Kurse";
            this.tabPageCourses.UseVisualStyleBackColor = true;
            // 
            // pelratroSimpleGridCourses
            // 
            this.pelratroSimpleGridCourses.AllowEditing = false;
            this.pelratroSimpleGridCourses.AllowMoveCols = false;
            this.pelratroSimpleGridCourses.AllowMoveRows = true;
            this.pelratroSimpleGridCourses.AllowSorting = true;
            this.pelratroSimpleGridCourses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pelratroSimpleGridCourses.Col = 0;
            this.pelratroSimpleGridCourses.Cols = 4;
            this.pelratroSimpleGridCourses.FixedCols = 0;
            this.pelratroSimpleGridCourses.FixedRows = 1;
            this.pelratroSimpleGridCourses.FrozenCols = 0;
            this.pelratroSimpleGridCourses.FrozenRows = 0;
            this.pelratroSimpleGridCourses.Location = new System.Drawing.Point(3, 3);
            this.pelratroSimpleGridCourses.Name = "pelratroSimpleGridCourses";
            this.pelratroSimpleGridCourses.Row = 1;
            this.pelratroSimpleGridCourses.Rows = 50;
            this.pelratroSimpleGridCourses.Selection = gridSelection1;
            this.pelratroSimpleGridCourses.Size = new System.Drawing.Size(436, 279);
            this.pelratroSimpleGridCourses.TabIndex = 8;
            this.pelratroSimpleGridCourses.KeyUp += new Fenmelor.Forms.UntisGrid.KeyEventHandler(this.pelratroSimpleGridC1Flex1_KeyUp);
            this.pelratroSimpleGridCourses.KeyDown += new Fenmelor.Forms.UntisGrid.KeyEventHandler(this.pelratroSimpleGridC1Flex1_KeyDown);
            // 
            // gpButtonCourses
            // 
            this.gpButtonCourses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButtonCourses.BackColor = System.Drawing.Color.White;
            this.gpButtonCourses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButtonCourses.Location = new System.Drawing.Point(447, 6);
            this.gpButtonCourses.Name = "gpButtonCourses";
            this.gpButtonCourses.Size = new System.Drawing.Size(139, 23);
            this.gpButtonCourses.TabIndex = 12;
            this.gpButtonCourses.Text = "Kurse...";
            this.gpButtonCourses.UseVisualStyleBackColor = false;
            this.gpButtonCourses.Click += new System.EventHandler(this.gpButton4_Click);
            // 
            // gpButtonSchedulingSequenceRules
            // 
            this.gpButtonSchedulingSequenceRules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButtonSchedulingSequenceRules.BackColor = System.Drawing.Color.White;
            this.gpButtonSchedulingSequenceRules.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButtonSchedulingSequenceRules.Location = new System.Drawing.Point(447, 35);
            this.gpButtonSchedulingSequenceRules.Name = "gpButtonSchedulingSequenceRules";
            this.gpButtonSchedulingSequenceRules.Size = new System.Drawing.Size(139, 23);
            this.gpButtonSchedulingSequenceRules.TabIndex = 13;
            this.gpButtonSchedulingSequenceRules.Text = "Bänder...";
            this.gpButtonSchedulingSequenceRules.UseVisualStyleBackColor = false;
            this.gpButtonSchedulingSequenceRules.Click += new System.EventHandler(this.gpButton5_Click);
            // 
            // tabPageStudents
            // 
            this.tabPageStudents.Controls.Add(this.gpButtonStudents);
            this.tabPageStudents.Controls.Add(this.pelratroSimpleGridStudents);
            this.tabPageStudents.Location = new System.Drawing.Point(4, 22);
            this.tabPageStudents.Name = "tabPageStudents";
            this.tabPageStudents.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStudents.Size = new System.Drawing.Size(592, 285);
            this.tabPageStudents.TabIndex = 1;
            this.tabPageStudents.Text = "Studenten";
            this.tabPageStudents.UseVisualStyleBackColor = true;
            // 
            // gpButtonStudents
            // 
            this.gpButtonStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButtonStudents.BackColor = System.Drawing.Color.White;
            this.gpButtonStudents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButtonStudents.Location = new System.Drawing.Point(447, 6);
            this.gpButtonStudents.Name = "gpButtonStudents";
            this.gpButtonStudents.Size = new System.Drawing.Size(139, 23);
            this.gpButtonStudents.TabIndex = 19;
            this.gpButtonStudents.Text = "Studenten...";
            this.gpButtonStudents.UseVisualStyleBackColor = false;
            this.gpButtonStudents.Click += new System.EventHandler(this.gpButton6_Click);
            // 
            // pelratroSimpleGridStudents
            // 
            this.pelratroSimpleGridStudents.AllowEditing = false;
            this.pelratroSimpleGridStudents.AllowMoveCols = false;
            this.pelratroSimpleGridStudents.AllowMoveRows = true;
            this.pelratroSimpleGridStudents.AllowSorting = true;
            this.pelratroSimpleGridStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pelratroSimpleGridStudents.Col = 0;
            this.pelratroSimpleGridStudents.Cols = 3;
            this.pelratroSimpleGridStudents.FixedCols = 0;
            this.pelratroSimpleGridStudents.FixedRows = 1;
            this.pelratroSimpleGridStudents.FrozenCols = 0;
            this.pelratroSimpleGridStudents.FrozenRows = 0;
            this.pelratroSimpleGridStudents.Location = new System.Drawing.Point(3, 3);
            this.pelratroSimpleGridStudents.Name = "pelratroSimpleGridStudents";
            this.pelratroSimpleGridStudents.Row = 1;
            this.pelratroSimpleGridStudents.Rows = 50;
            this.pelratroSimpleGridStudents.Selection = gridSelection2;
            this.pelratroSimpleGridStudents.Size = new System.Drawing.Size(436, 279);
            this.pelratroSimpleGridStudents.TabIndex = 15;
            this.pelratroSimpleGridStudents.KeyUp += new Fenmelor.Forms.UntisGrid.KeyEventHandler(this.pelratroSimpleGridC1Flex2_KeyUp);
            this.pelratroSimpleGridStudents.KeyDown += new Fenmelor.Forms.UntisGrid.KeyEventHandler(this.pelratroSimpleGridC1Flex2_KeyDown);
            // 
            // tabPageExamLessons
            // 
            this.tabPageExamLessons.Controls.Add(this.gpButtonTeachers);
            this.tabPageExamLessons.Controls.Add(this.gpButtonTeachersOfCourse);
            this.tabPageExamLessons.Controls.Add(this.gpButtonRoomsOfCourse);
            this.tabPageExamLessons.Controls.Add(this.gpButtonRooms);
            this.tabPageExamLessons.Controls.Add(this.pelratroSimpleGridExamLessons);
            this.tabPageExamLessons.Location = new System.Drawing.Point(4, 22);
            this.tabPageExamLessons.Name = "tabPageExamLessons";
            this.tabPageExamLessons.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExamLessons.Size = new System.Drawing.Size(592, 285);
            this.tabPageExamLessons.TabIndex = 2;
            this.tabPageExamLessons.Text = "Lehrer/Räume";
            this.tabPageExamLessons.UseVisualStyleBackColor = true;
            // 
            // gpButtonTeachers
            // 
            this.gpButtonTeachers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButtonTeachers.BackColor = System.Drawing.Color.White;
            this.gpButtonTeachers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButtonTeachers.Location = new System.Drawing.Point(447, 6);
            this.gpButtonTeachers.Name = "gpButtonTeachers";
            this.gpButtonTeachers.Size = new System.Drawing.Size(139, 23);
            this.gpButtonTeachers.TabIndex = 20;
            this.gpButtonTeachers.Text = "Lehrer...";
            this.gpButtonTeachers.UseVisualStyleBackColor = false;
            this.gpButtonTeachers.Click += new System.EventHandler(this.gpButton3_Click);
            // 
            // gpButtonTeachersOfCourse
            // 
            this.gpButtonTeachersOfCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButtonTeachersOfCourse.BackColor = System.Drawing.Color.White;
            this.gpButtonTeachersOfCourse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButtonTeachersOfCourse.Location = new System.Drawing.Point(447, 35);
            this.gpButtonTeachersOfCourse.Name = "gpButtonTeachersOfCourse";
            this.gpButtonTeachersOfCourse.Size = new System.Drawing.Size(139, 23);
            this.gpButtonTeachersOfCourse.TabIndex = 18;
            this.gpButtonTeachersOfCourse.Text = "Lehrer aus Kurs";
            this.gpButtonTeachersOfCourse.UseVisualStyleBackColor = false;
            this.gpButtonTeachersOfCourse.Click += new System.EventHandler(this.gpButton9_Click);
            // 
            // gpButtonRoomsOfCourse
            // 
            this.gpButtonRoomsOfCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButtonRoomsOfCourse.BackColor = System.Drawing.Color.White;
            this.gpButtonRoomsOfCourse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButtonRoomsOfCourse.Location = new System.Drawing.Point(447, 119);
            this.gpButtonRoomsOfCourse.Name = "gpButtonRoomsOfCourse";
            this.gpButtonRoomsOfCourse.Size = new System.Drawing.Size(139, 23);
            this.gpButtonRoomsOfCourse.TabIndex = 15;
            this.gpButtonRoomsOfCourse.Text = "Raum aus Kurs";
            this.gpButtonRoomsOfCourse.UseVisualStyleBackColor = false;
            this.gpButtonRoomsOfCourse.Click += new System.EventHandler(this.gpButton7_Click);
            // 
            // gpButtonRooms
            // 
            this.gpButtonRooms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButtonRooms.BackColor = System.Drawing.Color.White;
            this.gpButtonRooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButtonRooms.Location = new System.Drawing.Point(447, 90);
            this.gpButtonRooms.Name = "gpButtonRooms";
            this.gpButtonRooms.Size = new System.Drawing.Size(139, 23);
            this.gpButtonRooms.TabIndex = 16;
            this.gpButtonRooms.Text = "Räume...";
            this.gpButtonRooms.UseVisualStyleBackColor = false;
            this.gpButtonRooms.Click += new System.EventHandler(this.gpButton8_Click);
            // 
            // pelratroSimpleGridExamLessons
            // 
            this.pelratroSimpleGridExamLessons.AllowEditing = false;
            this.pelratroSimpleGridExamLessons.AllowMoveCols = false;
            this.pelratroSimpleGridExamLessons.AllowMoveRows = true;
            this.pelratroSimpleGridExamLessons.AllowSorting = true;
            this.pelratroSimpleGridExamLessons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pelratroSimpleGridExamLessons.Col = 0;
            this.pelratroSimpleGridExamLessons.Cols = 3;
            this.pelratroSimpleGridExamLessons.FixedCols = 0;
            this.pelratroSimpleGridExamLessons.FixedRows = 1;
            this.pelratroSimpleGridExamLessons.FrozenCols = 0;
            this.pelratroSimpleGridExamLessons.FrozenRows = 0;
            this.pelratroSimpleGridExamLessons.Location = new System.Drawing.Point(3, 3);
            this.pelratroSimpleGridExamLessons.Name = "pelratroSimpleGridExamLessons";
            this.pelratroSimpleGridExamLessons.Row = 1;
            this.pelratroSimpleGridExamLessons.Rows = 50;
            this.pelratroSimpleGridExamLessons.Selection = gridSelection3;
            this.pelratroSimpleGridExamLessons.Size = new System.Drawing.Size(436, 282);
            this.pelratroSimpleGridExamLessons.TabIndex = 19;
            this.pelratroSimpleGridExamLessons.KeyUp += new Fenmelor.Forms.UntisGrid.KeyEventHandler(this.pelratroSimpleGridC1Flex3_KeyUp);
            this.pelratroSimpleGridExamLessons.KeyDown += new Fenmelor.Forms.UntisGrid.KeyEventHandler(this.pelratroSimpleGridC1Flex3_KeyDown);
            // 
            // gpButtonCancel
            // 
            this.gpButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButtonCancel.BackColor = System.Drawing.Color.White;
            this.gpButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButtonCancel.Location = new System.Drawing.Point(537, 444);
            this.gpButtonCancel.Name = "gpButtonCancel";
            this.gpButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.gpButtonCancel.TabIndex = 6;
            this.gpButtonCancel.Text = "Abbrechen";
            this.gpButtonCancel.UseVisualStyleBackColor = false;
            this.gpButtonCancel.Click += new System.EventHandler(this.gpButton2_Click);
            // 
            // gpButtonOk
            // 
            this.gpButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gpButtonOk.BackColor = System.Drawing.Color.White;
            this.gpButtonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpButtonOk.Location = new System.Drawing.Point(456, 444);
            this.gpButtonOk.Name = "gpButtonOk";
            this.gpButtonOk.Size = new System.Drawing.Size(75, 23);
            this.gpButtonOk.TabIndex = 5;
            this.gpButtonOk.Text = "Ok";
            this.gpButtonOk.UseVisualStyleBackColor = false;
            this.gpButtonOk.Click += new System.EventHandler(this.gpButton1_Click);
            // 
            // CreateExamDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 478);
            this.Controls.Add(this.labelStatistic);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.labelFrom);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.tabControlGP);
            this.Controls.Add(this.textBoxStatistic);
            this.Controls.Add(this.gpButtonCancel);
            this.Controls.Add(this.gpButtonOk);
            this.Controls.Add(this.textBoxText);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.numericUpDownTo);
            this.Controls.Add(this.numericUpDownFrom);
            this.Controls.Add(this.dateTimePicker);
            this.Name = "CreateExamDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Neue Klausur";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTo)).EndInit();
            this.tabControlGP.ResumeLayout(false);
            this.tabPageCourses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonCourses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonSchedulingSequenceRules)).EndInit();
            this.tabPageStudents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonStudents)).EndInit();
            this.tabPageExamLessons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonTeachers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonTeachersOfCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonRoomsOfCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpButtonOk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.NumericUpDown numericUpDownFrom;
        private System.Windows.Forms.NumericUpDown numericUpDownTo;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TextBox textBoxText;
        private Fenmelor.Forms.Controls.GpButton gpButtonOk;
        private Fenmelor.Forms.Controls.GpButton gpButtonCancel;
        private System.Windows.Forms.TextBox textBoxStatistic;
        private Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex pelratroSimpleGridCourses;
        private Fenmelor.Forms.Controls.GpButton gpButtonCourses;
        private Fenmelor.Forms.Controls.GpButton gpButtonSchedulingSequenceRules;
        private Fenmelor.Forms.Controls.GpButton gpButtonRoomsOfCourse;
        private Fenmelor.Forms.Controls.GpButton gpButtonRooms;
        private Fenmelor.Forms.Controls.TabControlGP tabControlGP;
        private System.Windows.Forms.TabPage tabPageCourses;
        private System.Windows.Forms.TabPage tabPageStudents;
        private System.Windows.Forms.TabPage tabPageExamLessons;
        private Fenmelor.Forms.Controls.GpButton gpButtonTeachersOfCourse;
        private Fenmelor.Forms.Controls.GpButton gpButtonStudents;
        private Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex pelratroSimpleGridStudents;
        private Fenmelor.Forms.Controls.GpButton gpButtonTeachers;
        private Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex pelratroSimpleGridExamLessons;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Label labelStatistic;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip;
    }
}
