/*
 * Holds the fields of a timetable layout editor and converts between their stored unzoomed
 * positions and zoomed canvas coordinates. Virtual hooks let subclasses adjust positions,
 * permissions and the settings UI. Lookups, adding, removing, selection and the enumerator all go
 * through the virtual arFields property. AddField(TextBlock) turns a canvas TextBlock into a field
 * and rewrites its Uid so later GetField(tb) calls find it again. AlignFields snaps nearly aligned
 * fields onto shared edges and equal spacing by repeated pairwise averaging in Mittelwert, whose
 * rounding alternates through one shared flag. TTFieldEnumerator walks either all fields or the
 * fields behind a canvas selection.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Windows.Controls;

namespace Fenmelor
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class TimetableEditorData : IEnumerable
    {
        /// <summary>
        /// Backing list created in the constructor; other members reach the fields through
        /// arFields, so a subclass overriding that property replaces this list for all of them.
        /// </summary>
        protected List<TimetablePeriodFieldData> arFieldsCustom;

        virtual public void CreateDummyData()
        {
        }
        public TimetableEditorData()
        {
            this.arFieldsCustom = new List<TimetablePeriodFieldData>();
        }
        public int Height { get; set; }
        public int Width { get; set; }
        virtual public List<TimetablePeriodFieldData> arFields {
            get { return this.arFieldsCustom; }
        }
        [CppExport.Member]
        public string FontName { get; set; }
        /// <summary>
        /// Basisgröße [pt], wird durch Zoomfaktor verändert (FontSizeDisplay)
        ///   relativ zur OwnerUnit bzw. zum TimetablePeriod
        /// </summary>
        public int FontSizeBase { get; set; }
        [CppExport.Member]
        public char TimetableType { get; set; }
        public bool BlockHorizontal { get; set; }
        /// <summary>
        /// z.B. Anzeige an der Tür von LehrerIn, Raum, Klasse ...
        /// </summary>
        public bool PresentMode { get; set; }
        public bool LicenceStudent { get; set; }
        public bool LicenceBreakSupervision { get; set; }
        public bool ExpressMode { get; set; }

        /// <summary>
        /// FontSizeBase multipliziert mit dem Zoomfaktor
        /// </summary>
        virtual public int FontSizeDisplay { get { return (int)(this.FontSizeBase * this.ZoomFactor); } }
        public double ZoomFactor { get; set; }
        public double OffsetTop { get; set; }
        public double OffsetLeft { get; set; }

        /// <summary>
        /// The Rect* values are the field area in zoomed canvas units, e.g. OffsetLeft 20, Width
        /// 300 and ZoomFactor 2 give RectLeft 40 and RectRight 640.
        /// </summary>
        public double RectLeft { get { return this.OffsetLeft * this.ZoomFactor; } }
        public double RectRight { get { return this.RectLeft + this.Width * this.ZoomFactor; } }
        public double RectTop { get { return this.OffsetTop * this.ZoomFactor; } }
        public double RectBottom { get { return this.RectTop + this.Height * this.ZoomFactor; } }
        public double RectHeight { get { return this.RectBottom - this.RectTop; } }
        public double RectWidth { get { return this.RectRight - this.RectLeft; } }

        /// <summary>
        /// True with zero or one field, or when at most one field is not Disabled; unlike
        /// VisibleFieldCount, it ignores Deleted.
        /// </summary>
        virtual public bool OnlyOneActiveField {
            get {
                if (this.arFields.Count <= 1)
                    return true;
                int iCount = 0;
                foreach (var tpfd in this.arFields) {
                    if (!tpfd.Disabled)
                        iCount++;
                }
                return iCount <= 1;
            }
        }
        virtual public bool ShowAdorners { get { return true; } }
        virtual public bool ArrowkeysAllowed {  get { return true; } }
        virtual public bool DeletingAllowed { get { return true; } }

        /// <summary>
        /// Counts fields that are neither Disabled nor Deleted.
        /// </summary>
        virtual public int VisibleFieldCount {
            get {
                int iCount = 0;
                foreach (var tpfd in this.arFields) {
                    if (!tpfd.Disabled && !tpfd.Deleted)
                        iCount++;
                }
                return iCount;
            }
        }

        /// <summary>
        /// findet tpfd in Liste
        /// </summary>
        /// <param name="tb"></param>
        /// <returns></returns>
        public TimetablePeriodFieldData GetField(TextBlock tb)
        {
            if (tb == null)
                return null;
            return GetField(tb.Uid);
        }

        /// <summary>
        /// Linear search that returns the first field whose GetFieldID() equals FieldID, or null if
        /// none matches.
        /// </summary>
        public TimetablePeriodFieldData GetField(string FieldID)
        {
            foreach (var tpfd in this.arFields) {
                if (FieldID == tpfd.GetFieldID())
                    return tpfd;
            }
            return null;
        }
        /// <summary>
        /// Returns the first field of the given type only, even when several fields share that
        /// type.
        /// </summary>
        public TimetablePeriodFieldData GetFieldByType(char type)
        {
            foreach (var tpfd in this.arFields)
            {
                if (type == tpfd.FieldType)
                    return tpfd;
            }
            return null;
        }

        /// <summary>
        /// First throws when no field is enabled, so callers need at least one enabled field.
        /// </summary>
        internal TimetablePeriodFieldData GetOnlyActiveField()
        {
            return this.arFields.Where(f => !f.Disabled).First();
        }

        /// <summary>
        /// Scales the zoomed font size by the field's percentage, truncates it and clamps it to at
        /// least 1, e.g. display size 15 at 80 percent gives 12.
        /// </summary>
        public int GetFontSizeField(TimetablePeriodFieldData field)
        {
            int iSize = (int)(this.FontSizeDisplay * (field.FontSizePercent / 100.0));
            if (iSize < 1)
                iSize = 1;
            return iSize;
        }

        virtual protected void ModifyFieldPosition(TextBlock tb, TimetablePeriodFieldData tpfd, ref Point p)
        {
        }

        /// <summary>
        /// Inverse of GetCanvasPosition: divides the canvas position by ZoomFactor, subtracts the
        /// offset and truncates, e.g. left 250, zoom 2 and OffsetLeft 20 give X 105, before the
        /// ModifyFieldPosition hook may change it.
        /// </summary>
        virtual public Point GetFieldDataPosition(TextBlock tb)
        {
            Point pointResult = new Point();
            double left = Canvas.GetLeft(tb);
            double top = Canvas.GetTop(tb);
            double leftWithoutZoom = left / this.ZoomFactor;
            top = top / this.ZoomFactor;
            int iLeft = (int)(leftWithoutZoom - this.OffsetLeft);
            int iTop = (int)(top - this.OffsetTop);
            pointResult.X = iLeft;
            pointResult.Y = iTop;

            TimetablePeriodFieldData tpfd = this.GetField(tb);
            ModifyFieldPosition(tb, tpfd, ref pointResult);
            return pointResult;
        }

        virtual protected void ModifyCanvasCoordinate(TimetablePeriodFieldData tpfd,
                                                     ref double top,
                                                     ref double left)
        { }
        /// <summary>
        /// liefert x und y-Koordinate mit Zoom
        /// ACHTUNG: keine JoinOffsetX/Y (JointCorners) berücksichtigt
        /// </summary>
        /// <param name="tpfd"></param>
        /// <returns></returns>
        public Point GetCanvasPosition(TimetablePeriodFieldData tpfd)
        {
            // Applies the subclass hook to the stored relative position, adds the offset, then
            // multiplies by the zoom, e.g. X 105, OffsetLeft 20 and zoom 2 give 250.
            double top;
            double left = tpfd.PositionRelativX;
            top = tpfd.PositionRelativY;
            ModifyCanvasCoordinate(tpfd,
                                   ref top,    // zuerst das Feld selbst
                                   ref left);

            left += this.OffsetLeft;   // zuerst das Feld selbst
            top += this.OffsetTop;

            left *= this.ZoomFactor;
            top *= this.ZoomFactor;
            return new Point((int)left, (int)top);
        }

        /// <summary>
        /// Stores the unzoomed size, e.g. a canvas width of 500 at zoom 2 becomes Width 250.
        /// </summary>
        public void SetMeasures(double Width, double Height)
        {
            this.Width = (int)(Width / this.ZoomFactor);
            this.Height = (int)(Height / this.ZoomFactor);
        }

        virtual public void AddField(TimetablePeriodFieldData field)
        {
            this.arFields.Add(field);
        }

        /// <summary>
        /// The first character of tb.Uid gives the field type; an empty or missing Uid adds
        /// nothing.
        /// </summary>
        virtual public void AddField(TextBlock tb)
        {
            if (tb == null || tb.Uid.Length == 0)
                return;

            TimetablePeriodFieldData tpfd = new TimetablePeriodFieldData(tb.Uid[0], this);
            tpfd.Selected = true;
            Point pt = GetFieldDataPosition(tb);
            tpfd.PositionRelativX = pt.X;
            tpfd.PositionRelativY = pt.Y;

            // Raises ElementCount by one for each existing field of the same type, so same-type
            // fields get distinct counts.
            foreach (var field in this.arFields)
            {
                if (tpfd.FieldType == field.FieldType)
                    tpfd.ElementCount++;
            }

            // Must follow the ElementCount loop because the ID is computed from the final count;
            // it lets GetField(tb) find this field later.
            tb.Uid = tpfd.GetFieldID();
            this.arFields.Add(tpfd);
        }

        /// <summary>
        /// Closes the numbering gap: same-type fields whose ElementCount is at least the removed
        /// one's drop by one, e.g. counts 0, 1 and 2 become 0 and 1 after removing the field with
        /// 1.
        /// </summary>
        virtual public void RemoveField(TimetablePeriodFieldData field)
        {
            foreach (var tpfd in this.arFields)
            {
                if (tpfd != field && tpfd.FieldType == field.FieldType &&
                    tpfd.ElementCount >= field.ElementCount ) 
                {
                    tpfd.ElementCount--;
                }
            }
            this.arFields.Remove(field);
        }

        virtual public void SetCanvasProperties(Fenmelor.Forms.Controls.DragDropCanvas TTEditorCanvas)
        {
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        public TTFieldEnumerator GetEnumerator()
        {
            return new TTFieldEnumerator(this);
        }
        /// <summary>
        /// Enumerates the fields behind the canvas's current selection rather than the whole list.
        /// </summary>
        public TTFieldEnumerator GetEnumeratorSelected(Fenmelor.Forms.Controls.DragDropCanvas TTEditorCanvas)
        {
            return new TTFieldEnumerator(this, TTEditorCanvas);
        }

        /// <summary>
        /// Makes ten passes. In each pass every field in X+Y order is compared with all later
        /// fields, and the fields found in its column and row are then evened out by RowDistances
        /// and FieldsPerRow. Passes repeat because each adjustment can bring other pairs within
        /// tolerance.
        /// </summary>
        virtual public void AlignFields()
        {
            List<TimetablePeriodFieldData> arFieldsTemp = new List<TimetablePeriodFieldData>();
            GetSortedFieldsForAlignment(ref arFieldsTemp);
            int iCount = arFieldsTemp.Count;

            List<TimetablePeriodFieldData> arFieldCol = new List<TimetablePeriodFieldData>();
            List<TimetablePeriodFieldData> arFieldRow = new List<TimetablePeriodFieldData>();

            for (int iIter = 0; iIter < 10; iIter++)
            {      // Anzahl der Iterationen hineinstecken
                for (int iIndex = 0; iIndex < iCount - 1; iIndex++)
                {
                    // Each group starts with field1 alone, and AlignFields appends only fields
                    // matching field1, so the groups keep the sorted order.
                    arFieldRow.Clear();
                    arFieldCol.Clear();

                    TimetablePeriodFieldData field1 = arFieldsTemp[iIndex];
                    arFieldRow.Add(field1);
                    arFieldCol.Add(field1);
                    for (int j = iIndex + 1; j < iCount; j++)
                    {
                        TimetablePeriodFieldData field2 = arFieldsTemp[j];
                        AlignFields(field1, field2, ref arFieldRow, ref arFieldCol);
                    }
                    RowDistances(ref arFieldCol);
                    FieldsPerRow(ref arFieldRow);
                }
            }
        }

        private int GetFieldValueForAlignSort(TimetablePeriodFieldData field)
        {
            return field.PositionRelativX + field.PositionRelativY;
        }

        /// <summary>
        /// Insertion sort by X+Y that skips Disabled and corridor fields; a new field goes after
        /// existing ones with an equal key, so ties keep list order.
        /// </summary>
        private void GetSortedFieldsForAlignment(ref List<TimetablePeriodFieldData> arFieldsTemp)
        {
            foreach (var tpfd in this.arFields)
            {
                if (tpfd.Disabled || tpfd.CorridorField)
                    continue;

                int field1value = GetFieldValueForAlignSort(tpfd);
                int iInsertPos;
                for (iInsertPos = 0; iInsertPos < arFieldsTemp.Count; iInsertPos++)
                {
                    TimetablePeriodFieldData field2 = arFieldsTemp[iInsertPos];
                    var field2value = GetFieldValueForAlignSort(field2);
                    if (field1value < field2value)
                        break;
                }
                arFieldsTemp.Insert(iInsertPos, tpfd);
            }
        }

        /// <summary>
        /// Only fields with the same FontSizePercent are compared. Left edges within 10 percent of
        /// the summed widths (plus 1) are averaged, and field2 joins the column and takes field1's
        /// alignment. Right edges within the same tolerance are then matched by changing the
        /// widths. Tops within 30 percent of one text height (plus 1) are averaged, and field2
        /// joins the row.
        /// </summary>
        private void AlignFields(TimetablePeriodFieldData field1, TimetablePeriodFieldData field2,
                                 ref List<TimetablePeriodFieldData> arFieldRow,
                                 ref List<TimetablePeriodFieldData> arFieldCol)
        {
            if (field1.FontSizePercent != field2.FontSizePercent)
                return;
            // ZUERST SPALTENBEZUG
            // dann überflüssige Spalten sammeln

            int tbWidth1 = field1.Width;
            int tbWidth2 = field2.Width;
            int tbHeight = (int)((field1.FontSizePercent / 100.0) * this.FontSizeBase);
            int iLeftField1 = field1.PositionRelativX;
            int iLeftField2 = field2.PositionRelativX;

            /************************************* Spalte rechtsbündig *******/
            if (Mittelwert(ref iLeftField1, ref iLeftField2, 20, tbWidth1 + tbWidth2))
            {
                arFieldCol.Add(field2);
                field2.Alignment = field1.Alignment;
            }
            // Written back even without a match, because Mittelwert leaves its arguments untouched
            // when it returns false.
            field1.PositionRelativX = iLeftField1;
            field2.PositionRelativX = iLeftField2;

            // Right edges use the left edges just adjusted above.
            int iTmpLeft = iLeftField1 + field1.Width;
            int iTmp2Left = iLeftField2 + field2.Width;
            int iTmp1 = iTmpLeft;
            int iTmp2 = iTmp2Left;
            if (Mittelwert(ref iTmpLeft, ref iTmp2Left, 20, field1.Width + field2.Width))
            {
                field1.Width += (iTmpLeft - iTmp1);
                field2.Width += (iTmp2Left - iTmp2);
            }

            /************************************* Spalte Zeilenbezug *******/
            int iTopField1 = field1.PositionRelativY;
            int iTopField2 = field2.PositionRelativY;
            if (Mittelwert(ref iTopField1, ref iTopField2, 30, 2 * tbHeight))
            {
                field1.PositionRelativY = iTopField1;
                field2.PositionRelativY = iTopField2;
                arFieldRow.Add(field2);
            }
        }

        private bool bAufrunden = false;
        /// <summary>
        /// Tolerance is |base*percent/200|+1 in integer arithmetic, e.g. base 100 at 20 percent
        /// gives 11. Within tolerance, values 1 apart or less become equal; otherwise both move
        /// toward the midpoint and true is returned. For an odd gap the shared bAufrunden toggle
        /// alternates which side gets the extra unit: 100 and 93 become 97 and 96 on one call, 96
        /// and 97 on the next. Results therefore depend on the order of all calls.
        /// </summary>
        private bool Mittelwert(ref int Wert1, ref int Wert2, int TolearanzInProzent, int ToleranzGrundwert)
        {
            int a = (int)(Math.Abs(ToleranzGrundwert * TolearanzInProzent / 200)) + 1;
            int diff = Wert1 - Wert2;
            if (Math.Abs(diff) <= a)
            {
                if (Math.Abs(diff) <= 1)
                {
                    Wert2 = Wert1;
                    return true;
                }
                bAufrunden = !bAufrunden;
                if (bAufrunden)
                {
                    if (diff >= 0)
                        diff++;
                    else
                        diff--;
                }
                Wert1 = Wert1 - diff / 2;
                Wert2 = Wert2 + diff / 2;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Looks at each run of three consecutive column fields with identical left edge and width
        /// and evens their vertical gaps; lists shorter than three are left alone.
        /// </summary>
        private void RowDistances(ref List<TimetablePeriodFieldData> arFieldCol)
        {
            int iCount = arFieldCol.Count;
            for (int iIndex = 0; iIndex < iCount - 2; iIndex++)
            {
                TimetablePeriodFieldData field1 = arFieldCol[iIndex];
                TimetablePeriodFieldData field2 = arFieldCol[iIndex+1];
                TimetablePeriodFieldData field3 = arFieldCol[iIndex+2];

                int iLeftField1 = field1.PositionRelativX;
                int iLeftField2 = field2.PositionRelativX;
                int iLeftField3 = field3.PositionRelativX;
                int iWidthField1 = field1.Width;
                int iWidthField2 = field2.Width;
                int iWidthField3 = field3.Width;

                if(iLeftField1 == iLeftField2 && iLeftField1 == iLeftField3 &&
                    iWidthField1 == iWidthField2 && iWidthField1 == iWidthField3)
                {
                    int iTopField1 = field1.PositionRelativY;
                    int iTopField2 = field2.PositionRelativY;
                    int iTopField3 = field3.PositionRelativY;
                    int diff21 = iTopField2 - iTopField1;
                    int diff32 = iTopField3 - iTopField2;
                    if (diff21 == diff32 && Math.Abs(diff21 % 10) == 5 && Math.Abs(diff32 % 10) == 5) { // auf halben Chara. verschoben is immer >4
                        // Abstand ist hier immer positiv
                        iTopField3 -= 10;   // field3 ist letzte und wird nachjustiert !!!!
                        field3.PositionRelativY = field3.PositionRelativY - 10;
                        diff32 -= 10;
                    }

                    // Tolerance is half a text height plus 1, and only field2 moves. For example,
                    // tops 0, 28 and 60 at height 20 give gaps 28 and 32 within tolerance 6, both
                    // become 30, and field2 moves down by 2 to 30.
                    int iDiff21 = diff21, iDiff32 = diff32;
                    int iTmpHeight = (int)((field1.FontSizePercent / 100.0) * this.FontSizeBase);
                    Mittelwert(ref iDiff21, ref iDiff32, 25, 2*iTmpHeight);
                    int idiff21 = iDiff21 - diff21;
                    if (idiff21 != 0)
                        field2.PositionRelativY = field2.PositionRelativY + idiff21;
                }
            }
        }

        /// <summary>
        /// For each three consecutive row fields whose widths pairwise agree within tolerance, the
        /// widths are averaged and the horizontal gaps between one field's right edge and the next
        /// field's left edge are evened.
        /// </summary>
        private void FieldsPerRow(ref List<TimetablePeriodFieldData> arFieldRow)
        {
            int iCount = arFieldRow.Count;
            for (int iIndex = 0; iIndex < iCount - 2; iIndex++)
            {
                TimetablePeriodFieldData field1 = arFieldRow[iIndex];
                TimetablePeriodFieldData field2 = arFieldRow[iIndex + 1];
                TimetablePeriodFieldData field3 = arFieldRow[iIndex + 2];

                int iLeftField1 = field1.PositionRelativX;
                int iLeftField2 = field2.PositionRelativX;
                int iLeftField3 = field3.PositionRelativX;
                int iWidthField1 = field1.Width;
                int iWidthField2 = field2.Width;
                int iWidthField3 = field3.Width;

                bool bEqual1 = Mittelwert(ref iWidthField1, ref iWidthField2, 20, iWidthField1 + iWidthField2);
                if (bEqual1)
                {
                    field1.Width = iWidthField1;
                    field2.Width = iWidthField2;
                    bool bEqual2 = Mittelwert(ref iWidthField1, ref iWidthField3, 20, iWidthField1 + iWidthField3);
                    if (bEqual2)
                    {
                        field1.Width = iWidthField1;
                        field3.Width = iWidthField3;
                        bool bEqual3 = Mittelwert(ref iWidthField2, ref iWidthField3, 20, iWidthField2 + iWidthField3);
                        if (bEqual3)
                        {
                            field2.Width = iWidthField2;
                            field3.Width = iWidthField3;

                            // Gaps use the left edges read before any change but the widths as
                            // just averaged.
                            int diff21 = iLeftField2 - (iLeftField1 + iWidthField1);
                            int diff32 = iLeftField3 - (iLeftField2 + iWidthField2);
                            if (diff21 == diff32 && Math.Abs(diff21 % 10) == 5 && Math.Abs(diff32 % 10) == 5)
                            {
                                // Abstand ist hier immer positiv
                                iLeftField3 += 10; // field3 ist letzte und wird nachjustiert !!!!
                                field3.PositionRelativX = field3.PositionRelativX + 10;
                                diff32 += 10;
                            }

                            int iDiff21 = diff21, iDiff32 = diff32;
                            Mittelwert(ref iDiff21, ref iDiff32, 20, (diff21 + diff32 + iWidthField1 + iWidthField2));
                            int idiff21 = iDiff21 - diff21;
                            if (idiff21 != 0)
                                field2.PositionRelativX = field2.PositionRelativX + idiff21;
                            // Field3 moves by field2's shift plus the change to its own gap, so
                            // gap 3-2 ends at the averaged value.
                            idiff21 = idiff21 + iDiff32 - diff32;
                            if (idiff21 != 0)
                                field3.PositionRelativX = field3.PositionRelativX + idiff21;
                        }
                    }
                }
            }
        }

        virtual public void ShowGUI(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
        }

        virtual public void PrepareFieldSettings(Fenmelor.Forms.Controls.TimetablePeriodSettings TTPeriodSettings)
        {
        }

        /// <summary>
        /// Clears every selection first, then selects the first enabled field; this needs at least
        /// one field that is not Disabled.
        /// </summary>
        internal void SelectFirstField()
        {
            this.ClearSelection();
            this.arFields.Find(f => !f.Disabled).Selected = true;
        }

        internal void ClearSelection()
        {
            this.arFields.ForEach(f => f.Selected = false);
        }
    }

    /// <summary>
    /// Walks either every field in list order or, when given a canvas, the fields behind that
    /// canvas's Selection. Current looks the field up again on each access.
    /// </summary>
    public class TTFieldEnumerator : IEnumerator<TimetablePeriodFieldData>
    {
        // Enumerators are positioned before the first element
        // until the first MoveNext() call.
        private int _currentIndex = -1;

        public TTFieldEnumerator(TimetableEditorData TTPeriodData)
        {
            this.TTEditorCanvas = null;
            this.TTPeriodData = TTPeriodData;
            SkipDisabled = false;
        }

        public TTFieldEnumerator(TimetableEditorData TTPeriodData, Fenmelor.Forms.Controls.DragDropCanvas canvas)
        {
            this.TTEditorCanvas = canvas;
            this.TTPeriodData = TTPeriodData;
            SkipDisabled = false;
        }

        private Fenmelor.Forms.Controls.DragDropCanvas TTEditorCanvas { get; set;}
        private TimetableEditorData TTPeriodData { get; set; }
        /// <summary>
        /// False in both constructors, so disabled fields are included unless a caller sets this
        /// before enumerating.
        /// </summary>
        public bool SkipDisabled { get; set; }

        //IEnumerator
        object System.Collections.IEnumerator.Current {
            get { return this.Current; }
        }
        //IEnumerator<TimetablePeriodFieldData>
        public TimetablePeriodFieldData Current {
            get
            {
                if(TTEditorCanvas != null)
                {
                    var textfield = TTEditorCanvas.Selection[_currentIndex] as TextBlock;
                    if (textfield == null)
                        return null;
                    return TTPeriodData.GetField(textfield);
                }
                else
                    return TTPeriodData.arFields[_currentIndex];
            }
        }

        public void Reset()
        {
            _currentIndex = -1;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// In canvas mode, selection entries that are not TextBlocks are skipped through recursion.
        /// A TextBlock with no matching field ends the enumeration instead of being skipped. With
        /// SkipDisabled, disabled fields are skipped the same way in both modes.
        /// </summary>
        public bool MoveNext()
        {
            _currentIndex++;

            if(TTEditorCanvas != null)
            {
                if (_currentIndex >= TTEditorCanvas.Selection.Count)
                    return false;

                var textfield = TTEditorCanvas.Selection[_currentIndex] as TextBlock;
                if (textfield == null)
                    return MoveNext();

                TimetablePeriodFieldData field = TTPeriodData.GetField(textfield);
                if (field == null)
                    return false;
                if(SkipDisabled && field.Disabled)
                    return MoveNext();
                return true;
            }
            else
            {
                if (_currentIndex >= TTPeriodData.arFields.Count)
                    return false;
                if(SkipDisabled && TTPeriodData.arFields[_currentIndex].Disabled)
                    return MoveNext();
                return true;
            }
        }

    }
}
