/*
 * Answers a printer's questions about a lesson matrix by visible print position. Each position is
 * translated into a row or column of the controller's view, and text, colours, lesson counts and
 * settings are then read from that view. A matrix row or column is printed when the view marks it
 * as a print row or column and its element is either absent or is in the chosen RowElements or
 * ColumnElements and is printable. Setting either list resets every cache tied to that axis. With
 * EnabledCaching on, counts, last data positions and index mappings are kept after their first
 * computation; with it off, each call recomputes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using CppExport;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
    [CppExport.Class]
    public class LessonMatrixPrintInfo
    {
        #region Properties

        /// <summary>
        /// Gets the controller that handles the LessonMatrix.
        /// </summary>
        public LessonMatrixController Controller { get; set; }

        /// <summary>
        /// Determines whether cache (TRUE), or whether cache-free (FALSE) mode is used.
        /// </summary>
        public bool EnabledCaching { get; set; }

        /// <summary>
        /// Gets or sets the row elements.
        /// </summary>
        /// <value>
        /// The row elements.
        /// </value>
        public List<IElement> RowElements
        {
            // The getter is private, so outside code can only replace the list, which always goes
            // through SetRowElements and its cache reset.
            private get { return this._rowElements; }
            set { SetRowElements(value); }
        }
        private void SetRowElements(List<IElement> rowElements)
        {
            this._rowElements = rowElements;
            // The hash set gives a constant-time membership test inside the mapping scans. A null
            // list leaves the set null.
            this._rowElementsHashSet = rowElements?.ToHashSet();
            // Resetting to -1 forces recomputation even with caching on. The mapping cache is
            // cleared because visible indices depend on which elements are selected.
            this.PrintRowsCache = -1;
            this.LastDataRowForPrintCache = -1;
            this.MapVisibleRowToMatrixRowCache.Clear();
        }
        private HashSet<IElement> _rowElementsHashSet;
        private List<IElement> _rowElements;

        /// <summary>
        /// Gets or sets the column elements.
        /// </summary>
        /// <value>
        /// The column elements.
        /// </value>
        public List<IElement> ColumnElements
        {
            private get { return this._columnElements; }
            set { SetColumnElements(value); }
        }
        private void SetColumnElements(List<IElement> columnElements)
        {
            // Same reset as for rows, applied to the column axis and its caches.
            this._columnElements = columnElements;
            this._columnElementsHashSet = columnElements?.ToHashSet();
            this.PrintColsCache = -1;
            this.LastDataColumnForPrintCache = -1;
            this.MapVisibleColToMatrixColCache.Clear();
        }
        private HashSet<IElement> _columnElementsHashSet;
        private List<IElement> _columnElements;

        #endregion
        #region Caches

        /// <summary>
        /// Gets the last row of column data that should be printed.
        /// </summary>
        private int LastDataRowForPrintCache = -1;

        /// <summary>
        /// Gets the last colummn of column data that should be printed.
        /// </summary>
        private int LastDataColumnForPrintCache = -1;

        /// <summary>
        /// Gets the number of print rows.
        /// </summary>
        private int PrintRowsCache = -1;

        /// <summary>
        /// Gets the number of print columns.
        /// </summary>
        private int PrintColsCache = -1;

        /// <summary>
        /// Dictionary mapping visible columns to their matrix columns (see <see cref="MapVisibleColToMatrixCol(int)"/>)
        /// </summary>
        private Dictionary<int, int> MapVisibleColToMatrixColCache = new Dictionary<int, int>();

        /// <summary>
        /// Dictionary mapping visible rows to their matrix rows (see <see cref="MapVisibleRowToMatrixRow(int)"/>)
        /// </summary>
        private Dictionary<int, int> MapVisibleRowToMatrixRowCache = new Dictionary<int, int>();

        #endregion
        #region C'Tors

        /// <summary>
        /// Leaves both element lists null, so they must be set before a mapping scan reaches a
        /// print row or column that has an element, because the scan tests membership in the sets
        /// built from them.
        /// </summary>
        public LessonMatrixPrintInfo(LessonMatrixController controller)
        {
            // Caching starts off, so every query recomputes until the caller sets EnabledCaching.
            this.EnabledCaching = false;
            Controller = controller;

            // Assigned through the setters so the hash sets and caches are initialised in the same
            // way as on a later change.
            RowElements = null;
            ColumnElements = null;
        }
        public LessonMatrixPrintInfo(
            LessonMatrixController controller, 
            List<IElement> rowElements, 
            List<IElement> colElements)
        {         
            this.EnabledCaching = false;
            Controller = controller;

            RowElements = rowElements;
            ColumnElements = colElements;
        }

        #endregion

        #region Print support interface
        public int GetMatrixRows()
        {
            return Controller.View.Rows;
        }

        public int GetMatrixCols()
        {
            return Controller.View.Cols;
        }

        public int GetPrintRows()
        {
            // A value of -1 means "not yet computed". With caching off the count is fetched on
            // every call, but it is still stored.
            if (!this.EnabledCaching || PrintRowsCache < 0)
            {
                PrintRowsCache = Controller.View.GetMatrixPrintRows();
            }

            return PrintRowsCache;
        }

        public int GetPrintCols()
        {
            if (!this.EnabledCaching || PrintColsCache < 0)
            {
                PrintColsCache = Controller.View.GetMatrixPrintCols();
            }

            return PrintColsCache;
        }

        /// <summary>
        /// Returns the matrix row of the n-th printed row (zero-based) by scanning from row 0 and
        /// counting the rows that qualify. Example: for rows 0 to 4, where row 1 is not a print row
        /// and row 3's element is not selected, the qualifying rows are 0, 2 and 4, so visible 1 →
        /// 2 and visible 3 → -1.
        /// </summary>
        public int MapVisibleRowToMatrixRow(int VisibleRow)
        {
            if (!this.EnabledCaching || !MapVisibleRowToMatrixRowCache.TryGetValue(VisibleRow, out var matrixRow))
            {
                int VisibleIndex = 0;

                for (int Row = 0; Row < this.GetMatrixRows(); Row++)
                {
                    if (Controller.View.IsPrintRow(Row))
                    {
                        IElement RowElement = Controller.GetRowElement(Row);
                        
                        // A print row with no element is kept without checking the set; one with
                        // an element must be both selected and Printable.
                        if( RowElement == null 
                         || (this._rowElementsHashSet.Contains(RowElement) && RowElement.Printable))
                        {
                            if (VisibleIndex == VisibleRow)
                            {
                                if (this.EnabledCaching)
                                {
                                    this.MapVisibleRowToMatrixRowCache[VisibleRow] = Row;
                                }

                                return Row;
                            }
                            else
                            {
                                VisibleIndex++;
                            }
                        }
                    }
                }
                
                // Misses are cached as -1 too, so repeated lookups past the last printed row do
                // not rescan the whole matrix.
                if (this.EnabledCaching)
                {
                    this.MapVisibleRowToMatrixRowCache[VisibleRow] = -1;
                }

                return -1;
            }
            else
            {
                // The cached value may be -1 for a position that has no matching row.
                return matrixRow;
            }
        }

        /// <summary>
        /// Column counterpart of MapVisibleRowToMatrixRow, with the same qualifying rule and cache
        /// behaviour, using ColumnElements and IsPrintCol.
        /// </summary>
        public int MapVisibleColToMatrixCol(int VisibleCol)
        {
            if (!this.EnabledCaching || !MapVisibleColToMatrixColCache.TryGetValue(VisibleCol, out var matrixCol))
            {
                int VisibleIndex = 0;

                for (int Col = 0; Col < GetMatrixCols(); Col++)
                {
                    if (Controller.View.IsPrintCol(Col))
                    {
                        IElement ColElement = Controller.GetColumnElement(Col);

                        if( ColElement == null
                         || (this._columnElementsHashSet.Contains(ColElement) && ColElement.Printable))
                        {
                            if (VisibleIndex == VisibleCol)
                            {
                                if (this.EnabledCaching)
                                {
                                    this.MapVisibleColToMatrixColCache[VisibleCol] = Col;
                                }

                                return Col;
                            }
                            else
                            {
                                VisibleIndex++;
                            }
                        }
                    }
                }
                
                if (this.EnabledCaching)
                {
                    this.MapVisibleColToMatrixColCache[VisibleCol] = -1;
                }

                return -1;
            }
            else
            {
                return matrixCol;
            }
        }

        /// <summary>
        /// Row and Col are visible positions; a -1 from the mapping is passed to the view
        /// unchanged.
        /// </summary>
        public string GetCellContents(int Row, int Col)
        {
            int MatrixRow = MapVisibleRowToMatrixRow(Row);
            int MatrixCol = MapVisibleColToMatrixCol(Col);

            return Controller.View.GetCellText(MatrixRow, MatrixCol);
        }

        /// <summary>
        /// Not cached, unlike GetLastDataColumn; the controller recomputes it from ColumnElements
        /// on each call.
        /// </summary>
        public int GetFirstDataColumn()
        {
            return Controller.GetFirstDataColumnForPrint(ColumnElements);
        }

        public int GetLastDataColumn()
        {
            if (!this.EnabledCaching || LastDataColumnForPrintCache < 0)
            {
                // Cached until ColumnElements is set again or caching is off.
                LastDataColumnForPrintCache = Controller.GetLastDataColumnForPrint(ColumnElements);
            }

            return LastDataColumnForPrintCache;
        }

        public int GetFirstDataRow()
        {
            return Controller.GetFirstDataRowForPrint(RowElements);
        }

        public int GetLastDataRow()
        {
            if (!this.EnabledCaching || LastDataRowForPrintCache < 0)
            {
                LastDataRowForPrintCache = Controller.GetLastDataRowForPrint(RowElements);
            }

            return LastDataRowForPrintCache;
        }

        public Color GetCellBackgroundColor(int Row, int Col)
        {
            // With colour printing off, every cell prints on white with black text, whatever its
            // cell data says.
            if (!Controller.Settings.FarbeInDruck)
            {
                return Color.White;
            }

            int MatrixRow = MapVisibleRowToMatrixRow(Row);
            int MatrixCol = MapVisibleColToMatrixCol(Col);

            // A cell without cell data also falls back to white.
            LessonMatrixCellData CellData = Controller.View.GetMatrixCellData(MatrixRow, MatrixCol);

            if (CellData != null)
            {
                return CellData.BackColor;
            }

            return Color.White;
        }

        public Color GetCellForegroundColor(int Row, int Col)
        {
            if (!Controller.Settings.FarbeInDruck)
            {
                return Color.Black;
            }

            int MatrixRow = MapVisibleRowToMatrixRow(Row);
            int MatrixCol = MapVisibleColToMatrixCol(Col);

            LessonMatrixCellData CellData = Controller.View.GetMatrixCellData(MatrixRow, MatrixCol);

            if (CellData != null)
            {
                return CellData.ForeColor;
            }

            return Color.Black;
        }

        /// <summary>
        /// True only when Zellen equals WERTE_ANZEIGEN. ShowUnr tests UNR_ANZEIGEN, so both are
        /// false for any other value.
        /// </summary>
        public bool ShowWerte()
        {
            return (this.Controller.Settings.Zellen == LessonMatrixSettings.ZellenEnum.WERTE_ANZEIGEN);
        }

        public bool ShowUnr()
        {
            return (this.Controller.Settings.Zellen == LessonMatrixSettings.ZellenEnum.UNR_ANZEIGEN);
        }

        public IElement GetColumnElement(int Col)
        {
            int MatrixCol = MapVisibleColToMatrixCol(Col);

            return Controller.GetColumnElement(MatrixCol);
        }

        public IElement GetRowElement(int Row)
        {
            int MatrixRow = MapVisibleRowToMatrixRow(Row);

            return Controller.GetRowElement(MatrixRow);
        }

        /// <summary>
        /// Gets number of lessons in a cell.
        /// </summary>
        /// <param name="Row">Row to be influenced.</param>
        /// <param name="Col">Column to be influenced.</param>
        public int GetLessonCount(int Row, int Col)
        {
            int MatrixRow = MapVisibleRowToMatrixRow(Row);
            int MatrixCol = MapVisibleColToMatrixCol(Col);

            LessonMatrixCellData CellData = Controller.View.GetMatrixCellData(MatrixRow, MatrixCol);

            // Missing cell data, or a cell with no lesson collection, counts as 0 lessons.
            if (CellData != null && CellData.Lessons != null)
            {
                return CellData.Lessons.Count();
            }

            return 0;
        }

        /// <summary>
        /// Counts the cell's Elements entries and returns 0 when there is no cell data or no
        /// element collection.
        /// </summary>
        public int GetRowCount(int Row, int Col)
        {
            int MatrixRow = MapVisibleRowToMatrixRow(Row);
            int MatrixCol = MapVisibleColToMatrixCol(Col);

            int res = 0;

            LessonMatrixCellData CellData = Controller.View.GetMatrixCellData(MatrixRow, MatrixCol);

            if (CellData != null && CellData.Elements != null)
            {
                return CellData.Elements.Count();
            }

            return res;
        }
        /// <summary>
        /// Cells before Controller.StartRow or StartCol get a single line of view text. Data cells
        /// get their own print rows, with the first line wrapped in exclamation marks when compare
        /// settings exist, the cell has differences, DifferencesExclamation is set and there is at
        /// least one line. A data cell without cell data gets one text line in compare mode and
        /// null otherwise.
        /// </summary>
        public CellPrintRowsData GetCellPrintRows(int Row, int Col)
        {
            int MatrixRow = MapVisibleRowToMatrixRow(Row);
            int MatrixCol = MapVisibleColToMatrixCol(Col);

            if (MatrixRow < Controller.StartRow || MatrixCol < Controller.StartCol)
            {
                return new CellPrintRowsData()
                { 
                    PrintRows = new String[] { Controller.View.GetCellText(MatrixRow, MatrixCol) } 
                };
            }
            else
            {
                LessonMatrixCellData CellData = Controller.View.GetMatrixCellData(MatrixRow, MatrixCol);

                if (CellData != null)
                {
                    String[] PrintRows = CellData.GetPrintRows();

                    if (this.Controller.CompareSettings != null
                     && CellData.ContainsDifferences
                     && this.Controller.CompareSettings.DifferencesExclamation
                     && PrintRows.Length > 0 )
                    {
                        // Example: print rows ["Ma", "3"] become ["!Ma!", "3"]; only the first
                        // entry is marked.
                        String prePost = "!";
                        PrintRows[0] = prePost + PrintRows[0] + prePost;
                    }

                    return new CellPrintRowsData(){ PrintRows = PrintRows };
                }

                if (IsCompareMode())
                {
                    return new CellPrintRowsData()
                    { 
                        PrintRows = new String[] { Controller.View.GetCellText(MatrixRow, MatrixCol) } 
                    };
                }
            }

            // Null tells the caller there is nothing to print for this data cell.
            return null;
        }

        public bool IsAusdruckMehrzeiling()
        {
            return Controller.Settings.MatrixMehrzeilig;
        }

        public bool RestrictToPageWidth()
        {
            return Controller.Settings.RestrictToPageWidth;
        }

        public int GetAnzahlSpaltenWiederholen()
        {
            return Controller.Settings.AnzahlSpaltenWiederholen;
        }

        public bool IsFachgruppen()
        {
            return Controller.Settings.Fachgruppen;
        }

        public int GetDruckHSV( )
        {
            return Controller.Settings.DruckHSV;
        }

        public bool IsFarbeInDruck()
        {
            return Controller.Settings.FarbeInDruck;
        }

        /// <summary>
        /// The sums are built by the controller for the currently selected row and column elements.
        /// </summary>
        public LessonMatrixSumRowColInfo GetSumRowColInfo()
        {
            return Controller.GetSumRowColInfo(RowElements, ColumnElements);
        }

        public int GetColumnPrintWidth()
        {
            return Controller.Settings.ColumnWidth;
        }

        public bool IsCompareMode()
        {
            return Controller.CompareMode;
        }

        public bool HasCellDifferences(int Row, int Col)
        {
            // Outside compare mode this returns false without mapping the position.
            if ( !this.IsCompareMode() ) { return false; }

            int MatrixRow = this.MapVisibleRowToMatrixRow(Row);
            int MatrixCol = this.MapVisibleColToMatrixCol(Col);

            return Controller.HasCellDifferences(MatrixRow, MatrixCol);
        }

        /// <summary>
        /// With MarkBackground off the background is white. Otherwise Row and Col are handed to
        /// IsCompareCell as given: non-compare cells get Color1 and compare cells get Color2.
        /// </summary>
        public Color GetCompareBackgroundColor(int Row, int Col)
        {
            if ( !this.Controller.CompareSettings.MarkBackground ) { return Color.White; }
            
            if( !this.Controller.IsCompareCell(Row, Col) ){ return this.Controller.CompareSettings.Color1; }
            else                                          { return this.Controller.CompareSettings.Color2; }
        }
        /// <summary>
        /// Precedence: DifferencesInRed forces red; otherwise a marked background means black text;
        /// only when neither applies does the text take Color1 or Color2 by compare cell.
        /// </summary>
        public Color GetCompareForegroundColor(int Row, int Col)
        {
            if(     this.Controller.CompareSettings.DifferencesInRed ) { return Color.Red; }
            if( this.Controller.CompareSettings.MarkBackground      ) { return Color.Black; }
            if( !this.Controller.IsCompareCell(Row, Col)            ) { return this.Controller.CompareSettings.Color1; }
            else                                                      { return this.Controller.CompareSettings.Color2; }
        }

        #endregion
    }

    /// <summary>
    /// Carries the text lines printed for one cell, first line first, as produced by
    /// GetCellPrintRows.
    /// </summary>
    [CppExport.Class]
    public class CellPrintRowsData
    {
        #region Properties

        public String[] PrintRows { get; set; }

        #endregion
    }

    [CppExport.Class]
    public class LessonMatrixSumRowColInfo
    {
        #region Properties

        public String[] SumRow { get; set; }

        public String[] SumCol { get; set; }

        #endregion
        #region C'tor
        /// <summary>
        /// Both arrays start null until the controller's GetSumRowColInfo fills them.
        /// </summary>
        public LessonMatrixSumRowColInfo()
        {
            SumRow = null;
            SumCol = null;
        }

        #endregion
    }
}
