/*
 * Runs a dialog that lists the items of the controller's current item provider in a grid and
 * mirrors the user's row selection into Controller.SelectedItems. The constructor builds the
 * controls, stores the controller and fills the filter combo box from the controller's providers.
 * When the form is first shown, the grid is filled, the grid and button handlers are wired and the
 * texts are localized. Picking another filter makes that provider current and rebuilds the grid. A
 * double-click on a data row makes that row's item the only selected item and closes the dialog
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.Forms.Controls;
using Fenmelor.Lingua;

namespace Fenmelor.Forms.EntitySelector {
    public class EntitySelectorView : UntisDialog
    {

        //Komponentendesigner braucht dies. Nicht entfernen!
        private System.ComponentModel.IContainer components;

        //auf der oberfläche
        private Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex untisGrid;
        /// <summary>
        /// The three buttons act only on data rows (row 1 onward), never on the header row 0.
        /// </summary>
        private Fenmelor.Forms.Controls.GpButton selectAllButton;
        private Fenmelor.Forms.Controls.GpButton inverseButton;
        private Fenmelor.Forms.Controls.GpButton markedButton;
        private ComboBox filterComboBox;
        private Label filterLabel;

        //der Steuerer dieser View
        public EntitySelectorController Controller { get; protected set; }


        /// <summary>
        /// Create new instance
        /// </summary>
        /// <param name="controller"></param>
        ///
        public EntitySelectorView(EntitySelectorController controller)
        {
            // Creates every control; it must run before any code below touches the grid, buttons
            // or combo box.
            InitializeComponent();

            PlaceOkCancelButtons();

            // Must be set before InitFilters, which reads ItemProviders and CurrentProvider from
            // it.
            Controller = controller;

            InitFilters();
            // Filling the grid and wiring its handlers wait until the form is shown, so the
            // preselection made during the first InitGrid happens before AfterSelectionChanged is
            // subscribed.
            Shown += EntitySelectorView_Shown;
        
        }

        public void SetItemAvailabilityHelper(IEnumerable<Fenmelor.FrameworkExtensions.Time.DateTimeRange> timeRanges) {
            // Only reaches the provider that is current at the time of the call; a later filter
            // change switches to another provider's helper.
            Controller.CurrentProvider.ItemHelper.TimeRanges = timeRanges;
        }

        private void InitFilters()
        {
            // With no providers or just one there is nothing to choose, so the filter row is
            // hidden and no handler is attached.
            if (Controller.ItemProviders == null || Controller.ItemProviders.Count() <= 1)
            {
                //keine Filter
                filterLabel.Visible = false;
                filterComboBox.Visible = false;
                return;
            }

            foreach (var provider in Controller.ItemProviders)
            {
                filterComboBox.Items.Add(new EntitySelectorComboBoxItem(provider));
            }
            filterComboBox.SelectedItem = Controller.CurrentProvider;
            filterComboBox.SelectedIndex = 0;
            // The handler is attached after the index is set, so the initial selection does not
            // trigger a grid rebuild.
            filterComboBox.SelectedIndexChanged += FilterComboBox_SelectedIndexChanged;
        }


        private void FilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo holds wrapper objects; a selection that is not a wrapper, or one with no
            // provider, changes nothing.
            EntitySelectorComboBoxItem box = filterComboBox.SelectedItem as EntitySelectorComboBoxItem;
            if (box == null) return;
            var provider = box.ItemProvider;
            if (provider != null)
            {
                Controller.CurrentProvider = provider;
                // Rebuilding also resets Controller.SelectedItems to the new provider's previously
                // selected items.
                InitGrid();
            }
        }

        private void EntitySelectorView_Shown(object sender, EventArgs e)
        {
            InitGrid();
            SetEventDelegates();
            InitTexts();
        }

        private void InitTexts()
        {
            Text = LingNet.Instance.Txt(9005, 3);
            selectAllButton.Text = LingNet.Instance.Txt(6029, 1);  //Alle
            inverseButton.Text = LingNet.Instance.Txt(6029, 5);  //Inverse
            markedButton.Text = LingNet.Instance.Txt(6029, 4);  //Markiert
            filterLabel.Text = LingNet.Instance.Txt(19252, 3);  //Filter
        }

        private void SetEventDelegates()
        {
            untisGrid.AfterSelectionChanged += this.UntisGrid_AfterSelectionChanged;
            untisGrid.DoubleClick += this.UntisGrid_DoubleClick;
            selectAllButton.Click += this.SelectAllButton_Click;
            markedButton.Click += this.MarkedButton_Click;
            inverseButton.Click += this.InverseButton_Click;
        }



        private void MarkedButton_Click(object sender, EventArgs e)
        {
            //wir durchsuchen alle Zeilen der markierten Zeilen

            for (int row = 1; row < untisGrid.Rows; row++)
            {
                // Rows without an attached item are left as they are; every other row is set to
                // match item.Marked, so unmarked rows are deselected.
                IEntitySelectorItem item = untisGrid.GetRowData(row) as IEntitySelectorItem;
                if (item != null)
                {
                    bool selected = item.Marked;
                    untisGrid.SetRowSelected(row, selected);
                }
            }
        }


        private void InverseButton_Click(object sender, EventArgs e)
        {
            // Flips each data row; calling it twice restores the original selection.
            for (int rowNr = 1; rowNr < untisGrid.Rows; rowNr++)
            {
                bool selected = untisGrid.IsRowSelected(rowNr);
                untisGrid.SetRowSelected(rowNr, !selected);
            }

        }

        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            // Rows of 1 means only the header row exists, so there is nothing to select.
            if (untisGrid.Rows <= 1) return;
            SelectAll();

        }


        private void SelectAll()
        {
            GridSelection selection = new GridSelection();
            // Covers every data row and column; with 3 items and 2 additional columns, Rows is 4,
            // so rows 1 to 3 and columns 0 to 3 are selected.
            Range range = new Range() { Row1 = 1, RowN = untisGrid.Rows - 1, Col1 = 0, ColN = GetColumnCount() - 1 };
            selection.SelectedRange.Add(range);
            untisGrid.Selection = selection;
        }


        private void DeselectAll()
        {
            GridSelection selection = new GridSelection();
            // Replaces the selection with the single header cell (0,0), which contains no data
            // row.
            Range range = new Range() { Row1 = 0, RowN = 0, Col1 = 0, ColN = 0 };
            selection.SelectedRange.Add(range);
            untisGrid.Selection = selection;
        }

        private void UntisGrid_AfterSelectionChanged(object sender, CellRangeEventArgs e)
        {
            // The list is rebuilt from scratch on each change, so it always reflects the whole
            // grid and not just the changed range.
            Controller.SelectedItems.Clear();
            for (int rowNr = 1; rowNr < untisGrid.Rows; rowNr++)
            {
                IEntitySelectorItem item = null;
                if (rowNr >= 0 && rowNr < untisGrid.Rows)
                    item = untisGrid.GetRowData(rowNr) as IEntitySelectorItem;
                if (item != null)
                {
                    // The cursor row counts as selected even when it is not highlighted; InitGrid
                    // sets Row to -1 so that no data row qualifies this way.
                    if (untisGrid.IsRowSelected(rowNr) || rowNr == untisGrid.Row)
                    {
                        Controller.SelectedItems.Add(item);
                    }
                }
            }
        }

        private void UntisGrid_DoubleClick(object sender, EventArgs e)
        {
            // MouseRow is taken rather than the cursor row, so the item is the one under the
            // pointer.
            int rowNr = untisGrid.MouseRow;
            // MouseRow may point at the header row or outside the grid, for example when the
            // double-click lands on empty space; the controller's list then stays as it is.
            if (rowNr < 1 || rowNr >= untisGrid.Rows)
                return;

            IEntitySelectorItem item = untisGrid.GetRowData(rowNr) as IEntitySelectorItem;
            if (item == null) return;

            Controller.SelectedItems.Clear();
            Controller.SelectedItems.Add(item);

            // Setting DialogResult before Close lets the caller read OK and the single item left
            // in SelectedItems.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        public int GetColumnCount() { 
        // Two fixed columns (Id, Description) plus the provider's extra ones; with
        // AdditionalColumns = 3 the grid has 5 columns.
        return 2 + Controller.CurrentProvider.HeaderProvider.AdditionalColumns;
    }

        protected void InitGrid()
        {
            // items is enumerated three times below: for Count, for the fill loop and for the
            // preselection filter.
            var items = Controller.CurrentProvider.GetItems();
            var headerProvider = Controller.CurrentProvider.HeaderProvider;

            untisGrid.AllowMoveRows = false; //Zeilen dürfen nicht verschoben werden
            untisGrid.AllowMoveCols = false; //Spalten dürfen nicht verschoben werden

            untisGrid.Cols = GetColumnCount(); //ID + DESCRIPTION
            // One row per item plus the header; with no items the grid keeps only row 0.
            untisGrid.Rows = items.Count() + 1; //jede Ressource !
            //Überschriften
            untisGrid[0, 0] = headerProvider.GetHeaderText(EntitySelectorColumnEnum.Id);
            untisGrid[0, 1] = headerProvider.GetHeaderText(EntitySelectorColumnEnum.Description);
            untisGrid.SetColumnDataType(0, DataType.String);
            untisGrid.SetColumnDataType(1, DataType.String);
            for (int additional = 0; additional < headerProvider.AdditionalColumns; additional++)
            {
                untisGrid[0, 2 + additional] = headerProvider.GetHeaderAdditionalColumn(additional);
                untisGrid.SetColumnDataType(2 + additional, DataType.String);
            }
            // Row i holds the i-th item in enumeration order, so row numbers shift by one against
            // item positions.
            int i = 1; //in Zeile 0 steht ja die Überschrift
            foreach (var c in items)
            {
                untisGrid[i, 0] = c.Id;
                untisGrid[i, 1] = c.Description;
                // Attaching the item to the row is what lets the selection, button and
                // double-click handlers map rows back to items through GetRowData.
                untisGrid.SetRowData(i, c);
                untisGrid.SetCellBackgroundColor(i, 0, c.BackGroundColor);
                untisGrid.SetCellBackgroundColor(i, 1, c.BackGroundColor);
                for (int additional = 0; additional < headerProvider.AdditionalColumns; additional++)
                {
                    untisGrid[i, 2 + additional] = c.GetAdditionalColumnContent(additional);
                    untisGrid.SetCellBackgroundColor(i, 2 + additional, c.BackGroundColor);
                    untisGrid.SetCellBackgroundColor(i, 2 + additional, c.BackGroundColor);
                }
                //bereits vorher selektierte Zeilen markieren
                if (Controller.IsItemInPreviousSelection(c))
                {
                    // Rows whose item was part of the previous selection start out highlighted.
                    untisGrid.SetRowSelected(i, true);
                }

                i++;
            }
            // The controller's list is refilled with the items whose rows were preselected above,
            // replacing whatever the grid selection said until AfterSelectionChanged next fires.
            Controller.SelectedItems.Clear();
            Controller.SelectedItems.AddRange(items.Where(Controller.IsItemInPreviousSelection));
            // Moves the cursor off every data row, so AfterSelectionChanged does not count an
            // unhighlighted row through its cursor-row test.
            untisGrid.Row = -1;
            untisGrid.AutoSizeAllColumns(true);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && (components != null)) { 
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        ///
        private void InitializeComponent()
        {
            Fenmelor.Forms.UntisGrid.GridSelection gridSelection2 = new Fenmelor.Forms.UntisGrid.GridSelection();
            this.selectAllButton = new Fenmelor.Forms.Controls.GpButton();
            this.inverseButton = new Fenmelor.Forms.Controls.GpButton();
            this.markedButton = new Fenmelor.Forms.Controls.GpButton();
            this.untisGrid = new Fenmelor.Forms.UntisGrid.UntisSimpleGridC1Flex();
            this.filterComboBox = new System.Windows.Forms.ComboBox();
            this.filterLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.selectAllButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inverseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markedButton)).BeginInit();
            this.SuspendLayout();
            // 
            // selectAllButton
            // 
            this.selectAllButton.BackColor = System.Drawing.Color.White;
            this.selectAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selectAllButton.Location = new System.Drawing.Point(12, 310);
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(75, 23);
            this.selectAllButton.TabIndex = 3;
            this.selectAllButton.Text = "$Alle";
            this.selectAllButton.UseVisualStyleBackColor = true;
            this.selectAllButton.Anchor = AnchorStyles.Bottom;
            // 
            // inverseButton
            // 
            this.inverseButton.BackColor = System.Drawing.Color.White;
            this.inverseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.inverseButton.Location = new System.Drawing.Point(105, 310);
            this.inverseButton.Name = "inverseButton";
            this.inverseButton.Size = new System.Drawing.Size(75, 23);
            this.inverseButton.TabIndex = 4;
            this.inverseButton.Text = "$Inverse";
            this.inverseButton.UseVisualStyleBackColor = true;
            this.inverseButton.Anchor = AnchorStyles.Bottom;
            // 
            // markedButton
            // 
            this.markedButton.BackColor = System.Drawing.Color.White;
            this.markedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.markedButton.Location = new System.Drawing.Point(196, 310);
            this.markedButton.Name = "markedButton";
            this.markedButton.Size = new System.Drawing.Size(75, 23);
            this.markedButton.TabIndex = 5;
            this.markedButton.Text = "$Markiert";
            this.markedButton.UseVisualStyleBackColor = true;
            this.markedButton.Anchor = AnchorStyles.Bottom;
            // 
            // untisGrid
            // 
            this.untisGrid.AllowEditing = false;
            this.untisGrid.AllowMoveCols = true;
            this.untisGrid.AllowMoveRows = true;
            this.untisGrid.AllowSorting = true;
            this.untisGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                        | AnchorStyles.Left
                        | AnchorStyles.Right;
            this.untisGrid.Col = 1;
            this.untisGrid.Cols = 10;
            this.untisGrid.FixedCols = 1;
            this.untisGrid.FixedRows = 1;
            this.untisGrid.FrozenCols = 0;
            this.untisGrid.FrozenRows = 0;
            this.untisGrid.Location = new System.Drawing.Point(1, 2);
            this.untisGrid.Name = "untisGrid";
            this.untisGrid.Row = 1;
            this.untisGrid.Rows = 50;
            this.untisGrid.Selection = gridSelection2;
            this.untisGrid.Size = new System.Drawing.Size(281, 271);
            this.untisGrid.TabIndex = 0;
            // 
            // filterComboBox
            // 
            this.filterComboBox.FormattingEnabled = true;
            this.filterComboBox.Location = new System.Drawing.Point(105, 279);
            this.filterComboBox.Name = "filterComboBox";
            this.filterComboBox.Size = new System.Drawing.Size(166, 21);
            this.filterComboBox.TabIndex = 6;
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Location = new System.Drawing.Point(13, 284);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(35, 13);
            this.filterLabel.TabIndex = 7;
            this.filterLabel.Text = "$Filter";
            // 
            // EntitySelectorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 371);
            this.Controls.Add(this.filterLabel);
            this.Controls.Add(this.filterComboBox);
            this.Controls.Add(this.markedButton);
            this.Controls.Add(this.inverseButton);
            this.Controls.Add(this.selectAllButton);
            this.Controls.Add(this.untisGrid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EntitySelectorView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EntitySelectorView";
            ((System.ComponentModel.ISupportInitialize)(this.selectAllButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inverseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markedButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }


    /// <summary>
    /// Wraps a provider for the filter combo box; ToString supplies the text shown for the entry.
    /// </summary>
    internal class EntitySelectorComboBoxItem
    {
        public EntitySelectorItemProvider ItemProvider { get; protected set; }

        public EntitySelectorComboBoxItem(EntitySelectorItemProvider provider)
        {
            ItemProvider = provider;
        }

        public override string ToString()
        {
            return ItemProvider.Name;
        }
    }
}
