/*
 * Sets up a Moq mock of the matrix view whose size and cells live in test state. The headline
 * callbacks resize the grid, the cell callbacks read and write _cellDataMatrix, and the
 * form-element calls share one dictionary keyed by data type. Headlines must be populated before
 * any cell data, because each headline call allocates a new grid and drops the cells already
 * written.
 */
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.Controls.LessonMatrix;
using Fenmelor.Model.Administration;
using Moq;

namespace Fenmelor.Tests.LessonMatrix
{
    public partial class LessonMatrixTest
    {
        /// <summary>
        /// Mocks the matrix view: classes as rows and subjects as columns; the headlines give the
        /// view its size, the cells keep their data in _cellDataMatrix and show its text.
        /// </summary>
        protected void MockMatrixView()
        {
            _settings = new LessonMatrixSettings
            {
                ZeilenArt = LessonMatrixDataType.Classes,
                SpaltenArt = LessonMatrixDataType.Subjects
            };

            int rows = 2, cols = 2;
            _cellDataMatrix = new LessonMatrixCellData[rows, cols];
            var view = new Mock<ILessonMatrixView>();
            // Rows and Cols return lambdas over the locals, so they report the size the headline
            // callbacks set later, not the initial 2.
            view.Setup(v => v.Rows).Returns(() => rows);
            view.Setup(v => v.Cols).Returns(() => cols);
            view.Setup(v => v.IsColumnVisible(It.IsAny<int>())).Returns(true);
            view.Setup(v => v.IsRowVisible(It.IsAny<int>())).Returns(true);
            // The view keeps the elements the controller gives it per type, all of them shown.
            var formElements = new Dictionary<LessonMatrixDataType, IElement[]>();
            // A later call for the same type replaces the array stored earlier.
            view.Setup(v => v.SetFormElements(It.IsAny<LessonMatrixDataType>(), It.IsAny<IElement[]>()))
                .Callback<LessonMatrixDataType, IElement[]>((t, e) => formElements[t] = e);
            // A type that was never set yields an empty array, so the getters and visibility maps
            // below come back empty instead of failing.
            System.Func<LessonMatrixDataType, IElement[]> elementsOf = t => formElements.TryGetValue(t, out var e) ? e : new IElement[0];
            // The row and column getters read the one store, keyed only by type, so both return
            // whatever was last set for that type.
            view.Setup(v => v.GetRowFormElements(It.IsAny<LessonMatrixDataType>())).Returns<LessonMatrixDataType>(t => elementsOf(t));
            view.Setup(v => v.GetColumnFormElements(It.IsAny<LessonMatrixDataType>())).Returns<LessonMatrixDataType>(t => elementsOf(t));
            // Every element maps to visible; ToDictionary throws if two elements share a Name.
            view.Setup(v => v.GetRowVisibilities(It.IsAny<LessonMatrixDataType>())).Returns<LessonMatrixDataType>(t => elementsOf(t).ToDictionary(e => e.Name, e => true));
            view.Setup(v => v.GetColumnVisibilities(It.IsAny<LessonMatrixDataType>())).Returns<LessonMatrixDataType>(t => elementsOf(t).ToDictionary(e => e.Name, e => true));
            // Example: three subjects give cols = 5. The grid is reallocated at the current row
            // count, so earlier cell data is lost.
            view.Setup(v => v.PopulateMatrixHeadlineRow(It.IsAny<IEnumerable<IElement>>()))
                .Callback<IEnumerable<IElement>>(e => { cols = 2 + e.Count(); _cellDataMatrix = new LessonMatrixCellData[rows, cols]; });
            view.Setup(v => v.PopulateMatrixHeadlineColumn(It.IsAny<IEnumerable<IElement>>()))
                .Callback<IEnumerable<IElement>>(e => { rows = 2 + e.Count(); _cellDataMatrix = new LessonMatrixCellData[rows, cols]; });
            // Both writes go to the same grid; an index past the current size throws
            // IndexOutOfRangeException.
            view.Setup(v => v.PopulateCellData(It.IsAny<int>(), It.IsAny<int>(), It.IsAny<LessonMatrixCellData>()))
                .Callback<int, int, LessonMatrixCellData>((r, c, d) => _cellDataMatrix[r, c] = d);
            view.Setup(v => v.SetMatrixCellData(It.IsAny<int>(), It.IsAny<int>(), It.IsAny<LessonMatrixCellData>()))
                .Callback<int, int, LessonMatrixCellData>((r, c, d) => _cellDataMatrix[r, c] = d);
            // GetMatrixCellData and GetCellValue hand back the same stored object.
            view.Setup(v => v.GetMatrixCellData(It.IsAny<int>(), It.IsAny<int>())).Returns<int, int>((r, c) => _cellDataMatrix[r, c]);
            view.Setup(v => v.GetCellValue(It.IsAny<int>(), It.IsAny<int>())).Returns<int, int>((r, c) => _cellDataMatrix[r, c]);
            // A cell never written is null and gives an empty text.
            view.Setup(v => v.GetCellText(It.IsAny<int>(), It.IsAny<int>())).Returns<int, int>((r, c) => _cellDataMatrix[r, c]?.ToString() ?? "");
            _view = view.Object;
        }
    }
}
