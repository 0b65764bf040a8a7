using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Services.Environment;

namespace Fenmelor.Forms.DebugTools
{
    /// <summary>
    /// Controller that is responsible for showing the Global
    /// and User debugging settings. The settings instance is selected
    /// from a combo box.
    /// </summary>
    public sealed class UntisSettingsEditorController
    {
        /// <summary>
        /// Intializes a new instance of the <see cref="UntisSettingsEditorController"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="settingsAccessor">Access to the Global & User settings.</param>
        public UntisSettingsEditorController(IUntisSettingsEditorView view, IDebugSettingsAccessor settingsAccessor)
        {
            _view = view;
            _settingsAccessor = settingsAccessor;
            // Cast fails the sequence with InvalidCastException if the combo emits any other item
            // type. Because this Subscribe has no error handler, Rx rethrows that exception.
            _view.SettingsComboSelectionChange
                 .Cast<SettingsComboItem>()
                 .Subscribe(item => OnComboSelectionChanged(item));
        }

        /// <summary>
        /// Populates this instance of a debug editor window with the Global & User settings.
        /// </summary>
        public void Populate ()
        {
            var itemProvider = new ItemProvider();
            List<SettingsComboItem> comboItems = new List<SettingsComboItem>()
            {
                new SettingsComboItem(SettingsInstances.Global, "Globale Settings"),
                new SettingsComboItem(SettingsInstances.User, "Benutzer Settings")
            };
            itemProvider.SetItems(comboItems);
            _view.PopulateSettingsCombo(itemProvider);

            // Global is listed first, so it is the initial selection.
            _view.SelectedSettingsComboItem = comboItems.First();
        }

        /// <summary>
        /// Called when the settings combo's selection changes.
        /// </summary>
        /// <param name="cbItem">The selected combo item.</param>
        private void OnComboSelectionChanged(SettingsComboItem cbItem)
        {
            // No item, or an instance other than Global or User, leaves this empty and clears the
            // tree.
            List<DebugOptionHelper> debugOptions = new List<DebugOptionHelper>();
            switch (cbItem?.Instance)
            {
                case SettingsInstances.Global:
                    // Settings are fetched again on every selection, so switching back and forth
                    // shows current values.
                    debugOptions = _settingsAccessor.GetGlobalSettings();
                    break;
                case SettingsInstances.User:
                    debugOptions = _settingsAccessor.GetUserSettings();
                    break;
            }
            _view.PopulateSettingsTree(debugOptions);
        }

        /// <summary>
        /// The view.
        /// </summary>
        private IUntisSettingsEditorView _view;

        /// <summary>
        /// Interface to access the Global & User settings.
        /// </summary>
        private IDebugSettingsAccessor _settingsAccessor;
    }
}
