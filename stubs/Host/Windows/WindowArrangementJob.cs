// Stand-in for the native program's use of the window manager: it registered its windows, laid
// them out inside its frame from a template, and saved and restored the arrangement. The layout,
// saving and restoring are the project's own (WindowManager, BasicLayouter, SimpleWindowArrangement).
using System.IO;
using System.Linq;
using Fenmelor.Host.Data;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Timetabling;
using Fenmelor.Window;

namespace Fenmelor.Host
{
    internal static class WindowArrangementJob
    {
        private const string TemplateName = "School overview";
        private const string ArrangementName = "My school overview";

        public static string TemplateFile => Path.Combine(Program.Folder, "windows.xml");

        public static void Run(HostFrame frame)
        {
            var manager = WindowManager.Default;

            // Fresh windows on each run: the previous ones may have been closed.
            manager.FlushWindows();
            manager.RegisterWindow(Window(frame, "Teachers", TeacherService.Instance.GetAllTeachers().Select(t => $"{t.Name}  {t.LongName}")));
            manager.RegisterWindow(Window(frame, "Classes", ClassService.Instance.GetAllClasss().Select(c => $"{c.Name}  {c.LongName}")));
            manager.RegisterWindow(Window(frame, "Rooms", TTRoomService.Instance.GetAllRooms().Select(r => $"{r.Name}  {r.LongName}")));
            manager.RegisterWindow(Window(frame, "Lectures", LectureService.Instance.GetAllLectures().Select(l => $"{l.Id}  {l.Subject?.Name}  {string.Join(",", l.Classes.Select(c => c.Name))}")));

            foreach (var template in new XmlTemplateReader().Load(TemplateFile).Where(t => manager.GetTemplate(t.Name) == null))
                manager.RegisterTemplate(template);

            // The canvas is the frame's client area below its menu, on the screen.
            var client = frame.ClientRectangle;
            var top = frame.MainMenuStrip?.Bottom ?? 0;
            WindowCanvas.MainFrame.Region = frame.RectangleToScreen(new System.Drawing.Rectangle(client.Left, top, client.Width, client.Height - top));
            frame.Report($"Canvas {WindowCanvas.MainFrame.Region}");

            var arrangement = manager.CreateWindowArrangement(TemplateName);
            arrangement.ShowWindows();
            Report(frame, "Laid out from template '" + TemplateName + "'", arrangement);

            manager.SaveWindowArrangement(arrangement, ArrangementName);
            frame.Report($"Saved as '{ArrangementName}': stored {manager.HasWindowArrangement(ArrangementName)}");

            // The windows are moved away, then the saved arrangement brings them back.
            var offset = 0;
            foreach (var window in arrangement.GetWindows())
            {
                window.Bounds = new System.Drawing.Rectangle(WindowCanvas.MainFrame.Region.Left + offset, WindowCanvas.MainFrame.Region.Top + offset, 200, 150);
                offset += 30;
            }
            Report(frame, "Cascaded", arrangement);

            var restored = manager.GetWindowArrangement(ArrangementName);
            restored.ShowWindows();
            Report(frame, "Restored from '" + ArrangementName + "'", restored);
            var saved = manager.Settings.GetWindowArrangement(ArrangementName).WindowInfos;
            frame.Report(restored.GetWindows().Count() == saved.Count && restored.GetWindows().All(w => saved.Any(i => i.Name == w.Name && i.Left == w.Bounds.Left && i.Top == w.Bounds.Top && i.Width == w.Bounds.Width && i.Height == w.Bounds.Height))
                ? "Every window is back where the arrangement was saved."
                : "Some window is not where the arrangement was saved.");
        }

        private static HostWindow Window(HostFrame frame, string name, System.Collections.Generic.IEnumerable<string> lines) =>
            new HostWindow(name, name, lines) { Owner = frame };

        private static void Report(HostFrame frame, string title, IWindowArrangement arrangement)
        {
            frame.Report(title + ":");
            foreach (var window in arrangement.GetWindows())
                frame.Report($"  {window.Name,-10} {window.Bounds}");
        }
    }
}
