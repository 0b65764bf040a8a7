/*
 * Holds a user's ribbon state: the active category, the QAT button lists for planning and cover
 * mode, the hidden default command numbers, and one window flag per ribbon button group. Equality
 * compares each of these by value. SettingsService fills the object from the user settings store
 * and writes it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Services.Environment
{
    public sealed class RibbonButtonSettings
    {
        public bool Single
        {
            get;
            set;
        }

        public override bool Equals(object obj)
        {
            // A null argument or one of another type gives a null result, so Equals returns false.
            // Otherwise the two Single flags are compared.
            var result = (obj as RibbonButtonSettings)?.Single;
            if (result == null)
            {
                return false;
            }

            if (result == Single)
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Based on Single alone, the only value Equals compares.
            return Single.GetHashCode();
        }
    }

    public sealed class RibbonSettings
    {
        public string ActiveCategory
        {
            get;
            set;
        }
        = "";

        public List<string> QATPlanningModeButtons
        {
            get;
            set;
        }
        = new List<string>();

        public List<string> QATCoverModeButtons
        {
            get;
            set;
        }
        = new List<string>();

        public List<int> QATHiddenDefaultCommands
        {
            get;
            set;
        }
        = new List<int>();

        /// <summary>
        /// Keyed by the name of the sub-section under Ribbon.Button that SettingsService reads or
        /// writes for each group.
        /// </summary>
        public Dictionary<string, RibbonButtonSettings> ButtonSettings
        {
            get;
            set;
        }
        = new Dictionary<string, RibbonButtonSettings>();

        public override bool Equals(object obj)
        {
            var settings = obj as RibbonSettings;
            if (settings == null)
            {
                return false;
            }

            // Lists are compared in order, so the same buttons in another order count as
            // different. ButtonSettings is compared as key-value pairs in the dictionaries'
            // enumeration order, and each pair's value is compared with
            // RibbonButtonSettings.Equals.
            if (settings.ActiveCategory.Equals (ActiveCategory) &&
                settings.QATCoverModeButtons.SequenceEqual(QATCoverModeButtons) &&
                settings.QATPlanningModeButtons.SequenceEqual(QATPlanningModeButtons) && 
                settings.QATHiddenDefaultCommands.SequenceEqual(QATHiddenDefaultCommands) &&
                settings.ButtonSettings.SequenceEqual(ButtonSettings))
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
