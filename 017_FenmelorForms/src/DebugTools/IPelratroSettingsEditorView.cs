/*
 * View contract for a settings editor. The caller fills a combo box and a tree, reads or sets the
 * combo selection, and watches selection changes through an observable stream.
 */
using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Services.Environment;
using System;
using System.Collections.Generic;

namespace Fenmelor.Forms.DebugTools
{
    public interface IUntisSettingsEditorView
    {
        void PopulateSettingsCombo(IComboBoxItemProvider itemProvider);

        IComboBoxItem SelectedSettingsComboItem { get; set; }
        
        IObservable<IComboBoxItem> SettingsComboSelectionChange { get;  }

        void PopulateSettingsTree(List<DebugOptionHelper> settings);
    }
}
