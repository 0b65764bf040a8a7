/*
 * A filter control for picking school classes: the left combo box lists "all" plus every distinct
 * non-negative class level, and the right multi-select combo box lists the individual classes.
 * Assigning Classes rebuilds both lists and selects "all". Picking a level or finishing an edit in
 * the class box rewrites SelectedClasses. AllElements must be set before Classes, because the list
 * is built from it at assignment time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Timetabling;
using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Lingua;
using System.Windows.Forms;

namespace Fenmelor.Forms
{
    public partial class ClassFilterControl : UntisControl
    {
        private IEnumerable<ITTClass> _Classes;
        public IEnumerable<ITTClass> Classes
        {
            get { return _Classes; }
            set
            {
                _Classes = value;
                // Every assignment rebuilds both combo boxes, so earlier selections are lost.
                InitClasses();
            }
        }

        public bool AllElements { get; set; }
        public IEnumerable<ITTClass> SelectedClasses { get; protected set; }

        public ClassFilterControl()
        {
            // This runs before InitializeComponent, which is possible only because InitClasses
            // returns on null before it touches any control.
            Classes = null;
            InitializeComponent();
            InitTexte();

            classLevelComboBox1.SelectedIndexChanged += classLevelComboBox1_SelectedIndexChanged;
            classComboBox1.FinishedEdit += classComboBox1_FinishedEdit;
        }

        protected void InitTexte()
        {
            this.classLevelLabel1.Text = LingNet.Instance.Txt(11207, 3 /*Klassenstufe*/);
            this.classLabel1.Text = LingNet.Instance.Txt(1051, 2 /*Klasse*/);
        }

        protected void InitClasses()
        {
            if (Classes == null)
                return;

            var comboBoxItems = new List<string>()
            {
                LingNet.Instance.Txt(6029, 1 /* Alle */)
            };
            // Negative levels are dropped, and levels are shown in their first-seen order, not
            // sorted; for example, levels 7, -1, 5, 7 give the items "all", "7", "5".
            var levels = Classes.Select(cl => cl.ClassLevel).Where(l => l >= 0).Distinct().Select(l => l.ToString());
            comboBoxItems.AddRange(levels);

            classLevelComboBox1.Items.Clear();
            classLevelComboBox1.Items.AddRange(comboBoxItems.ToArray());
            classComboBox1.Clear();
            var classItemProvider = new ClassItemProvider();
            classItemProvider.SetClasses(Classes);

            IComboBoxItemProvider itemProvider = classItemProvider;
            if (AllElements)
            {
                // With AllElements set, an "all" entry is put ahead of the class items;
                // FinishedEdit checks for that entry's ItemType.All.
                itemProvider = ComboBoxItemProvider.Aggregate(ComboBoxItemProvider.AllItem(), classItemProvider);
            }

            classComboBox1.SetItemProvider(itemProvider);

            // Selecting the first entry runs the level handler, so SelectedClasses starts as the
            // whole Classes sequence.
            classLevelComboBox1.SelectedIndex = 0;
        }

        private void classLevelComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (classLevelComboBox1.SelectedIndex == 0) // alle
            {
                classComboBox1.SetSelectedIndex(0);

                this.SelectedClasses = Classes;
            }
            else
            {
                var SelectedClassLevel = classLevelComboBox1.SelectedItem as String;

                // Levels are matched through their string form, the same text that was put into
                // the combo box (level 7 matches "7"). This is a deferred query and is
                // re-evaluated against Classes each time it is enumerated.
                this.SelectedClasses = from cl in Classes where cl.ClassLevel.ToString().Equals(SelectedClassLevel) select cl;

                classComboBox1.SetSelectedItemsByOriginals(SelectedClasses, false);
            }

        }

        private void classComboBox1_FinishedEdit(object sender, CooleComboBoxFinishedEditEventArgs e)
        {
            if (e.SelectedElements.Any(i => i.TypeKey == ItemType.All))
            {
                // When the "all" entry is among the selected items, an empty list is stored, not
                // the full set.
                this.SelectedClasses = new List<ITTClass>();
            }
            else
            {
                this.SelectedClasses = e.SelectedElements.Select(x => x.GetOrigin()).Cast<ITTClass>();
            }
        }
    }
}
