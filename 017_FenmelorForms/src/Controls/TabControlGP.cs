/*
 * A tab control that paints its tab headers and the empty strip to their right in one stored
 * background color. The constructor turns on owner drawing so DrawItems fills each header and
 * centers its black text, while WndProc fills the area right of the last tab after every paint
 * message. SetBackgroundcolor only stores the color: pages take it when SetPagesBackground runs,
 * which the constructor does only for pages present then.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Fenmelor.Forms.Controls
{
    public class TabControlGP : TabControl
    {
        private Color backgroundColor;
        public TabControlGP()
        {
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.DrawItem += new DrawItemEventHandler(DrawItems);
            this.backgroundColor = ColorStore.ThemeBkColor;
            SetPagesBackground();
            this.Invalidate();
        }

        public void SetBackgroundcolor(Color col)
        {
            this.backgroundColor = col;
        }

        public void SetPagesBackground()
        {
            int num = TabCount;

            for (int i = 0; i < num; i++)
            {
                TabPages[i].BackColor = backgroundColor;
            }
        }

        private void DrawRectRightOfTabs(Graphics gr)
        {
            if (TabPages.Count == 0) return;

            Brush backBrush = new SolidBrush(backgroundColor);

            //last tab page tab rectangle
            Rectangle LastTabRect = this.GetTabRect(TabPages.Count - 1);
            // Two pixels taller than the last tab so the fill also covers the line just below the
            // tabs.
            int Height = LastTabRect.Height + 2;

            //Rectangle of Tabcontrol where tabs should not be drawn
            Rectangle RectRightOfTabs = new Rectangle();

            //Set location and size so the whole Rect is included and cuts the borderline at the left side 
            int cutBorderAdjustment = 0;
            //selected index is a tab page further to the left
            if (SelectedIndex != TabPages.Count - 1)
            {
                cutBorderAdjustment = 1;
            }
            //selected index is the last tab page
            else
            {
                cutBorderAdjustment = -3;
            }
            RectRightOfTabs.Location = new Point(LastTabRect.Right - cutBorderAdjustment, 0);
            // Width is measured from the last tab's left edge, so it overshoots, e.g. Right 400,
            // Left 150, adjustment 1 gives 251.
            RectRightOfTabs.Size = new Size(this.Right - LastTabRect.Left + cutBorderAdjustment, Height);

            //Fill rect with existing empty space
            gr.FillRectangle(backBrush, RectRightOfTabs);

            backBrush.Dispose();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // Runs after base painting so this fill lands on top of it.
            if (m.Msg == 0x000F) //WM_PAINT = 0x000F
            {
                Graphics gr = this.CreateGraphics();
                DrawRectRightOfTabs(gr);
                gr.Dispose();
            }
        }

        private void DrawItems(object sender, DrawItemEventArgs e)
        {
            Brush backBrush = new SolidBrush(this.backgroundColor);

            Brush textBrush = new SolidBrush(Color.Black);
            Font f = new Font(e.Font, FontStyle.Regular);
            Rectangle TabRect = this.GetTabRect(e.Index);

            Point TabRectLocation = TabRect.Location;
            Size TabRectSize = TabRect.Size;
            int OriginalYLocation = TabRectLocation.Y;

            // Stretches the header up to y 0 and keeps its bottom 2 pixels lower, e.g. Y 2 and
            // Height 20 become Y 0 and Height 24.
            TabRectLocation.Y = 0;
            TabRectSize.Height = TabRectSize.Height + OriginalYLocation + 2;

            TabRect.Location = TabRectLocation;
            TabRect.Size = TabRectSize;

            e.Graphics.FillRectangle(backBrush, TabRect);

            string tabName = this.TabPages[e.Index].Text;

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;

            Rectangle r = e.Bounds;
            // Moves the text down 3 pixels while keeping the bottom edge in place.
            r = new Rectangle(r.X, r.Y + 3, r.Width, r.Height - 3);
            e.Graphics.DrawString(tabName, f, textBrush, r, sf);

            backBrush.Dispose();
            textBrush.Dispose();
            f.Dispose();
        }
    }
}
