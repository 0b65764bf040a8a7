// Stand-in for ComponentOne SuperTooltip (C1.Win.C1SuperTooltip): a WinForms ToolTip that accepts the HTML-like
// texts the project passes (tags are dropped, <br> becomes a line break), and a label that draws such text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1SuperTooltip
{
    public enum BackgroundGradient { None, Gold, Silver, Blue }

    internal static class HtmlText
    {
        public static string ToPlain(string html)
        {
            if (string.IsNullOrEmpty(html)) return html;
            var s = Regex.Replace(html, @"<\s*br\s*/?\s*>|</\s*(p|div|tr)\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", string.Empty);
            return WebUtility.HtmlDecode(s);
        }
    }

    public class C1SuperTooltip : ToolTip
    {
        public C1SuperTooltip() { }
        public C1SuperTooltip(IContainer container) : base(container) { }

        public Font Font { get; set; }
        public BackgroundGradient BackgroundGradient { get; set; }

        public new void SetToolTip(Control control, string caption) { base.SetToolTip(control, HtmlText.ToPlain(caption)); }

        public void Show(string text, IWin32Window window) { _lastWindow = window; base.Show(HtmlText.ToPlain(text), window); }
        public void Show(string text, IWin32Window window, Point location) { _lastWindow = window; base.Show(HtmlText.ToPlain(text), window, location); }
        public void Show(string text, IWin32Window window, int x, int y) { _lastWindow = window; base.Show(HtmlText.ToPlain(text), window, x, y); }

        /// <summary>Hides the tooltip shown last with Show.</summary>
        public void Hide()
        {
            if (_lastWindow != null) base.Hide(_lastWindow);
        }

        private IWin32Window _lastWindow;
        public new void Show(string text, IWin32Window window, Point location, int duration) { _lastWindow = window; base.Show(HtmlText.ToPlain(text), window, location, duration); }
    }

    public class C1SuperLabel : Label
    {
        /// <summary>Draws the label's text (tags dropped) into the rectangle.</summary>
        public void DrawToGraphics(Graphics g, Rectangle rc)
        {
            if (BackColor.A > 0) using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, rc);
            TextRenderer.DrawText(g, HtmlText.ToPlain(Text), Font, rc, ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
