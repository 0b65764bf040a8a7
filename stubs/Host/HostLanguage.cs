// Stand-in for the native program's language handling and log: it set the program's language through
// LingNet at start, let the menu switch it, and wrote its daily log files through UntisLogger.
// Program calls HostLanguage.Start(frame) once the frame is built; Jobs.All lists HostLanguage.Entries.
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Fenmelor.Lingua;
using Fenmelor.Tools;

namespace Fenmelor.Host
{
    internal static class HostLanguage
    {
        public static readonly HostJob[] Entries =
        {
            new HostJob("Language", "LanguageDE", f => SetLanguage(f, "DE")),
            new HostJob("Language", "LanguageUK", f => SetLanguage(f, "UK")),
            new HostJob("Language", "LogFiles", LogFiles),
        };

        public static void Start(HostFrame frame)
        {
            SetLanguage(frame, "DE");
            UntisLogger.LogWarning("Fenmelor.Host started");
        }

        private static void SetLanguage(HostFrame frame, string language)
        {
            LingNet.Instance.SetLanguage(language);
            // A text of Resource, one found only in UntranslatedResources, and a label with no text,
            // which LingNet shows as the label.
            frame.Report("Language " + language + " (" + Resource.Culture.Name + "): " + LingNet.Instance.Txt(201671) + " | "
                + LingNet.Instance.Txt(11331, 2) + " | " + LingNet.Instance.Txt(1));
        }

        private static void LogFiles(HostFrame frame)
        {
            UntisLogger.LogWarning("Log files listed by the host");
            // The logger writes through an async sink, so the day's file may take a moment to appear.
            var watch = Stopwatch.StartNew();
            while (UntisLogger.FilePath == "" && watch.ElapsedMilliseconds < 3000)
                Thread.Sleep(100);
            frame.Report("UntisLogger folder: " + UntisLogger.FolderPath);
            frame.Report("Newest log file: " + UntisLogger.FilePath);
            if (Directory.Exists(UntisLogger.FolderPath))
                foreach (var file in new DirectoryInfo(UntisLogger.FolderPath).GetFiles().OrderBy(x => x.Name))
                    frame.Report("  " + file.Name + " " + file.Length + " bytes");
        }
    }
}
