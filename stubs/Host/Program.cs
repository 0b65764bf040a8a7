// Stand-in for the native program that loaded the Fenmelor libraries: it starts them, shows the main
// frame, hands the libraries the data sources that only the native program implemented, and opens each
// screen or runs each job from its menu, or directly when named on the command line
// (mono Fenmelor.Host.exe <Name>). The screens, services and rules are the project's own code.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Util.Tracing;

namespace Fenmelor.Host
{
    internal static class Program
    {
        internal static string Folder => AppDomain.CurrentDomain.BaseDirectory;

        [STAThread]
        private static int Main(string[] args)
        {
            Tracer.Instance.TracerDao = new FileTracerDao(Path.Combine(Folder, "Fenmelor.Host.trace.log"));
            Data.HostData.Install();
            Application.EnableVisualStyles();
            var frame = new HostFrame(Jobs.All);
            HostLanguage.Start(frame);
            Fenmelor.Tools.UntisMessageBubble.Instance.SetMessageDisplayImpl((text, ttl, traceMessage) => Screens.ScreensJobs.ShowBubble(frame, text));
            Tracer.TraceHeader(frame, "Fenmelor.Host started");
            if (args.Length > 0)
            {
                var job = Jobs.All.FirstOrDefault(j => string.Equals(j.Name, args[0], StringComparison.OrdinalIgnoreCase));
                if (job == null)
                {
                    Console.Error.WriteLine("No entry named " + args[0] + ". Entries: " + string.Join(", ", Jobs.All.Select(j => j.Name)));
                    return 2;
                }
                frame.Shown += (s, e) => frame.Run(job);
            }
            Application.Run(frame);
            Fenmelor.Tools.UntisLogger.CloseAndFlush();
            return 0;
        }
    }
}
