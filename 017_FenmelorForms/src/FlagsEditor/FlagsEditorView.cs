/*
 * Shows flag groups in a tree grid with an outline column, an editable boolean value column and a
 * description column. Each group adds a bold, coloured header row and one level-1 node row per
 * flag, storing the group or flag as row data. Ending an edit of a value cell updates that Flag,
 * publishes a FlagChanged on FlagEvents and may tell the user a reload or restart is needed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Reactive.Subjects;
using Fenmelor.Forms.UntisGrid;
using Fenmelor.Lingua;
using Fenmelor.FrameworkExtensions.Collections.Generic;

namespace Fenmelor.Forms.FlagsEditor
{
    public sealed class FlagsEditorView : IFlagsEditorView
    {
        private UntisSimpleGrid Grid { get; set; }

        private Subject<FlagChanged> FlagChangedEvents = new Subject<FlagChanged>();

        /// <summary>
        /// Column layout keyed by id; Index is each column's grid position, 0 to 2, and only the
        /// Active column is editable.
        /// </summary>
        private Dictionary<ColumnId, ColumnInfo> Columns = new Dictionary<ColumnId, ColumnInfo>()
        {
            {
                ColumnId.Outline,
                    new ColumnInfo { Id = ColumnId.Outline, Type = DataType.Default, Index = 0, Caption = "", Alignment = AlignmentSettings.Center, Width = 30, Editable = false}
            },
            {
                ColumnId.Active,
                    new ColumnInfo { Id = ColumnId.Active, Type = DataType.Bool, Index = 1, Caption = LingNet.Instance.GetText("ID_204150_1"), Alignment = AlignmentSettings.Center, Width = 40, Editable = true }
            },
            {
                ColumnId.Description,
                    new ColumnInfo { Id = ColumnId.Description, Type = DataType.String, Index = 2, Caption = LingNet.Instance.GetText("ID_6027_1"), Alignment = AlignmentSettings.Left, Width = 250, Editable = false }
            },
        };

        /// <summary>
        /// Group header rows and flag rows get separate colours, read when PopulateGroup runs, so
        /// changes affect only groups populated afterwards.
        /// </summary>
        public Color GroupNodeBackColor { get; set; } = Color.FromArgb(98, 130, 168);
        public Color GroupNodeForeColor { get; set; } = Color.White;
        public Color FlagNodeForeColor { get; set; } = Color.Black;
        public Color FlagNodeBackColor { get; set; } = Color.FromArgb(230, 230, 230);

        public FlagsEditorView(UntisSimpleGrid grid)
        {
            Grid = grid;
            Grid.FixedCols = 1;
            Grid.Rows = 1;
            Grid.AllowEditing = true;

            Grid.Cols = Columns.Count;
            Grid.SetTreeColumn(Columns[ColumnId.Outline].Index);

            Columns.ForEach((column, idx) =>
            {
                Grid.SetColumnDataType(column.Value.Index, column.Value.Type);
                Grid.SetTextMatrix(0, idx, column.Value.Caption, false);
                Grid.SetColumnAlignment(idx, column.Value.Alignment);
                Grid.SetColumnWidth(idx, column.Value.Width);
                Grid.SetColumnEditable(idx, column.Value.Editable);
            });

            Grid.Disposed += OnGridDisposed;
            Grid.AfterCellEdit += OnAfterCellEdit;
        }

        /// <summary>
        /// Restart takes precedence: a flag needing both shows only the restart message, and one
        /// needing neither shows nothing.
        /// </summary>
        private void ShowFlagEffectMessage(Flag flag)
        {
            if (flag.RequiresRestart)
            {
                var msg = LingNet.Instance.MultiTxt(72816);
                var caption = LingNet.Instance.GetText("ID_72818_1");
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } else if (flag.RequiresReload)
            {
                var msg = LingNet.Instance.MultiTxt(72817);
                var caption = LingNet.Instance.GetText("ID_72819_1");
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public void PopulateGroup(FlagsGroup flagsGroup)
        {
            // New rows go after existing ones: with only the header row and a group of 3 flags,
            // startRow is 1, Rows grows to 5, the group sits at row 1 and its flags at rows 2 to
            // 4.
            var startRow = Grid.Rows;
            var rowCount = flagsGroup.Flags.Count + 1;
            const int sizeAdjustment = 2;
            Grid.Rows += rowCount;

            Grid.SetNode(startRow, 0);
            Grid[startRow, Columns[ColumnId.Description].Index] = LingNet.Instance.GetTextWithFallback(flagsGroup.GroupLabel);
            // The group as row data lets OnAfterCellEdit skip header rows: its cast to Flag yields
            // null there and the edit is ignored.
            Grid.SetRowData(startRow, flagsGroup);
            Grid.SetCellRangeBackgroundColor(startRow, 0, startRow, Grid.Cols - 1, GroupNodeBackColor);
            Grid.SetCellRangeForegroundColor(startRow, 0, startRow, Grid.Cols - 1, GroupNodeForeColor);
            Grid.SetCellRangeFontBold(startRow, 0, startRow, Grid.Cols - 1, true);
            // Font size is the grid font's point size truncated to whole points plus 2, e.g. 8.25
            // becomes 10; the row height also grows by 2.
            Grid.SetCellFontSize(startRow, Grid.Cols - 1, (int) Grid.Font.SizeInPoints + sizeAdjustment);
            Grid.SetRowHeight(startRow, Grid.GetRowHeight(startRow) + sizeAdjustment);

            flagsGroup.Flags.ForEach((flag, rowIdx) =>
            {
                var r = startRow + rowIdx + 1;
                Grid.SetNode(r, 1);

                Grid[r, Columns[ColumnId.Active].Index] = flag.Value;
                Grid[r, Columns[ColumnId.Description].Index] = LingNet.Instance.GetTextWithFallback(flag.FlagLabel);
                // The Flag itself is row data, so OnAfterCellEdit changes this same instance's
                // Value.
                Grid.SetRowData(r, flag);

                Grid.SetCellRangeBackgroundColor(r, 0, r, Grid.Cols - 1, FlagNodeBackColor);
                Grid.SetCellRangeForegroundColor(r, 0, r, Grid.Cols - 1, FlagNodeForeColor);
                Grid.SetCellFontSize(r, Grid.Cols - 1, (int) Grid.Font.SizeInPoints + sizeAdjustment);
                Grid.SetRowHeight(r, Grid.GetRowHeight(r) + sizeAdjustment);
            });

            Grid.AutoSizeAllColumns(true);
        }

        public IObservable<FlagChanged> FlagEvents => FlagChangedEvents;

        private void OnGridDisposed(object sender, EventArgs args)
        {
            Grid.Disposed -= OnGridDisposed;
            Grid.AfterCellEdit -= OnAfterCellEdit;
            // After this the view has no grid, so PopulateGroup must not be called any more.
            Grid = null;
        }

        private void OnAfterCellEdit(object sender, CellEventArgs args)
        {
            // Only edits in the Active column matter; the new value is read back from the cell,
            // stored on the row's Flag and published.
            if (args.Col.Equals(Columns[ColumnId.Active].Index))
            {
                var flag = Grid.GetRowData(args.Row) as Flag;
                if (flag == null)
                {
                    return;
                }
                flag.Value = (bool) Grid[args.Row, Columns[ColumnId.Active].Index];

                var flagChanged = new FlagChanged(flag.FlagId, flag.Value);
                // Subject observers run synchronously here, so a subscriber such as the controller
                // handles the change before any message box appears.
                FlagChangedEvents.OnNext(flagChanged);

                ShowFlagEffectMessage(flag);
            }
        }
    }
}
