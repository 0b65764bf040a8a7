/*
 * Implements a searchable combo box as a user control, together with the event arguments and
 * hit-test result it hands out. The control is a borderless text box with three icons: a filter
 * spyglass, a clear cross and a drop-down arrow. Typing runs a query through the controller and
 * shows a pop-up list, which is created on first use. Enter, Escape, a double-click, the cross or
 * leaving the text box all end in FinishEdit. FinishEdit matches the typed text against the
 * selection, rewrites the text, closes the list (and may dispose it) and raises FinishedEdit. The
 * controller owns the selection, and the text box, icons and list mirror it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using System.Media;
using C1.Framework;


namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Event arguments raised when editing in the CooleComboBox has finished. Provides access to selected items.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class CooleComboBoxFinishedEditEventArgs : EventArgs
    {
        /// <summary>
        /// Contains the selected elements when the ComboBox closed
        /// </summary>
        [CppExport.Member]
        public IEnumerable<IComboBoxItem> SelectedElements { get; protected set; }

        /// <summary>
        /// Creates a new CooleComboBoxFinishedEditEventArgs instance
        /// </summary>
        /// <param name="elements">The selected elements of the ComboBox</param>
        [CppExport.Member]
        public CooleComboBoxFinishedEditEventArgs(IEnumerable<IComboBoxItem> elements)
        {
            // FinishEdit passes a list built by GetSelectedItems with ToList, so later changes to
            // the selection do not change what handlers received.
            SelectedElements = elements;
        }
    }

    /// <summary>
    /// Event argument for the KeyUp event inside of CooleComboBox
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class CooleComboBoxKeyUpEditEventArgs : EventArgs
    {
        /// <summary>
        /// Typed Key Values
        /// </summary>
        public Keys KeyCode { get; protected set; }

        /// <summary>
        /// Typed Text of the "EditBox"
        /// </summary>
        [CppExport.Member]
        public String Text { get; protected set; }

        /// <summary>
        /// Creates a new CooleComboBoxKeyUpEventArgs instance
        /// </summary>
        /// <param name="key">The pressed key by the user</param>
        /// <param name="text">The current "EditBox" text</param>
        public CooleComboBoxKeyUpEditEventArgs(Keys key, String text)
        {
            // KeyEventArgs.KeyCode carries only the key itself, so modifier keys such as Shift or
            // Control are not part of this value.
            KeyCode = key;
            Text = text;
        }
    }

    /// <summary>
    /// Provides functionality for evaluating the state of the CooleComboBox "TextBox".
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class CooleComboBoxHitTestInfo
    {
        /// <summary>
        /// Type of mouse position regarding the "TextBox"
        /// </summary>
        [CppExport.Member]
        public CooleComboBoxHitTestEnum Type { get; set; }

        /// <summary>
        /// HitTest creates these with one of three values: Nowhere, DropDownButton or TextBox.
        /// </summary>
        public CooleComboBoxHitTestInfo(CooleComboBoxHitTestEnum type)
        {
            Type = type;
        }
    }
    /// <summary>
    /// The searchable combo box: a text box where items are typed or picked from a drop-down list
    /// (CooleComboBoxForm) of the items its IComboBoxItemProvider offers. Typing filters the list
    /// through the controller; in multiple mode the items are separated by commas.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class CooleComboBox : UserControl, ICooleComboBoxView
    {
        /// <summary>
        /// Docked to fill, so the text box takes whatever width the three edge-docked icons leave.
        /// </summary>
        public TextBox textBox1;
        protected PictureBox pictureBoxDropDown;
        protected PictureBox pictureBoxSpyglass;
        protected PictureBox pictureBoxCross;
        protected Label defaultLabel;
        /// <summary>
        /// Stays null until the Form property first builds the list. FinishEdit sets it back to
        /// null when it disposes the list.
        /// </summary>
        protected CooleComboBoxForm m_form;
        /// <summary>
        /// True only while the ComboBoxText setter writes the text, so textBox1_TextChanged does
        /// not start a query for text set from code.
        /// </summary>
        private bool m_bSettingText;

        /// <summary>
        /// Raised when editing ends, with the selected items.
        /// </summary>
        public event EventHandler<CooleComboBoxFinishedEditEventArgs> FinishedEdit;

        /// <summary>
        /// Raised on each key released in the text box.
        /// </summary>
        public event EventHandler<CooleComboBoxKeyUpEditEventArgs> KeyUpEdit;

        /// <summary>
        /// Created first in the constructor with this control as its view; every forwarding
        /// property below reads through it.
        /// </summary>
        [CppExport.Member]
        public CooleComboBoxController Controller { get; protected set; }

        /// <summary>
        /// When the list is closed, the Down key opens it only if this is true.
        /// </summary>
        public bool ArrowKeyOpensForm { get; set; }
        /// <summary>
        /// After a query that finds rows in an open list, the first row is highlighted so Enter
        /// takes it.
        /// </summary>
        public bool AutoSelectBestMatch { get; set; }
        /// <summary>
        /// When true, FinishEdit disposes the list, and the next Form access builds a new one.
        /// </summary>
        public bool DisposeFormOnFinishEdit { get; set; }
        /// <summary>
        /// Set to 1 in the constructor, so by default the cross needs at least one selected item.
        /// </summary>
        public int MinSelectCountDisplayCross { get; set; }

        /// <summary>
        /// The selected items with their names, as GetFullString writes them; the grid reads its
        /// value from it.
        /// </summary>
        public string InternalText { get; set; }

        public SelectionMode SelectionMode { get { return Controller.SelectionMode; } set { Controller.SelectionMode = value; } }
        public MultiSelectionLogic SelectionLogic { get { return Controller.SelectionLogic; } set { Controller.SelectionLogic = value; } }
        public DisplayName DisplayNameOption { get { return Controller.DisplayNameOption; } set { Controller.DisplayNameOption = value; } }
        public bool ReturnDisplayNameForGrid { get { return Controller.ReturnDisplayNameForGrid; } set { Controller.ReturnDisplayNameForGrid = value; } }

        public List<IComboBoxItem> SelectedItems { get { return Controller.SelectedItems; } }
        public int SelectionCount { get { return Controller.SelectedItems.Count; } }

        public string ComboBoxText
        {
            get { return textBox1.Text; }
            // The flag is set around the assignment so the TextChanged handler ignores it; the
            // cross is then re-evaluated.
            set { m_bSettingText = true; textBox1.Text = value; m_bSettingText = false; UpdateIcons(); }
        }

        public int EditSelStart { get { return textBox1.SelectionStart; } set { textBox1.SelectionStart = value; } }
        public int EditSelLength { get { return textBox1.SelectionLength; } set { textBox1.SelectionLength = value; } }

        public bool DefaultLabelVisible { get { return defaultLabel.Visible; } set { defaultLabel.Visible = value; } }

        /// <summary>
        /// Maps to the arrow icon's visibility; while it is hidden, HitTest never reports
        /// DropDownButton.
        /// </summary>
        public bool PictureBoxEnabled { get { return pictureBoxDropDown.Visible; } set { pictureBoxDropDown.Visible = value; } }
        public bool PictureBoxSpyglassEnabled { get { return pictureBoxSpyglass.Visible; } set { pictureBoxSpyglass.Visible = value; } }
        /// <summary>
        /// Kept apart from the icon's Visible property because whether the cross shows also depends
        /// on how many items are selected.
        /// </summary>
        private bool m_bCrossEnabled;
        public bool PictureBoxCrossEnabled { get { return m_bCrossEnabled; } set { m_bCrossEnabled = value; UpdateIcons(); } }

        public CooleComboBox()
        {
            // The controller is built before anything else because the properties and handlers
            // wired below read through it.
            Controller = new CooleComboBoxController(this);
            InternalText = "";
            MinSelectCountDisplayCross = 1;

            textBox1 = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
            pictureBoxSpyglass = CreateIcon(ValbeRaResource.Filter_16x16, DockStyle.Left);
            pictureBoxCross = CreateIcon(ValbeRaResource.DeleteCrossB_16x16, DockStyle.Right);
            pictureBoxDropDown = CreateIcon(ValbeRaResource.arrowDown, DockStyle.Right);
            // The cross starts hidden; UpdateIcons decides its visibility once a selection exists.
            pictureBoxCross.Visible = false;
            defaultLabel = new Label { AutoSize = false, Dock = DockStyle.Fill, ForeColor = System.Drawing.SystemColors.GrayText, Visible = false };

            BorderStyle = BorderStyle.FixedSingle;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(textBox1);
            Controls.Add(pictureBoxSpyglass);
            Controls.Add(pictureBoxCross);
            Controls.Add(pictureBoxDropDown);
            Size = new System.Drawing.Size(150, 21);

            textBox1.TextChanged += textBox1_TextChanged;
            textBox1.KeyDown += textBox1_KeyDown;
            textBox1.KeyUp += textBox1_KeyUp;
            textBox1.Leave += textBox1_Leave;
            // The arrow toggles the list: a click closes it when it is showing and opens it
            // otherwise.
            pictureBoxDropDown.Click += (s, e) => { if (m_form != null && m_form.Visible) CloseUp(); else DropDown(); };
            pictureBoxSpyglass.Click += (s, e) => DropDown();
            // The cross empties the selection and the text, then finishes without Escape and
            // without moving focus, so FinishedEdit reports the cleared state.
            pictureBoxCross.Click += (s, e) => { Clear(); FinishEdit(false, false); };
        }

        private PictureBox CreateIcon(System.Drawing.Image image, DockStyle dock)
        {
            // Every icon is 16 pixels wide with its image centred, and shows a hand cursor so it
            // reads as clickable.
            return new PictureBox { Image = image, Dock = dock, Width = 16, SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };
        }

        protected CooleComboBoxForm Form
        {
            get
            {
                // The list is rebuilt after disposal, whether by FinishEdit or elsewhere, and its
                // handlers are attached again to the new instance.
                if (m_form == null || m_form.IsDisposed)
                {
                    // The list sizes itself to its rows, so it has no caption or frame.
                    m_form = new CooleComboBoxForm { ComboBox = this, Controller = Controller, defaultLabel = defaultLabel, FormBorderStyle = FormBorderStyle.None };
                    // The modifier keys are read at the moment of the click, so the controller can
                    // treat a Control-click or Shift-click differently from a plain click.
                    m_form.ItemClicked += (s, e) => Controller.OnItemClicked(e, (ModifierKeys & Keys.Control) != 0, (ModifierKeys & Keys.Shift) != 0);
                    // A double-click commits and moves focus to the parent. FinishEdit already
                    // closes the list, and if it disposed the list, m_form is null and CloseUp
                    // does nothing.
                    m_form.ItemDoubleClicked += (s, e) => { FinishEdit(false, true); CloseUp(); };
                }
                // Set on every access so the list matches the control's current width, even after
                // a resize.
                m_form.iComboBoxWidth = Width;
                return m_form;
            }
        }

        /// <summary>
        /// The cross shows when enabled and at least MinSelectCountDisplayCross items are selected.
        /// </summary>
        protected virtual bool IsDeleteCrossIconToShow()
        {
            // Example: with the cross enabled and the minimum at 1, no selected items hide the
            // cross and one shows it. With the minimum at 0, it shows even when nothing is
            // selected.
            return PictureBoxCrossEnabled && SelectionCount >= MinSelectCountDisplayCross;
        }

        protected void UpdateIcons()
        {
            // Returns without change if called before the cross icon or the controller exist.
            if (pictureBoxCross != null && Controller != null)
            {
                pictureBoxCross.Visible = IsDeleteCrossIconToShow();
            }
        }

        public void SetItemProvider(IComboBoxItemProvider provider)
        {
            Controller.SetItemProvider(provider);
        }

        public void DropDown()
        {
            // Without a provider there is nothing to list, so the request is ignored.
            if (Controller.Provider == null)
            {
                return;
            }
            // The list is shown with the containing form as owner, and focus returns to the text
            // box so typing can go on.
            Form.ShowLazy(FindForm());
            textBox1.Focus();
        }

        public void CloseUp()
        {
            if (m_form != null && m_form.Visible)
            {
                // Hidden, not disposed, so the same list instance is reused on the next drop-down.
                m_form.Hide();
            }
        }

        public CooleComboBoxHitTestInfo HitTest(int x, int y)
        {
            // x and y are screen coordinates. Example: a point inside the control over the visible
            // arrow gives DropDownButton, while points over the spyglass or cross give TextBox.
            var pt = PointToClient(new System.Drawing.Point(x, y));
            if (!ClientRectangle.Contains(pt))
            {
                return new CooleComboBoxHitTestInfo(CooleComboBoxHitTestEnum.Nowhere);
            }
            if (pictureBoxDropDown.Visible && pictureBoxDropDown.Bounds.Contains(pt))
            {
                return new CooleComboBoxHitTestInfo(CooleComboBoxHitTestEnum.DropDownButton);
            }
            return new CooleComboBoxHitTestInfo(CooleComboBoxHitTestEnum.TextBox);
        }

        public void AddOrRemoveSelectionItem(IComboBoxItem element)
        {
            Controller.AddOrRemoveSelectionItem(element);
        }

        public void AddSelectionItem(IComboBoxItem item)
        {
            // The open list, if any, is kept in step with the selection, and the cross is
            // re-evaluated.
            if (m_form != null && !m_form.IsDisposed) m_form.AddSelectionItem(item);
            UpdateIcons();
        }

        public void RemoveSelectionItem(IComboBoxItem element)
        {
            if (m_form != null && !m_form.IsDisposed) m_form.RemoveSelectionItem(element);
            UpdateIcons();
        }

        public void SetSelectedIndex(int iSelect)
        {
            // An index outside the controller's items, including -1, leaves the selection
            // unchanged rather than clearing it.
            if (iSelect < 0 || iSelect >= Controller.Items.Count)
            {
                return;
            }
            SetSelectedItem(Controller.Items[iSelect], false);
        }

        public void SetSelectedItem(IComboBoxItem item, bool bFilter)
        {
            // A null item becomes an empty list, which clears the selection and the text.
            SetSelectedItems(item == null ? new List<IComboBoxItem>() : new List<IComboBoxItem> { item }, bFilter);
        }

        public void SetSelectedItemsByOriginals(IEnumerable<object> originals, bool bFilter)
        {
            var list = originals == null ? new List<object>() : originals.ToList();
            // Matches items by their origin object using default equality, and the result follows
            // the order of Controller.Items, not of the originals. Null originals clear the
            // selection.
            SetSelectedItems(Controller.Items.Where(item => list.Contains(item.GetOrigin())).ToList(), bFilter);
        }

        public void SetSelectedItems(IEnumerable<IComboBoxItem> items, bool bFilter)
        {
            // The old selection is cleared first, then null entries and duplicates are dropped
            // before the rest is added, and the text is rebuilt from the result.
            ClearSelection();
            Controller.AddSelectionItems(items.Where(item => item != null).Distinct());
            UpdateSelectionText();
        }

        public void SetSelectedItems(string strElements, bool bFilter)
        {
            // The controller turns the string into items.
            SetSelectedItems(Controller.GetSelectedItems(strElements), bFilter);
        }

        public List<IComboBoxItem> GetSelectedItems()
        {
            // Returns a copy, so callers can change it without touching the controller's
            // selection.
            return Controller.SelectedItems.ToList();
        }

        public void ClearSelection()
        {
            // The controller is cleared first, then the list and then the icons.
            Controller.ClearSelectedItems();
            if (m_form != null && !m_form.IsDisposed) m_form.ClearSelection();
            UpdateIcons();
        }

        /// <summary>
        /// Empties the selection and the text.
        /// </summary>
        public void Clear()
        {
            ClearSelection();
            UpdateSelectionText();
        }

        public void UpdateSelectionText()
        {
            // The visible text uses the display form, while InternalText gets the full form.
            // Assigning through ComboBoxText avoids a new query.
            ComboBoxText = Controller.GetDisplayString(Controller.SelectedItems, Controller.Separator);
            InternalText = Controller.GetFullString(Controller.SelectedItems, Controller.Separator);
            // Because DefaultLabelVisible reads the label itself, the label stays visible only if
            // it already was and the text is empty; this line can hide it but never shows it.
            defaultLabel.Visible = DefaultLabelVisible && ComboBoxText == "";
            UpdateIcons();
        }

        public void FinishEdit(bool bEscape = false, bool bFocusParent = true)
        {
            if (!bEscape)
            {
                // Text typed but not picked from the list is taken over as far as it names items.
                var typed = Controller.GetSelectedItems(ComboBoxText);
                if (typed.Count > 0 && !typed.SequenceEqual(Controller.SelectedItems))
                {
                    Controller.ClearSelectedItems();
                    Controller.AddSelectionItems(SelectionMode == SelectionMode.Single ? typed.Take(1) : typed);
                }
            }
            UpdateSelectionText();
            CloseUp();
            // Disposal comes after CloseUp, and the field is cleared so that later checks and the
            // Form property see no list.
            if (DisposeFormOnFinishEdit && m_form != null)
            {
                m_form.Dispose();
                m_form = null;
            }
            if (bFocusParent && Parent != null)
            {
                Parent.Focus();
            }
            // Raised last, so handlers see the final text, the closed list and the moved focus.
            FinishedEdit?.Invoke(this, new CooleComboBoxFinishedEditEventArgs(GetSelectedItems()));
        }

        public void PerformQuery(string strQuery, List<IComboBoxItem> excluded)
        {
            // A null query becomes an empty pattern before it reaches the controller; excluded is
            // passed through unchanged.
            Controller.QueryPattern(strQuery ?? "", excluded);
            // A query without results closes the list instead of showing an empty one.
            if (Controller.QueryItems.Count == 0)
            {
                CloseUp();
            }
            else if (m_form != null && m_form.Visible)
            {
                // Only a visible list is refreshed; a hidden one shows the results of this query
                // when it next opens.
                m_form.RefreshForm();
                if (AutoSelectBestMatch)
                {
                    m_form.SelectFirstElement();
                }
            }
        }

        public void InvalidateItems()
        {
            if (m_form != null && !m_form.IsDisposed) m_form.InvalidateItems();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Any text change hides the placeholder label, including text set from code.
            defaultLabel.Visible = false;
            if (m_bSettingText || Controller.Provider == null)
            {
                return;
            }
            // The fragment after the last separator is what is being typed.
            var text = textBox1.Text;
            // Example: in Multiple mode with a comma separator, "Apple, Ba" gives the pattern
            // "Ba". In Single mode the whole trimmed text is the pattern.
            var pattern = SelectionMode == SelectionMode.Multiple ? text.Split(Controller.Separator).Last().Trim() : text.Trim();
            if (m_form == null || !m_form.Visible)
            {
                // The list is opened before querying because PerformQuery refreshes it only when
                // it is visible. If the query finds nothing, it is closed again at once.
                DropDown();
            }
            PerformQuery(pattern, null);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down are always marked handled so the caret does not move. When the list is
            // closed, Up does nothing, and Down opens it only if ArrowKeyOpensForm is set.
            bool bOpen = m_form != null && m_form.Visible;
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (!bOpen) { if (ArrowKeyOpensForm) DropDown(); }
                    else m_form.Next();
                    e.Handled = true;
                    break;
                case Keys.Up:
                    if (bOpen) m_form.Previous();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Enter takes the highlighted item and Escape cancels, before the dialog's OK and Cancel
        /// buttons see the keys.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter is handled only while the text box has focus. A highlighted row is first
            // written into the text: in Multiple mode it is added to the text through the
            // controller, and in Single mode it replaces the text. FinishEdit then reads it back.
            // Returning true keeps the dialog's accept button from firing.
            if (keyData == Keys.Enter && textBox1.Focused)
            {
                var item = m_form != null && m_form.Visible ? m_form.GetSelectedItem() : null;
                if (item != null)
                {
                    if (SelectionMode == SelectionMode.Multiple)
                    {
                        ComboBoxText = Controller.AddItemToText(item);
                    }
                    else
                    {
                        ComboBoxText = Controller.GetItemDisplayName(item);
                    }
                }
                FinishEdit(false, false);
                return true;
            }
            // Escape is taken only while the list is open; otherwise it goes to the base class, so
            // the dialog's cancel button still works.
            if (keyData == Keys.Escape && m_form != null && m_form.Visible)
            {
                FinishEdit(true, false);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Raised for every released key, including arrows and Enter, with the text as it
            // stands after the key.
            KeyUpEdit?.Invoke(this, new CooleComboBoxKeyUpEditEventArgs(e.KeyCode, textBox1.Text));
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Leaving ends the edit only if the list is open and focus did not move into it, for
            // example by clicking a row. With the list closed, leaving does nothing.
            if (m_form != null && m_form.Visible && !m_form.ContainsFocus)
            {
                FinishEdit(false, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The list is disposed even when hidden, and the controller is disposed with it.
                if (m_form != null) m_form.Dispose();
                Controller.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
