/*
 * Shows a single-select combo of settings and a tree of debug options grouped by their dotted
 * section path. Each combo selection, whether made by the user or set in code, is pushed into one
 * subject that the view exposes as an observable. PopulateSettingsTree clears the tree and
 * rebuilds it recursively, one path segment per level.
 */
using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Services.Environment;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Windows.Forms;


namespace Fenmelor.Forms.DebugTools
{
    public partial class UntisSettingsEditorForm : Form, IUntisSettingsEditorView
    {
        public UntisSettingsEditorForm()
        {
            InitializeComponent();
            // Replaces the designer's Multiple mode, so taking the first selected item gives the
            // whole selection.
            settingsSelectionCombo.SelectionMode = Fenmelor.Forms.Controls.ComboBox.SelectionMode.Single;
            settingsSelectionCombo.FinishedEdit += SettingsSelectionCombo_FinishedEdit;
            // Image index 0 is the folder icon used for section nodes, and index 1 is the gear
            // icon used for option leaves.
            settingsTree.ImageList = treeIcons;
        }

        Subject<IComboBoxItem> _comboSelectionChangeSubject = new Subject<IComboBoxItem>();
        private void SettingsSelectionCombo_FinishedEdit(object sender, CooleComboBoxFinishedEditEventArgs e)
        {
            var selectedItem = settingsSelectionCombo.GetSelectedItems()
                .FirstOrDefault();
            // Emits null when nothing is selected, because FirstOrDefault returns null on an empty
            // selection.
            _comboSelectionChangeSubject.OnNext(selectedItem);
        }

        #region IUntisSettingsEditorView

        public IComboBoxItem SelectedSettingsComboItem
        {
            get
            {
                return settingsSelectionCombo.GetSelectedItems()
                    .FirstOrDefault();
            }
            set
            {
                settingsSelectionCombo.SetSelectedItem(value, false);
                // The setter emits the value itself, so selections made in code also reach
                // subscribers.
                _comboSelectionChangeSubject.OnNext(value);
            }
        }
        public IObservable<IComboBoxItem> SettingsComboSelectionChange => _comboSelectionChangeSubject;
        public void PopulateSettingsCombo(IComboBoxItemProvider itemProvider)
        {
            settingsSelectionCombo.SetItemProvider(itemProvider);
        }

        public void ResizeToTreeView()
        {
        }

        public void PopulateSettingsTree(List<DebugOptionHelper> settings)
        {
            settingsTree.Nodes.Clear();
            PopulateSection(settings, null, 0);
        }

        private void PopulateSection(IEnumerable<DebugOptionHelper> settings, TreeNode parentNode, int depth)
        {
            var targetNodeCollection = parentNode?.Nodes
                                    ?? settingsTree.Nodes;

            // With sections "A.B" and "A" at depth 0, both fall into group "A". "A.B" has two
            // segments, so it recurses and becomes node "B" under "A". "A" becomes a leaf directly
            // under "A". Recursion only passes items with enough segments, so indexing at depth
            // stays in range.
            settings.GroupBy(s => s.section.Split('.')[depth])
                .ForEach(g =>
                {
                    var key = g.Key;
                    TreeNode sectionNode = targetNodeCollection.Add(key, key, 0, 0)
                        ;
                    PopulateSection(g.Where(t => t.section.Split('.').Length > depth + 1), sectionNode, depth + 1);
                    foreach (var setting in g.Where(t => t.section.Split('.').Length <= depth + 1))
                    {
                        var text = $"{setting.option} = {setting.value}";
                        sectionNode.Nodes.Add(text, text, 1, 1);
                    }                    
                });
        } 

        #endregion
    }
}
