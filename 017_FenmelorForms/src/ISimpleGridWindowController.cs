using CppExport;
using Fenmelor.Forms.UntisGrid;
using System.Windows.Forms;

namespace Fenmelor.Forms
{
    /// <summary>
    ///     The basic interface of the controller class of a simple grid window.
    /// </summary>
    [Class(true, true)]
    public interface ISimpleGridWindowController
    {
        /// <summary>
        ///     Sets the grid displayed by this window.
        /// </summary>
        UntisSimpleGrid Grid { set; }

        /// <summary>
        ///     (Re)populates the grid.
        /// </summary>
        void Populate();

        /// <summary>
        ///     Tells the controller that a cell has been clicked.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        void OnClick(CellEventArgs e);

        /// <summary>
        ///     Tells the controller that a cell has been double clicked.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        void OnDoubleClick(CellEventArgs e);

        /// <summary>
        ///     Adds additional buttons to a toolstrip
        /// </summary>
        /// <param name="toolStrip">Toolstrip to add buttons to</param>
        void BuildToolStrip(ToolStrip toolStrip);
    }
}
