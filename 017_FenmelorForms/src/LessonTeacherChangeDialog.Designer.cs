using System;
using System.Linq;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class LessonTeacherChangeDialog : DynamicSelectionDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox allPeriods_checkBox1;
        protected Controls.GpStatic text_Static;
        private System.Windows.Forms.CheckBox LBef_checkBox1;
        private System.Windows.Forms.CheckBox daughterTerms_checkBox1;

        [CppExport.Member] public Fenmelor.Model.Timetabling.ITTSubject Subject { get; set; }

        [CppExport.Member] public bool ChangeInAllSlots => allPeriods_checkBox1.Checked;

        public bool ChangeDaughterTermsVisible
        {
            get => daughterTerms_checkBox1.Visible;
            set
            {
                daughterTerms_checkBox1.Visible = value;
                int additionalDistance = daughterTerms_checkBox1.Height + daughterTerms_checkBox1.Top - allPeriods_checkBox1.Bottom + 4;
                daughterTerms_checkBox1.Location = new System.Drawing.Point(allPeriods_checkBox1.Left + 20, allPeriods_checkBox1.Bottom + 2);
                if (!value)
                {
                    additionalDistance = 2;
                    ChangeDaughterTerms = false;
                }

                LBef_checkBox1.Top = allPeriods_checkBox1.Bottom + additionalDistance;
                text_Static.Top = LBef_checkBox1.Bottom + 2;
            }
        }

        [CppExport.Member]
        public bool ChangeDaughterTerms
        {
            get => daughterTerms_checkBox1.Checked;
            set => daughterTerms_checkBox1.Checked = value;
        }

        [CppExport.Member]
        public LessonTeacherChangeDialog(Model.Timetabling.ITTMinutPeriod minutPeriod, System.Collections.Generic.IEnumerable<Model.Timetabling.ITTMinutPeriod> allMinutPeriods, bool bLehAdd) : this(bLehAdd)
        {
            _getAllTimesForTeacher = (t) => allMinutPeriods.Select(p => p.GetRegularTimeForTeacher(t));
            _getSomeTimesForTeacher = (t) => new System.Collections.Generic.HashSet<Model.Timetabling.TTRegularTime> { minutPeriod.GetRegularTimeForTeacher(t) };
            _allTimesForPeriod.AddRange(allMinutPeriods.Select(p => p.GetRegularTime()));
            _someTimesForPeriod.Add(minutPeriod.GetRegularTime());
            ChangeDaughterTermsVisible = false;
        }

        [CppExport.Member]
        public LessonTeacherChangeDialog(Model.Timetabling.ITTPeriod period, System.Collections.Generic.IEnumerable<Model.Timetabling.ITTPeriod> allPeriods, bool bLehAdd) : this(bLehAdd)
        {
            _getAllTimesForTeacher = (t) => allPeriods.Select(p => p.GetRegularTimeForTeacher(t));
            _getSomeTimesForTeacher = (t) => new System.Collections.Generic.HashSet<Model.Timetabling.TTRegularTime> { period.GetRegularTimeForTeacher(t) };
            _allTimesForPeriod.AddRange(allPeriods.Select(p => p.GetRegularTime()));
            _someTimesForPeriod.Add(period.GetRegularTime());
            ChangeDaughterTermsVisible = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            UpdateQualifiedTeachers(LBef_checkBox1.Checked);
            UpdateAvailableElements(allPeriods_checkBox1.Checked);
            base.OnLoad(e);
        }

        private System.Collections.Generic.List<Model.Timetabling.TTRegularTime> _allTimesForPeriod = new System.Collections.Generic.List<Model.Timetabling.TTRegularTime>();
        private System.Collections.Generic.List<Model.Timetabling.TTRegularTime> _someTimesForPeriod = new System.Collections.Generic.List<Model.Timetabling.TTRegularTime>();
        private Func<Model.Timetabling.ITTTeacher, System.Collections.Generic.IEnumerable<Model.Timetabling.TTRegularTime>> _getAllTimesForTeacher;
        private Func<Model.Timetabling.ITTTeacher, System.Collections.Generic.IEnumerable<Model.Timetabling.TTRegularTime>> _getSomeTimesForTeacher;

        protected LessonTeacherChangeDialog(bool bLehAdd)
        {
            InitializeComponent();
            Text = bLehAdd ? Lingua.LingNet.Instance.Txt(61164, 7) : Lingua.LingNet.Instance.Txt(61164);
            allPeriods_checkBox1.Text = Lingua.LingNet.Instance.Txt(61164, 5);
            LBef_checkBox1.Text = Lingua.LingNet.Instance.Txt(16524, 2);
            text_Static.Text = Lingua.LingNet.Instance.Txt(61164, 6);
            daughterTerms_checkBox1.Text = Lingua.LingNet.Instance.Txt(10516, 1);
            PlaceOkCancelButtons();
        }

        private void text_Static_TextChanged(object sender, EventArgs e)
        {
            int iWidth = text_Static.Width;
            System.Drawing.Size sz = System.Windows.Forms.TextRenderer.MeasureText(text_Static.Text, text_Static.Font, new System.Drawing.Size(iWidth, int.MaxValue), System.Windows.Forms.TextFormatFlags.WordBreak);
            text_Static.Height = sz.Height;
        }

        private void allPeriods_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAvailableElements(allPeriods_checkBox1.Checked);
            ChangeDaughterTerms = false;
            if (allPeriods_checkBox1.Checked)
            {
                int iHorizonCount = Services.Timetabling.TTHorizonService.Instance.GetHorizonCount();
                ChangeDaughterTermsVisible = iHorizonCount > 1;
            }
            else
            {
                ChangeDaughterTermsVisible = false;
            }
        }

        private void LBef_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            UpdateQualifiedTeachers(LBef_checkBox1.Checked);
        }

        private void UpdateAvailableElements(bool bAllPeriods)
        {
            System.Collections.Generic.IEnumerable<Model.Timetabling.TTRegularTime> times = null;
            if (GetSelectedElement("TeacherOld") is Model.Timetabling.ITTTeacher teacher)
            {
                times = bAllPeriods ? _getAllTimesForTeacher(teacher) : _getSomeTimesForTeacher(teacher);
                (GetCombo("TeacherNew")?.Controller?.Provider as Controls.ComboBox.TeacherItemProvider)?.FilterBy(times);
            }
            else
            {
                times = bAllPeriods ? _allTimesForPeriod : _someTimesForPeriod;
                foreach (var iiProvider in _itemProviders)
                {
                    (iiProvider as Controls.ComboBox.IFilterable<Model.Timetabling.TTRegularTime>)?.FilterBy(times);
                }
            }
        }

        private void UpdateQualifiedTeachers(bool bOnlyQualified)
        {
            System.Collections.Generic.List<Model.Timetabling.ITTSubject> subjects = new System.Collections.Generic.List<Model.Timetabling.ITTSubject>();
            if (bOnlyQualified && (Subject != null))
            {
                subjects.Add(Subject);
            }

            Controls.ComboBox.TeacherItemProvider provider = GetCombo("TeacherNew")?.Controller?.Provider as Controls.ComboBox.TeacherItemProvider;

            if (provider != null)
                provider.FilterBy(subjects);
            else
            {
                foreach (Controls.ComboBox.TeacherItemProvider iiProvider in _itemProviders.Select(p => p as Controls.ComboBox.TeacherItemProvider).Where(p => p != null))
                {
                    iiProvider.FilterBy(subjects);
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var fs = GpUiUtils.GetWindowsFontScaling();
            this.allPeriods_checkBox1 = new System.Windows.Forms.CheckBox();
            this.text_Static = new Fenmelor.Forms.Controls.GpStatic();
            this.LBef_checkBox1 = new System.Windows.Forms.CheckBox();
            this.daughterTerms_checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_OK)).BeginInit();
            this.SuspendLayout();
            // 
            // allPeriods_checkBox1
            // 
            this.allPeriods_checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.allPeriods_checkBox1.AutoSize = true;
            this.allPeriods_checkBox1.Location = new System.Drawing.Point(12, 15);
            this.allPeriods_checkBox1.Name = "allPeriods_checkBox1";
            this.allPeriods_checkBox1.Size = new System.Drawing.Size((int)(376 * fs), (int)(17 * fs));
            this.allPeriods_checkBox1.TabIndex = 11;
            this.allPeriods_checkBox1.Text = "$Für alle Stunden des Unterrichtes";
            this.allPeriods_checkBox1.UseVisualStyleBackColor = true;
            this.allPeriods_checkBox1.CheckedChanged += new System.EventHandler(this.allPeriods_checkBox1_CheckedChanged);
            // 
            // text_Static
            // 
            this.text_Static.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.text_Static.bIsDragable = false;
            this.text_Static.iMouseDownPosX = 0;
            this.text_Static.iMouseDownPosY = 0;
            this.text_Static.Location = new System.Drawing.Point(12, 74);
            this.text_Static.Name = "text_Static";
            this.text_Static.Size = new System.Drawing.Size((int)(376 * fs), 17);
            this.text_Static.TabIndex = 9;
            this.text_Static.Text = "$Text";
            this.text_Static.TextChanged += new System.EventHandler(this.text_Static_TextChanged);
            // 
            // LBef_checkBox1
            // 
            this.LBef_checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBef_checkBox1.AutoSize = true;
            this.LBef_checkBox1.Location = new System.Drawing.Point(12, 53);
            this.LBef_checkBox1.Name = "LBef_checkBox1";
            this.LBef_checkBox1.Size = new System.Drawing.Size((int)(376 * fs), 17);
            this.LBef_checkBox1.TabIndex = 12;
            this.LBef_checkBox1.Text = "$Nur lehrbefähigte Lehrer";
            this.LBef_checkBox1.UseVisualStyleBackColor = true;
            this.LBef_checkBox1.CheckedChanged += new System.EventHandler(this.LBef_checkBox1_CheckedChanged);
            // 
            // daughterTerms_checkBox1
            // 
            this.daughterTerms_checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.daughterTerms_checkBox1.AutoSize = true;
            this.daughterTerms_checkBox1.Location = new System.Drawing.Point(32, 53);
            this.daughterTerms_checkBox1.Name = "daughterTerms_checkBox1";
            this.daughterTerms_checkBox1.Size = new System.Drawing.Size((int)(376 * fs), 17);
            this.daughterTerms_checkBox1.TabIndex = 13;
            this.daughterTerms_checkBox1.Text = "$Auch in Tochterperioden";
            this.daughterTerms_checkBox1.UseVisualStyleBackColor = true;
            // 
            // LessonTeacherChangeDialog
            // 
            this.ClientSize = new System.Drawing.Size((int)(400 * fs), (int)(140 * fs));
            this.Controls.Add(this.daughterTerms_checkBox1);
            this.Controls.Add(this.LBef_checkBox1);
            this.Controls.Add(this.allPeriods_checkBox1);
            this.Controls.Add(this.text_Static);
            this.Name = "LessonTeacherChangeDialog";
            this.Controls.SetChildIndex(this.Button_OK, 0);
            this.Controls.SetChildIndex(this.Button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.text_Static, 0);
            this.Controls.SetChildIndex(this.allPeriods_checkBox1, 0);
            this.Controls.SetChildIndex(this.LBef_checkBox1, 0);
            this.Controls.SetChildIndex(this.daughterTerms_checkBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Button_Abbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_OK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
