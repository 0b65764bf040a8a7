/*
 * Window contract with a single operation that fills the grid.
 */
namespace Fenmelor.Forms.SpecialDutyWindow
{
    public interface ISpecialDutyWindow
    {
        void PopulateGrid();
    }
}
