// Stand-in for the native program's windows that the window manager arranged: a tool window inside
// the host's frame listing part of the host's school.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Window;

namespace Fenmelor.Host
{
    internal sealed class HostWindow : Form, IWindow
    {
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public HostWindow(string name, string title, IEnumerable<string> lines)
        {
            Name = name;
            Text = title;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            _list.Items.AddRange(lines.Cast<object>().ToArray());
            Controls.Add(_list);
        }

        bool IWindow.Focus => ContainsFocus;

        /// <summary>The window manager's parameters are shown in the title.</summary>
        public void Show(IDictionary<string, string> parameters)
        {
            if (parameters.TryGetValue("title", out var title))
                Text = title;
            Show();
        }

        public void SetFocus() => Activate();

        /// <summary>Wide enough for the longest line and high enough for all of them.</summary>
        public void ResizeToOptimal()
        {
            var width = _list.Items.Cast<object>().Select(i => TextRenderer.MeasureText(i.ToString(), _list.Font).Width).DefaultIfEmpty(100).Max();
            ClientSize = new Size(width + SystemInformation.VerticalScrollBarWidth + 8, _list.ItemHeight * (_list.Items.Count + 1));
        }
    }
}
