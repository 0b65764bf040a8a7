/*
 * Rebuilds a context menu with one check item for each (name, caption) pair, ticked when the grid
 * column with that name is visible; clicking an item sets that column's visibility to the item's
 * new check state.
 */
using C1.Win.C1FlexGrid;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public static class GridColumnVisibilityMenu
    {
        // 0 -> column name
        // 1 -> column caption
        public static void UpdateContextMenuStrip(ContextMenuStrip contextMenuStrip, C1FlexGrid grid, IEnumerable<(string, string)> columns)
        {
            // Clearing first means each call replaces the items instead of adding to them.
            contextMenuStrip.Items.Clear();
            contextMenuStrip.ShowCheckMargin = true;
            contextMenuStrip.ShowImageMargin = false;
            foreach (var (columnName, caption) in columns)
            {
                ToolStripMenuItem item = new ToolStripMenuItem
                {
                    Text = caption,
                    CheckOnClick = true,
                    Checked = grid.Cols[columnName].Visible
                };

                // CheckOnClick flips Checked before Click handlers run, so the handler reads the
                // new state.
                item.Click += (s, args) =>
                {
                    ToolStripMenuItem menuItem = (ToolStripMenuItem)s;
                    grid.Cols[columnName].Visible = menuItem.Checked;
                    if (menuItem.Checked)
                        grid.Cols[columnName].Visible = true;
                    else
                        grid.Cols[columnName].Visible = false;
                };
                contextMenuStrip.Items.Add(item);
            }
        }
    }
}
