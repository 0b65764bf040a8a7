// Stand-in for ComponentOne FlexGrid for WinForms (C1.Win.C1FlexGrid): cell renderers.
namespace C1.Win.C1FlexGrid
{
    /// <summary>Draws the cells the owner-draw handler left alone. The base draws each cell with its style.</summary>
    public class C1FlexGridRenderer
    {
        public enum CellType
        {
            Normal, TopLeft, ColumnHeader, ColHeader, ColHeaderSelected, RowHeader, RowHeaderSelected,
            TopRight, BottomLeft, BottomRight, TopSpilled, BottomSpilled, RowSpilled,
        }

        /// <summary>True makes the grid repaint when the mouse moves from cell to cell.</summary>
        public virtual bool TracksMouse => false;

        public virtual void OnDrawCell(C1FlexGridBase flex, OwnerDrawCellEventArgs e, CellType cellType)
        {
            e.DrawCell(DrawCellFlags.All);
            e.Handled = true;
        }
    }

    public class GridRendererSystem : C1FlexGridRenderer { }

    public class GridRendererOffice2010Blue : C1FlexGridRenderer { }
}
