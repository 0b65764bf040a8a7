/*
 * Lets the user choose, per named category, which elements stay visible, and keeps that choice in
 * a name-to-bool visibility map per category. Callers register categories with AddElements;
 * comboBox1 picks the shown category, and comboBox2 plus the two radio buttons pick sort kind and
 * direction. UpdateSorting asks the category's data to sort, then ResetListView rebuilds the
 * checkbox list from it, and each check change writes straight back into the visibility map that
 * GetSelectedElements and ToString read. Dragging the corner picture box changes the control's
 * height, and dragging across the list selects a contiguous range of rows.
 */
using Fenmelor.Forms.Controls.LessonMatrix;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public class ElementSelectionForm : UserControl
    {
        /// <summary>
        /// Set in Load to comboBox1's index at that moment, so it reflects the category shown when
        /// the control first appeared.
        /// </summary>
        public int m_iSelectedIndexAtStart = 0;

        public LessonMatrixDataType SelectedType { get; set; }

        /// <summary>
        /// True only between a mouse down and mouse up on pictureBox1; gates height tracking in
        /// pictureBox1_MouseMove.
        /// </summary>
        private bool allowResize = false;
        /// <summary>
        /// True between mouse down and up on the list; while set, mouse moves extend the range
        /// selection.
        /// </summary>
        private bool mouseDownLV = false;

        /// <summary>
        /// Anchor and current row of a list drag; both are set to the pressed row on mouse down.
        /// </summary>
        private int m_iStartIndex;
        private int m_iEndIndex;

        /// <summary>
        /// Starts false and is set true only by c1Button1_Click; nothing in this class sets it back
        /// to false.
        /// </summary>
        public bool OKButtonClicked { get; set; }

        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flowLayoutPanel1;
        private GpStatic gpStatic1;
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// Passes straight through to comboBox1, so setting a different index raises
        /// SelectedIndexChanged and rebuilds the list.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return this.comboBox1.SelectedIndex;
            }
            set
            {
                this.comboBox1.SelectedIndex = value;
            }
        }
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private PictureBox pictureBox1;
        public GpButton c1Button1;
        private GpButton btnSelectAll;
        private GpButton btnSelectInvers;
        private FlowLayoutPanel flowLayoutPanel2;
        private GpStatic gpStatic2;
        private System.Windows.Forms.ComboBox comboBox2;
        private RadioButton radioButtonAscending;
        private RadioButton radioButtonDescending;

        /// <summary>
        /// Keyed by category name. The shown category is looked up by comboBox1.Text, so a key must
        /// match its combo item text exactly.
        /// </summary>
        public Dictionary<string, ElementSelectionDropDownFormData> Elements { get; private set; }

        #region Constructor
        
        public ElementSelectionForm()
        {            
            InitializeComponent();
            this.BackColor = ColorStore.ThemeBkColor;
            this.Elements = new Dictionary<string, ElementSelectionDropDownFormData>();
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);

            this.btnSelectAll.Text = LingNet.Instance.Txt(6029, 1);
            this.btnSelectInvers.Text = LingNet.Instance.Txt(6029, 5);
            this.c1Button1.Text = LingNet.Instance.Txt(9002, 1);
            this.gpStatic1.Text = LingNet.Instance.Txt(19952, 1);
            this.gpStatic2.Text = LingNet.Instance.Txt(19952, 2);

            this.comboBox2.Items.Add(LingNet.Instance.Txt(19952, 3));
            this.comboBox2.Items.Add(LingNet.Instance.Txt(19952, 4));
            // Chosen before the handler below is attached, so this initial selection does not run
            // UpdateSorting while no category exists yet.
            this.comboBox2.SelectedIndex = 0;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.radioButtonAscending.Text = LingNet.Instance.Txt(61940, 4);
            this.radioButtonDescending.Text = LingNet.Instance.Txt(61940, 5);
            // Checked before the CheckedChanged handlers are attached, for the same reason as the
            // comboBox2 selection above.
            radioButtonAscending.Checked = true;
            radioButtonAscending.CheckedChanged += new EventHandler(radioButtonAscending_CheckedChanged);
            radioButtonDescending.CheckedChanged += new EventHandler(radioButtonDescending_CheckedChanged);
            this.OKButtonClicked = false;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The combo item is added only once, but Dictionary.Add throws ArgumentException when the
        /// same name is registered twice. The elements are copied into an array, so later changes
        /// to the source sequence are not seen.
        /// </summary>
        public void AddElements(string name, IEnumerable<IElement> elements)
        {
            if (!comboBox1.Items.Contains(name))
            {
                comboBox1.Items.Add(name);
            }

            ElementSelectionDropDownFormData data = new ElementSelectionDropDownFormData(name, elements.ToArray());
            this.Elements.Add(name, data);
        }

        /// <summary>
        /// Same as the overload above, but the caller supplies the visibility map, whose keys must
        /// cover every element name for later lookups to succeed.
        /// </summary>
        public void AddElements(string name, IEnumerable<IElement> elements, Dictionary<string, bool> visibility)
        {
            if (!comboBox1.Items.Contains(name))
            {
                comboBox1.Items.Add(name);
            }

            ElementSelectionDropDownFormData data = new ElementSelectionDropDownFormData(name, elements.ToArray(), visibility);
            this.Elements.Add(name, data);
        }

        /// <summary>
        /// Names that are not combo items are ignored and the current category stays; a real change
        /// raises SelectedIndexChanged and refills the list.
        /// </summary>
        public void SetSelectedType(string name)
        {
            if (comboBox1.Items.Contains(name))
            {
                comboBox1.Text = name;
                comboBox1.SelectedItem = name;
            }
        }

        /// <summary>
        /// Filters the category's elements in their registered order, not the sorted order, by
        /// their visibility flag. With A true, B false and C true it returns [A, C]. An unknown
        /// category or an element name missing from the map throws KeyNotFoundException.
        /// </summary>
        public IElement[] GetSelectedElements(string name)
        {
            List<IElement> retVal = new List<IElement>();

            ElementSelectionDropDownFormData data = Elements[name];

            Dictionary<string, bool> visibility = Elements[name].Visibility;

            foreach (IElement item in data.Elements)
            {
                if (visibility[item.Name])
                {
                    retVal.Add(item);
                }
            }

            return retVal.ToArray();
        }

        public int GetSelectedIndex()
        {
            int i = this.comboBox1.SelectedIndex;
            return i;
        }

        /// <summary>
        /// Shows the current category with its visible and total counts, for example "Type (2/3)"
        /// when two of three flags are true; with no chosen or unknown category it falls back to
        /// the base text.
        /// </summary>
        public override string ToString()
        {
            if (comboBox1.Text != null && !comboBox1.Text.Equals(""))
            {
                string key = comboBox1.Text;
                if (Elements.ContainsKey(key))
                {
                    int count = 0;
                    int countTrue = 0;
                    foreach (KeyValuePair<string, bool> item in Elements[key].Visibility)
                    {
                        count++;
                        if (item.Value)
                        {
                            countTrue++;
                        }
                    }
                    return key + " (" + countTrue.ToString() + "/" + count.ToString() + ")";

                }
                else
                {
                    return base.ToString();
                }
            }
            else
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Works on the current category text and does nothing when no category is chosen.
        /// </summary>
        public void SetLabel()
        {
            if (comboBox1.Text != null && !comboBox1.Text.Equals(""))
            {
                SetLabel(comboBox1.Text);
            }
        }

        private void SetLabel(string name)
        {
            if (Elements.ContainsKey(name))
            {
                int count = 0;
                int countTrue = 0;
                foreach (KeyValuePair<string, bool> item in Elements[name].Visibility)
                {
                    count++;
                    if (item.Value)
                    {
                        countTrue++;
                    }
                }
            }
        }
#endregion

#region Protected Methods

        /// <summary>
        /// When comboBox1.Text is not a registered key, the list is left as it was rather than
        /// cleared. Item Name carries the element name, which listView1_ItemChecked uses as the
        /// visibility key.
        /// </summary>
        protected void ResetListView()
        {
            if (Elements.ContainsKey(comboBox1.Text))
            {
                this.listView1.Items.Clear();

                IElement[] el = Elements[comboBox1.Text].SortedElements;

                Dictionary<string, bool> vis = Elements[comboBox1.Text].Visibility;

                foreach (IElement item in el)
                {
                    var lvI = new ListViewItem();

                    lvI.Name = item.Name;
                    lvI.Text = lvI.Name;
                    lvI.Checked = (vis[item.Name]);


                    this.listView1.Items.Add(lvI);
                }
            }
        }
#endregion

#region Event handling

        /// <summary>
        /// The current comboBox1.Text must already be a registered key when Load runs, because
        /// UpdateSorting indexes Elements directly and would throw KeyNotFoundException otherwise.
        /// </summary>
        public void ElementSelectionForm_Load(object sender, EventArgs e)
        {
            this.UpdateSorting();
            this.ResetListView();

            this.m_iSelectedIndexAtStart = this.comboBox1.SelectedIndex;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {            
            ResetListView();
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text means no category is chosen, and UpdateSorting would then look up a key
            // that does not exist.
            if (comboBox1.Text == "") { return; }
            UpdateSorting();
        }
        /// <summary>
        /// Switching direction raises CheckedChanged on both radio buttons, so UpdateSorting runs
        /// twice per switch; the second run sees the same state.
        /// </summary>
        private void radioButtonDescending_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSorting();
        }
        private void radioButtonAscending_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSorting();
        }
        /// <summary>
        /// comboBox2 index 0 maps to MasterData and any other index to Alphabetical, matching the
        /// order in which the constructor added the two items.
        /// </summary>
        protected void UpdateSorting()
        {
            bool ascending = radioButtonAscending.Checked;
            ElementSelectionDropDownFormData.SortDirection dir = ElementSelectionDropDownFormData.SortDirection.Ascending;
            if (!ascending)
            {
                dir = ElementSelectionDropDownFormData.SortDirection.Descending;
            }

            ElementSelectionDropDownFormData data = this.Elements[comboBox1.Text];
            if (comboBox2.SelectedIndex == 0)
            {
                data.SortElements(ElementSelectionDropDownFormData.SortType.MasterData, dir);
            }
            else
            {
                data.SortElements(ElementSelectionDropDownFormData.SortType.Alphabetical, dir);
            }
            ///~ fülle listview1 ~~~~~~~~~~~~~>
            ResetListView();
        }

        private void ElementSelectionForm_SizeChanged(object sender, EventArgs e)
        {
        }
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            this.allowResize = true;
        }

        /// <summary>
        /// e.Y is relative to the picture box, so the control's bottom edge follows the pointer:
        /// with Top 310 and the pointer 12 pixels into the box, Height becomes 322. The box is
        /// anchored to the bottom, so its Top moves with each resize. Refresh repaints immediately
        /// while dragging.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (allowResize)
            {
                this.Height = pictureBox1.Top + e.Y;

                this.Refresh();
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            this.allowResize = false;
        }
        #endregion

        private void c1Button1_Click(object sender, EventArgs e)
        {
            this.OKButtonClicked = true;
        }

        /// <summary>
        /// Setting Checked raises ItemChecked for each row, so this also sets every visibility flag
        /// of the current category to true.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.listView1.Items)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// Each toggle raises ItemChecked too, so the visibility map is inverted along with the
        /// checkboxes.
        /// </summary>
        private void btnSelectInvers_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.listView1.Items)
            {
                item.Checked = !item.Checked;
            }
        }

        private void listView1_SizeChanged(object sender, EventArgs e)
        {
            // The column always leaves room for a vertical scrollbar and both borders. For
            // example, with width 221, a scrollbar of 17 and a border of 2, the column is 221 - 17
            // - 4 = 200.
            int borderWith = (this.listView1.BorderStyle == BorderStyle.Fixed3D) ? SystemInformation.Border3DSize.Width : SystemInformation.BorderSize.Width;
            this.listView1.Columns[0].Width = this.listView1.Width - SystemInformation.VerticalScrollBarWidth - 2 * borderWith;
        }

        /// <summary>
        /// Copies the row's new checked state into the current category's visibility map under the
        /// row's Name; a null item is ignored.
        /// </summary>
        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item == null) { return; }
            
            var data = this.Elements[comboBox1.Text];

            IElement[] all = data.Elements;
            var visi = this.Elements[comboBox1.Text].Visibility;

            var key = e.Item.Name;

            var ind = e.Item.Index;

            visi[key] = e.Item.Checked;
        }

        /// <summary>
        /// Orders the bounds first, then selects every row between them: start 5 and end 2 become
        /// 2..5 and select rows 2, 3, 4 and 5.
        /// </summary>
        private void SelectItems(int iStart, int iEnd)
        {
            if (iStart > iEnd)
            {
                int tmpVal = iStart;
                iStart = iEnd;
                iEnd = tmpVal;
            }

            for (int i = iStart; i <= iEnd; i++)
            {
                if (i >= iStart && i <= iEnd)
                {
                    this.listView1.Items[i].Selected = true;
                }
                else
                {
                    this.listView1.Items[i].Selected = false;
                }
            }
        }

        /// <summary>
        /// On empty space the drag flag is still set, but the anchor and end indices are left
        /// unchanged.
        /// </summary>
        private void listView1_MouseDown_1(object sender, MouseEventArgs e)
        {
            this.mouseDownLV = true;

            var item = this.listView1.HitTest(e.Location).Item;

            if (item == null) { return; }
            int index = item.Index;
            this.m_iStartIndex = index;
            this.m_iEndIndex = index;
        }

        /// <summary>
        /// Moves over empty space are skipped; otherwise the hovered row becomes the range end.
        /// </summary>
        private void listView1_MouseMove_1(object sender, MouseEventArgs e)
        {
            if (this.mouseDownLV)
            {
                var item = this.listView1.HitTest(e.Location).Item;
                if (item == null) { return; }
                int index = item.Index;


                this.m_iEndIndex = index;
                this.SelectItems(this.m_iStartIndex, this.m_iEndIndex);
            }
        }

        private void listView1_MouseUp_1(object sender, MouseEventArgs e)
        {
            this.mouseDownLV = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Sets up layout, placeholder texts and the mouse handlers for the list and picture box.
        /// The constructor replaces these texts with localized ones and wires the handlers for the
        /// combos and radio buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic1 = new GpStatic();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.c1Button1 = new GpButton();
            this.btnSelectAll = new GpButton();
            this.btnSelectInvers = new GpButton();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.gpStatic2 = new GpStatic();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.radioButtonAscending = new RadioButton();
            this.radioButtonDescending = new RadioButton();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gpStatic1);
            this.flowLayoutPanel1.Controls.Add(this.comboBox1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(220, 34);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // gpStatic1
            // 
            this.gpStatic1.AutoSize = true;
            this.gpStatic1.bIsDragable = false;
            this.gpStatic1.iMouseDownPosX = 0;
            this.gpStatic1.iMouseDownPosY = 0;
            this.gpStatic1.Location = new System.Drawing.Point(3, 10);
            this.gpStatic1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.gpStatic1.Name = "gpStatic1";
            this.gpStatic1.Size = new System.Drawing.Size(28, 13);
            this.gpStatic1.TabIndex = 0;
            this.gpStatic1.Text = "Typ:";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(37, 6);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(162, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.Location = new System.Drawing.Point(4, 104);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(221, 167);
            this.listView1.TabIndex = 9;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView1_ItemChecked);
            this.listView1.SizeChanged += new System.EventHandler(this.listView1_SizeChanged);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown_1);
            this.listView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseMove_1);
            this.listView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseUp_1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.pictureBox1.Image = Fenmelor.Forms.ValbeRaResource.BlueArrowBottomRight;
            this.pictureBox1.Location = new System.Drawing.Point(209, 310);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // c1Button1
            // 
            this.c1Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.c1Button1.Location = new System.Drawing.Point(4, 303);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(75, 23);
            this.c1Button1.TabIndex = 7;
            this.c1Button1.Text = "OK";
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectAll.Location = new System.Drawing.Point(4, 275);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 10;
            this.btnSelectAll.Text = "%Alle";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectInvers
            // 
            this.btnSelectInvers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectInvers.Location = new System.Drawing.Point(85, 275);
            this.btnSelectInvers.Name = "btnSelectInvers";
            this.btnSelectInvers.Size = new System.Drawing.Size(75, 23);
            this.btnSelectInvers.TabIndex = 11;
            this.btnSelectInvers.Text = "%Inverse";
            this.btnSelectInvers.Click += new System.EventHandler(this.btnSelectInvers_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.gpStatic2);
            this.flowLayoutPanel2.Controls.Add(this.comboBox2);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(4, 41);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(220, 34);
            this.flowLayoutPanel2.TabIndex = 7;
            // 
            // gpStatic2
            // 
            this.gpStatic2.AutoSize = true;
            this.gpStatic2.bIsDragable = false;
            this.gpStatic2.iMouseDownPosX = 0;
            this.gpStatic2.iMouseDownPosY = 0;
            this.gpStatic2.Location = new System.Drawing.Point(3, 10);
            this.gpStatic2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.gpStatic2.Name = "gpStatic2";
            this.gpStatic2.Size = new System.Drawing.Size(61, 13);
            this.gpStatic2.TabIndex = 0;
            this.gpStatic2.Text = "$Sortierung";
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(70, 6);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(130, 21);
            this.comboBox2.TabIndex = 1;
            // 
            // radioButtonAscending
            // 
            this.radioButtonAscending.AutoSize = true;
            this.radioButtonAscending.Location = new System.Drawing.Point(4, 81);
            this.radioButtonAscending.Name = "radioButtonAscending";
            this.radioButtonAscending.Size = new System.Drawing.Size(86, 17);
            this.radioButtonAscending.TabIndex = 12;
            this.radioButtonAscending.TabStop = true;
            this.radioButtonAscending.Text = "$aufsteigend";
            this.radioButtonAscending.UseVisualStyleBackColor = true;
            // 
            // radioButtonDescending
            // 
            this.radioButtonDescending.AutoSize = true;
            this.radioButtonDescending.Location = new System.Drawing.Point(139, 81);
            this.radioButtonDescending.Name = "radioButtonDescending";
            this.radioButtonDescending.Size = new System.Drawing.Size(83, 17);
            this.radioButtonDescending.TabIndex = 13;
            this.radioButtonDescending.TabStop = true;
            this.radioButtonDescending.Text = "$absteigend";
            this.radioButtonDescending.UseVisualStyleBackColor = true;
            // 
            // ElementSelectionForm
            // 
            this.Controls.Add(this.radioButtonDescending);
            this.Controls.Add(this.radioButtonAscending);
            this.Controls.Add(this.btnSelectInvers);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.c1Button1);
            this.Name = "ElementSelectionForm";
            this.Size = new System.Drawing.Size(231, 333);
            this.Load += new System.EventHandler(this.ElementSelectionForm_Load);
            this.SizeChanged += new System.EventHandler(this.ElementSelectionForm_SizeChanged);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
