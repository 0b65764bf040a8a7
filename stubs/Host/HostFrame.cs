// Stand-in for the native program's main frame: a menu with one entry per screen or job, and a pane
// where the jobs report what they did.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Util.Tracing;

namespace Fenmelor.Host
{
    internal sealed class HostFrame : Form
    {
        private readonly TextBox _output = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, Font = new Font(FontFamily.GenericMonospace, 9f) };

        public HostFrame(IEnumerable<HostJob> jobs)
        {
            Text = "Fenmelor";
            Size = new Size(1000, 700);
            var menu = new MenuStrip();
            foreach (var job in jobs)
            {
                var group = menu.Items[job.Menu] as ToolStripMenuItem;
                if (group == null)
                    menu.Items.Add(group = new ToolStripMenuItem(job.Menu) { Name = job.Menu });
                var item = new ToolStripMenuItem(job.Name);
                var j = job;
                item.Click += (s, e) => Run(j);
                group.DropDownItems.Add(item);
            }
            Controls.Add(_output);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        /// <summary>Runs one entry; what it reports goes to the pane and to standard output.</summary>
        public void Run(HostJob job)
        {
            Tracer.TraceInfo(this, "Running " + job.Name);
            Report("== " + job.Name);
            try
            {
                job.Run(this);
            }
            catch (Exception ex)
            {
                Tracer.TraceError(this, ex);
                Report(job.Name + " failed: " + ex);
            }
        }

        public void Report(string line)
        {
            Console.WriteLine(line);
            _output.AppendText(line + Environment.NewLine);
        }
    }
}
