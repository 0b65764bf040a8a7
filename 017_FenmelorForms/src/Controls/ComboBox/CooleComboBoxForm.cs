/*
 * A drop-down form that shows combo-box items as PictureRichTextBox rows in a top-down flow panel,
 * paired with a separate vertical scroll bar whose Value is the query index of the first shown
 * row. At most MaxItemShow rows sit in the panel at once, and DoScroll swaps rows in and out as
 * that index moves. GetRichTextBox reuses rows from the MapItems cache or creates them. ShowLazy
 * is the entry point: it sets the width, fills rows from Controller.QueryItems, jumps to the first
 * selected item, sizes the form, places it below or above the combo's text box, then shows it.
 * currentHighlighted, currentMouseHoverItem and Controller.SelectedItems together decide each
 * row's colors, and hiding the form disposes the shown rows and rebuilds their cache entries.
 */
using C1.Win.C1SuperTooltip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls.ComboBox
{
    public partial class CooleComboBoxForm : Form
    {
        /// <summary>
        /// Widest width CalculateNecessaryWidth has produced so far; Math.Max means it only grows,
        /// and 0 tells SetWidth that nothing has been measured yet.
        /// </summary>
        private int m_iBiggestTextWidth;
        /// <summary>
        /// Gap placed on each side of a row's image. CreatePictureRichTextBox overwrites it with
        /// the measured width of "." in the row font, and width and splitter sums add it twice.
        /// </summary>
        private int m_iPictureBoxSpaceWidth = 8;
        /// <summary>
        /// FillItems replaces this with the height of the first row it fills, and TailorLayout and
        /// Shrink turn it into form heights.
        /// </summary>
        private int m_iPictureRichTextBoxHeight = 8; //default value do no divide by zero

        // HEIGHT OF DROPDOWN BOX
        private int m_iMaxHeight = 400;

        /// <summary>
        /// Holds the value currentHighlighted had before the last SetSelectedTextBox call.
        /// </summary>
        private PictureRichTextBox oldHighlighted;
        /// <summary>
        /// Row selected by keyboard or code. RemoveHighlight and the mouse-leave handlers reset it
        /// to null, GetSelectedElement treats a disposed row here as no selection, and double-click
        /// reports it.
        /// </summary>
        private PictureRichTextBox currentHighlighted;
        /// <summary>
        /// Row the mouse last entered, over either its text or its picture. MouseClick reports this
        /// row, not the selected one.
        /// </summary>
        private PictureRichTextBox currentMouseHoverItem;
        
        /// <summary>
        /// Lower bound for the form width; SetWidth takes the larger of this and the measured text
        /// width.
        /// </summary>
        public int iComboBoxWidth { get; set; }

        /// <summary>
        /// RefreshForm sets this label's visibility without a null check, so it has to be assigned
        /// before RefreshForm runs.
        /// </summary>
        public Label defaultLabel;

        /// <summary>
        /// Raised for clicks on the form or on any row, but only once some row has been hovered.
        /// </summary>
        public event ItemClickedEventHandler ItemClicked;
        public delegate void ItemClickedEventHandler(object sender, ItemClickedEventArgs e);

        /// <summary>
        /// Raised for double-clicks on a row and carries currentHighlighted rather than the hovered
        /// row.
        /// </summary>
        public event ItemDoubleClickedEventHandler ItemDoubleClicked;
        public delegate void ItemDoubleClickedEventHandler(object sender, ItemDoubleClickedEventArgs e);

        /// <summary>
        /// Owning combo box. It supplies SelectionMode, the selected items and the text box used
        /// for placement, so it must be set before ShowLazy, CorrectPosition or RefreshForm.
        /// </summary>
        public CooleComboBox ComboBox { get; set; }
        /// <summary>
        /// Source of Items (all entries), QueryItems (the filtered list the panel and scroll bar
        /// index into), SelectedItems and CurrentPattern.
        /// </summary>
        public CooleComboBoxController Controller { get; set; }
        /// <summary>
        /// Read through ComboBox on every access, so it throws while ComboBox is unset.
        /// </summary>
        public SelectionMode SelectionMode { get { return ComboBox.SelectionMode; } }

        /// <summary>
        /// CorrectPosition recomputes this on every call; it is true while the form sits above the
        /// text box.
        /// </summary>
        public bool ExpandUpwards { get; set; }
        public List<Type> VisibleTypes { get; set; }
        /// <summary>
        /// Cache from item to row. CreatePictureRichTextBox stores every row it builds here, and
        /// disposed entries are replaced on the next GetRichTextBox or RecreateDisposed lookup.
        /// </summary>
        public Dictionary<IComboBoxItem, PictureRichTextBox> MapItems { get; set; }
        /// <summary>
        /// Images keyed by item type. The form owns them: AssignImageToType disposes a replaced
        /// image, and Dispose disposes the rest.
        /// </summary>
        public Dictionary<Type, Image> Images { get; set; }
        protected List<PictureRichTextBox> RichTextBoxToDispose { get; set; }
        /// <summary>
        /// Row capacity of the panel and the window size used by the scroll bar. The constructor
        /// estimates it from the form height, and FillItems lowers it when rows would exceed
        /// m_iMaxHeight.
        /// </summary>
        protected int MaxItemShow { get; set; }

        /// <summary>
        /// Returning true lets Show display the drop-down without activating it, so keyboard focus
        /// stays where it was.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Fields are in the order of the Win32 WINDOWPOS structure, so the layout matches a native
        /// window-position record field for field.
        /// </summary>
        public struct WindowPos
        {
            public IntPtr hwnd;
            public IntPtr hwndInsertAfter;
            public int x;
            public int y;
            public int cx;
            public int cy;
            public uint flags;
        }

        public CooleComboBoxForm()
        {
            ExpandUpwards = false;
            // Must run before the lines below, which use designer-created controls such as
            // vScrollBar1 and ToolTip.
            InitializeComponent();
            VisibleTypes = new List<Type>();
            MapItems = new Dictionary<IComboBoxItem, PictureRichTextBox>();
            Images = new Dictionary<Type, Image>();

            BackColor = ColorStore.ThemeBkColor;

            MouseWheel += CooleComboBoxForm_MouseWheel;
            // Replaces the designer's change values of 30 with 1, so one scroll unit equals one
            // row; DoScroll and UpdateScrollbar rely on that index arithmetic.
            vScrollBar1.Minimum = 0;
            vScrollBar1.LargeChange = 1;
            vScrollBar1.SmallChange = 1;
            m_iBiggestTextWidth = 0;

            ToolTip.IsBalloon = true;
            ToolTip.UseFading = true;
            ToolTip.ShowAlways = true;
            ToolTip.AutoPopDelay = 30000;
            ToolTip.InitialDelay = 0;
            ToolTip.BackColor = Color.FromArgb(255,255,192);
            ToolTip.BackgroundGradient = BackgroundGradient.None;
            ToolTip.Font = new Font("Tahoma", 8f);
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;

            // Rough first capacity from a 15-pixel row: a height of 300 at scaling 1.0 gives 300 /
            // 15 = 20, plus one is 21. FillItems corrects it once a real row height is known.
            MaxItemShow = (int) (Height / (15f * Utils.ScalingFactor)) + 1;
            // Scales the height cap for the display, e.g. 400 at a factor of 1.5 becomes 600.
            m_iMaxHeight = (int) (m_iMaxHeight * Utils.ScalingFactor);
        }

        /// <summary>
        /// Measures the rendered width of text through a single character range over the whole
        /// string, laid out in a 1000 by 1000 box. It returns the right edge plus one, truncated: a
        /// right edge of 41.6 gives 42.
        /// </summary>
        private int MeasureDisplayStringWidth(Graphics graphics, string text, Font font)
        {
            StringFormat format = new StringFormat();
            RectangleF rect = new RectangleF(0, 0, 1000, 1000);
            CharacterRange[] ranges = { new CharacterRange(0, text.Length) };

            format.SetMeasurableCharacterRanges(ranges);

            rect = graphics.MeasureCharacterRanges(text, font, rect, format)[0].GetBounds(graphics);
            format.Dispose();
            return (int) (rect.Right + 1);
        }

        /// <summary>
        /// Builds a test string from the longest Name, four "M"s and the longest LongName, which
        /// may come from two different items. It measures that string in the row font and adds the
        /// row height (the square image), both image gaps and the splitter width. Example: text 180
        /// + height 16 + 2 × 4 + splitter 4 = 208. It returns 0 when no rows are cached or there
        /// are no items.
        /// </summary>
        public int CalculateNecessaryWidth()
        {
            if (MapItems.Count == 0) { return 0; }
            IComboBoxItem longest = Controller.Items.OrderByDescending(i => i.LongName?.Length).FirstOrDefault();
            if (longest == null) { return 0; }
            // The first cached row serves only as a font and graphics source, and is rebuilt if it
            // has been disposed.
            PictureRichTextBox l = MapItems.Values.FirstOrDefault();
            if (l.IsDisposed) { l = CreatePictureRichTextBox(l.ComboBoxItem);MapItems[l.ComboBoxItem] = l; }
            // Unlike LongName, Name is read without a null guard here, so every item needs a
            // non-null Name.
            string tester = Controller.Items.OrderByDescending(i => i.Name.Length).First().Name + new string('M', 4);
            tester += longest.LongName;
            Font l_font = l.RichTextBox.Font;
            Graphics g = l.RichTextBox.CreateGraphics();
            int width = MeasureDisplayStringWidth(g, tester, l_font) + l.Height + (2 * m_iPictureBoxSpaceWidth) + l.splitContainer1.SplitterWidth;
            m_iBiggestTextWidth = Math.Max(m_iBiggestTextWidth, width);
            g.Dispose();
            return width;
        }

        /// <summary>
        /// Each wheel event moves exactly one row whatever the size of Delta; positive Delta (wheel
        /// away from the user) moves toward lower indices. DoScroll clamps the step again, so the
        /// pre-clamping of Value only pins the bar at its ends.
        /// </summary>
        private void CooleComboBoxForm_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                if (vScrollBar1.Value - vScrollBar1.SmallChange < 0)
                {
                    vScrollBar1.Value = 0;
                }
                DoScroll(-1);
            }
            else
            {
                if (vScrollBar1.Value + vScrollBar1.SmallChange > vScrollBar1.Maximum)
                {
                    vScrollBar1.Value = vScrollBar1.Maximum;
                }
                DoScroll(1);
            }
        }

        /// <summary>
        /// Height is the row height times the number of rows that can show, e.g. 20 × min(19, 5) +
        /// 3 = 103 with a 3-pixel bottom margin. Width is measured next, and every cached row is
        /// laid out to that new width, including rows not in the panel.
        /// </summary>
        private void TailorLayout()
        {
            // +Margin.Bottom prevents vertical scroll bar
            Height = (m_iPictureRichTextBoxHeight * Math.Min(MaxItemShow, Controller.QueryItems.Count)) + Margin.Bottom;
            Width = CalculateNecessaryWidth();
            foreach (var pictureRichTextBox in MapItems.Values)
            {
                SetPictureRichTextBoxLayout(pictureRichTextBox);
            }
        }

        /// <summary>
        /// Stretches a row to the form width. Rows without an image collapse the image panel.
        /// Otherwise the splitter distance is the row height (the square image) plus both gaps plus
        /// the splitter width, e.g. 16 + 8 + 4 = 28.
        /// </summary>
        private void SetPictureRichTextBoxLayout(PictureRichTextBox p)
        {
            p.Width = Width;
            if (p.PictureBox.Image == null)
            {
                p.splitContainer1.Panel1Collapsed = true;
                return;
            }
            p.splitContainer1.Panel1Collapsed = false;
            int splitterDistance = p.Height + (2 * m_iPictureBoxSpaceWidth) + p.splitContainer1.SplitterWidth;
            p.splitContainer1.Width = splitterDistance - p.splitContainer1.Panel2MinSize;
            p.splitContainer1.SplitterDistance = splitterDistance;
            // Setting the minimum after the distance pins the image panel to exactly the width
            // just assigned.
            p.splitContainer1.Panel1MinSize = p.splitContainer1.SplitterDistance;
        }

        #region Select Methods

        /// <summary>
        /// Rows are disposed by scrolling and hiding while this field may still point at them, so a
        /// disposed row reads as no selection.
        /// </summary>
        public PictureRichTextBox GetSelectedElement()
        {
            if (currentHighlighted != null && !currentHighlighted.IsDisposed)
            {
                return currentHighlighted;
            }
            else
            {
                return null;
            }
        }

        public IComboBoxItem GetSelectedItem()
        {
            PictureRichTextBox pb = GetSelectedElement();
            if (pb != null)
            {
                return pb.ComboBoxItem;
            }
            return null;
        }

        /// <summary>
        /// Moves the selection down one row. With no selection it picks the first panel row. At the
        /// last row it simulates a one-row scroll down, which shifts the window so the last row now
        /// holds the next query item, then selects that row. At the end of the query the scroll
        /// step is 0 and the last row stays selected.
        /// </summary>
        public void Next()
        {
            PictureRichTextBox sel = GetSelectedElement();
            if (sel == null)
            {
                // First Check if there are any elements in the combobox
                if (flowLayoutPanel1.Controls.Count == 0) { return; }

                // +Default Selection Strategy, select first element
                sel = (PictureRichTextBox) flowLayoutPanel1.Controls[0];
                SetSelectedTextBox(sel);
                return;
            }
            int index = flowLayoutPanel1.Controls.IndexOf(sel);
            // Get Next non disposed pictureBox
            if (flowLayoutPanel1.Controls.Count > (index + 1))
            {
                // Takes the first visible row after the current index; hidden rows are skipped.
                PictureRichTextBox select = flowLayoutPanel1.Controls.Cast<PictureRichTextBox>()
            .Where(pb => { return pb.Visible && flowLayoutPanel1.Controls.IndexOf(pb) > index; }).FirstOrDefault();
                if (select != null)
                {
                    SetSelectedTextBox(select);
                    return;
                }
            }
            else
            {
                //Scroll max 1 down if possible then select last Control
                ScrollEventArgs sArgsDec = new ScrollEventArgs(ScrollEventType.SmallIncrement, vScrollBar1.Value, vScrollBar1.Value + vScrollBar1.SmallChange, ScrollOrientation.VerticalScroll);
                vScrollBar1_Scroll(vScrollBar1, sArgsDec);
                if (flowLayoutPanel1.Controls.Count > 0)
                {
                    SetSelectedTextBox((PictureRichTextBox) flowLayoutPanel1.Controls[flowLayoutPanel1.Controls.Count-1]);
                }
            }
        }

        /// <summary>
        /// Gets Next Element in picture richtextbox taberin.
        /// </summary>
        /// <returns></returns>
        public PictureRichTextBox GetNext()
        {
            PictureRichTextBox sel = GetSelectedElement();
            if (sel == null)
            {
                // +Default Selection Strategy, select first element
                sel = (PictureRichTextBox) flowLayoutPanel1.Controls[0];
                return sel;
            }
            int index = flowLayoutPanel1.Controls.IndexOf(sel);
            // Get Next non disposed pictureBox
            if (flowLayoutPanel1.Controls.Count > (index + 1))
            {
                PictureRichTextBox select = flowLayoutPanel1.Controls.Cast<PictureRichTextBox>()
            .Where(pb => { return flowLayoutPanel1.Controls.IndexOf(pb) > index; }).FirstOrDefault();
                if (select != null)
                {
                    return select;
                }
            }
            // if there is none we have the last element selected
            return null;
        }

        /// <summary>
        /// Mirror of Next. At the first panel row it simulates a one-row scroll up, which inserts
        /// the previous query item at position 0, then selects position 0. At the start of the
        /// query nothing scrolls and the first row stays selected.
        /// </summary>
        public void Previous()
        {
            PictureRichTextBox sel = GetSelectedElement();
            if (sel == null)
            {
                // First Check if there are any elements in the combobox
                if (flowLayoutPanel1.Controls.Count == 0) { return; }

                // +Default Selection Strategy, select first element
                sel = (PictureRichTextBox) flowLayoutPanel1.Controls[0];
                SetSelectedTextBox(sel);
                return;
            }
            int index = flowLayoutPanel1.Controls.IndexOf(sel);
            // Get previous non disposed pictureBox
            if ((index - 1) >= 0)
            {
                // LastOrDefault over the earlier indices yields the nearest visible row above the
                // current one.
                PictureRichTextBox select = flowLayoutPanel1.Controls.Cast<PictureRichTextBox>()
            .Where(pb => { return pb.Visible && flowLayoutPanel1.Controls.IndexOf(pb) < index; }).LastOrDefault();
                if (select != null)
                {
                    SetSelectedTextBox(select);
                    return;
                }
            }
            else
            {
                // Scroll max 1 up if possible then select first Control
                ScrollEventArgs sArgsDec = new ScrollEventArgs(ScrollEventType.SmallDecrement, vScrollBar1.Value, vScrollBar1.Value - vScrollBar1.SmallChange, ScrollOrientation.VerticalScroll);
                vScrollBar1_Scroll(vScrollBar1, sArgsDec);
                if (flowLayoutPanel1.Controls.Count > 0)
                {
                    SetSelectedTextBox((PictureRichTextBox) flowLayoutPanel1.Controls[0]);
                }
            }
        }

        /// <summary>
        /// Gets previous element of selected element, if there is none returns null.
        /// </summary>
        /// <returns></returns>
        public PictureRichTextBox GetPrevious()
        {
            PictureRichTextBox sel = GetSelectedElement();
            if (sel == null)
            {
                // First control at position 0
                sel = (PictureRichTextBox) flowLayoutPanel1.Controls[0];
                return sel;
            }
            int index = flowLayoutPanel1.Controls.IndexOf(sel);
            // Get previous non disposed pictureBox
            if ((index - 1) >= 0)
            {
                PictureRichTextBox select = flowLayoutPanel1.Controls.Cast<PictureRichTextBox>()
            .Where(pb => { return flowLayoutPanel1.Controls.IndexOf(pb) < index; }).LastOrDefault();
                if (select != null)
                {
                    return select;
                }
            }
            // if there is none we have the most top element selected
            return null;
        }

        /// <summary>
        /// Recreates a disposed target, removes the old row's highlight, then highlights the
        /// target. RemoveHighlight reapplies selection colors to the old row if it is still in
        /// SelectedItems, and it clears currentHighlighted.
        /// </summary>
        public void SetSelectedTextBox(PictureRichTextBox p)
        {
            IComboBoxItem previousItem = null;
            if (p != null && p.IsDisposed)
            {
                p = RecreateDisposed(p);
            }
            if (currentHighlighted != null)
            {
                previousItem = currentHighlighted.ComboBoxItem;
                RemoveHighlight(currentHighlighted);
            }
            if (SelectionMode == SelectionMode.Multiple && Controller.SelectedItems.Contains(previousItem))
            {
                Highlight(currentHighlighted);
            }
            if (p != null)
            {
                // currentHighlighted is null or still the old row at this point, so Highlight
                // takes its non-current branch and applies the parameterless SetHighLight to p.
                Highlight(p);
            }
            oldHighlighted = currentHighlighted;
            currentHighlighted = p;
            flowLayoutPanel1.ScrollControlIntoView(p);
        }

        /// <summary>
        /// The row is fetched or created but not added to the panel here. ScrollToSelectedElement
        /// calls ScrollToElement first so that it is.
        /// </summary>
        public void SetSelectedItem(IComboBoxItem element)
        {
            PictureRichTextBox pb = GetRichTextBox(element);
            if (pb == null) { return; }
            SetSelectedTextBox(pb);
        }

        /// <summary>
        /// Order matters here. The width is set before rows are created, because each new row
        /// copies Width. The query is reset to all items, dropping any earlier filter. Rows are
        /// filled and the first selected item is framed. Sizing then uses the row height FillItems
        /// recorded, and placement uses the final Height. Show runs only when the form is hidden,
        /// so repeated calls just refresh it.
        /// </summary>
        public void ShowLazy(IWin32Window Owner)
        {
            SetWidth();
            flowLayoutPanel1.Width = Width;
            SuspendLayout();      
            Controller.QueryItems = Controller.Items;
            FillEmptySpaceWithElements();
            List<IComboBoxItem> selectedElements = ComboBox.GetSelectedItems();
            int qIndex = 0;
            if (selectedElements.Count > 0)
            {
                ScrollToSelectedElement(selectedElements[0]);
                // Query position of the selection, which UpdateScrollbar turns into a bar value.
                qIndex = Controller.QueryItems.IndexOf(selectedElements[0]);
            }
            else
            {
                // Empty string as pattern to find everything
                ComboBox.PerformQuery("", null);
            }
            TailorLayout();
            CorrectPosition();
            UpdateScrollbar(qIndex);
            ResumeLayout(true);
            if(!Visible)
                Show(Owner);
        }
        #endregion

        #region ColorMethods

        /// <summary>
        /// Null is ignored and a disposed row is rebuilt, though not added to the panel. The
        /// current row gets the item's own highlight colors; any other row gets the parameterless
        /// highlight.
        /// </summary>
        public void Highlight(PictureRichTextBox p)
        {
            if (p == null) { return; }
            if (p.IsDisposed)
            {
                p = RecreateDisposed(p);
            }
            if (p == currentHighlighted)
            {
                p.SetHighLight(p.ComboBoxItem.HighlightBackColor, p.ComboBoxItem.HighlightForeColor);
            }
            else
            {
                p.SetHighLight();
            }
        }

        /// <summary>
        /// Ignores disposed rows. After clearing the highlight it re-colors rows that are still in
        /// SelectedItems; p is no longer current then, so the parameterless highlight applies.
        /// </summary>
        public void RemoveHighlight(PictureRichTextBox p)
        {
            if (p.IsDisposed) { return; }
            if (p == currentHighlighted)
            {
                currentHighlighted = null;
            }
            p.RemoveHighLight();
            IComboBoxItem e = p.ComboBoxItem;
            // color based on set selection
            if (Controller.SelectedItems.Contains(e))
            {
                Highlight(p);
            }
        }

        #endregion

        #region Elements

        /// <summary>
        /// Replacing an existing entry disposes the old image first, because the form owns every
        /// image in Images.
        /// </summary>
        public void AssignImageToType(Type type, Image image)
        {
            if (Images.ContainsKey(type))
            {
                Images[type].Dispose();
                Images.Remove(type);
            }
            Images.Add(type, image);
        }

        public void ResetImages()
        {
            DisposeImages();
            Images.Clear();
        }

        /// <summary>
        /// The row stays invisible until fully configured. Click, double-click and wheel handlers
        /// go on both the row and its inner rich text box, because child-control mouse events in
        /// Windows Forms do not reach the parent.
        /// </summary>
        public PictureRichTextBox CreatePictureRichTextBox(IComboBoxItem e)
        {
            PictureRichTextBox PB = new PictureRichTextBox();
            
            PB.ComboBoxItem = e;
            PB.Visible = false;
            PB.Enter += tb_Enter;
            PB.MouseClick += CooleComboBoxForm_MouseClick;
            PB.RichTextBox.MouseClick += CooleComboBoxForm_MouseClick;
            PB.DoubleClick += CooleComboBoxForm_DoubleClick;
            PB.RichTextBox.DoubleClick += CooleComboBoxForm_DoubleClick;
            
            PB.RichTextBox.MouseEnter += tb_MouseEnter;
            PB.RichTextBox.MouseLeave += tb_MouseLeave;
            PB.RichTextBox.MouseWheel += CooleComboBoxForm_MouseWheel;
            PB.PictureBox.MouseEnter += PictureBox_MouseEnter;
            PB.PictureBox.MouseLeave += PictureBox_MouseLeave;
            PB.RichTextBox.Text = e.Name + "\t" + e.LongName;

            // Items with no colors of their own fall back to white text background and black text.
            PB.PrimaryBackColor = e.BackColor ?? Color.White;
            PB.PrimaryForeColor = e.ForeColor ?? Color.Black;
            PB.SecondaryBackColor = e.SelectionBackColor;
            PB.SecondaryForeColor = e.SelectionForeColor;

            PB.RichTextBox.BackColor = PB.PrimaryBackColor;
            PB.RichTextBox.ForeColor = PB.PrimaryForeColor;

            PB.RichTextBox.Cursor = Cursors.Arrow;
            PB.RichTextBox.TabStop = false;
            PB.Margin = new Padding(0, 0, 0, 0);
            PB.RichTextBox.Multiline = false;
            PB.RichTextBox.BorderStyle = BorderStyle.None;
            PB.Index = Controller.Items.Count;
            PB.RichTextBox.ReadOnly = true;
            PB.Width = Width;
            PB.RichTextBox.Text = e.Name + "\t" + e.LongName;
            // Marks the current filter pattern in the text before SetMatch applies the match
            // styling.
            PB.RichTextBox.Find(Controller.CurrentPattern);
            PB.Font = Font;
            Graphics g = PB.RichTextBox.CreateGraphics();
            // Re-measured for every new row and stored in the shared field, so the latest row's
            // font sets the gap for all layout sums.
            m_iPictureBoxSpaceWidth = MeasureDisplayStringWidth(g, ".", PB.Font);
            g.Dispose();
            PB.PictureBox.Location = new Point(m_iPictureBoxSpaceWidth, 0);
            PB.PictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            PB.PictureBox.Image = PB.ComboBoxItem.GetImage();
            PB.SetMatch();

            // if everything is filled out, we are ready to Show everything
            PB.Visible = true;
            // Replaces any earlier row for the same item in the cache; the earlier row is not
            // disposed here.
            MapItems[e] = PB;
            return PB;
        }

        /// <summary>
        /// The row is found three Parent steps above the picture box. Leaving clears the current
        /// selection if it was this row, and RemoveHighlight restores selection colors.
        /// </summary>
        private void PictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox picBox = (PictureBox) sender;
            PictureRichTextBox p = (PictureRichTextBox) picBox.Parent.Parent.Parent;
            if (p == currentHighlighted)
            {
                currentHighlighted = null;
            }
            RemoveHighlight(p);
            IComboBoxItem element = p.ComboBoxItem;
            // color based on set selection
            if (Controller.SelectedItems.Contains(element))
            {
                Highlight(p);
            }
        }

        /// <summary>
        /// Records the hover row, shows the item's highlight colors and sets the row's tooltip. A
        /// null tooltip text switches the whole tooltip off until another row supplies text.
        /// </summary>
        private void PictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox picBox = (PictureBox) sender;
            PictureRichTextBox p = (PictureRichTextBox) picBox.Parent.Parent.Parent;
            currentMouseHoverItem = p;
            p.SetHighLight(p.ComboBoxItem.HighlightBackColor, p.ComboBoxItem.HighlightForeColor);
            if (currentMouseHoverItem != null)
            {
                string tt = currentMouseHoverItem.ComboBoxItem.GetToolTipText();
                if (tt == null)
                {
                    ToolTip.Active = false;
                    return;
                }
                ToolTip.Active = true;
                ToolTip.SetToolTip(p, tt);
            }
        }

        /// <summary>
        /// Measures once, when nothing has been measured yet. With a combo width of 150 and a
        /// measured 208 the form becomes 208. With no cached rows the measurement returns 0, so the
        /// combo width alone applies until TailorLayout measures again.
        /// </summary>
        private void SetWidth()
        {
            if (m_iBiggestTextWidth == 0)
                CalculateNecessaryWidth();
            Width = Math.Max(iComboBoxWidth, m_iBiggestTextWidth);
        }

        /// <summary>
        /// Removes rows from the panel without disposing them and empties Controller.Items;
        /// MapItems keeps its entries.
        /// </summary>
        public void Clear()
        {
            flowLayoutPanel1.Controls.Clear();
            Controller.Items.Clear();
        }

        protected void DisposeImages()
        {
            foreach (var image in Images.Values)
            {
                if (image != null)
                {
                    image.Dispose();
                }
            }
            Images.Clear();
        }

        /// <summary>
        /// Disposes every cached row but leaves them in MapItems; GetRichTextBox and
        /// RecreateDisposed replace disposed entries on the next lookup.
        /// </summary>
        public void DisposePictureTextBoxes()
        {
            foreach (var entry in MapItems.Values)
            {
                entry.Dispose();
            }
            flowLayoutPanel1.Controls.Clear();
        }

        // ENTER BOX EVENT
        private void tb_Enter(object sender, EventArgs e)
        {
            // ActiveControl is read before focus moves. The flow panel takes focus so that no row
            // keeps it, and when a row had been active, focus moves on to the combo's text box.
            var control = ActiveControl as PictureRichTextBox;
            flowLayoutPanel1.Focus();
            if (control == null) { return; }
            // The cast applies to the form's Parent, so ?. guards only against a null Parent.
            CooleComboBox comboBox = (CooleComboBox) Parent;
            comboBox?.textBox1.Focus();
        }
        // MOUSE ENTER BOX EVENT FOR RICHTEXTBOX
        private void tb_MouseEnter(object sender, EventArgs e)
        {
            // Same hover logic as PictureBox_MouseEnter, reached from the text part of the row.
            RichTextBox richTextBox = (RichTextBox) sender;
            PictureRichTextBox p = (PictureRichTextBox) richTextBox.Parent.Parent.Parent;
            currentMouseHoverItem = p;
            // highlight was overwritten by setHighLight, therefore we need to reapply it
            p.SetHighLight(p.ComboBoxItem.HighlightBackColor, p.ComboBoxItem.HighlightForeColor);
            if (currentMouseHoverItem != null)
            {
                string tt = currentMouseHoverItem.ComboBoxItem.GetToolTipText();
                if (tt == null)
                {
                    ToolTip.Active = false;
                    return;
                }
                ToolTip.Active = true;
                ToolTip.SetToolTip(p, tt);
            }
            
        }
        // MOSE LEAVE EVENT FOR RICHTEXTBOX
        private void tb_MouseLeave(object sender, EventArgs e)
        {
            // Same leave logic as PictureBox_MouseLeave, reached from the text part of the row.
            RichTextBox richTextBox = (RichTextBox) sender;
            PictureRichTextBox p = (PictureRichTextBox) richTextBox.Parent.Parent.Parent;
            if (p == currentHighlighted)
            {
                currentHighlighted = null;
            }
            RemoveHighlight(p);
            IComboBoxItem element = p.ComboBoxItem;
            // color based on set selection
            if (Controller.SelectedItems.Contains(element))
            {
                Highlight(p);
            }
            
        }
        /// <summary>
        /// Called after a row is rebuilt. When the selected row shows the same text,
        /// currentHighlighted moves to the new row so the selection survives disposal. Items with
        /// identical text cannot be told apart by this comparison.
        /// </summary>
        private void RestoreNecessary(PictureRichTextBox p)
        {
            // Highlight active object if changed
            if (currentHighlighted != null && currentHighlighted.RichTextBox.Text.Equals(p.RichTextBox.Text))
            {
                currentHighlighted = p;
            }
            // Persist needed last clicked item
            if (Controller.LastClickedItem != null && Controller.LastClickedItem == p.ComboBoxItem)
            {
                Controller.LastClickedItem = p.ComboBoxItem;
            }
        }

        /// <summary>
        /// Changes the Height of the ComboboxForm, if less items are displayed then space calculated on boot up.
        /// </summary>
        public void Shrink()
        {
            // Rows that fit minus rows shown, times the row height, is the height removed: 400 /
            // 20 = 20 possible, 5 shown, so Height drops by 300 to 100. More rows than fit gives a
            // negative offset and the form grows.
            int nPossibleElements = Height / (m_iPictureRichTextBoxHeight);
            int nProvidedElements = flowLayoutPanel1.Controls.Count;
            int offset = (nPossibleElements - nProvidedElements) * m_iPictureRichTextBoxHeight;
            Height -= offset;
            // Height changed, so the decision between below and above has to be made again.
            CorrectPosition();
        }
        /// <summary>
        /// Checks if there is enough room for Form to be below CooleComboBox, if there is not enough space below, the 
        /// Form aligns itself above CooleComboBox.
        /// </summary>
        public void CorrectPosition()
        {
            ExpandUpwards = false;
            // Anchor is the screen point at the bottom-left of the combo's text box.
            Point location = ComboBox.textBox1.PointToScreen(new Point(0, ComboBox.textBox1.Height));
            Screen screen = Screen.FromPoint(location);
            // Flips upward when the form's bottom would pass the working area: anchor 900 + height
            // 200 = 1100 > 0 + 1040.
            if (screen.WorkingArea.Y + screen.WorkingArea.Height < (location.Y + Height))
            {
                ExpandUpwards = true;
            }
            Location = location;
            if (ExpandUpwards)
            {
                Point boxLocation = ComboBox.PointToScreen(ComboBox.textBox1.Location);
                // Moves the form so its bottom meets the text box top: a box top of 880, anchor
                // 900 and height 200 give an offset of -220, so Y becomes 680 and the bottom lands
                // at 880.
                int yOffset = boxLocation.Y - (Location.Y + Height);
                Point currentLocation = Location;
                currentLocation.Y += yOffset;
                Location = currentLocation;
            }
        }

        /// <summary>
        /// Fills from the start of the current query up to the current row capacity.
        /// </summary>
        public void FillEmptySpaceWithElements()
        {
            FillItems(MaxItemShow, "");
        }

        /// <summary>
        /// Appends the row to the end of the panel only when it is not already there, so existing
        /// order is kept.
        /// </summary>
        private PictureRichTextBox GetOrAddRichTextBox(IComboBoxItem el)
        {
            PictureRichTextBox pb = GetRichTextBox(el);
            if (pb != null && !flowLayoutPanel1.Controls.Contains(pb)) { flowLayoutPanel1.Controls.Add(pb); }
            return pb;
        }

        /// <summary>
        /// Returns the cached row or builds one when it is missing or disposed, so it does not
        /// return null. It also clears any pattern marking and forces the row visible; callers that
        /// want the pattern shown reapply it, as AddItemsToPanel does.
        /// </summary>
        private PictureRichTextBox GetRichTextBox(IComboBoxItem el)
        {
            PictureRichTextBox tb = null;
            if (MapItems.Keys.Contains(el))
            {
                tb = MapItems[el];
            }
            if(tb == null || tb.IsDisposed)
            {
                tb = CreatePictureRichTextBox(el);
            }
            // reset match
            tb.ResetMatch();
            tb.RichTextBox.Find("");
            tb.SetMatch();
            tb.Visible = true;
            return tb;
        }

        /// <summary>
        /// Forgets all rows without disposing them; later lookups build fresh ones.
        /// </summary>
        public void InvalidateItems()
        {
            MapItems.Clear();
        }

        /// <summary>
        /// Walks QueryItems from the first item, appending a row per item. GetNextQueryItem rescans
        /// the list from the start on each step.
        /// </summary>
        private void FillItems(int nItems, string pattern)
        {
            IComboBoxItem next = Controller.QueryItems.FirstOrDefault();
            for (int i = 0; i < nItems; i++)
            {
                if (next == null) { break; }
                PictureRichTextBox pb = GetOrAddRichTextBox(next);

                if (Controller.SelectedItems.Contains(next))
                {
                    pb.SetHighLight();
                }
                if (i == 0) { m_iPictureRichTextBoxHeight = pb.Height; }

                // If we exceed Screen Height => stop and show less elements
                if ((m_iPictureRichTextBoxHeight * (i + 2)) > m_iMaxHeight)
                {
                    MaxItemShow = i + 1;
                    break;
                }
                next = GetNextQueryItem(next);
            }
            // Sized from every cached row, not just the rows filled in this call.
            if(MapItems.Count > 0) { flowLayoutPanel1.Height = (m_iPictureRichTextBoxHeight * MapItems.Count); }
        }

        /// <summary>
        /// Returns at once if the item's row is already shown. Otherwise it rebuilds the window
        /// around the item: odd counts append below, even counts insert above, each falling back to
        /// the other side at a list end. Index 10 with capacity 5 gives 8 to 12; index 0 gives 0 to
        /// 4.
        /// </summary>
        private void ScrollToElement(IComboBoxItem item)
        {
            PictureRichTextBox pb = GetRichTextBox(item);
            if (pb == null ||flowLayoutPanel1.Controls.Contains(pb))
            {
                return;
            }
            // Removed rows are not disposed and stay in MapItems for reuse.
            flowLayoutPanel1.Controls.Clear();
            List<IComboBoxItem> displayList = new List<IComboBoxItem>();
            int i = Controller.QueryItems.IndexOf(item);
            displayList.Add(item);
            int offsetBefore = 1;
            int offsetAfter = 1;
            for (int count = 1; count < MaxItemShow; count++)
            {
                if ((count % 2) == 0) // try insert above if even and existing
                {
                    if ((i - offsetBefore) >= 0)
                    {
                        displayList.Insert(0, Controller.QueryItems[i - offsetBefore]);
                        offsetBefore += 1;
                    }
                    else if ((i + offsetAfter) < Controller.QueryItems.Count) // if not try to append 
                    {
                        displayList.Add(Controller.QueryItems[i + offsetAfter]);
                        offsetAfter += 1;
                    }
                }
                else // try append if odd and existing
                {
                    if ((i + offsetAfter) < Controller.QueryItems.Count)
                    {
                        displayList.Add(Controller.QueryItems[i + offsetAfter]);
                        offsetAfter += 1;
                    }
                    else if ((i - offsetBefore) >= 0) // if not try to insert above
                    {
                        displayList.Insert(0, Controller.QueryItems[i - offsetBefore]);
                        offsetBefore += 1;
                    }
                }
            }
            foreach (IComboBoxItem d in displayList)
            {
                PictureRichTextBox q = GetRichTextBox(d);
                flowLayoutPanel1.Controls.Add(q);
            }
        }

        /// <summary>
        /// The window is built first so the selected row is in the panel when it gets highlighted.
        /// </summary>
        public void ScrollToSelectedElement(IComboBoxItem e)
        {
            ScrollToElement(e);
            SetSelectedItem(e);
        }

        /// <summary>
        /// Rebuilds the panel after the query changes: rows from the top of the new results, form
        /// height and width fitted to them, and the scroll bar reset to the start with the new
        /// count.
        /// </summary>
        public void RefreshForm()
        {
            flowLayoutPanel1.SuspendLayout();
            int nItems = Controller.QueryItems.Count;
            defaultLabel.Visible = ComboBox.ComboBoxText.Equals("");
            // The rows are rebuilt for the new query, so the old list's highlight goes with them.
            if (currentHighlighted != null) { RemoveHighlight(currentHighlighted); }
            // Removed rows are not disposed and remain cached.
            flowLayoutPanel1.Controls.Clear();
            FillItems(Math.Min(MaxItemShow, nItems), Controller.CurrentPattern);
            Shrink();
            TailorLayout();
            UpdateScrollbar(nItems, 0);
            flowLayoutPanel1.ResumeLayout();
        }

        /// <summary>
        /// Uses the size of the current query as the item count.
        /// </summary>
        private void UpdateScrollbar(int iSelected)
        {
            UpdateScrollbar(Controller.QueryItems.Count, iSelected);
        }

        /// <summary>
        /// Value is the index of the first shown row, so Maximum is the item count minus the
        /// capacity: 50 items with 20 shown gives 0 to 30. LargeChange is 1, so the thumb can reach
        /// Maximum itself.
        /// </summary>
        private void UpdateScrollbar(int iAnzahlEintraege, int iPosition)
        {
            int MaximumVisibleUntilScroll = MaxItemShow;
            vScrollBar1.Maximum = iAnzahlEintraege - MaximumVisibleUntilScroll;
            vScrollBar1.Minimum = 0;

            // Everything fits, so the bar hides and is pinned at 0.
            if (iAnzahlEintraege <= MaximumVisibleUntilScroll) // Show no bar if not necessary
            {
                vScrollBar1.Maximum = 0;
                vScrollBar1.Value = 0;
                vScrollBar1.Visible = false;
            }
            else
            {
                vScrollBar1.Visible = true;
                int LocalIndex;
                // Near the end, subtracting the row's place in the panel gives the window start:
                // position 45 at panel row 15 gives 30, capped at Maximum.
                if (iPosition >= vScrollBar1.Maximum) // Unten
                {
                    LocalIndex = GetLocalIndex(iPosition);
                    vScrollBar1.Value = Math.Min(iPosition - LocalIndex, vScrollBar1.Maximum);
                }
                else if (iPosition < MaximumVisibleUntilScroll) // Oben
                {
                    vScrollBar1.Value = 0;
                }
                else // Mitte
                {
                    // In the middle, the window start is again the position minus its panel row.
                    LocalIndex = GetLocalIndex(iPosition);
                    vScrollBar1.Value = iPosition - LocalIndex;
                }
            }
        }

        /// <summary>
        /// Finds the panel position of the row for the query item at globalIndex by reference
        /// comparison, and returns 0 when that row is not shown. The row lookup is redone on each
        /// pass through the loop.
        /// </summary>
        private int GetLocalIndex(int globalIndex)
        {
            int i = 0;
            List<IComboBoxItem> items = Controller.QueryItems.ToList();
            foreach (PictureRichTextBox p in flowLayoutPanel1.Controls)
            {
                PictureRichTextBox q = GetRichTextBox(items.ElementAt(globalIndex));
                if (p.Equals(q))
                {
                    return i;
                }
                i++;
            }
            return 0;
        }

        /// <summary>
        /// Appends rows for the given items. A non-null pattern reapplies match marking, which
        /// GetRichTextBox has just cleared.
        /// </summary>
        private void AddItemsToPanel(List<IComboBoxItem> items, string pattern=null)
        {
            foreach (var item in items)
            {
                PictureRichTextBox pb = GetRichTextBox(item);
                if (pattern != null)
                {
                    pb.RichTextBox.Find(pattern);
                    pb.SetMatch();
                }
                flowLayoutPanel1.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Replaces a disposed row in the cache, then restores match marking, visibility, selection
        /// colors and width. The row is not added to the panel here.
        /// </summary>
        private PictureRichTextBox RecreateDisposed(PictureRichTextBox p, string pattern = null, bool bSetToVisible = true)
        {
            if (p.IsDisposed)
            {
                p = CreatePictureRichTextBox(p.ComboBoxItem);
                MapItems[p.ComboBoxItem] = p;
            }
            p.ResetMatch();
            if (pattern != null)
            {
                p.RichTextBox.Find(pattern);
            }
            p.SetMatch();
            p.Visible = bSetToVisible;
            if (Controller.SelectedItems.Contains(p.ComboBoxItem))
            {
                p.SetHighLight();
            }
            p.Width = Width;
            return p;
        }

        /// <summary>
        /// Returns the item after element in Items by reference, or null when element is last or
        /// absent.
        /// </summary>
        private IComboBoxItem GetNext(IComboBoxItem element)
        {
            bool pick = false;
            for (int i = 0; i < Controller.Items.Count; i++)
            {
                IComboBoxItem next = Controller.Items.ElementAt(i);
                if (pick) { return next; }
                if (next == element) { pick = true; }
            }
            return null;
        }

        /// <summary>
        /// Same scan over QueryItems; FillItems uses it to step through the filtered list.
        /// </summary>
        private IComboBoxItem GetNextQueryItem(IComboBoxItem element)
        {
            bool pick = false;
            for (int i = 0; i < Controller.QueryItems.Count; i++)
            {
                IComboBoxItem next = Controller.QueryItems.ElementAt(i);
                if (pick) { return next; }
                if (next == element) { pick = true; }
            }
            return null;
        }

        /// <summary>
        /// Reverse scan over QueryItems, returning the item before element or null.
        /// </summary>
        private IComboBoxItem GetPreviousQueryItem(IComboBoxItem element)
        {
            bool pick = false;
            for (int i = Controller.QueryItems.Count - 1; i >= 0; i--)
            {
                IComboBoxItem next = Controller.QueryItems[i];
                if (pick) { return next; }
                if (next == element) { pick = true; }
            }
            return null;
        }

        /// <summary>
        /// Reverse scan over Items, returning the item before element or null.
        /// </summary>
        private IComboBoxItem GetPrevious(IComboBoxItem element)
        {
            bool pick = false;
            for (int i = Controller.Items.Count - 1; i >= 0; i--)
            {
                IComboBoxItem next = Controller.Items.ElementAt(i);
                if (pick) { return next; }
                if (next == element) { pick = true; }
            }
            return null;
        }

        /// <summary>
        /// One page is the number of rows currently shown, e.g. 20.
        /// </summary>
        private int GetLargeScrollStep()
        {
            return flowLayoutPanel1.Controls.Count;
        }

        public void DoScroll(int Step)
        {
            // Clamps the step so Value stays between Minimum and Maximum: Value 28, Maximum 30 and
            // a step of 20 give 2.
            Step = Math.Min(Step, vScrollBar1.Maximum - vScrollBar1.Value);
            Step = Math.Max(Step, vScrollBar1.Minimum - vScrollBar1.Value);
            if (Step == 0) { return; }
            flowLayoutPanel1.SuspendLayout();
            int oldValue = vScrollBar1.Value;
            int controlCollectionCount = flowLayoutPanel1.Controls.Count;
            int oldDisplayEnd = oldValue + controlCollectionCount;
            int newDisplayStart = oldValue + Step;
            // Near the end of the query the new window can hold fewer rows than the panel does.
            int newControlCollectionCount = Math.Min(MaxItemShow, Controller.QueryItems.Count - newDisplayStart);
            int newDisplayEnd = newDisplayStart + newControlCollectionCount;

            /* Cases for scrolling
             * 1. Same number of items and the new range overlaps the old one: move items in or out at one end
             * 2. Otherwise: rebuild the displayed items for the new range
             */
            if (newControlCollectionCount == controlCollectionCount && newDisplayStart < oldValue && oldValue < newDisplayEnd)
            {
                // Scroll up since we progress towards the smaller index elements
                for (int i = (oldValue - 1); i >= newDisplayStart; i--)
                {
                    // Scrolling up, e.g. old 10 to 29 with a step of -3: for i = 9, 8, 7 the
                    // bottom row is disposed and item i goes to the top, leaving 7 to 26.
                    PictureRichTextBox pb = flowLayoutPanel1.Controls[newControlCollectionCount - 1] as PictureRichTextBox;
                    flowLayoutPanel1.Controls.Remove(flowLayoutPanel1.Controls[newControlCollectionCount - 1]);
                    pb.Dispose();
                    PictureRichTextBox q = GetRichTextBox(Controller.QueryItems[i]);
                    SetPictureRichTextBoxLayout(q);
                    flowLayoutPanel1.Controls.Add(q);
                    // Add appends, so the row is moved to index 0 to sit at the top.
                    flowLayoutPanel1.Controls.SetChildIndex(q, 0);
                }
            }
            else if (newControlCollectionCount == controlCollectionCount && newDisplayStart < oldDisplayEnd && oldDisplayEnd < newDisplayEnd)
            {
                // Scroll down since we progress towards the higher index elements
                for (int i = oldDisplayEnd; i < newDisplayEnd; i++)
                {
                    // Scrolling down, e.g. old 10 to 29 with a step of +3: old end 30, new end 33,
                    // so for i = 30 to 32 the top row is disposed and item i is appended.
                    PictureRichTextBox pb = flowLayoutPanel1.Controls[0] as PictureRichTextBox;
                    flowLayoutPanel1.Controls.Remove(flowLayoutPanel1.Controls[0]);
                    pb.Dispose();
                    PictureRichTextBox q = GetRichTextBox(Controller.QueryItems[i]);
                    SetPictureRichTextBoxLayout(q);
                    flowLayoutPanel1.Controls.Add(q);
                }
            }
            else
            {

                while (flowLayoutPanel1.Controls.Count > 0)
                {
                    // Disposing a control removes it from its parent's collection, so the loop
                    // ends once the panel is empty; the disposed rows stay in MapItems until
                    // replaced.
                    flowLayoutPanel1.Controls[0].Dispose();
                }
                for (int i = newDisplayStart; i < newDisplayEnd; i++)
                {
                    PictureRichTextBox q = GetRichTextBox(Controller.QueryItems[i]);
                    SetPictureRichTextBoxLayout(q);
                    flowLayoutPanel1.Controls.Add(q);
                }
            }
            flowLayoutPanel1.ResumeLayout();
            // Value moves only after the rows have changed, so the bar and the panel agree when
            // this returns.
            vScrollBar1.Value += Step;
        }

        public void SelectFirstElement()
        {
            // Selects the first visible row and does nothing when the panel has none.
            PictureRichTextBox firstVisible = flowLayoutPanel1.Controls.Cast<PictureRichTextBox>().Where(p=> { return p.Visible; }).FirstOrDefault();
            if (firstVisible != null)
            {
                SetSelectedTextBox(firstVisible);
            }
        }

        private void CooleComboBoxForm_MouseClick(object sender, MouseEventArgs e)
        {
            // Reports the hovered row and its text and item, not the selected row.
            if (ItemClicked != null && currentMouseHoverItem != null)
            {
                ItemClickedEventArgs item = new ItemClickedEventArgs();
                item.Text = currentMouseHoverItem.RichTextBox.Text;
                var obj = currentMouseHoverItem.ComboBoxItem;
                item.Item = obj;
                item.PictureRichTextBox = currentMouseHoverItem;
                ItemClicked(this, item);
            }
        }

        private void CooleComboBoxForm_DoubleClick(object sender, EventArgs e)
        {
            // Reports the selected row; a double-click with nothing selected raises nothing.
            if (ItemDoubleClicked != null && currentHighlighted != null)
            {
                ItemDoubleClickedEventArgs item = new ItemDoubleClickedEventArgs();
                item.Text = currentHighlighted.RichTextBox.Text;
                var obj = currentHighlighted.ComboBoxItem;
                item.Element = obj;
                item.PictureRichTextBox = currentHighlighted;
                ItemDoubleClicked(this, item);

            }
        }
 
        /// <summary>
        /// Always adds to visibile selection regardless of selection item.
        /// </summary>
        /// <param name="element"></param>
        public void AddSelectionItem(IComboBoxItem element)
        {
            // Colors the row only when it is shown; Controller.SelectedItems is not changed.
            PictureRichTextBox p = GetRichTextBox(element);
            if (p != null && flowLayoutPanel1.Controls.Contains(p))
            {
                p.SetHighLight();
            }
        }

        /// <summary>
        /// Always removes from visible selection regardless of selection item.
        /// </summary>
        /// <param name="element"></param>
        public void RemoveSelectionItem(IComboBoxItem element)
        {
            // RemoveHighlight reapplies selection colors to items still in SelectedItems, so the
            // row only clears if the item has already been removed from that set.
            PictureRichTextBox p = GetRichTextBox(element);
            if (p != null && flowLayoutPanel1.Controls.Contains(p))
            {
                RemoveHighlight(p);
            }
        }

        /// <summary>
        /// Toggles the item's membership in SelectedItems and its coloring. Membership changes
        /// first because RemoveHighlight checks it.
        /// </summary>
        public void AddOrRemoveSelectionItem(IComboBoxItem element)
        {
            PictureRichTextBox p = GetRichTextBox(element);
            if (!Controller.SelectedItems.Contains(element))
            {
                Controller.SelectedItems.Add(element);
                Highlight(p);
            }
            else
            {
                Controller.SelectedItems.Remove(element);
                RemoveHighlight(p);
            }
        }

        /// <summary>
        /// Clears colors on shown rows only; SelectedItems and currentHighlighted stay unchanged.
        /// </summary>
        public void ClearSelection()
        {
            foreach (var child in flowLayoutPanel1.Controls)
            {
                ((PictureRichTextBox) child).RemoveHighLight();
            }
        }

        /// <summary>
        /// Turns every scroll-bar event into a DoScroll call, which moves both the rows and Value;
        /// EndScroll is skipped. Next and Previous also call this directly with made-up small-step
        /// events.
        /// </summary>
        public void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.Type != ScrollEventType.EndScroll)
            {
                if (e.Type == ScrollEventType.SmallDecrement)
                {
                    DoScroll(-vScrollBar1.SmallChange);
                }
                else if (e.Type == ScrollEventType.SmallIncrement)
                {
                    DoScroll(vScrollBar1.SmallChange);
                }
                else if (e.Type == ScrollEventType.LargeDecrement)
                {
                    // A page is the current row count. NewValue is then overwritten with the
                    // already-moved Value, so the bar's own update after the event agrees with
                    // DoScroll.
                    int value = GetLargeScrollStep();

                    DoScroll(-value);
                    e.NewValue = vScrollBar1.Value;
                }
                else if (e.Type == ScrollEventType.LargeIncrement)
                {
                    int value = GetLargeScrollStep();

                    DoScroll(value);
                    e.NewValue = vScrollBar1.Value;
                }

                else if (e.Type == ScrollEventType.ThumbTrack || e.Type == ScrollEventType.ThumbPosition)
                {
                    //scroll the grid to new position
                    DoScroll(e.NewValue - e.OldValue);
                }
            }
            // Keeps the value the bar applies after the event inside its range.
            if (e.NewValue > vScrollBar1.Maximum)
            {
                e.NewValue = vScrollBar1.Maximum;
            }
            else if (e.NewValue < vScrollBar1.Minimum)
            {
                e.NewValue = vScrollBar1.Minimum;
            }
        }

        private void CooleComboBoxForm_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the form rebuilds the cached rows and empties the panel; ShowLazy refills it
            // on the next show.
            if (!Visible)
            {
                CleanUpComboBoxEntries();
            }
        }

        /// <summary>
        /// Sets Highlight to object, restores highlighted item (if changed) and recreates all PictureBoxes.
        /// Garbage Collector Workaround.
        /// </summary>
        private void CleanUpComboBoxEntries()
        {
            
            // Walks backward because disposing a row removes it from the collection. Each row with
            // text has its item looked up by matching text in MapItems, gets a fresh replacement
            // row in the cache with the selection moved over, and is then disposed. The
            // replacement rows are not added to the panel.
            for (int i = flowLayoutPanel1.Controls.Count - 1; i >= 0; i--)
            {
                Control c = flowLayoutPanel1.Controls[i];
                string txt = ((PictureRichTextBox) c).RichTextBox.Text;
                if (txt != "")
                {
                    IComboBoxItem item = MapItems.Where(pair => { return pair.Value.RichTextBox.Text.Equals(txt); })
                        .Select(pair => pair.Key).FirstOrDefault();
                    if (item != null)
                    {
                        PictureRichTextBox restored = CreatePictureRichTextBox(item);
                        MapItems[item] = restored;
                        RestoreNecessary(restored);
                    }
                }
                c.Dispose();
            }
            flowLayoutPanel1.Controls.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the owned images are released on every
            // Dispose call.
            DisposeImages();
            base.Dispose(disposing);
        }

        #endregion
    }
}
