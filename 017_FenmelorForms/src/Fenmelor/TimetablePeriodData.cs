/*
 * Holds the layout of one timetable period cell for an editor canvas: the fields drawn in it,
 * where they sit, and how they look. Two field lists exist side by side, and the StandardPeriod
 * flag picks which one arFields returns. Most editing and display members read that flag first,
 * and in standard mode they block or simplify editing. Copy and paste goes through arFieldsCopy.
 * AddToCopyArray collects fields, Paste adds shifted clones to the active list, and then those
 * clones replace the copy list. Unique fields are switched off and back on in TTPeriodFieldSource
 * as they are added and removed, so InitTimetablePeriodFields must run before AddField or
 * RemoveField.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Fenmelor.Forms.Controls;
using System.Windows.Media;

namespace Fenmelor
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class TimetablePeriodData : TimetableEditorData
    {

        #region properties

        /// <summary>
        /// Field list used while StandardPeriod is true. The constructor creates it empty and
        /// CreateDummyData fills it. The custom list it alternates with is arFieldsCustom.
        /// </summary>
        protected List<TimetablePeriodFieldData> arFieldsStandardPeriod;
        /// <summary>
        /// Every caller that goes through arFields, including Add calls in this class, works on the
        /// list chosen by StandardPeriod at that moment. Flipping the flag changes the target list
        /// of later edits.
        /// </summary>
        public override List<TimetablePeriodFieldData> arFields
        {
            get
            {
                if (StandardPeriod)
                {
                    return arFieldsStandardPeriod;
                }
                return arFieldsCustom;
            }
        }
        public bool StandardPeriod { get; set; }
        public bool CenterFieldsVertical { get; set; }
        public bool CenterFieldsHorizontal { get; set; }
        /// <summary>
        /// True when GetFieldByType finds a begin ('B') or end ('E') field that is not disabled. A
        /// field that exists but is disabled counts as absent.
        /// </summary>
        public bool BeginAndEndTime
        {
            get
            {
                TimetablePeriodFieldData tpfd = GetFieldByType('B');
                if (tpfd != null && !tpfd.Disabled)
                {
                    return true;
                }
                tpfd = GetFieldByType('E');
                if (tpfd != null && !tpfd.Disabled)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Standard mode never reports a single active field, so DeletingAllowed and
        /// SetCanvasProperties take their standard-mode branches and not the single-field ones.
        /// </summary>
        public override bool OnlyOneActiveField
        {
            get
            {
                if (StandardPeriod)
                {
                    return false;
                }
                return base.OnlyOneActiveField;
            }
        }
        /// <summary>
        /// Adorners appear only when the base allows them and the period is not in standard mode.
        /// Either condition alone suppresses them.
        /// </summary>
        public override bool ShowAdorners
        {
            get
            {
                if (!base.ShowAdorners)
                {
                    return false;
                }
                if (StandardPeriod)
                {
                    return false;
                }
                return true;
            }
        }
        public override bool ArrowkeysAllowed
        {
            get
            {
                if (StandardPeriod)
                {
                    return false;
                }
                return base.ArrowkeysAllowed;
            }
        }
        /// <summary>
        /// Deletion is refused in standard mode and whenever only one field is active, so the last
        /// remaining field cannot be removed. Only when neither holds does the base decide.
        /// </summary>
        public override bool DeletingAllowed
        {
            get
            {
                if (StandardPeriod || OnlyOneActiveField)
                {
                    return false;
                }
                return base.DeletingAllowed;
            }
        }
        /// <summary>
        /// Scales the base font by the zoom. In standard mode the result is also capped at a
        /// quarter of one zoomed standard field's width. Example: FontSizeBase 10 and zoom 4 give
        /// 40. With Width 120, four standard fields and no begin or end field, each field is 30
        /// wide, 30*4/4 gives 30, so 30 is returned. The cap is ignored when it would be 5 or less.
        /// The cast truncates the fraction.
        /// </summary>
        public override int FontSizeDisplay
        {
            get
            {
                double fZoomed = FontSizeBase * ZoomFactor;
                if (StandardPeriod)
                {
                    double fMax = (StandardFieldWidth * ZoomFactor) / 4;
                    if (fMax > 5)
                    {
                        fZoomed = Math.Min(fZoomed, fMax);
                    }
                }
                return (int)fZoomed;
            }
        }
        /// <summary>
        /// Fields picked for copying. AddToCopyArray fills it, Paste reads it and then replaces it
        /// with the pasted clones, and ClearCopy empties it.
        /// </summary>
        public List<TimetablePeriodFieldData> arFieldsCopy { get; set; }
        /// <summary>
        /// Stays null after construction until InitTimetablePeriodFields assigns it. AddField and
        /// RemoveField call EnableField on it for unique fields.
        /// </summary>
        public TimetablePeriodFieldSource TTPeriodFieldSource { get; private set; }
        /// <summary>
        /// Counts the fields of the active list that are neither disabled nor deleted. In standard
        /// mode, time fields are skipped as well. An empty list gives 0.
        /// </summary>
        public override int VisibleFieldCount
        {
            get
            {
                int nFields = 0;
                foreach (TimetablePeriodFieldData tpfd in arFields)
                {
                    if (StandardPeriod)
                    {
                        if (tpfd.TimeField)
                        {
                            continue;
                        }
                    }
                    if (tpfd.Disabled || tpfd.Deleted)
                    {
                        continue;
                    }
                    nFields++;
                }
                return nFields;
            }
        }

        #endregion

        #region initialization

        /// <summary>
        /// InitTimetablePeriodFields runs first so that the field source exists before any field is
        /// added. The custom list then gets a fixed sample layout for a 149 by 87 cell, and the
        /// standard list gets four fields built by the typed constructor. StandardPeriod is not
        /// changed, so arFields still returns the custom list afterwards.
        /// </summary>
        public override void CreateDummyData()
        {
            // Initialize standard fields
            InitTimetablePeriodFields();

            // Timetable editor data properties (Default)
            this.BlockHorizontal = true;
            this.Height = 87;
            this.Width = 149;
            this.TimetableType = 'L';

            TimetablePeriodFieldData fd;

            // Class
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'K';
            fd.PositionRelativ = new Point(2, 12);
            fd.FontSizePercent = 100;
            fd.CharCount = 8;
            fd.ElementCount = 1;
            fd.Alignment = System.Windows.TextAlignment.Right;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = true;
            fd.TimeRequestWithColor = false;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = false;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = true;
            fd.Underline = false;
            fd.Italic = false;
            fd.Width = 50;
            arFieldsCustom.Add(fd);

            // Periodnumber
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'Z';
            // Positions are relative to the cell's top-left corner in unzoomed units.
            // ModifyFieldPosition and ModifyCanvasCoordinate later adjust them for corridor and
            // bottom-right fields.
            fd.PositionRelativ = new Point(98, 47);
            fd.FontSizePercent = 70;
            fd.CharCount = 3;
            fd.ElementCount = 1;
            fd.Alignment = System.Windows.TextAlignment.Right;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = true;
            fd.TimeRequestWithColor = true;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = false;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = false;
            fd.Underline = true;
            fd.Italic = false;
            fd.Width = 20;
            arFieldsCustom.Add(fd);

            // Begintime
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'B';
            fd.PositionRelativ = new Point(2, 2);
            fd.FontSizePercent = 60;
            fd.CharCount = 5;
            fd.ElementCount = 1;
            fd.Alignment = System.Windows.TextAlignment.Center;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = true;
            fd.TimeRequestWithColor = false;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = false;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = false;
            fd.Underline = false;
            fd.Italic = true;
            fd.Width = 20;
            arFieldsCustom.Add(fd);

            // Endtime
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'E';
            // Same offset (2, 2) as the begin time, but PositionRelativeBottomRight is set below.
            // The offset is therefore measured from the bottom-right corner, so the two fields end
            // up in opposite corners.
            fd.PositionRelativ = new Point(2, 2);
            fd.FontSizePercent = 60;
            fd.CharCount = 5;
            fd.ElementCount = 1;
            fd.Alignment = System.Windows.TextAlignment.Center;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = true;
            fd.LongName = false;
            fd.AliasName = true;
            fd.TimeRequestWithColor = false;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = false;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = false;
            fd.Underline = false;
            fd.Italic = false;
            fd.Width = 20;
            arFieldsCustom.Add(fd);

            // Room
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'R';
            fd.PositionRelativ = new Point(63, 12);
            fd.FontSizePercent = 80;
            fd.CharCount = 5;
            fd.ElementCount = 1;
            fd.Alignment = System.Windows.TextAlignment.Center;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = true;
            fd.TimeRequestWithColor = false;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = false;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = false;
            fd.Underline = false;
            fd.Italic = false;
            fd.Width = 25;
            arFieldsCustom.Add(fd);

            // Teacher
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'F';
            fd.PositionRelativ = new Point(98, 12);
            fd.FontSizePercent = 100;
            fd.CharCount = 5;
            fd.ElementCount = 1;
            fd.Alignment = System.Windows.TextAlignment.Right;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = true;
            fd.TimeRequestWithColor = false;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = false;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = false;
            fd.Underline = false;
            fd.Italic = false;
            fd.Width = 40;
            arFieldsCustom.Add(fd);

            // Class
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'K';
            fd.PositionRelativ = new Point(8, 27);
            fd.FontSizePercent = 100;
            fd.CharCount = 8;
            // ElementCount 2 marks this as the second entry of its field type after the class
            // field above with ElementCount 1. Paste and AddToCopyArray order and number same-type
            // fields by this count.
            fd.ElementCount = 2;
            fd.Alignment = System.Windows.TextAlignment.Center;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = true;
            fd.TimeRequestWithColor = false;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = false;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = false;
            fd.Underline = false;
            fd.Italic = false;
            fd.Width = 40;
            arFieldsCustom.Add(fd);

            // Room
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'R';
            fd.PositionRelativ = new Point(69, 27);
            fd.FontSizePercent = 80;
            fd.CharCount = 5;
            fd.ElementCount = 2;
            fd.Alignment = System.Windows.TextAlignment.Center;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = true;
            fd.TimeRequestWithColor = false;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = false;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = false;
            fd.Underline = false;
            fd.Italic = false;
            fd.Width = 25;
            arFieldsCustom.Add(fd);

            // Teacher
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'F';
            fd.PositionRelativ = new Point(104, 27);
            fd.FontSizePercent = 100;
            fd.CharCount = 5;
            fd.ElementCount = 2;
            fd.Alignment = System.Windows.TextAlignment.Center;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = true;
            fd.TimeRequestWithColor = false;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = false;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = false;
            fd.Underline = false;
            fd.Italic = false;
            fd.Width = 40;
            arFieldsCustom.Add(fd);

            // Lesson
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'Y';
            fd.PositionRelativ = new Point(4, 44);
            fd.FontSizePercent = 100;
            fd.CharCount = 100;
            fd.ElementCount = 1;
            fd.Alignment = System.Windows.TextAlignment.Center;
            fd.TextLinesMax = 3;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = false;
            fd.TimeRequestWithColor = true;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = true;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = false;
            fd.Underline = false;
            fd.Italic = false;
            fd.Width = 60;
            arFieldsCustom.Add(fd);

            // Breaksupervision
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'H';
            // A negative Y places this field above the top edge of the cell.
            fd.PositionRelativ = new Point(43, -7);
            fd.FontSizePercent = 70;
            fd.CharCount = 5;
            fd.ElementCount = 1;
            fd.Alignment = System.Windows.TextAlignment.Center;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = false;
            fd.TimeRequestWithColor = true;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = true;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = false;
            fd.Underline = false;
            fd.Italic = false;
            fd.Width = 40;
            arFieldsCustom.Add(fd);

            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = ')';
            fd.PositionRelativ = new Point(98, 60);
            fd.FontSizePercent = 70;
            fd.CharCount = 5;
            fd.ElementCount = 1;
            fd.Alignment = System.Windows.TextAlignment.Center;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = false;
            fd.TimeRequestWithColor = true;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = true;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            fd.Disabled = false;
            fd.Bold = false;
            fd.Underline = false;
            fd.Italic = false;
            fd.Width = 20;
            arFieldsCustom.Add(fd);

            // Breakclass
            fd = new TimetablePeriodFieldData();
            fd.TimeHeaderLines = 0;
            fd.FieldType = 'h';
            fd.PositionRelativ = new Point(0, -7);
            fd.FontSizePercent = 100;
            fd.CharCount = 0;
            fd.ElementCount = 1;
            fd.Alignment = System.Windows.TextAlignment.Center;
            fd.TextLinesMax = 0;
            fd.PositionRelativeBottomRight = false;
            fd.LongName = false;
            fd.AliasName = true;
            fd.TimeRequestWithColor = false;
            fd.PrintName = false;
            fd.WeekABC = false;
            fd.SchoolWeek = false;
            fd.BreakSupervisionAsMinutField = false;
            fd.TeacherWithSubstitute = false;
            fd.TextVertical = false;
            // Created disabled, so VisibleFieldCount, GetOnlyField and OnlyFieldNotTime ignore it
            // until it is enabled.
            fd.Disabled = true;
            fd.Bold = false;
            fd.Underline = false;
            fd.Italic = false;
            fd.Width = 40;
            arFieldsCustom.Add(fd);


            // Standardfields
            fd = new TimetablePeriodFieldData('K', this);
            this.arFieldsStandardPeriod.Add(fd);
            fd = new TimetablePeriodFieldData('L', this);
            this.arFieldsStandardPeriod.Add(fd);
            fd = new TimetablePeriodFieldData('R', this);
            this.arFieldsStandardPeriod.Add(fd);
            fd = new TimetablePeriodFieldData('u', this); // allocation units
            this.arFieldsStandardPeriod.Add(fd);

            // Overrides the zoom of 4 set by the constructor.
            this.ZoomFactor = 2;
        }

        /// <summary>
        /// Sets only defaults. The field source stays null, and both lists owned here start empty.
        /// In custom mode arFields returns arFieldsCustom, which this constructor does not create.
        /// </summary>
        public TimetablePeriodData(char timetableType)
        {
            this.TimetableType = timetableType;

            this.arFieldsStandardPeriod = new List<TimetablePeriodFieldData>();
            this.arFieldsCopy = new List<TimetablePeriodFieldData>();

            this.FontName = "Arial";
            this.FontSizeBase = 10;

            this.ZoomFactor = 4;
            this.OffsetTop = 10;
            this.OffsetLeft = 10;

            this.StandardPeriod = false;
            this.PresentMode = false;
            this.LicenceStudent = true;
            this.LicenceBreakSupervision = true;
            this.ExpressMode = false;
            this.TTPeriodFieldSource = null;
        }

        public void InitTimetablePeriodFields()
        {
            // Each call replaces the source with a new one built from this object. Enable or
            // disable state set on the previous source through EnableField is not carried over.
            TTPeriodFieldSource = new TimetablePeriodFieldSource(this);
        }

        #endregion

        #region public Members

        /// <summary>
        /// Deactivating only disables and deselects whichever begin and end fields exist, and
        /// removes nothing. Activating creates any missing field in the active list, then resets
        /// both fields to the same size, font and (2, 2) offset and enables them. Newly created
        /// fields are appended after existing ones.
        /// </summary>
        public void ActivateBeginEndTime(bool bActivate)
        {
            TimetablePeriodFieldData tpfd = GetFieldByType('B');
            TimetablePeriodFieldData tpfo = GetFieldByType('E');
            if (!bActivate)
            {
                // Deactivate
                if (tpfd != null)
                {
                    tpfd.Disabled = true;
                    tpfd.Selected = false;
                }
                if (tpfo != null)
                {
                    tpfo.Disabled = true;
                    tpfo.Selected = false;
                }
            }
            else
            {
                // Activate
                if (tpfd == null)
                {
                    // Is not in list, create and add to list
                    tpfd = new TimetablePeriodFieldData('B', this);
                    this.arFields.Add(tpfd);
                }
                tpfd.CharCount = 8;
                tpfd.Height = 10;
                tpfd.Width = 20;
                tpfd.FontSizePercent = 80;
                tpfd.PositionRelativX = 2;
                tpfd.PositionRelativY = 2;
                tpfd.Disabled = false;

                if (tpfo == null)
                {
                    // Is not in list, create and add to list
                    tpfo = new TimetablePeriodFieldData('E', this);
                    // Only a newly created end field gets the bottom-right flag. An existing end
                    // field keeps whatever flag it already had.
                    tpfo.PositionRelativeBottomRight = true;
                    this.arFields.Add(tpfo);
                }
                tpfo.CharCount = 8;
                tpfo.Height = 10;
                tpfo.Width = 20;
                tpfo.FontSizePercent = 80;
                tpfo.PositionRelativX = 2;
                tpfo.PositionRelativY = 2;
                tpfo.Disabled = false;
            }
        }

        public void ClearCopy()
        {
            this.arFieldsCopy.Clear();
        }

        /// <summary>
        /// Ignored in standard mode, for unique fields, and for a field that is already in the copy
        /// list. That last check is by reference through List.Contains.
        /// </summary>
        public void AddToCopyArray(TimetablePeriodFieldData field)
        {
            if (StandardPeriod)
            {
                return;
            }

            if (field.IsUnique)
            {
                return;
            }

            if (this.arFieldsCopy.Contains(field))
            {
                return;
            }

            // Insert required count of lines
            bool bInserted = false;
            // Search from end of array...
            int nFields = arFieldsCopy.Count;
            // The list is scanned from its last entry back to its first, and the scan stops at the
            // first field of the same type that has a lower ElementCount.
            for (int i = nFields - 1; i >= 0; i--)
            {
                TimetablePeriodFieldData tpfd = arFieldsCopy[i];
                if (field.FieldType == tpfd.FieldType && field.ElementCount > tpfd.ElementCount)
                {
                    if (i < nFields - 1)
                    {
                        arFieldsCopy.Insert(i, field);
                    }
                    else
                    {
                        arFieldsCopy.Add(field);
                    }
                    bInserted = true;
                    break;
                }
            }
            // ...if not found, insert at start of array
            if (bInserted == false)
            {
                // When no same-type field with a lower count is found, which includes an empty
                // copy list, the field goes to the front.
                arFieldsCopy.Insert(0, field);
            }
        }

        /// <summary>
        /// Does nothing in standard mode. Each copied field is cloned, given an ElementCount one
        /// higher than the highest count of that type in the active list, moved 5 units right and
        /// down, and added to the active list. Example: a copied field of count 2 whose type
        /// already has counts 1 and 2 becomes count 3 at +5/+5. Because the clones then replace the
        /// copy list, pasting again produces count 4 at a further +5/+5.
        /// </summary>
        public void Paste()
        {
            if (StandardPeriod)
            {
                return;
            }

            // Create copies
            List<TimetablePeriodFieldData> clipBoardClones = new List<TimetablePeriodFieldData>();
            foreach (TimetablePeriodFieldData tpfd in this.arFieldsCopy)
            {
                TimetablePeriodFieldData tpfdClipScones = tpfd.Clone();
                // Starting from the clone's own count means the result is at least one above it,
                // even when the active list holds no field of that type.
                int nElemCount = tpfdClipScones.ElementCount;
                // Find highest element count
                foreach (TimetablePeriodFieldData tpfdAllFields in this.arFields)
                {
                    if (tpfdAllFields.FieldType == tpfdClipScones.FieldType)
                    {
                        nElemCount = Math.Max(tpfdAllFields.ElementCount, nElemCount);
                    }
                }
                // ...and add as last...
                tpfdClipScones.ElementCount = nElemCount + 1;
                // ...and shift a little
                tpfdClipScones.PositionRelativX += 5;
                tpfdClipScones.PositionRelativY += 5;
                this.arFields.Add(tpfdClipScones);
                clipBoardClones.Add(tpfdClipScones);
            }
            // The copy list is cleared only after the loop over it has finished, so the foreach
            // above never iterates a list that is being changed.
            this.arFieldsCopy.Clear();
            // Copy copies into the copy array
            foreach (TimetablePeriodFieldData tpfdClipScones in clipBoardClones)
            {
                this.arFieldsCopy.Add(tpfdClipScones);
            }
            clipBoardClones.Clear();
        }

        #region StandardPeriod
        /// <summary>
        /// A null argument is ignored. Unlike AddField, this adds the field straight to the custom
        /// list, so no editor checks or field-source updates run.
        /// </summary>
        public void AddFieldCustom(TimetablePeriodFieldData field)
        {
            if (field == null)
            {
                return;
            }
            arFieldsCustom.Add(field);
        }

        /// <summary>
        /// A null argument is ignored. The field goes straight into the standard list, whatever
        /// mode is active.
        /// </summary>
        public void AddFieldStandard(TimetablePeriodFieldData field)
        {
            if (field == null)
            {
                return;
            }
            arFieldsStandardPeriod.Add(field);
        }

        public void ClearFieldsCustom()
        {
            arFieldsCustom.Clear();
        }

        public void ClearFieldsStandard()
        {
            arFieldsStandardPeriod.Clear();
        }

        // Calculate width for standard field
        public double StandardFieldWidth
        {
            get
            {
                // Splits the cell width evenly over the standard fields. One slot is deducted for
                // each begin or end field that GetFieldByType finds, and the divisor is clamped to
                // at least 1 so the division cannot be by zero. Example: four standard fields, no
                // time fields and Width 120 give 30.
                int nFields = arFieldsStandardPeriod.Count;
                if (GetFieldByType('B') != null)
                {
                    nFields--;
                }
                if (GetFieldByType('E') != null)
                {
                    nFields--;
                }
                if (nFields <= 0)
                {
                    nFields = 1;
                }
                return (Width / nFields);
            }
        }

        /// <summary>
        /// Gives the zoomed canvas point of a standard field placed at an index. The left edge is
        /// OffsetLeft plus index times the field width, and both coordinates are then multiplied by
        /// the zoom. Example: offsets of 10, index 2, field width 30 and zoom 4 give (280, 40). The
        /// casts truncate the fractions.
        /// </summary>
        public Point GetCanvasPositionStandardPeriod(int indexStandardField)
        {
            double fZoomedLeft = OffsetLeft;
            double fZoomedTop = OffsetTop;
            fZoomedLeft += indexStandardField * StandardFieldWidth;
            fZoomedLeft *= ZoomFactor;
            fZoomedTop *= ZoomFactor;
            return new Point((int)fZoomedLeft, (int)fZoomedTop);
        }

        #endregion

        #endregion

        #region protected members
        /// <summary>
        /// Returns without change if the text block or the field is null. The incoming point is
        /// saved before base processing, because the bottom-right case measures from the cell's far
        /// edges using the original offsets and not the base result.
        /// </summary>
        protected override void ModifyFieldPosition(System.Windows.Controls.TextBlock tb, TimetablePeriodFieldData tpfd, ref Point p)
        {
            if (tpfd == null || tb == null)
            {
                return;
            }
            int nLeft = p.X;
            int nTop = p.Y;
            base.ModifyFieldPosition(tb, tpfd, ref p);

            if (tpfd != null)
            {
                if (tpfd.CorridorField)
                {
                    // Corridor fields are pulled half a base font size outside the cell edge. In a
                    // horizontal block this is the left edge and the field is also moved up by its
                    // width. Otherwise the field sits above the top edge.
                    if (this.BlockHorizontal)
                    {
                        p.X = -this.FontSizeBase / 2;
                        p.Y -= tpfd.Width;
                    }
                    else
                    {
                        p.Y = -this.FontSizeBase / 2;
                    }
                }
                if (tpfd.PositionRelativeBottomRight)
                {
                    // Mirrors the offset from the bottom-right corner, converting the zoomed text
                    // block size back to unzoomed units. Example: Width 149, offset 2, block width
                    // 80 at zoom 4 gives 149 - 2 - 20 = 127. Height 87, offset 2, block height 40
                    // gives 87 - 2 - 10 = 75.
                    p.X = Width - nLeft - (int)(tb.Width / ZoomFactor);
                    p.Y = Height - nTop - (int)(tb.Height / ZoomFactor);
                }
            }
        }

        /// <summary>
        /// Canvas counterpart of ModifyFieldPosition. It applies the same corridor and bottom-right
        /// rules to the coordinates after the base has set them. Here the field's own stored Width
        /// and Height are subtracted, not a text block's size.
        /// </summary>
        protected override void ModifyCanvasCoordinate(TimetablePeriodFieldData tpfd, ref double top, ref double left)
        {
            if (tpfd == null)
            {
                return;
            }
            base.ModifyCanvasCoordinate(tpfd, ref top, ref left);

            if (tpfd.CorridorField)
            {
                // CorridorField
                if (this.BlockHorizontal)
                {
                    left = -FontSizeBase / 2;
                    top = top + tpfd.Width;
                }
                else
                {
                    top = -FontSizeBase / 2;
                }
            }
            if (tpfd.PositionRelativeBottomRight)
            {
                // Example: Width 149, left 2 and field width 20 give a left coordinate of 127.
                left = Width - left;
                left = left - tpfd.Width;
                top = Height - top;
                top = top - tpfd.Height;
            }
        }
        #endregion

        #region public method for editor
        /// <summary>
        /// Does nothing in standard mode. After the base adds the text block as a field, GetField
        /// looks the matching field up again, and the rest of the method adjusts it. A unique field
        /// is disabled in the field source, and RemoveField enables it again.
        /// </summary>
        public override void AddField(System.Windows.Controls.TextBlock tb)
        {
            if (StandardPeriod)
            {
                return;
            }

            base.AddField(tb);
            TimetablePeriodFieldData tpfdCurrentField = this.GetField(tb);
            if (tpfdCurrentField != null && tpfdCurrentField.IsUnique)
            {
                this.TTPeriodFieldSource.EnableField(tpfdCurrentField, false);
            }
            // set all width equal if 2 lines
            if (this.arFields.Count == 2)
            {
                foreach (TimetablePeriodFieldData tpfd in this.arFields)
                {
                    tpfd.Width = tpfdCurrentField.Width;
                }
            }
            // Paste from clipboard?
            if (tpfdCurrentField != null && tpfdCurrentField.ElementCount == 2)
            {
                foreach (TimetablePeriodFieldData tpfd in this.arFields)
                {
                    if (tpfdCurrentField.FieldType == tpfd.FieldType)
                    {
                        tpfdCurrentField.FontSizePercent = tpfd.FontSizePercent;
                        tpfdCurrentField.Width = tpfd.Width;
                        tpfdCurrentField.Height = tpfd.Height;
                        tpfdCurrentField.Bold = tpfd.Bold;
                        tpfdCurrentField.Italic = tpfd.Italic;
                        tpfdCurrentField.Underline = tpfd.Underline;
                        tpfdCurrentField.Alignment = tpfd.Alignment;
                    }
                }
            }
            // Only set all equal, if all are equal
            //  ignore this field, because last clone still not small enough
            if (tpfdCurrentField != null)
            {
                // Compares the widths of all other enabled fields, using the first one met as the
                // reference. The new field adopts that width only when every other enabled field
                // has it, so mixed layouts keep the new field's own width.
                bool bAllElementsAreEqual = true;
                int nWidthOther = 0;
                foreach (TimetablePeriodFieldData tpfd in this.arFields)
                {
                    if (tpfdCurrentField != tpfd)
                    {
                        if (!tpfd.Disabled)
                        {
                            if (nWidthOther == 0)
                            {
                                nWidthOther = tpfd.Width;
                            }
                            if (nWidthOther != tpfd.Width)
                            {
                                bAllElementsAreEqual = false;
                                break;
                            }
                        }
                    }
                }
                if (bAllElementsAreEqual)
                {
                    tpfdCurrentField.Width = nWidthOther;
                }
            }
        }

        /// <summary>
        /// The base removal runs first. A unique field is then enabled again in the field source,
        /// which reverses the disable done by AddField. Both calls require
        /// InitTimetablePeriodFields to have run.
        /// </summary>
        public override void RemoveField(TimetablePeriodFieldData field)
        {
            base.RemoveField(field);
            if (field.IsUnique)
            {
                this.TTPeriodFieldSource.EnableField(field, true);
            }
        }
        #endregion

        #region displaying editor
        /// <summary>
        /// The base is called before the null check, so the base receives a null canvas as well.
        /// </summary>
        public override void SetCanvasProperties(DragDropCanvas TTEditorCanvas)
        {
            base.SetCanvasProperties(TTEditorCanvas);

            if (TTEditorCanvas == null)
            {
                return;
            }

            // Standard mode switches off snaplines, multi-select, border select and dragging, and
            // turns on background select. A single active field also blocks dragging and draws the
            // selection border in black instead of red.
            bool bOnlyOneActiveField = OnlyOneActiveField;
            TTEditorCanvas.HasSnaplines = !StandardPeriod;
            TTEditorCanvas.HasBackgroundSelect = StandardPeriod;
            TTEditorCanvas.HasMultiSelect = !StandardPeriod;
            TTEditorCanvas.HasBorderSelect = !StandardPeriod;
            TTEditorCanvas.AllowDragStart = !StandardPeriod && !bOnlyOneActiveField;
            TTEditorCanvas.BorderColorSelected = bOnlyOneActiveField ? Colors.Black : Colors.Red;
        }

        public override void AlignFields()
        {
            if (StandardPeriod)
            {
                return;
            }

            base.AlignFields();
        }

        /// <summary>
        /// Chooses the standard or the custom settings panel from the current mode. Every other
        /// settings preparation goes through PrepareFieldSettings.
        /// </summary>
        public override void ShowGUI(TimetablePeriodSettings TTPeriodSettings)
        {
            if (StandardPeriod)
            {
                TTPeriodSettings.ShowPeriodEditorStandardGUI();
            }
            else
            {
                TTPeriodSettings.ShowPeriodEditorGUI();
            }
        }

        public override void PrepareFieldSettings(TimetablePeriodSettings TTPeriodSettings)
        {
            TTPeriodSettings.PreparePeriodFieldSettings();
        }

        #endregion

        #region Special

        // get the only active field
        public TimetablePeriodFieldData GetOnlyField()
        {
            foreach (TimetablePeriodFieldData tpfd in this.arFields)
            {
                if (!tpfd.Disabled)
                {
                    if (tpfd.FieldType != 'B' && tpfd.FieldType != 'E')
                    {
                        return tpfd;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// True when the active list holds at most one entry, whatever that entry is. Otherwise it
        /// is true when at most one enabled field is neither a begin nor an end field. Example:
        /// enabled begin, end and one room field give a count of 1, which is true.
        /// </summary>
        public bool OnlyFieldNotTime
        {
            get
            {
                if (this.arFields.Count <= 1)
                {
                    return true;
                }
                int nFields = 0;
                foreach (TimetablePeriodFieldData tpfd in this.arFields)
                {
                    if (!tpfd.Disabled)
                    {
                        if (tpfd.FieldType != 'B' && tpfd.FieldType != 'E')
                        {
                            nFields++;
                        }
                    }
                }
                return nFields <= 1;
            }
        }

        #endregion

    }
}
