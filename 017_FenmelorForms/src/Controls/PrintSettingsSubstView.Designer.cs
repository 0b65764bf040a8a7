using Fenmelor.Window;

namespace Fenmelor.Forms.Controls
{
    partial class PrintSettingsSubstView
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
            this.tabControl1 = new TabControlGP();
            this.PageSettingsActView = new System.Windows.Forms.TabPage();
            this.ButtonHeader = new GpButton();
            this.GroupBoxHeader = new System.Windows.Forms.GroupBox();
            this.LabelRoom = new System.Windows.Forms.Label();
            this.LabelClass = new System.Windows.Forms.Label();
            this.LabelTeachers = new System.Windows.Forms.Label();
            this.LabelSubstitution = new System.Windows.Forms.Label();
            this.LabelAbsence = new System.Windows.Forms.Label();
            this.CheckHeadSubstRoom = new System.Windows.Forms.CheckBox();
            this.CheckHeadSubstClass = new System.Windows.Forms.CheckBox();
            this.CheckHeadSubstTeacher = new System.Windows.Forms.CheckBox();
            this.CheckHeadAbsRoom = new System.Windows.Forms.CheckBox();
            this.CheckHeadAbsClass = new System.Windows.Forms.CheckBox();
            this.CheckHeadAbsWithReason = new System.Windows.Forms.CheckBox();
            this.CheckHeadAbsTeacher = new System.Windows.Forms.CheckBox();
            this.GroupBoxArrange = new System.Windows.Forms.GroupBox();
            this.CheckSmallHeaders = new System.Windows.Forms.CheckBox();
            this.CheckPagePerElement = new System.Windows.Forms.CheckBox();
            this.CheckHeaderPerElem = new System.Windows.Forms.CheckBox();
            this.GroupBoxGrouping = new System.Windows.Forms.GroupBox();
            this.ButtonSort = new GpButton();
            this.ComboSortPrimary = new ComboBoxGP();
            this.GroupBoxForm = new System.Windows.Forms.GroupBox();
            this.CheckVtrBlockZusammenfassen = new System.Windows.Forms.CheckBox();
            this.CheckPeriodLabel = new System.Windows.Forms.CheckBox();
            this.CheckCombinedClasses = new System.Windows.Forms.CheckBox();
            this.CheckOneElementField = new System.Windows.Forms.CheckBox();
            this.CheckStrikethruCancels = new System.Windows.Forms.CheckBox();
            this.GroupBoxSelection = new System.Windows.Forms.GroupBox();
            this.CheckElementWithoutSubst = new System.Windows.Forms.CheckBox();
            this.CheckDontPrintAbsent = new System.Windows.Forms.CheckBox();
            this.CheckOnlyNew = new System.Windows.Forms.CheckBox();
            this.PageSettingsGlobal = new System.Windows.Forms.TabPage();
            this.GroupBoxDayText = new System.Windows.Forms.GroupBox();
            this.SliderFontsizeDayText = new SliderWithLabel();
            this.CheckDayTextWithFrames = new System.Windows.Forms.CheckBox();
            this.GroupBoxHeaderGlobal = new System.Windows.Forms.GroupBox();
            this.SliderFontsizeAbsHead = new SliderWithLabel();
            this.CheckHeaderNotForEvents = new System.Windows.Forms.CheckBox();
            this.CheckHeaderWithFrames = new System.Windows.Forms.CheckBox();
            this.GroupBoxFullName = new System.Windows.Forms.GroupBox();
            this.CheckLongnameRoom = new System.Windows.Forms.CheckBox();
            this.CheckLongnameClass = new System.Windows.Forms.CheckBox();
            this.CheckLongnameTeacher = new System.Windows.Forms.CheckBox();
            this.CheckSkipCancelIfReplacement = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.PageSettingsActView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonHeader)).BeginInit();
            this.GroupBoxHeader.SuspendLayout();
            this.GroupBoxArrange.SuspendLayout();
            this.GroupBoxGrouping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSort)).BeginInit();
            this.GroupBoxForm.SuspendLayout();
            this.GroupBoxSelection.SuspendLayout();
            this.PageSettingsGlobal.SuspendLayout();
            this.GroupBoxDayText.SuspendLayout();
            this.GroupBoxHeaderGlobal.SuspendLayout();
            this.GroupBoxFullName.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.PageSettingsActView);
            this.tabControl1.Controls.Add(this.PageSettingsGlobal);
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(521, 298);
            this.tabControl1.TabIndex = 0;
            // 
            // PageSettingsActView
            // 
            this.PageSettingsActView.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.PageSettingsActView.Controls.Add(this.ButtonHeader);
            this.PageSettingsActView.Controls.Add(this.GroupBoxHeader);
            this.PageSettingsActView.Controls.Add(this.GroupBoxArrange);
            this.PageSettingsActView.Controls.Add(this.GroupBoxForm);
            this.PageSettingsActView.Controls.Add(this.GroupBoxSelection);
            this.PageSettingsActView.Location = new System.Drawing.Point(4, 22);
            this.PageSettingsActView.Name = "PageSettingsActView";
            this.PageSettingsActView.Padding = new System.Windows.Forms.Padding(3);
            this.PageSettingsActView.Size = new System.Drawing.Size(513, 272);
            this.PageSettingsActView.TabIndex = 0;
            this.PageSettingsActView.Text = "$Akt. View";
            // 
            // ButtonHeader
            // 
            this.ButtonHeader.BackColor = System.Drawing.Color.White;
            this.ButtonHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonHeader.Location = new System.Drawing.Point(424, 243);
            this.ButtonHeader.Name = "ButtonHeader";
            this.ButtonHeader.Size = new System.Drawing.Size(83, 23);
            this.ButtonHeader.TabIndex = 4;
            this.ButtonHeader.Text = "$Überschrift";
            this.ButtonHeader.UseVisualStyleBackColor = false;
            // 
            // GroupBoxHeader
            // 
            this.GroupBoxHeader.Controls.Add(this.LabelRoom);
            this.GroupBoxHeader.Controls.Add(this.LabelClass);
            this.GroupBoxHeader.Controls.Add(this.LabelTeachers);
            this.GroupBoxHeader.Controls.Add(this.LabelSubstitution);
            this.GroupBoxHeader.Controls.Add(this.LabelAbsence);
            this.GroupBoxHeader.Controls.Add(this.CheckHeadSubstRoom);
            this.GroupBoxHeader.Controls.Add(this.CheckHeadSubstClass);
            this.GroupBoxHeader.Controls.Add(this.CheckHeadSubstTeacher);
            this.GroupBoxHeader.Controls.Add(this.CheckHeadAbsRoom);
            this.GroupBoxHeader.Controls.Add(this.CheckHeadAbsClass);
            this.GroupBoxHeader.Controls.Add(this.CheckHeadAbsWithReason);
            this.GroupBoxHeader.Controls.Add(this.CheckHeadAbsTeacher);
            this.GroupBoxHeader.Location = new System.Drawing.Point(260, 141);
            this.GroupBoxHeader.Name = "GroupBoxHeader";
            this.GroupBoxHeader.Size = new System.Drawing.Size(247, 97);
            this.GroupBoxHeader.TabIndex = 3;
            this.GroupBoxHeader.TabStop = false;
            this.GroupBoxHeader.Text = "$Absenzkopf";
            // 
            // LabelRoom
            // 
            this.LabelRoom.Location = new System.Drawing.Point(6, 77);
            this.LabelRoom.Name = "LabelRoom";
            this.LabelRoom.Size = new System.Drawing.Size(65, 16);
            this.LabelRoom.TabIndex = 19;
            this.LabelRoom.Text = "$Räume";
            // 
            // LabelClass
            // 
            this.LabelClass.Location = new System.Drawing.Point(6, 61);
            this.LabelClass.Name = "LabelClass";
            this.LabelClass.Size = new System.Drawing.Size(65, 16);
            this.LabelClass.TabIndex = 18;
            this.LabelClass.Text = "$Klassen";
            // 
            // LabelTeachers
            // 
            this.LabelTeachers.Location = new System.Drawing.Point(6, 30);
            this.LabelTeachers.Name = "LabelTeachers";
            this.LabelTeachers.Size = new System.Drawing.Size(65, 16);
            this.LabelTeachers.TabIndex = 17;
            this.LabelTeachers.Text = "$Lehrer";
            // 
            // LabelSubstitution
            // 
            this.LabelSubstitution.Location = new System.Drawing.Point(116, 12);
            this.LabelSubstitution.Name = "LabelSubstitution";
            this.LabelSubstitution.Size = new System.Drawing.Size(86, 16);
            this.LabelSubstitution.TabIndex = 16;
            this.LabelSubstitution.Text = "$Vertretung";
            this.LabelSubstitution.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelAbsence
            // 
            this.LabelAbsence.Location = new System.Drawing.Point(46, 12);
            this.LabelAbsence.Name = "LabelAbsence";
            this.LabelAbsence.Size = new System.Drawing.Size(74, 16);
            this.LabelAbsence.TabIndex = 15;
            this.LabelAbsence.Text = "$Absenz";
            this.LabelAbsence.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CheckHeadSubstRoom
            // 
            this.CheckHeadSubstRoom.Location = new System.Drawing.Point(151, 77);
            this.CheckHeadSubstRoom.Name = "CheckHeadSubstRoom";
            this.CheckHeadSubstRoom.Size = new System.Drawing.Size(23, 17);
            this.CheckHeadSubstRoom.TabIndex = 14;
            this.CheckHeadSubstRoom.UseVisualStyleBackColor = true;
            // 
            // CheckHeadSubstClass
            // 
            this.CheckHeadSubstClass.Location = new System.Drawing.Point(151, 61);
            this.CheckHeadSubstClass.Name = "CheckHeadSubstClass";
            this.CheckHeadSubstClass.Size = new System.Drawing.Size(23, 17);
            this.CheckHeadSubstClass.TabIndex = 13;
            this.CheckHeadSubstClass.UseVisualStyleBackColor = true;
            // 
            // CheckHeadSubstTeacher
            // 
            this.CheckHeadSubstTeacher.Location = new System.Drawing.Point(151, 30);
            this.CheckHeadSubstTeacher.Name = "CheckHeadSubstTeacher";
            this.CheckHeadSubstTeacher.Size = new System.Drawing.Size(23, 17);
            this.CheckHeadSubstTeacher.TabIndex = 12;
            this.CheckHeadSubstTeacher.UseVisualStyleBackColor = true;
            // 
            // CheckHeadAbsRoom
            // 
            this.CheckHeadAbsRoom.Location = new System.Drawing.Point(76, 77);
            this.CheckHeadAbsRoom.Name = "CheckHeadAbsRoom";
            this.CheckHeadAbsRoom.Size = new System.Drawing.Size(25, 17);
            this.CheckHeadAbsRoom.TabIndex = 11;
            this.CheckHeadAbsRoom.UseVisualStyleBackColor = true;
            // 
            // CheckHeadAbsClass
            // 
            this.CheckHeadAbsClass.Location = new System.Drawing.Point(76, 61);
            this.CheckHeadAbsClass.Name = "CheckHeadAbsClass";
            this.CheckHeadAbsClass.Size = new System.Drawing.Size(25, 17);
            this.CheckHeadAbsClass.TabIndex = 10;
            this.CheckHeadAbsClass.UseVisualStyleBackColor = true;
            // 
            // CheckHeadAbsWithReason
            // 
            this.CheckHeadAbsWithReason.Location = new System.Drawing.Point(76, 45);
            this.CheckHeadAbsWithReason.Name = "CheckHeadAbsWithReason";
            this.CheckHeadAbsWithReason.Size = new System.Drawing.Size(135, 17);
            this.CheckHeadAbsWithReason.TabIndex = 9;
            this.CheckHeadAbsWithReason.Text = "$Mit Absenzgrund";
            this.CheckHeadAbsWithReason.UseVisualStyleBackColor = true;
            // 
            // CheckHeadAbsTeacher
            // 
            this.CheckHeadAbsTeacher.Location = new System.Drawing.Point(76, 30);
            this.CheckHeadAbsTeacher.Name = "CheckHeadAbsTeacher";
            this.CheckHeadAbsTeacher.Size = new System.Drawing.Size(25, 17);
            this.CheckHeadAbsTeacher.TabIndex = 8;
            this.CheckHeadAbsTeacher.UseVisualStyleBackColor = true;
            // 
            // GroupBoxArrange
            // 
            this.GroupBoxArrange.Controls.Add(this.CheckSmallHeaders);
            this.GroupBoxArrange.Controls.Add(this.CheckPagePerElement);
            this.GroupBoxArrange.Controls.Add(this.CheckHeaderPerElem);
            this.GroupBoxArrange.Controls.Add(this.GroupBoxGrouping);
            this.GroupBoxArrange.Location = new System.Drawing.Point(6, 90);
            this.GroupBoxArrange.Name = "GroupBoxArrange";
            this.GroupBoxArrange.Size = new System.Drawing.Size(248, 172);
            this.GroupBoxArrange.TabIndex = 2;
            this.GroupBoxArrange.TabStop = false;
            this.GroupBoxArrange.Text = "$Gliederung";
            // 
            // CheckSmallHeaders
            // 
            this.CheckSmallHeaders.Location = new System.Drawing.Point(6, 59);
            this.CheckSmallHeaders.Name = "CheckSmallHeaders";
            this.CheckSmallHeaders.Size = new System.Drawing.Size(236, 17);
            this.CheckSmallHeaders.TabIndex = 4;
            this.CheckSmallHeaders.Text = "$Elementüberschrift komprimiert";
            this.CheckSmallHeaders.UseVisualStyleBackColor = true;
            // 
            // CheckPagePerElement
            // 
            this.CheckPagePerElement.Location = new System.Drawing.Point(25, 39);
            this.CheckPagePerElement.Name = "CheckPagePerElement";
            this.CheckPagePerElement.Size = new System.Drawing.Size(217, 17);
            this.CheckPagePerElement.TabIndex = 1;
            this.CheckPagePerElement.Text = "$1 Seite / Element";
            this.CheckPagePerElement.UseVisualStyleBackColor = true;
            // 
            // CheckHeaderPerElem
            // 
            this.CheckHeaderPerElem.Location = new System.Drawing.Point(6, 19);
            this.CheckHeaderPerElem.Name = "CheckHeaderPerElem";
            this.CheckHeaderPerElem.Size = new System.Drawing.Size(236, 17);
            this.CheckHeaderPerElem.TabIndex = 3;
            this.CheckHeaderPerElem.Text = "$Überschrift / Element";
            this.CheckHeaderPerElem.UseVisualStyleBackColor = true;
            // 
            // GroupBoxGrouping
            // 
            this.GroupBoxGrouping.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBoxGrouping.Controls.Add(this.ButtonSort);
            this.GroupBoxGrouping.Controls.Add(this.ComboSortPrimary);
            this.GroupBoxGrouping.Location = new System.Drawing.Point(6, 82);
            this.GroupBoxGrouping.Name = "GroupBoxGrouping";
            this.GroupBoxGrouping.Size = new System.Drawing.Size(236, 83);
            this.GroupBoxGrouping.TabIndex = 3;
            this.GroupBoxGrouping.TabStop = false;
            this.GroupBoxGrouping.Text = "$Gruppierung (=Sortierung 1)";
            // 
            // ButtonSort
            // 
            this.ButtonSort.BackColor = System.Drawing.Color.White;
            this.ButtonSort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSort.Location = new System.Drawing.Point(6, 47);
            this.ButtonSort.Name = "ButtonSort";
            this.ButtonSort.Size = new System.Drawing.Size(224, 23);
            this.ButtonSort.TabIndex = 1;
            this.ButtonSort.Text = "$Sortierung";
            this.ButtonSort.UseVisualStyleBackColor = false;
            // 
            // ComboSortPrimary
            // 
            this.ComboSortPrimary.FormattingEnabled = true;
            this.ComboSortPrimary.Location = new System.Drawing.Point(7, 20);
            this.ComboSortPrimary.Name = "ComboSortPrimary";
            this.ComboSortPrimary.SelectedIndex = -1;
            this.ComboSortPrimary.SelectedItem = null;
            this.ComboSortPrimary.Size = new System.Drawing.Size(223, 21);
            this.ComboSortPrimary.TabIndex = 0;
            // 
            // GroupBoxForm
            // 
            this.GroupBoxForm.Controls.Add(this.CheckSkipCancelIfReplacement);
            this.GroupBoxForm.Controls.Add(this.CheckVtrBlockZusammenfassen);
            this.GroupBoxForm.Controls.Add(this.CheckPeriodLabel);
            this.GroupBoxForm.Controls.Add(this.CheckCombinedClasses);
            this.GroupBoxForm.Controls.Add(this.CheckOneElementField);
            this.GroupBoxForm.Controls.Add(this.CheckStrikethruCancels);
            this.GroupBoxForm.Location = new System.Drawing.Point(260, 6);
            this.GroupBoxForm.Name = "GroupBoxForm";
            this.GroupBoxForm.Size = new System.Drawing.Size(247, 131);
            this.GroupBoxForm.TabIndex = 1;
            this.GroupBoxForm.TabStop = false;
            this.GroupBoxForm.Text = "$Form";
            // 
            // CheckVtrBlockZusammenfassen
            // 
            this.CheckVtrBlockZusammenfassen.Location = new System.Drawing.Point(6, 88);
            this.CheckVtrBlockZusammenfassen.Name = "CheckVtrBlockZusammenfassen";
            this.CheckVtrBlockZusammenfassen.Size = new System.Drawing.Size(227, 20);
            this.CheckVtrBlockZusammenfassen.TabIndex = 8;
            this.CheckVtrBlockZusammenfassen.Text = "$Blockvertretungen zusammenfassen";
            this.CheckVtrBlockZusammenfassen.UseVisualStyleBackColor = true;
            // 
            // CheckPeriodLabel
            // 
            this.CheckPeriodLabel.Location = new System.Drawing.Point(6, 54);
            this.CheckPeriodLabel.Name = "CheckPeriodLabel";
            this.CheckPeriodLabel.Size = new System.Drawing.Size(227, 17);
            this.CheckPeriodLabel.TabIndex = 7;
            this.CheckPeriodLabel.Text = "$Stundenbezeichnung";
            this.CheckPeriodLabel.UseVisualStyleBackColor = true;
            // 
            // CheckCombinedClasses
            // 
            this.CheckCombinedClasses.Location = new System.Drawing.Point(6, 36);
            this.CheckCombinedClasses.Name = "CheckCombinedClasses";
            this.CheckCombinedClasses.Size = new System.Drawing.Size(227, 17);
            this.CheckCombinedClasses.TabIndex = 6;
            this.CheckCombinedClasses.Text = "$Komb. Klassen (2a,2b -> 2ab)";
            this.CheckCombinedClasses.UseVisualStyleBackColor = true;
            // 
            // CheckOneElementField
            // 
            this.CheckOneElementField.Location = new System.Drawing.Point(6, 71);
            this.CheckOneElementField.Name = "CheckOneElementField";
            this.CheckOneElementField.Size = new System.Drawing.Size(231, 18);
            this.CheckOneElementField.TabIndex = 0;
            this.CheckOneElementField.Text = "$Stammdaten in einzelnem Feld";
            this.CheckOneElementField.UseVisualStyleBackColor = true;
            // 
            // CheckStrikethruCancels
            // 
            this.CheckStrikethruCancels.Location = new System.Drawing.Point(6, 19);
            this.CheckStrikethruCancels.Name = "CheckStrikethruCancels";
            this.CheckStrikethruCancels.Size = new System.Drawing.Size(227, 17);
            this.CheckStrikethruCancels.TabIndex = 5;
            this.CheckStrikethruCancels.Text = "$Entfallslehrer durchstreichen";
            this.CheckStrikethruCancels.UseVisualStyleBackColor = true;
            // 
            // GroupBoxSelection
            // 
            this.GroupBoxSelection.Controls.Add(this.CheckElementWithoutSubst);
            this.GroupBoxSelection.Controls.Add(this.CheckDontPrintAbsent);
            this.GroupBoxSelection.Controls.Add(this.CheckOnlyNew);
            this.GroupBoxSelection.Location = new System.Drawing.Point(6, 6);
            this.GroupBoxSelection.Name = "GroupBoxSelection";
            this.GroupBoxSelection.Size = new System.Drawing.Size(248, 78);
            this.GroupBoxSelection.TabIndex = 0;
            this.GroupBoxSelection.TabStop = false;
            this.GroupBoxSelection.Text = "$Auswahl";
            // 
            // CheckElementWithoutSubst
            // 
            this.CheckElementWithoutSubst.Location = new System.Drawing.Point(6, 56);
            this.CheckElementWithoutSubst.Name = "CheckElementWithoutSubst";
            this.CheckElementWithoutSubst.Size = new System.Drawing.Size(236, 17);
            this.CheckElementWithoutSubst.TabIndex = 2;
            this.CheckElementWithoutSubst.Text = "$Auch Elemente ohne Vertretung";
            this.CheckElementWithoutSubst.UseVisualStyleBackColor = true;
            // 
            // CheckDontPrintAbsent
            // 
            this.CheckDontPrintAbsent.Location = new System.Drawing.Point(6, 37);
            this.CheckDontPrintAbsent.Name = "CheckDontPrintAbsent";
            this.CheckDontPrintAbsent.Size = new System.Drawing.Size(236, 17);
            this.CheckDontPrintAbsent.TabIndex = 1;
            this.CheckDontPrintAbsent.Text = "$Abwesende Lehrer/Klassen nicht drucken";
            this.CheckDontPrintAbsent.UseVisualStyleBackColor = true;
            // 
            // CheckOnlyNew
            // 
            this.CheckOnlyNew.Location = new System.Drawing.Point(6, 19);
            this.CheckOnlyNew.Name = "CheckOnlyNew";
            this.CheckOnlyNew.Size = new System.Drawing.Size(236, 17);
            this.CheckOnlyNew.TabIndex = 0;
            this.CheckOnlyNew.Text = "$Nur neue Vertretungen";
            this.CheckOnlyNew.UseVisualStyleBackColor = true;
            // 
            // PageSettingsGlobal
            // 
            this.PageSettingsGlobal.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.PageSettingsGlobal.Controls.Add(this.GroupBoxDayText);
            this.PageSettingsGlobal.Controls.Add(this.GroupBoxHeaderGlobal);
            this.PageSettingsGlobal.Location = new System.Drawing.Point(4, 22);
            this.PageSettingsGlobal.Name = "PageSettingsGlobal";
            this.PageSettingsGlobal.Padding = new System.Windows.Forms.Padding(3);
            this.PageSettingsGlobal.Size = new System.Drawing.Size(513, 272);
            this.PageSettingsGlobal.TabIndex = 1;
            this.PageSettingsGlobal.Text = "$Global";
            // 
            // GroupBoxDayText
            // 
            this.GroupBoxDayText.Controls.Add(this.SliderFontsizeDayText);
            this.GroupBoxDayText.Controls.Add(this.CheckDayTextWithFrames);
            this.GroupBoxDayText.Location = new System.Drawing.Point(256, 6);
            this.GroupBoxDayText.Name = "GroupBoxDayText";
            this.GroupBoxDayText.Size = new System.Drawing.Size(226, 108);
            this.GroupBoxDayText.TabIndex = 1;
            this.GroupBoxDayText.TabStop = false;
            this.GroupBoxDayText.Text = "$Tagestext";
            // 
            // SliderFontsizeDayText
            // 
            this.SliderFontsizeDayText.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.SliderFontsizeDayText.Location = new System.Drawing.Point(6, 19);
            this.SliderFontsizeDayText.Name = "SliderFontsizeDayText";
            this.SliderFontsizeDayText.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SliderFontsizeDayText.Size = new System.Drawing.Size(214, 60);
            this.SliderFontsizeDayText.TabIndex = 4;
            // 
            // CheckDayTextWithFrames
            // 
            this.CheckDayTextWithFrames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckDayTextWithFrames.Location = new System.Drawing.Point(6, 83);
            this.CheckDayTextWithFrames.Name = "CheckDayTextWithFrames";
            this.CheckDayTextWithFrames.Size = new System.Drawing.Size(214, 19);
            this.CheckDayTextWithFrames.TabIndex = 3;
            this.CheckDayTextWithFrames.Text = "$Ausdruck mit Rahmen";
            this.CheckDayTextWithFrames.UseVisualStyleBackColor = true;
            // 
            // GroupBoxHeaderGlobal
            // 
            this.GroupBoxHeaderGlobal.Controls.Add(this.SliderFontsizeAbsHead);
            this.GroupBoxHeaderGlobal.Controls.Add(this.CheckHeaderNotForEvents);
            this.GroupBoxHeaderGlobal.Controls.Add(this.CheckHeaderWithFrames);
            this.GroupBoxHeaderGlobal.Controls.Add(this.GroupBoxFullName);
            this.GroupBoxHeaderGlobal.Location = new System.Drawing.Point(6, 6);
            this.GroupBoxHeaderGlobal.Name = "GroupBoxHeaderGlobal";
            this.GroupBoxHeaderGlobal.Size = new System.Drawing.Size(244, 223);
            this.GroupBoxHeaderGlobal.TabIndex = 0;
            this.GroupBoxHeaderGlobal.TabStop = false;
            this.GroupBoxHeaderGlobal.Text = "$Absenzkopf";
            // 
            // SliderFontsizeAbsHead
            // 
            this.SliderFontsizeAbsHead.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.SliderFontsizeAbsHead.Location = new System.Drawing.Point(6, 19);
            this.SliderFontsizeAbsHead.Name = "SliderFontsizeAbsHead";
            this.SliderFontsizeAbsHead.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SliderFontsizeAbsHead.Size = new System.Drawing.Size(232, 60);
            this.SliderFontsizeAbsHead.TabIndex = 4;
            // 
            // CheckHeaderNotForEvents
            // 
            this.CheckHeaderNotForEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckHeaderNotForEvents.Location = new System.Drawing.Point(6, 103);
            this.CheckHeaderNotForEvents.Name = "CheckHeaderNotForEvents";
            this.CheckHeaderNotForEvents.Size = new System.Drawing.Size(232, 19);
            this.CheckHeaderNotForEvents.TabIndex = 3;
            this.CheckHeaderNotForEvents.Text = "$Absenzkopf nicht für Veranstaltungen";
            this.CheckHeaderNotForEvents.UseVisualStyleBackColor = true;
            // 
            // CheckHeaderWithFrames
            // 
            this.CheckHeaderWithFrames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckHeaderWithFrames.Location = new System.Drawing.Point(6, 84);
            this.CheckHeaderWithFrames.Name = "CheckHeaderWithFrames";
            this.CheckHeaderWithFrames.Size = new System.Drawing.Size(232, 19);
            this.CheckHeaderWithFrames.TabIndex = 2;
            this.CheckHeaderWithFrames.Text = "$Ausdruck mit Rahmen";
            this.CheckHeaderWithFrames.UseVisualStyleBackColor = true;
            // 
            // GroupBoxFullName
            // 
            this.GroupBoxFullName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBoxFullName.Controls.Add(this.CheckLongnameRoom);
            this.GroupBoxFullName.Controls.Add(this.CheckLongnameClass);
            this.GroupBoxFullName.Controls.Add(this.CheckLongnameTeacher);
            this.GroupBoxFullName.Location = new System.Drawing.Point(6, 126);
            this.GroupBoxFullName.Name = "GroupBoxFullName";
            this.GroupBoxFullName.Size = new System.Drawing.Size(232, 91);
            this.GroupBoxFullName.TabIndex = 0;
            this.GroupBoxFullName.TabStop = false;
            this.GroupBoxFullName.Text = "$Langname";
            // 
            // CheckLongnameRoom
            // 
            this.CheckLongnameRoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckLongnameRoom.Location = new System.Drawing.Point(6, 66);
            this.CheckLongnameRoom.Name = "CheckLongnameRoom";
            this.CheckLongnameRoom.Size = new System.Drawing.Size(182, 19);
            this.CheckLongnameRoom.TabIndex = 6;
            this.CheckLongnameRoom.Text = "$Räume";
            this.CheckLongnameRoom.UseVisualStyleBackColor = true;
            // 
            // CheckLongnameClass
            // 
            this.CheckLongnameClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckLongnameClass.Location = new System.Drawing.Point(6, 41);
            this.CheckLongnameClass.Name = "CheckLongnameClass";
            this.CheckLongnameClass.Size = new System.Drawing.Size(182, 19);
            this.CheckLongnameClass.TabIndex = 5;
            this.CheckLongnameClass.Text = "$Klassen";
            this.CheckLongnameClass.UseVisualStyleBackColor = true;
            // 
            // CheckLongnameTeacher
            // 
            this.CheckLongnameTeacher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckLongnameTeacher.Location = new System.Drawing.Point(6, 16);
            this.CheckLongnameTeacher.Name = "CheckLongnameTeacher";
            this.CheckLongnameTeacher.Size = new System.Drawing.Size(182, 19);
            this.CheckLongnameTeacher.TabIndex = 4;
            this.CheckLongnameTeacher.Text = "$Lehrer";
            this.CheckLongnameTeacher.UseVisualStyleBackColor = true;
            // 
            // CheckSkipCancelIfReplacement
            // 
            this.CheckSkipCancelIfReplacement.Location = new System.Drawing.Point(6, 108);
            this.CheckSkipCancelIfReplacement.Name = "CheckSkipCancelIfReplacement";
            this.CheckSkipCancelIfReplacement.Size = new System.Drawing.Size(235, 17);
            this.CheckSkipCancelIfReplacement.TabIndex = 9;
            this.CheckSkipCancelIfReplacement.Text = "$Kein Entfall bei Ersatz in Stunde";
            this.CheckSkipCancelIfReplacement.UseVisualStyleBackColor = true;
            // 
            // PrintSettingsSubstView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "PrintSettingsSubstView";
            this.Size = new System.Drawing.Size(524, 304);
            this.tabControl1.ResumeLayout(false);
            this.PageSettingsActView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonHeader)).EndInit();
            this.GroupBoxHeader.ResumeLayout(false);
            this.GroupBoxArrange.ResumeLayout(false);
            this.GroupBoxGrouping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSort)).EndInit();
            this.GroupBoxForm.ResumeLayout(false);
            this.GroupBoxSelection.ResumeLayout(false);
            this.PageSettingsGlobal.ResumeLayout(false);
            this.GroupBoxDayText.ResumeLayout(false);
            this.GroupBoxHeaderGlobal.ResumeLayout(false);
            this.GroupBoxFullName.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TabControlGP tabControl1;
        public System.Windows.Forms.TabPage PageSettingsActView;
        public System.Windows.Forms.GroupBox GroupBoxHeader;
        public System.Windows.Forms.GroupBox GroupBoxArrange;
        public System.Windows.Forms.GroupBox GroupBoxGrouping;
        public System.Windows.Forms.GroupBox GroupBoxForm;
        public System.Windows.Forms.GroupBox GroupBoxSelection;
        public System.Windows.Forms.CheckBox CheckHeadSubstRoom;
        public System.Windows.Forms.CheckBox CheckHeadSubstClass;
        public System.Windows.Forms.CheckBox CheckHeadSubstTeacher;
        public System.Windows.Forms.CheckBox CheckHeadAbsRoom;
        public System.Windows.Forms.CheckBox CheckHeadAbsClass;
        public System.Windows.Forms.CheckBox CheckHeadAbsWithReason;
        public System.Windows.Forms.CheckBox CheckHeadAbsTeacher;
        public System.Windows.Forms.CheckBox CheckSmallHeaders;
        public System.Windows.Forms.CheckBox CheckPagePerElement;
        public System.Windows.Forms.CheckBox CheckHeaderPerElem;
        public System.Windows.Forms.CheckBox CheckPeriodLabel;
        public System.Windows.Forms.CheckBox CheckCombinedClasses;
        public System.Windows.Forms.CheckBox CheckStrikethruCancels;
        public System.Windows.Forms.CheckBox CheckElementWithoutSubst;
        public System.Windows.Forms.CheckBox CheckDontPrintAbsent;
        public System.Windows.Forms.CheckBox CheckOnlyNew;
        public System.Windows.Forms.CheckBox CheckVtrBlockZusammenfassen;
        public System.Windows.Forms.Label LabelRoom;
        public System.Windows.Forms.Label LabelClass;
        public System.Windows.Forms.Label LabelTeachers;
        public System.Windows.Forms.Label LabelSubstitution;
        public System.Windows.Forms.Label LabelAbsence;
        public GpButton ButtonSort;
        public GpButton ButtonHeader;
        public ComboBoxGP ComboSortPrimary;
        public System.Windows.Forms.TabPage PageSettingsGlobal;
        public System.Windows.Forms.GroupBox GroupBoxDayText;
        public System.Windows.Forms.GroupBox GroupBoxHeaderGlobal;
        public System.Windows.Forms.GroupBox GroupBoxFullName;
        public System.Windows.Forms.CheckBox CheckDayTextWithFrames;
        public System.Windows.Forms.CheckBox CheckHeaderNotForEvents;
        public System.Windows.Forms.CheckBox CheckHeaderWithFrames;
        public System.Windows.Forms.CheckBox CheckLongnameRoom;
        public System.Windows.Forms.CheckBox CheckLongnameClass;
        public System.Windows.Forms.CheckBox CheckLongnameTeacher;
        public SliderWithLabel SliderFontsizeDayText;
        public SliderWithLabel SliderFontsizeAbsHead;
        public System.Windows.Forms.CheckBox CheckOneElementField;
        public System.Windows.Forms.CheckBox CheckSkipCancelIfReplacement;
    }
}
