/*
 * Keeps the row and column elements of a compared timetable matrix that also exist in the other
 * data source, and lets the caller narrow those lists to a given set and later put them back.
 * Initialize must run first. It stores both controllers and the compare data source, then keeps
 * only those visible rows and columns of the compare controller whose element name resolves to a
 * teacher, room, class or subject in that source. FilterElements saves the current lists and
 * replaces them. RestoreElements swaps the saved lists back and clears them. Cell and sum lookups
 * go straight to the compare controller's view by index.
 */
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
    public class LessonMatrixCompareInfo
    {
        #region Member

        /// <summary>
        /// Set by FilterElements and reset by Initialize and RestoreElements, so it reflects
        /// whether the compare lists are currently narrowed.
        /// </summary>
        protected bool _Filtered = false;
        /// <summary>
        /// Snapshot of RowElementsCompare taken just before filtering. It is null when no filter is
        /// active, which is how RestoreRows and GetFilteredRowIndex tell the two states apart.
        /// </summary>
        protected List<IElement> _RowElementsCompareSave = null;
        protected List<IElement> _ColumnElementsCompareSave = null;

        /// <summary>
        /// Source of the services whose name lookups decide whether an element counts as having a
        /// sibling.
        /// </summary>
        private TTDifferentDataSource HorizonCompareServices { get; set; }

        #endregion
        #region Properties
        public LessonMatrixController   Controller      { get; set; }
        protected LessonMatrixController   CompareController { get; set; }
        #endregion

        #region Public
        public List<IElement>           RowElementsCompare { get; protected set; }
        public List<IElement>           ColumnElementsCompare { get; protected set; }
        #endregion
        #region Public Method

        public void Initialize( 
            LessonMatrixController controller, 
            LessonMatrixController compareController, 
            TTDifferentDataSource horizonCompareServices)
        {
            this._Filtered              = false;

            Controller                  = controller;
            CompareController           = compareController;
            HorizonCompareServices      = horizonCompareServices;

            // The flags are built in a separate pass and then zipped with a second enumeration of
            // the same sequence, so both passes must yield elements in the same order for each
            // flag to stay with its element.
            List<bool> rowHasSibling = compareController.VisibleRowElements
                .Select( el => this.HasCompareSibling(el) )
                .ToList();

            List<bool> columnHasSibling = compareController.VisibleColumnElements
                .Select(el => this.HasCompareSibling(el))
                .ToList();

            // Example: visible rows A, B, C with flags true, false, true give RowElementsCompare =
            // [A, C], keeping the original order.
            this.RowElementsCompare = 
                compareController.VisibleRowElements.Zip( rowHasSibling ).Where( ez => ez.Item2 ).Select( ez => ez.Item1 )
                .ToList();

            this.ColumnElementsCompare = 
                compareController.VisibleColumnElements.Zip( columnHasSibling ).Where(ez => ez.Item2).Select(ez => ez.Item1)
                .ToList();
        }
        /// <summary>
        /// Picks the lookup service by the element's runtime type and searches by Name. An element
        /// of any other type, or a lookup that yields null, counts as having no sibling and is
        /// dropped by Initialize.
        /// </summary>
        private bool HasCompareSibling(IElement element)
        {
            IElement sibling = null;

            if (element is ITTTeacher)
            {
                sibling = HorizonCompareServices.TeacherService.GetTeacherByName(element.Name);
            }
            else if (element is ITTRoom)
            {
                sibling = HorizonCompareServices.RoomService.GetRoom(element.Name);
            }
            else if (element is ITTClass)
            {
                sibling = HorizonCompareServices.ClassService.GetClassByName(element.Name);
            }
            else if (element is ITTSubject)
            {
                sibling = HorizonCompareServices.SubjectService.GetSubjectByName(element.Name);
            }

            if( sibling != null ){ return true; }
            return false;
        }

        public bool ContainsRowElement(IElement element)
        {
            // Matching is by Name rather than by reference, so an element object from the other
            // data source with the same name is found.
            int count = RowElementsCompare.Where( e => e.Name == element.Name ).Count();
            return ( count > 0 );
        }
        public void FilterElements(IList<IElement> RowElements, IList<IElement> ColElements)
        {
            FilterRows(RowElements);
            FilterColumns(ColElements);
            this._Filtered = true;
        }
        /// <summary>
        /// Maps a row index in the pre-filter list to the same element's index in the filtered
        /// list, matched by name. Example: saved [A, B, C] and filtered [A, C] give 2 → 1 and 1 →
        /// -1. With no active filter, or an index out of range, the result is -1.
        /// </summary>
        protected int GetFilteredRowIndex( int iRow )
        {
            int result = -1;
            
            // Get element prior to filtering
            if( _RowElementsCompareSave == null || iRow < 0 || iRow >= _RowElementsCompareSave.Count() ){ return result; }
            IElement compEl = _RowElementsCompareSave[iRow];

            // match in new element list
            result = RowElementsCompare.FindIndex
                ( el => el.Name == compEl.Name );

            return result;
        }
        protected int GetFilteredColIndex(int iCol)
        {
            int result = -1;
            
            // Get element prior to filtering
            if( _ColumnElementsCompareSave == null || iCol < 0 || iCol >= _ColumnElementsCompareSave.Count() ){ return result; }
            IElement compEl = _ColumnElementsCompareSave[iCol];

            // match in new element list
            result = ColumnElementsCompare.FindIndex
                ( el => el.Name == compEl.Name );

            return result;
        }
        protected void FilterRows(IList<IElement> elements)
        {
            // ToList makes a separate list, so replacing RowElementsCompare below leaves the
            // snapshot intact.
            this._RowElementsCompareSave = RowElementsCompare.ToList();
            // Keeps the saved order and compares by Name only, so the order of the passed list
            // does not matter and duplicate names in it add nothing.
            this.RowElementsCompare = 
                _RowElementsCompareSave.Where(
                    el => ( elements.FirstOrDefault(el2 => el.Name == el2.Name) != null ))
                    .ToList();
        }
        protected void FilterColumns(IList<IElement> elements)
        {
            this._ColumnElementsCompareSave = ColumnElementsCompare.ToList();
            this.ColumnElementsCompare =
                _ColumnElementsCompareSave.Where(
                    el => (elements.FirstOrDefault(el2 => el.Name == el2.Name) != null))
                    .ToList();
        }
        public void RestoreElements()
        {
            RestoreRows();
            RestoreColumns();
            this._Filtered = false;
        }
        protected void RestoreRows()
        {
            if (this._RowElementsCompareSave != null)
            {
                // Puts the snapshot list itself back as the current list.
                this.RowElementsCompare = this._RowElementsCompareSave;
            }
            // Cleared so that a second restore without a new filter leaves the current list as it
            // is.
            this._RowElementsCompareSave = null;
        }
        protected void RestoreColumns()
        {
            if (this._ColumnElementsCompareSave != null)
            {
                this.ColumnElementsCompare = this._ColumnElementsCompareSave;
            }
            this._ColumnElementsCompareSave = null;
        }
        /// <summary>
        /// iRow is passed to the compare view unchanged; it is not translated through the filtered
        /// lists.
        /// </summary>
        public object GetCompareSum(int iRow)
        {
            return CompareController.View.GetSumForRow(iRow);
        }
        public LessonMatrixCellData GetCompareCellData(int iRow, int iCol)
        {
            return CompareController.View.GetMatrixCellData(iRow, iCol);
        }
        #endregion
    }
}
