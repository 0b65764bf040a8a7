/*
 * Shows one checkbox per model entity plus an optional "clear all" choice, then deletes the
 * selected files and directories when Delete is clicked. The constructor stores the model's
 * clear-all option and the restart callback, then InitModel fills the designer-built layout and
 * records each generated checkbox in _checkBoxes, which the Delete and clear-all handlers later
 * read. On Delete, the selected entries decide whether a restart is needed and which paths to
 * remove. Failures are gathered into one error report, and the dialog ends by either invoking the
 * restart callback or showing a success bubble.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Forms.ErrorDetails;
using Fenmelor.Lingua;
using Fenmelor.Tools;
using Fenmelor.Window;

#endregion

namespace Fenmelor.Forms.VUntisFileDeleter
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public partial class VUntisFileDeleterDialog : Form
    {
        /// <summary>
        /// Pairs a generated checkbox with the entity whose paths it controls, so the handlers can
        /// go from a checked box to its file list.
        /// </summary>
        public class CheckBoxInfo
        {
            public CheckBox CheckBox;
            public VUntisFileDeleterModel.Entity Entity;
        }

        /// <summary>
        /// Filled once by InitModel in model order; empty if the model has no entities.
        /// </summary>
        private readonly List<CheckBoxInfo> _checkBoxes = new List<CheckBoxInfo>();
        /// <summary>
        /// Null when the model offers no clear-all option; every use in DeleteButton_Click checks
        /// for null first.
        /// </summary>
        private readonly VUntisFileDeleterModel.ClearAllOption _clearAll;
        private readonly RestartHandler _restartHandler;

        [CppExport.Member]
        public VUntisFileDeleterDialog(string title, VUntisFileDeleterModel model, RestartHandler restartHandler)
        {
            _clearAll = model.ClearAll;
            _restartHandler = restartHandler;

            // InitializeComponent must run before InitModel, because InitModel writes into the
            // controls it creates.
            InitializeComponent();
            // Replaces the caption set by the designer.
            Text = title;
            InitModel(model);
        }

        private void InitModel(VUntisFileDeleterModel model)
        {
            // Gives the tab order entity checkboxes, clear-all, Delete, Cancel; with 3 entities
            // that is 0, 1, 2, then 3, 4, 5.
            var tabIndex = 0;

            BackColor = ColorStore.ThemeBkColor;

            HeaderLabel.Text = LingNet.Instance.GetText("VUNTIS_FILE_DELETER_DELETE_FILES");
            DeleteButton.Text = LingNet.Instance.GetText("VUNTIS_FILE_DELETER_DELETE");
            MyCancelButton.Text = LingNet.Instance.GetText("ID_9001_1");

            foreach (var entity in model.Entities)
            {
                var checkBox = new CheckBox
                {
                    Text = entity.Description,
                    Checked = entity.SelectedByDefault,

                    Margin = new Padding(1),
                    AutoSize = true,
                    TabIndex = tabIndex++
                };
                CheckboxFlow.Controls.Add(checkBox);
                _checkBoxes.Add(new CheckBoxInfo { CheckBox = checkBox, Entity = entity });

                // The tooltip lists the entity's paths, or shows a message when the list is empty.
                ToolTip.SetToolTip(checkBox, BuildToolTip(entity.FilePaths));
            }

            ClearAllCheckbox.TabIndex = tabIndex++;
            // Without a clear-all option, the divider and the clear-all checkbox are hidden.
            if (model.ClearAll != null)
            {
                DividerLabel.Visible = true;
                ClearAllCheckbox.Visible = true;
                ClearAllCheckbox.Text = model.ClearAll.Description;
                ToolTip.SetToolTip(ClearAllCheckbox, BuildClearAllToolTip(model.ClearAll.AdditionalFilePaths));
            }
            else
            {
                DividerLabel.Visible = false;
                ClearAllCheckbox.Visible = false;
            }

            DeleteButton.TabIndex = tabIndex++;
            MyCancelButton.TabIndex = tabIndex;
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // A restart is needed if clear-all is checked and its option requires one, or if any
            // counted entity requires one; a checked clear-all counts every entity, otherwise only
            // checked boxes count.
            var restart = (ClearAllCheckbox.Checked && _clearAll != null && _clearAll.RequiresRestart) ||
                          (from cbi in _checkBoxes
                           where ClearAllCheckbox.Checked || cbi.CheckBox.Checked
                           select cbi.Entity.RequiresRestart).Any(b => b);

            if (restart)
            {
                var result = MessageBox.Show(this, LingNet.Instance.GetText("VUNTIS_FILE_DELETER_APPLICATION_RESTART_REQUIRED_TEXT"),
                    LingNet.Instance.GetText("VUNTIS_FILE_DELETER_APPLICATION_RESTART_REQUIRED_TITLE"), MessageBoxButtons.OKCancel);
                // Cancel returns before anything is deleted and leaves the dialog open; OK
                // switches logging off before deletion starts.
                if (result == DialogResult.OK)
                {
                    UntisLogger.Enabled = false;
                }
                else
                {
                    return;
                }
            }

            // Uses the same selection rule as the restart check and flattens paths in entity
            // order; duplicates are not removed.
            var paths = (from cbi in _checkBoxes
                         where ClearAllCheckbox.Checked || cbi.CheckBox.Checked
                         from p in cbi.Entity.FilePaths
                         select p).ToList();
            if (ClearAllCheckbox.Checked && _clearAll != null)
            {
                paths.AddRange(_clearAll.AdditionalFilePaths);
            }

            var errors = "";
            foreach (var path in paths)
            {
                try
                {
                    // A path may name a file or a directory, and directories are deleted with
                    // their contents; missing paths are skipped silently.
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    if (Directory.Exists(path))
                    {
                        Directory.Delete(path, true);
                    }
                }
                catch (Exception exc)
                {
                    // Each failure adds one "- message" line, and the loop goes on, so one bad
                    // path does not stop the rest.
                    errors += "- " + exc.Message + "\n";
                }
            }
            if (errors.Length > 0)
            {
                var form = new ErrorDetailsForm(new ErrorDetailsModel
                {
                    Title = LingNet.Instance.GetText("VUNTIS_FILE_DELETER_NOT_ALL_FILES_DELETED_TITLE"),
                    Description = LingNet.Instance.GetText("VUNTIS_FILE_DELETER_NOT_ALL_FILES_DELETED_TEXT"),
                    Details = errors
                });
                form.ShowDialog();
            }

            // On the restart path, the success bubble is never shown even if every deletion
            // succeeded, and a null handler is skipped.
            if (restart)
            {
                _restartHandler?.Invoke();
                Close();
                return;
            }

            if (errors.Length == 0)
            {
                UntisMessageBubble.Show(LingNet.Instance.GetText("VUNTIS_FILE_DELETER_ALL_FILES_DELETED"), 15.0);
            }
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ClearAllCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // While clear-all is checked, every entity is deleted anyway, so the individual boxes
            // are disabled; their checked state is kept for when clear-all is unchecked.
            foreach (var checkbox in _checkBoxes)
            {
                checkbox.CheckBox.Enabled = !ClearAllCheckbox.Checked;
            }
        }

        /// <summary>
        /// Returns a fixed message for an empty list; otherwise a heading paragraph plus one
        /// indented bullet per path, joined by &lt;br/&gt;, so two paths give two bullet lines.
        /// </summary>
        private string BuildToolTip(List<string> filePaths)
        {
            if (filePaths.Count == 0)
            {
                return LingNet.Instance.GetText("VUNTIS_FILE_DELETER_ALL_MATCHING_FILES_ALREADY_DELETED");
            }

            return "<p>" + LingNet.Instance.GetText("VUNTIS_FILE_DELETER_DELETING_FILE_LIST") + "</p><p>" +
                   string.Join("<br/>", filePaths.Select(p => "&nbsp; &nbsp;• &nbsp; " + p)) + "</p>";
        }

        /// <summary>
        /// Same layout as BuildToolTip, but with headings that say the clear-all also covers the
        /// files listed above.
        /// </summary>
        private string BuildClearAllToolTip(List<string> filePaths)
        {
            if (filePaths.Count == 0)
            {
                return LingNet.Instance.GetText("VUNTIS_FILE_DELETER_DELETE_ALL_OF_THE_FILES_ABOVE");
            }

            return "<p>" + LingNet.Instance.GetText("VUNTIS_FILE_DELETER_DELETE_ALL_OF_THE_FILES_ABOVE_AND") + "</p><p>" +
                   string.Join("<br/>", filePaths.Select(p => "&nbsp; &nbsp;• &nbsp; " + p)) + "</p>";
        }

        /// <summary>
        /// Invoked after deletion when the user confirmed a restart.
        /// </summary>
        [CppExport.Member]
        public delegate void RestartHandler();
    }
}
