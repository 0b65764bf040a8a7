using System.Collections.Generic;

namespace Fenmelor.FrameworkExtensions.Configuration
{
    public enum SettingsScope
    {
        User,
        Global,
        School,
    }

    /// <summary>
    /// Whether section paths are given relative to the section asked for or as full paths.
    /// </summary>
    public enum SectionPathKind
    {
        Relative,
        Absolute,
    }

    /// <summary>
    /// One option of a settings store: its section path and its name.
    /// </summary>
    public struct SettingsEntryKey
    {
        public SettingsEntryKey(string section, string option)
        {
            Section = section;
            Option = option;
        }

        public string Section { get; }

        public string Option { get; }
    }

    /// <summary>
    /// A store of options in sections. Section names are paths separated by dots ("A.B.C"); a
    /// section read with <see cref="ReadSection"/> sees its own options under the section "" and
    /// its sub-sections by their relative paths. Enumerating gives every option of the store.
    /// </summary>
    public interface IUntisSettings : IEnumerable<SettingsEntryKey>
    {
        bool HasSection(string section);

        bool HasOption(string section, string option);

        /// <exception cref="KeyNotFoundException">The option does not exist.</exception>
        T ReadOption<T>(string section, string option);

        /// <summary>
        /// Reads the option into value when it exists; otherwise leaves value as it is.
        /// </summary>
        bool TryReadOption<T>(string section, string option, ref T value);

        void WriteOption<T>(string section, string option, T value);

        /// <exception cref="KeyNotFoundException">The option does not exist.</exception>
        IEnumerable<T> ReadArrayOption<T>(string section, string option);

        void WriteArrayOption<T>(string section, string option, IEnumerable<T> values);

        /// <summary>
        /// The section with its sub-sections as a store of its own, or null when it does not exist.
        /// </summary>
        IUntisSettings ReadSection(string section);

        /// <summary>
        /// The sections directly below the given section.
        /// </summary>
        IEnumerable<string> GetSubSections(string section, SectionPathKind pathKind = SectionPathKind.Relative);

        /// <summary>
        /// Removes the section and all its sub-sections.
        /// </summary>
        void RemoveSection(string section);

        /// <summary>
        /// Copies every option of the source below sourceSection to the same relative place below
        /// targetSection.
        /// </summary>
        void UpdateSection(IUntisSettings source, string sourceSection, string targetSection);
    }
}
