/*
 * Parses INI text into sections and options held in case-insensitive dictionaries, and writes them
 * back either as a whole file or by patching a single option line in the loaded file. LoadFile
 * remembers the path and a stamp of the file's last write time and length. When watching, each
 * read of Sections compares that stamp and reloads the file if it changed, while the parser's own
 * writes refresh the stamp so they do not trigger a reload. Depending on the chosen fault
 * tolerance, malformed input is either skipped or reported as a FormatException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Fenmelor.FrameworkExtensions.Configuration
{
    /// <summary>
    /// How the parser handles malformed lines: easy recovery skips them (a malformed section
    /// header with all its options), strict recovery throws a FormatException.
    /// </summary>
    public enum ParserFaultTolerance
    {
        EasyRecovery,
        StrictRecovery,
    }

    public sealed class IniOption
    {
        public IniOption(string name, string value = "")
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; set; }

        public override bool Equals(object obj)
        {
            // Names compare ignoring case, but values compare exactly. The hash uses only the
            // name, which keeps it consistent with this equality.
            return obj is IniOption other && IniParser.NameComparer.Equals(Name, other.Name) && Value == other.Value;
        }

        public override int GetHashCode() => IniParser.NameComparer.GetHashCode(Name);

        public override string ToString() => $"{Name}={Value}";
    }

    public sealed class IniSection
    {
        public IniSection(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public Dictionary<string, IniOption> Options { get; } = new Dictionary<string, IniOption>(IniParser.NameComparer);

        /// <summary>
        /// The option of that name; a missing one is created with an empty value.
        /// </summary>
        public IniOption GetOption(string name)
        {
            if (!Options.TryGetValue(name, out var option))
            {
                option = new IniOption(name);
                Options.Add(name, option);
            }
            return option;
        }

        public override bool Equals(object obj)
        {
            // The counts are compared first so that extra options on the other side cannot pass.
            // Each option must then have an equal counterpart under the same name.
            return obj is IniSection other && IniParser.NameComparer.Equals(Name, other.Name)
                && Options.Count == other.Options.Count
                && Options.All(o => other.Options.TryGetValue(o.Key, out var otherOption) && o.Value.Equals(otherOption));
        }

        public override int GetHashCode() => IniParser.NameComparer.GetHashCode(Name);

        public override string ToString() => $"[{Name}]";
    }

    /// <summary>
    /// Reads and writes INI text: "[Section]" headers, "name=value" options and ";" comment lines.
    /// Section names are dot-separated paths whose parts are not empty. Names compare ignoring case.
    /// </summary>
    public sealed class IniParser
    {
        internal static readonly StringComparer NameComparer = StringComparer.OrdinalIgnoreCase;

        /// <summary>
        /// Each dot-separated part must not start with whitespace and may hold no brackets, dots,
        /// ';' or '='. "A.B C" matches, while "A..B", ".A" and "A. B" do not.
        /// </summary>
        private static readonly Regex SectionNamePattern = new Regex(@"^[^\[\]\.;=\s][^\[\]\.;=]*(\.[^\[\]\.;=\s][^\[\]\.;=]*)*$");
        /// <summary>
        /// Word characters, dots and hyphens, with single spaces between groups: "Max Count"
        /// matches, "Max  Count" does not.
        /// </summary>
        private static readonly Regex OptionNamePattern = new Regex(@"^[\w\.\-]+( [\w\.\-]+)*$");

        private readonly Encoding _encoding;
        private readonly ParserFaultTolerance _faultTolerance;
        private readonly Dictionary<string, IniSection> _sections = new Dictionary<string, IniSection>(NameComparer);

        private string _path;
        private bool _watch;
        /// <summary>
        /// Last write time in UTC and length of the loaded file; a missing file is stamped
        /// (DateTime.MinValue, -1).
        /// </summary>
        private Tuple<DateTime, long> _fileStamp;

        public IniParser() : this(Encoding.UTF8, ParserFaultTolerance.EasyRecovery)
        {
        }

        public IniParser(Encoding encoding, ParserFaultTolerance faultTolerance)
        {
            _encoding = encoding;
            _faultTolerance = faultTolerance;
        }

        /// <summary>
        /// The sections in the order they were read. A watched file that changed is read again first.
        /// </summary>
        public Dictionary<string, IniSection> Sections
        {
            get
            {
                ReloadIfChanged();
                return _sections;
            }
        }

        /// <summary>
        /// Reads the sections and options of the text into this parser.
        /// </summary>
        public void LoadString(string content)
        {
            IniSection section = null;
            bool skipping = false;
            // Splitting on both '\r' and '\n' turns each CRLF into an extra empty line, which the
            // next check skips. Lines are merged into the sections already held, with nothing
            // cleared first, and a repeated option keeps the last value read.
            foreach (var rawLine in content.Split('\r', '\n'))
            {
                var line = rawLine.Trim();
                // Lines starting with '#' are skipped as comments as well.
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Spaces inside the brackets are trimmed, so "[ A ]" names section "A".
                    var name = line.Substring(1, line.Length - 2).Trim();
                    // Stays set until the next valid header, so every option below an invalid
                    // header is dropped along with it.
                    skipping = !SectionNamePattern.IsMatch(name);
                    if (skipping)
                    {
                        Fault($"Invalid section name '{name}'.");
                        section = null;
                        continue;
                    }
                    section = GetSection(name);
                    continue;
                }
                if (skipping)
                {
                    continue;
                }
                int separator = line.IndexOf('=');
                // separator > 0 requires a name before '='. Both "=x" and a line without '=' give
                // no name.
                var optionName = separator > 0 ? line.Substring(0, separator).Trim() : null;
                // Options before the first header have no section and count as faults too.
                if (section == null || optionName == null || !OptionNamePattern.IsMatch(optionName))
                {
                    Fault($"Invalid line '{line}'.");
                    continue;
                }
                // Only the first '=' splits the line, so "Path=a=b" gives the value "a=b".
                section.GetOption(optionName).Value = line.Substring(separator + 1).Trim();
            }
        }

        /// <summary>
        /// Reads the file into this parser. A watched file is read again when it changed before
        /// <see cref="Sections"/> is next used; <see cref="WriteOption"/> writes to this file.
        /// </summary>
        public void LoadFile(string path, bool watch)
        {
            _path = path;
            _watch = watch;
            // The stamp is taken before reading. The file's content is merged into any sections
            // already held, unless Clear was called first.
            _fileStamp = GetFileStamp(path);
            LoadString(File.ReadAllText(path, _encoding));
        }

        public void Clear()
        {
            _sections.Clear();
        }

        /// <summary>
        /// The section of that name; a missing one is created.
        /// </summary>
        public IniSection GetSection(string name)
        {
            if (!_sections.TryGetValue(name, out var section))
            {
                section = new IniSection(name);
                _sections.Add(name, section);
            }
            return section;
        }

        /// <summary>
        /// Writes all sections to the file, replacing its content.
        /// </summary>
        public void WriteFile(string path)
        {
            var text = new StringBuilder();
            foreach (var section in _sections.Values)
            {
                text.AppendLine($"[{section.Name}]");
                foreach (var option in section.Options.Values)
                {
                    text.AppendLine($"{option.Name}={option.Value}");
                }
                text.AppendLine();
            }
            File.WriteAllText(path, text.ToString(), _encoding);
            // Refreshes the stamp when the file written is the loaded one, so a watching parser
            // does not reload its own output.
            UpdateStampIfLoaded(path);
        }

        /// <summary>
        /// Writes this one option to the loaded file, leaving the rest of the file as it is; a
        /// missing option or section is added.
        /// </summary>
        public void WriteOption(IniSection section, IniOption option)
        {
            // Needs the file path remembered by LoadFile.
            if (_path == null)
            {
                throw new InvalidOperationException("No INI file has been loaded.");
            }
            // Works on the file's current lines rather than on the sections in memory, so comments
            // and all other lines stay as they are. The sections in memory are not changed here.
            var lines = File.Exists(_path) ? File.ReadAllLines(_path, _encoding).ToList() : new List<string>();
            var optionLine = $"{option.Name}={option.Value}";

            // Uses the first header that matches ignoring case and surrounding spaces.
            int sectionStart = lines.FindIndex(l => IsHeaderOf(l, section.Name));
            if (sectionStart < 0)
            {
                // Adds a blank line to separate the new section from the text above, unless the
                // file already ends with one.
                if (lines.Count > 0 && lines[lines.Count - 1].Trim().Length > 0)
                {
                    lines.Add("");
                }
                lines.Add($"[{section.Name}]");
                lines.Add(optionLine);
            }
            else
            {
                // The section ends at the next line that starts with '[' after trimming, or at the
                // end of the file.
                int sectionEnd = lines.FindIndex(sectionStart + 1, l => l.Trim().StartsWith("["));
                if (sectionEnd < 0)
                {
                    sectionEnd = lines.Count;
                }
                // Searches only the body lines between the header and the section's end; the count
                // is the number of those lines.
                int optionIndex = lines.FindIndex(sectionStart + 1, sectionEnd - sectionStart - 1, l => IsOptionLine(l, option.Name));
                if (optionIndex >= 0)
                {
                    // The whole line is replaced, so the old spacing around '=' is not kept.
                    lines[optionIndex] = optionLine;
                }
                else
                {
                    int insertAt = sectionEnd;
                    // Steps back over the section's trailing blank lines so that the new option
                    // follows the last option and the blank separator stays before the next
                    // header. For ["[A]", "x=1", "", "[B]"] the end is 3, insertAt drops to 2, and
                    // the option lands right after "x=1".
                    while (insertAt > sectionStart + 1 && lines[insertAt - 1].Trim().Length == 0)
                    {
                        insertAt--;
                    }
                    lines.Insert(insertAt, optionLine);
                }
            }
            File.WriteAllLines(_path, lines, _encoding);
            UpdateStampIfLoaded(_path);
        }

        private static bool IsHeaderOf(string line, string sectionName)
        {
            var trimmed = line.Trim();
            return trimmed.StartsWith("[") && trimmed.EndsWith("]")
                && NameComparer.Equals(trimmed.Substring(1, trimmed.Length - 2).Trim(), sectionName);
        }

        private static bool IsOptionLine(string line, string optionName)
        {
            var trimmed = line.Trim();
            int separator = trimmed.IndexOf('=');
            // A line starting with ';' never matches.
            return !trimmed.StartsWith(";") && separator > 0 && NameComparer.Equals(trimmed.Substring(0, separator).Trim(), optionName);
        }

        private void Fault(string message)
        {
            // In easy recovery the message is dropped and parsing goes on.
            if (_faultTolerance == ParserFaultTolerance.StrictRecovery)
            {
                throw new FormatException(message);
            }
        }

        private void ReloadIfChanged()
        {
            // A parser that is not watching keeps what it loaded.
            if (!_watch)
            {
                return;
            }
            var stamp = GetFileStamp(_path);
            // Tuple equality compares both parts, so a change in either the write time or the
            // length counts. A deleted file leaves the parser with no sections.
            if (!stamp.Equals(_fileStamp))
            {
                _fileStamp = stamp;
                _sections.Clear();
                if (File.Exists(_path))
                {
                    LoadString(File.ReadAllText(_path, _encoding));
                }
            }
        }

        private void UpdateStampIfLoaded(string path)
        {
            // Compares the full paths with exact, case-sensitive string equality.
            if (_path != null && string.Equals(Path.GetFullPath(path), Path.GetFullPath(_path)))
            {
                _fileStamp = GetFileStamp(_path);
            }
        }

        private static Tuple<DateTime, long> GetFileStamp(string path)
        {
            var info = new FileInfo(path);
            return info.Exists ? Tuple.Create(info.LastWriteTimeUtc, info.Length) : Tuple.Create(DateTime.MinValue, -1L);
        }
    }
}
