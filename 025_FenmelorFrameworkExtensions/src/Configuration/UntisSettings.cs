/*
 * Provides a store of dot-path settings on top of an IniParser, converting typed values to and
 * from invariant strings. Each instance is a view whose root path is put in front of every section
 * it is given. Views made by ReadSection share the parent's parser and file, so a change made
 * through one is seen by all. Every access locks the parser, and each change rewrites the whole
 * INI file when a file path is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace Fenmelor.FrameworkExtensions.Configuration
{
    /// <summary>
    /// Settings held in an <see cref="IniParser"/>, in memory only or saved to an INI file after
    /// every change. Values are stored as invariant strings; arrays as one comma-separated value
    /// with "\" escaping commas and backslashes.
    /// </summary>
    public sealed class UntisSettings : IUntisSettings
    {
        /// <summary>
        /// Lazy with its default thread safety creates the profile only once, on the first access
        /// to Profile, and reads the file at that time.
        /// </summary>
        private static readonly Lazy<UntisSettings> _profile = new Lazy<UntisSettings>(
            () => FromFile(Path.Combine(EnvironmentPaths.AppdataRoamingFolder, "Profile.ini"), SettingsScope.User));

        private readonly IniParser _parser;
        private readonly string _filePath;
        /// <summary>
        /// Path in the parser that this view's section names are relative to; "" for the whole
        /// store.
        /// </summary>
        private readonly string _root;

        private UntisSettings(IniParser parser, string filePath, string root, SettingsScope scope)
        {
            _parser = parser;
            _filePath = filePath;
            _root = root;
            Scope = scope;
        }

        /// <summary>
        /// The settings of the user's profile, kept in Profile.ini in the roaming application data folder.
        /// </summary>
        public static IUntisSettings Profile => _profile.Value;

        public SettingsScope Scope { get; }

        public static IUntisSettings CreateMemorySettings(SettingsScope scope = SettingsScope.User)
        {
            // A null file path makes Save do nothing, so changes stay in memory.
            return new UntisSettings(new IniParser(), null, "", scope);
        }

        /// <summary>
        /// Settings saved to the INI file; the file is read when it exists and created on the first change.
        /// </summary>
        public static UntisSettings FromFile(string path, SettingsScope scope)
        {
            // UTF-8 without a byte order mark; malformed lines are skipped.
            var parser = new IniParser(new UTF8Encoding(false), ParserFaultTolerance.EasyRecovery);
            if (File.Exists(path))
            {
                // Only a file that exists at this point is loaded and watched. Edits made to it
                // from outside are then read back on the next access.
                parser.LoadFile(path, true);
            }
            return new UntisSettings(parser, path, "", scope);
        }

        public bool HasSection(string section)
        {
            var path = FullPath(section);
            lock (_parser)
            {
                // Also true when only sub-sections exist: with just "A.B" present, HasSection("A")
                // is true. For an empty path, any section counts.
                return _parser.Sections.Keys.Any(name => IsAtOrBelow(name, path));
            }
        }

        public bool HasOption(string section, string option)
        {
            return TryReadRaw(section, option, out _);
        }

        public T ReadOption<T>(string section, string option)
        {
            if (!TryReadRaw(section, option, out var text))
            {
                throw new KeyNotFoundException($"No option '{option}' in section '{FullPath(section)}'.");
            }
            // Conversion errors from the type converter are not caught.
            return Convert<T>(text);
        }

        public bool TryReadOption<T>(string section, string option, ref T value)
        {
            if (!TryReadRaw(section, option, out var text))
            {
                return false;
            }
            // value is assigned only when the option exists. A failed conversion throws rather
            // than returning false.
            value = Convert<T>(text);
            return true;
        }

        public void WriteOption<T>(string section, string option, T value)
        {
            WriteRaw(section, option, ToText(value));
        }

        public IEnumerable<T> ReadArrayOption<T>(string section, string option)
        {
            // ToList materializes the items, so conversion errors surface during this call. An
            // empty stored value reads as an empty sequence.
            return SplitArray(ReadOption<string>(section, option)).Select(Convert<T>).ToList();
        }

        public void WriteArrayOption<T>(string section, string option, IEnumerable<T> values)
        {
            // Backslashes are escaped before commas, so the two escapes cannot get mixed: "a,b"
            // and "c\d" are stored as "a\,b,c\\d". An empty sequence and a sequence of one empty
            // item are both stored as "".
            WriteRaw(section, option, string.Join(",", values.Select(v => ToText(v).Replace("\\", "\\\\").Replace(",", "\\,"))));
        }

        public IUntisSettings ReadSection(string section)
        {
            // The new view shares this parser and file, and its root is the section's full path.
            return HasSection(section) ? new UntisSettings(_parser, _filePath, FullPath(section), Scope) : null;
        }

        public IEnumerable<string> GetSubSections(string section, SectionPathKind pathKind = SectionPathKind.Relative)
        {
            var path = FullPath(section);
            // With the prefix "A.", sections "A.B", "A.B.C" and "A.D" give "B", "B" and "D",
            // reduced to "B" and "D" ignoring case. A section named "AB" does not match.
            var prefix = path.Length == 0 ? "" : path + ".";
            List<string> names;
            lock (_parser)
            {
                names = _parser.Sections.Keys
                    .Where(name => name.Length > prefix.Length && name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    .Select(name => name.Substring(prefix.Length).Split('.')[0])
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToList();
            }
            // Absolute names are joined to the section as given, for example "A.B", so they are
            // still relative to this view's root.
            return pathKind == SectionPathKind.Relative ? names : names.Select(name => Combine(section, name)).ToList();
        }

        public void RemoveSection(string section)
        {
            var path = FullPath(section);
            lock (_parser)
            {
                // The keys are copied with ToList because removing entries while enumerating the
                // dictionary would throw. The file is then saved once.
                foreach (var name in _parser.Sections.Keys.Where(name => IsAtOrBelow(name, path)).ToList())
                {
                    _parser.Sections.Remove(name);
                }
                Save();
            }
        }

        public void UpdateSection(IUntisSettings source, string sourceSection, string targetSection)
        {
            // The entries are listed before anything is written, so the writes made here do not
            // run during the enumeration of source.
            foreach (var entry in source.ToList())
            {
                // An empty sourceSection covers every entry.
                if (!IsAtOrBelow(entry.Section, sourceSection))
                {
                    continue;
                }
                // With sourceSection "A" and target "T", an entry in "A.B" goes to "T.B" and an
                // entry in "A" itself goes to "T". The value is read as a string, so it is copied
                // unconverted, and each write saves the file.
                var relative = entry.Section.Substring(Math.Min(entry.Section.Length, sourceSection.Length)).TrimStart('.');
                WriteRaw(Combine(targetSection, relative), entry.Option, source.ReadOption<string>(entry.Section, entry.Option));
            }
        }

        public IEnumerator<SettingsEntryKey> GetEnumerator()
        {
            var entries = new List<SettingsEntryKey>();
            lock (_parser)
            {
                // Section names are made relative to the root; options of the root section itself
                // get the section "".
                foreach (var section in _parser.Sections.Values.Where(s => IsAtOrBelow(s.Name, _root)))
                {
                    var relative = section.Name.Substring(_root.Length).TrimStart('.');
                    entries.AddRange(section.Options.Keys.Select(option => new SettingsEntryKey(relative, option)));
                }
            }
            // Returns a snapshot taken under the lock, so later changes do not disturb an
            // enumeration in progress.
            return entries.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private bool TryReadRaw(string section, string option, out string text)
        {
            text = null;
            lock (_parser)
            {
                // Reading Sections may first reload a watched file that changed. Both the section
                // and the option lookups ignore case.
                if (_parser.Sections.TryGetValue(FullPath(section), out var iniSection)
                    && iniSection.Options.TryGetValue(option, out var iniOption))
                {
                    text = iniOption.Value;
                    return true;
                }
            }
            return false;
        }

        private void WriteRaw(string section, string option, string text)
        {
            lock (_parser)
            {
                // Creates the section and the option if they are missing. Saving inside the same
                // lock keeps another write through a view of this parser from landing between the
                // update and the file write.
                _parser.GetSection(FullPath(section)).GetOption(option).Value = text;
                Save();
            }
        }

        private void Save()
        {
            if (_filePath != null)
            {
                // The folder is created first so that the first save of a new file can succeed;
                // WriteFile then rewrites the whole file from memory.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_filePath)));
                _parser.WriteFile(_filePath);
            }
        }

        private string FullPath(string section) => Combine(_root, section);

        private static string Combine(string section, string subSection)
        {
            if (string.IsNullOrEmpty(section))
            {
                // Combine("", "A") gives "A", Combine("A", "") gives "A", and Combine("A", "B")
                // gives "A.B".
                return subSection ?? "";
            }
            return string.IsNullOrEmpty(subSection) ? section : section + "." + subSection;
        }

        private static bool IsAtOrBelow(string name, string section)
        {
            // "A.B" is below "A", but "AB" is not; an empty section contains every name.
            return section.Length == 0 || string.Equals(name, section, StringComparison.OrdinalIgnoreCase)
                || name.StartsWith(section + ".", StringComparison.OrdinalIgnoreCase);
        }

        private static T Convert<T>(string text)
        {
            if (typeof(T) == typeof(string))
            {
                // Strings pass through as they are, without a converter.
                return (T)(object)text;
            }
            // Uses the invariant culture, so "1.5" reads as 1.5 for double whatever the current
            // culture.
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(text);
        }

        private static string ToText<T>(T value)
        {
            if (value == null)
            {
                // A null value is stored as an empty string.
                return "";
            }
            return value as string ?? TypeDescriptor.GetConverter(typeof(T)).ConvertToInvariantString(value);
        }

        private static IEnumerable<string> SplitArray(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                yield break;
            }
            var item = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                // A backslash makes the next character literal; a backslash at the very end is
                // kept as itself.
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    item.Append(text[++i]);
                }
                else if (text[i] == ',')
                {
                    // Each unescaped comma ends an item, so "a,,b" gives "a", "" and "b".
                    yield return item.ToString();
                    item.Clear();
                }
                else
                {
                    item.Append(text[i]);
                }
            }
            // The last item is returned even when it is empty: "a," gives "a" and "".
            yield return item.ToString();
        }
    }
}
