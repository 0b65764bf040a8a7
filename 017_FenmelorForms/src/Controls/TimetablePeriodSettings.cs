/*
 * Hosts two WPF drag-and-drop canvases inside a WinForms user control so that the fields of a
 * timetable period or header cell can be laid out. The source canvas lists the available field
 * types, and the editor canvas shows the placed fields on top of a resizable background rectangle.
 * All edits go to the model in TTEditorData. ResetGUI clears the settings area and hands the
 * control to TTEditorData.ShowGUI. The public Show...GUI methods add the setting controls that fit
 * each editor kind and then call PopulateEditor, which rebuilds the editor canvas from the model.
 * Most edits write to the field data first and rebuild afterwards. The _selectedFields list feeds
 * the setting controls, and bAllowUpdate mutes their change handlers while values are loaded into
 * them.
 */
using Fenmelor.Lingua;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using Control = System.Windows.Forms.Control;
using Image = System.Windows.Controls.Image;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using KeyEventHandler = System.Windows.Input.KeyEventHandler;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using MouseEventHandler = System.Windows.Input.MouseEventHandler;
using Panel = System.Windows.Forms.Panel;
using Point = System.Windows.Point;
using Rectangle = System.Windows.Shapes.Rectangle;
using Size = System.Windows.Size;

namespace Fenmelor.Forms.Controls
{
    /// <summary>
    /// The control keeps no separate copy of the layout. Every change goes straight into
    /// TTEditorData and its TimetablePeriodFieldData objects, and the canvases are rebuilt from
    /// them, so any TextBlock on the editor canvas may be replaced on the next PopulateEditor call.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class TimetablePeriodSettings : System.Windows.Forms.UserControl
    {
        //Fields
        #region Attributes
        private float m_Factor;
        /// <summary>
        /// Set again on every AddBackgroundRect call, because ClearCanvas drops the previous
        /// rectangle. SetSizesEditor may grow its height to fit a multi-line field, and the resize
        /// handlers write its size back through TTEditorData.SetMeasures.
        /// </summary>
        private Rectangle BackgroundRect;
        /// <summary>
        /// Holds the image currently shown over a hovered field, together with that field. An img
        /// of null means that no hover icon is on the canvas.
        /// </summary>
        private FieldIcon _hoverFieldIcon;
        /// <summary>
        /// The icon placed to the right of the background rectangle. It is null whenever
        /// SetNormalizeIcon decided that no icon belongs there or RemoveNormalizeIcon has run.
        /// </summary>
        private Image _normalizeIcon;

        /// <summary>
        /// Rebuilt by GetSelectionFromEditor from the model's Disabled and Selected flags, and
        /// sometimes replaced by a new list instance. Every Set...InSelection method and
        /// SelectValuesFieldSettings works on this list rather than on the canvas selection.
        /// </summary>
        private List<TimetablePeriodFieldData> _selectedFields = new List<TimetablePeriodFieldData>();
        /// <summary>
        /// CreateTextBlock reads this for each new TextBlock, so it must hold the right value
        /// before fields are added. PopulateEditor and ChangeBackgroundRectVisibility switch it
        /// between alpha 207 and 255.
        /// </summary>
        private Color
            BackColorTextBlocks; //Gibt den hintergrund der TextBlocks jenachdem ob es sich um ein Standardstunden oder nicht handelt an, die beim init auf gesetzt wird. 
        /// <summary>
        /// Backing store for TTEditorData. Almost every method dereferences it, so it must be set
        /// before any Populate or Show method runs.
        /// </summary>
        private TimetableEditorData _ttEditorData;

        /// <summary>
        /// The setting controls below are created by the Add... methods and placed in
        /// flowPanelToolStrip. Each stays null until the Show...GUI method that adds it has run,
        /// and ResetGUI clears the panel before they are built again.
        /// </summary>
        private GpFontStyleButtons fontStyles;
        private GpTextAlignButtons textAlign;
        private GpTextAlignButtons uebZentriert;
        private SliderWithLabel sliderFontSize;
        private GpGroupNameType gpGroupNameType;
        private GpGroupPeriodTime gpGroupPeriodTime;
        private NumericSpinWithLabel spinLineNumber;
        private SliderWithLabel sliderMaxCharPerDay;
        private GpCheckBox checkDayPlusDate;
        private GpCheckBox checkDatePlusYear;
        private ComboBoxGP comboWeeklyPeriodType;
        private ComboBoxGP comboWeekType;
        private GpCheckBox checkShowTopField;
        /// <summary>
        /// Groups gpGroupPeriodTime and spinLineNumber so they fill a single slot in the top-down
        /// flow panel. DisableAllActiveFieldSettingControls and GetAllEnabledSettingControls look
        /// one level into such panels.
        /// </summary>
        private Panel pnlPeriodTime;
        /// <summary>
        /// Holds the two date check boxes. Like pnlPeriodTime, the panel stays enabled while its
        /// children are disabled.
        /// </summary>
        private Panel pnlDateCheckboxes;

        protected string m_sPeriodEditorID = "PeriodEditor"; //muss so heissen wie in TimetableEditorData.xaml.cs
        protected string m_sRowHeaderEditorID = "PeriodHeaderEditor";
        protected string m_sColumnHeaderEditorID = "DayHeaderEditor";
        /// <summary>
        /// The header ID strings are stored as item data in comboHeaderType. ShowPeriodHeaderFields
        /// and ShowNameHeaderFields compare the selected item data against them, so a renamed value
        /// has to match in both places.
        /// </summary>
        protected string m_sNumberOnlyID = "NumberOnly";
        protected string m_sTimeOnlyID = "TimeOnly";
        protected string m_sNumberAndTimeID = "NumberAndTime";
        protected string m_sPeriodLabelID = "PeriodLabel";
        protected string m_sPeriodLabelAndTimeID = "PeriodLabelAndTime";
        protected string m_sShortNameOnlyID = "ShortNameOnly";
        protected string m_sLongNameOnlyID = "LongNameOnly";
        protected string m_sShortNameAndLongNameID = "ShortNameAndLongName";
        protected string m_sShortNameAndClassTeacherID = "ShortNameAndClassTeacher";
        protected string m_sShortNameAndRegularClassID = "ShortNameAndRegularClass";
        protected string m_sShortNameAndPeriodsPerWeekID = "ShortNameAndPeriodsPerWeek";
        /// <summary>
        /// These six IDs are used both by comboHeaderType for weekday headers and by
        /// comboWeeklyPeriodType. In both combos they are added in the same order, which fixes the
        /// index mapping used in SetWeeklyPeriodTypeInSelection.
        /// </summary>
        private string m_sWeeklyPeriodOnlyID = "PeriodOnly";
        private string m_sWeeklyPeriodAndBeginTimeID = "PeriodAndBeginTime";
        private string m_sWeeklyPeriodWithBeginAndEndTimeID = "PeriodWithBeginAndEndTime";
        private string m_sBeginAndEndTimeID = "BeginAndEndTime";
        private string m_sBeginTimeOnlyID = "BeginTimeOnly";
        private string m_sWeeklyPeriodLabelOnlyID = "PeriodLabelOnly";
        /// <summary>
        /// Week type IDs for comboWeekType. The first two are always added, and the last two only
        /// for week header data; see PrepareComboWeekType.
        /// </summary>
        private string m_sSchoolWeekID = "SchoolWeek";
        private string m_sCalendarWeekID = "CalendarWeek";
        private string m_sDateID = "Date";
        private string m_sPeriodsID = "Periods";
        /// <summary>
        /// The Uid given to the background rectangle. OnResizeElementStarted and
        /// OnResizeElementCompleted compare the sender's Uid with it to tell a background resize
        /// from a field resize.
        /// </summary>
        protected string BackgroundRectID = "IDBackGroundRect";
        /// <summary>
        /// The left margin of each entry in the source canvas. SetSizesSource also subtracts it
        /// from the width used to measure those entries.
        /// </summary>
        private int _canvasSourceXOffset = 10;
        /// <summary>
        /// Cleared while ResetAllFieldControlValues and SelectValuesFieldSettings push model values
        /// into the setting controls. Every control change handler tests it, so loading a value
        /// never writes back into the fields.
        /// </summary>
        private bool bAllowUpdate = true;

        #endregion

        #region Properties

        /// <summary>
        /// AddBackgroundRect reads this to choose which edges of the background rectangle get
        /// resize thumbs. ChangeEditorTypeManually reports it as the old type.
        /// </summary>
        [CppExport.Member]
        public EditorType TTEditorType { get; set; }

        /// <summary>
        /// The edited model. Its concrete subtype, such as TimetablePeriodData or one of the header
        /// data classes, decides which branches run throughout this control.
        /// </summary>
        [CppExport.Member]
        public TimetableEditorData TTEditorData
        {
            get { return this._ttEditorData; }
            set { this._ttEditorData = value; }
        }

        /// <summary>
        /// Returns null unless the model is a TimetablePeriodData. PopulateSource and
        /// OnMouseLeftButtonDownSrc use the result without a check, so they belong only to period
        /// editors.
        /// </summary>
        public TimetablePeriodFieldSource TTPeriodFieldSource
        {
            get
            {
                TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
                if (TTEditorData == null || ttPeriodData == null) return null;
                return ttPeriodData.TTPeriodFieldSource;
            }
        }

        /// <summary>
        /// Each of the three button events is raised by the matching OnClick handler with the
        /// button as sender. With no subscriber, the click does nothing.
        /// </summary>
        [CppExport.Member]
        public event EventHandler ClickOK;

        [CppExport.Member]
        public event EventHandler ClickApply;

        [CppExport.Member]
        public event EventHandler ClickCancel;

        /// <summary>
        /// Raised by OnTimetableTypeChanged after the new type character has been written to the
        /// model and before the editor is rebuilt.
        /// </summary>
        [CppExport.Member]
        public event EventHandler<TimetableTypeChangedArgs> TimetableTypeChanged;

        /// <summary>
        /// Raised only from ChangeEditorTypeManually, and before ResetGUI runs.
        /// </summary>
        [CppExport.Member]
        public event EventHandler<EditorTypeChangedArgs> EditorTypeChanged;

        #endregion

        public TimetablePeriodSettings()
        {
            // Screen scaling factor. It multiplies the fixed pixel offsets and sizes of the
            // setting controls that are created in code.
            m_Factor = ScalingFactor.GetScalingFactor();

            InitializeComponent();

            // Shows a check mark column in the field type menu, so
            // PrepareStandardPeriodContextMenu can tick the type of the clicked field.
            TTSettingsFieldTypes.ShowCheckMargin = true;
            TTSettingsFieldTypes.ShowImageMargin = true;

            this.BackColor = ColorStore.ThemeBkColor;
            // Background colour for a selected element. It is an opaque light red, replacing the
            // pure red set in InitializeComponent.
            this.dragDropCanvasEditor.BackgroundColorSelected = System.Windows.Media.Color.FromArgb(255, 255, 100, 100);
            this.dragDropCanvasFieldSrc.BackColor = ColorStore.ThemeBkColor;

            // The zoom slider runs from 1 to 5 in steps of 1. Its value becomes
            // TTEditorData.ZoomFactor, the grid step that RoundDoubleToZoomMultiple and the drop
            // snapping round to.
            sliderZoom.SetTickFrequency(1);
            sliderZoom.SetRange(1, 5, 1);

            // Multi-select and border select let several fields be picked at once. The
            // Set...InSelection methods then apply a change to all of them.
            this.dragDropCanvasEditor.HasMultiSelect = true;
            this.dragDropCanvasEditor.HasBorderSelect = true;

            // Only called when an element is changed using the mouse (dragging, resizing, and so on.)
            // NOT called when the Selection property is changed or when an element is changed using the keyboard.
            this.dragDropCanvasEditor.AfterMouseLeftButtonUp += new MouseButtonEventHandler(OnAfterMouseLeftButtonUpEditor);
            // Right-click goes through SelectTextBlockAndShowContextMenu, which makes sure the
            // clicked field is selected before the field type menu appears.
            this.dragDropCanvasEditor.PreviewMouseRightButtonDown += new MouseButtonEventHandler(OnMouseRightButtonDownEditor);

            // Resize start hides the normalize and hover icons. Resize completion rounds the new
            // size to the zoom grid and stores it in the model.
            this.dragDropCanvasEditor.ResizeElementStarted += new System.Windows.Controls.Primitives.DragStartedEventHandler(OnResizeElementStarted);
            this.dragDropCanvasEditor.ResizeElementCompleted += new System.Windows.Controls.Primitives.DragCompletedEventHandler(OnResizeElementCompleted);
            // Drops are handled in two steps. PreviewDrop reorders layers and may centre a single
            // field, and AfterDrop adds new fields or stores moved positions.
            this.dragDropCanvasEditor.PreviewDrop += new System.Windows.DragEventHandler(OnDropEditor);
            this.dragDropCanvasEditor.AfterDrop += new System.Windows.DragEventHandler(OnAfterDropEditor);
            // The key handlers catch Delete and Shift+arrow before the canvas acts on them. After
            // key up they store moved positions and handle Ctrl+C, Ctrl+V and Tab.
            this.dragDropCanvasEditor.BeforePreviewKeyDown += new KeyEventHandler(OnBeforeKeyDownEditor);
            this.dragDropCanvasEditor.AfterPreviewKeyUp += new KeyEventHandler(OnAfterKeyUpEditor);
            this.dragDropCanvasEditor.PreviewMouseMove += new MouseEventHandler(OnMouseMoveEditor);
            // Any change of the canvas selection reloads _selectedFields and resets the setting
            // controls.
            this.dragDropCanvasEditor.SelectionChanged += new EventHandler<EventArgs>(OnSelectionChangedEditor);
            // Scales the drag preview from the source canvas by the zoom factor, so it looks as
            // large as the field will be once dropped.
            this.dragDropCanvasEditor.AfterPreviewDragEnter += new System.Windows.DragEventHandler(OnAfterDragEnterEditor);


            // Source canvas handlers: a resize recomputes the entry widths, a drop onto it removes
            // editor fields, and a left click selects the matching editor fields.
            this.dragDropCanvasFieldSrc.Resize += new EventHandler(OnCanvasSourceResized);
            this.dragDropCanvasFieldSrc.PreviewDrop += new System.Windows.DragEventHandler(OnDropFieldSrc);
            this.dragDropCanvasFieldSrc.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(OnMouseLeftButtonDownSrc);

            // Only the editor canvas takes keyboard focus, so Delete, the arrow keys and Tab
            // always act on the editor.
            this.dragDropCanvasFieldSrc.Focusable = false;
            this.dragDropCanvasEditor.Focusable = true;
            // Enables deleting and moving the selection with the arrow keys. PopulateEditor turns
            // deleting off again for header data and single-field editors.
            this.dragDropCanvasEditor.HasDeletableItems = true;
            this.dragDropCanvasEditor.HasSelectionMovedByArrowKeys = true;
            this.dragDropCanvasEditor.SnapsToDevicePixels = true;
            this.dragDropCanvasEditor.HasSnaplines = true;
            this.dragDropCanvasFieldSrc.HasBorderSelect = true;

            // The source canvas scrolls only vertically. SetSizesSource fits the entries to the
            // canvas width, so there is nothing to scroll horizontally.
            dragDropCanvasFieldSrc.HorizontalScroll.Enabled = false;
            dragDropCanvasFieldSrc.HorizontalScroll.Visible = false;
            dragDropCanvasFieldSrc.HorizontalScroll.Maximum = 0;

            // Zoom is applied when the mouse button is released on the slider, not on every value
            // change, because each change triggers a full PopulateView.
            this.sliderZoom.SliderMouseUp += this.OnZoomChanged;

            // Each menu item maps to one field type character in OnSelectStandardFieldType: 'K',
            // 'L', 'R', 'F', 'u' and 'y'.
            this.itemFieldTypeClass.Click += new EventHandler(OnClickContextFieldTypeClass);
            this.itemFieldTypeTeacher.Click += new EventHandler(OnClickContextFieldTypeTeacher);
            this.itemFieldTypeRoom.Click += new EventHandler(OnClickContextFieldTypeRoom);
            this.itemFieldTypeSubject.Click += new EventHandler(OnClickContextFieldTypeSubject);
            this.itemFieldTypeLessonGroup.Click += new EventHandler(OnClickContextFieldTypeLessonGroup);
            this.itemFieldTypeLineText.Click += new EventHandler(OnClickContextFieldTypeLineText);

            // A timetable type change updates the model and raises TimetableTypeChanged. A header
            // type change enables or disables header fields and rebuilds the editor.
            this.comboTimetableType.SelectionChanged += OnTimetableTypeChanged;
            this.comboHeaderType.SelectionChanged += OnHeaderTypeChanged;

            // Sets the localized texts of the designer-made controls. Controls created later get
            // their texts inside their own Add... methods.
            this.ShowTexts();

            // Starts both canvases at their WinForms control size. SetSizesSource later
            // recalculates the size of the source canvas.
            this.dragDropCanvasEditor.SetCanvasSize(this.dragDropCanvasEditor.Width, this.dragDropCanvasEditor.Height);
            this.dragDropCanvasFieldSrc.SetCanvasSize(this.dragDropCanvasFieldSrc.Width,
                this.dragDropCanvasFieldSrc.Height);

            BackColorTextBlocks =
                System.Windows.Media.Color.FromArgb(207, 255, 255, 255); //für nicht-Standardstunden

            // Unselected elements get the same white as non-standard field text blocks, but fully
            // opaque.
            dragDropCanvasEditor.BackgroundColorUnselected = System.Windows.Media.Color.FromArgb(255, BackColorTextBlocks.R, BackColorTextBlocks.G, BackColorTextBlocks.B);

            // Gives both canvases a reference back to this control.
            this.dragDropCanvasFieldSrc.TTSettings = this;
            this.dragDropCanvasEditor.TTSettings = this;
        }

        protected void ShowTexts()
        {
            // Each Txt(number, index) call returns a localized string from LingNet. GetText below
            // looks one up by a string key instead.
            buttonApply.Text = LingNet.Instance.Txt(9000, 1);
            buttonCancel.Text = LingNet.Instance.Txt(9001, 1);
            buttonOK.Text = LingNet.Instance.Txt(9002, 1);
            btnStandardPeriod.Text = LingNet.Instance.Txt(18011, 3);
            groupTimetableType.Text = LingNet.Instance.Txt(19050, 1);


            checkBeginAndEndTime.Text = LingNet.Instance.GetText("ID_16135_8");

            groupCenterFields.Text = LingNet.Instance.Txt(16136, 2);
            checkCenterFieldsHorizontal.Text = LingNet.Instance.Txt(40212, 6);
            checkCenterFieldsVertical.Text = LingNet.Instance.Txt(40212, 8);

            sliderZoom.SetText(LingNet.Instance.Txt(2924, 1));

            btnAlignFields.Text = LingNet.Instance.Txt(9037, 4);
            // The align button carries a tooltip besides its caption.
            btnAusrichtenTooltip.SetToolTip(btnAlignFields,
                LingNet.Instance.GetText("TIMETABLE_PERIOD_SETTINGS_BTN_ALIGN_FIELDS"));

            itemFieldTypeClass.Text = LingNet.Instance.Txt(1051, 2);
            itemFieldTypeTeacher.Text = LingNet.Instance.Txt(1052, 2);
            itemFieldTypeRoom.Text = LingNet.Instance.Txt(1054, 2);
            itemFieldTypeSubject.Text = LingNet.Instance.Txt(1053, 2);
            itemFieldTypeLessonGroup.Text = LingNet.Instance.Txt(11062, 4);
            itemFieldTypeLineText.Text = LingNet.Instance.Txt(1029, 2);

            // Caption of the header type group box. The group is visible only in the header
            // editors that call PrepareComboHeaderType.
            groupBoxHeaderType.Text = LingNet.Instance.Txt(9018, 1);
        }

        private void PrepareComboHeaderType()
        {
            // Rebuilds the list for the current header data type. The order of the AddItem calls
            // must match the indices returned by GetCurrentSelectedPeriodHeaderType and the index
            // switch in RemoveSelection.
            comboHeaderType.Clear();
            if (TTEditorData is TimetableHeaderDataPeriod)
            {
                comboHeaderType.AddItem(LingNet.Instance.Txt(19034, 1),
                    m_sNumberOnlyID); //ID_19034_1	%Stundennr.
                comboHeaderType.AddItem(LingNet.Instance.Txt(19036, 1),
                    m_sTimeOnlyID); //ID_19036_1	%Beginn- und Endzeit
                comboHeaderType.AddItem(LingNet.Instance.Txt(19038, 1),
                    m_sNumberAndTimeID); //ID_19038_1	%Stundennr. und Beginn- und Endzeit
                comboHeaderType.AddItem(LingNet.Instance.Txt(19035, 3),
                    m_sPeriodLabelID); //ID_19035_3	%Unterrichtszeit-Label
                comboHeaderType.AddItem(LingNet.Instance.Txt(19035, 4),
                    m_sPeriodLabelAndTimeID); //ID_19035_4	%Unterrichtszeit-Label und Beginn- und Endzeit
            }
            else if (TTEditorData is TimetableHeaderDataWeekDay)
            {
                comboHeaderType.AddItem(LingNet.Instance.Txt(1000, 1),
                    m_sWeeklyPeriodOnlyID); //ID_1000_1	%Periode (W)
                comboHeaderType.AddItem(LingNet.Instance.Txt(1000, 4),
                    m_sWeeklyPeriodAndBeginTimeID); //ID_1000_4	%Periode (W) und Beginnzeit
                comboHeaderType.AddItem(LingNet.Instance.Txt(1000, 8),
                    m_sWeeklyPeriodWithBeginAndEndTimeID); //ID_1000_8	%Periode (W) und Beginn- und Endzeit
                comboHeaderType.AddItem(LingNet.Instance.Txt(1000, 5),
                    m_sBeginAndEndTimeID); //ID_1000_5	%Beginn- und Endzeit
                comboHeaderType.AddItem(LingNet.Instance.Txt(16135, 1),
                    m_sBeginTimeOnlyID); //ID_16135_1	%Nur Beginnzeit (ohne Dauer)
                comboHeaderType.AddItem(LingNet.Instance.Txt(19035, 3),
                    m_sWeeklyPeriodLabelOnlyID); //ID_19035_3	%Unterrichtszeit-Label
            }
            else if (TTEditorData is TimetableHeaderDataName ||
                     TTEditorData is
                         TimetableHeaderDataFormat40)
            {
                comboHeaderType.AddItem(LingNet.Instance.Txt(19043, 1),
                    m_sShortNameOnlyID); //ID_19043_1	%Nur Kurzname
                comboHeaderType.AddItem(LingNet.Instance.Txt(19044, 1),
                    m_sLongNameOnlyID); //ID_19044_1	%Nur Langname
                comboHeaderType.AddItem(LingNet.Instance.Txt(19045, 1),
                    m_sShortNameAndLongNameID); //ID_19045_1	%Kurzname und Langname
                // Name headers offer three more options that Format 40 headers do not, which is
                // why the Format 40 indices stop at 2.
                if (TTEditorData is TimetableHeaderDataName)
                {
                    comboHeaderType.AddItem(LingNet.Instance.Txt(19047, 1),
                        m_sShortNameAndClassTeacherID);
                    comboHeaderType.AddItem(LingNet.Instance.Txt(19051, 1),
                        m_sShortNameAndRegularClassID); //ID_19051_1	%Kurzname und Stammklasse
                    comboHeaderType.AddItem(LingNet.Instance.Txt(19051, 2),
                        m_sShortNameAndPeriodsPerWeekID); //ID_19051_2	%Kurzname und Pensen-Std.
                }
            }
            else return;

            // The selection is taken from the header type stored in the model, so reopening the
            // editor shows the saved choice.
            comboHeaderType.SelectedIndex = GetCurrentSelectedPeriodHeaderType();
        }

        private void PrepareComboWeekType()
        {
            // The school week and calendar week entries are always present. Date and Periods are
            // added only for week headers, so for other types the valid indices are 0 and 1.
            comboWeekType.Clear();
            comboWeekType.AddItem(LingNet.Instance.Txt(6048, 2), m_sSchoolWeekID);
            comboWeekType.AddItem(LingNet.Instance.Txt(6048, 3), m_sCalendarWeekID);
            if (TTEditorData is TimetableHeaderDataWeek)
            {
                comboWeekType.AddItem(LingNet.Instance.Txt(6056, 1), m_sDateID); //ID_6056_1	%Datum
                comboWeekType.AddItem(LingNet.Instance.Txt(6018, 3), m_sPeriodsID); //ID_6018_3	%Stundenplanstunden            
            }
        }

        #region Private Methods

        private string GetIDIStandardRectPrefix()
        {
            // The shared prefix of the IDs built by GetIDStandardRect.
            return "StandardRect";
        }

        private string GetIDStandardRect(TimetablePeriodFieldData ParentField)
        {
            // Appends the field's own ID to the prefix, so each parent field gets its own
            // rectangle ID.
            return this.GetIDIStandardRectPrefix() + ParentField.GetFieldID();
        }

        private string GetIDStandardField(int iField)
        {
            // For example, iField 3 gives "StandardField3".
            return "StandardField" + iField.ToString();
        }

        private string GetIDStandardSeparator(int iField)
        {
            // AddFieldsStandardPeriod passes its slot counter, starting at 1, so the separators
            // are named "StandardSeparator1", "StandardSeparator2" and so on.
            return "StandardSeparator" + iField.ToString();
        }

        private bool IsStandardPeriod()
        {
            // Returns false for a missing model and for any model that is not a
            // TimetablePeriodData, so header editors are never treated as standard periods.
            if (TTEditorData == null) return false;
            TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
            if (ttPeriodData == null) return false;
            return ttPeriodData.StandardPeriod;
        }

        private bool IsWochenstundenplan
        {
            // True only for header data whose IsOneWeek is set. It decides whether the
            // day-plus-date box can be enabled.
            get
            {
                TimetableHeaderData ttHeaderData = TTEditorData as TimetableHeaderData;
                if (ttHeaderData != null && ttHeaderData.IsOneWeek) return true;
                return false;
            }
        }

        public void PopulateSource()
        {
            // Rebuilds the source list from scratch: one TextBlock per field of
            // TTPeriodFieldSource, stacked top to bottom.
            this.dragDropCanvasFieldSrc.ClearCanvas();

            IEnumerator ienumFields = this.TTPeriodFieldSource.arFields.GetEnumerator();
            int iFieldSource = 0;

            while (ienumFields.MoveNext())
            {
                iFieldSource++;

                TimetablePeriodFieldData tpdField = ienumFields.Current as TimetablePeriodFieldData;
                // The pixel size is the base font size scaled by the field's percent and
                // truncated. A base of 12 at 150 percent gives 18, and 110 percent gives 13.
                int fieldSize = (int)(TTEditorData.FontSizeBase * (tpdField.FontSizePercent / 100.0));

                // Rows are spaced two font sizes apart, starting one row down. With size 12 the
                // entries sit at y 24, 48, 72 and so on.
                System.Drawing.Point pStandardField = new System.Drawing.Point(_canvasSourceXOffset, iFieldSource * 2 * fieldSize);

                TextBlock labelSource = this.CreateTextBlock(tpdField);
                // Keeps only the first character of the ID that CreateTextBlock assigned, so a
                // source entry is identified by that single character instead of the full editor
                // field ID.
                labelSource.Uid = labelSource.Uid[0].ToString();
                labelSource.FontSize = fieldSize;
                labelSource.MinHeight = fieldSize;
                // A minimum width of twice the font size keeps short labels clickable.
                labelSource.MinWidth = fieldSize * 2;

                this.dragDropCanvasFieldSrc.AddTextBlock(pStandardField.X, pStandardField.Y, labelSource);

                // An entry is white while its type can still be dropped and gray once disabled.
                // AddFields disables unique fields that are already placed, which is why callers
                // rebuild the editor before the source.
                if (this.TTPeriodFieldSource.IsFieldEnabled(tpdField.FieldType))
                {
                    labelSource.Background = System.Windows.Media.Brushes.White;
                }
                else labelSource.Background = System.Windows.Media.Brushes.Gray;
            }

            // Gives every entry the width of the widest one and sizes the canvas to the list.
            this.SetSizesSource();

            dragDropCanvasFieldSrc.ShowSelection();
        }

        protected void SetCanvasProperties()
        {
            // Lets the model configure the editor canvas; which properties it sets lies in the
            // model class.
            TTEditorData.SetCanvasProperties(dragDropCanvasEditor);
        }

        [CppExport.Member]
        public void PopulateView()
        {
            // Rebuilds everything, including the setting controls, not only the canvas. Zoom
            // changes and field alignment go through here.
            this.ResetGUI();
        }

        //Hilfsmethode wo der jeweilige ButtonStatus in Abhängigkeit zur Selektion gesetzt wird und das Anzeigen von den Menuepunkten, die nur für die Standardstunden relevant sind
        [CppExport.Member]
        public void PopulateEditor()
        {
            // Canvas properties come first because the rebuild below depends on them. The
            // selection is then read from the model's Selected flags before the canvas is cleared
            // and its TextBlocks are replaced.
            SetCanvasProperties();
            GetSelectionFromEditor();
            // The arrow-key step equals the zoom factor, so keyboard moves keep fields on the zoom
            // grid. The slider is synced because the zoom may have been changed elsewhere.
            sliderZoom.SetValue((int)TTEditorData.ZoomFactor);
            dragDropCanvasEditor.DeltaXArrowKey = TTEditorData.ZoomFactor;
            dragDropCanvasEditor.DeltaYArrowKey = TTEditorData.ZoomFactor;

            dragDropCanvasEditor.ClearCanvas();
            // The background rectangle is added first, and for the three header kinds its
            // visibility is adjusted right after.
            this.AddBackgroundRect();
            // For week, weekly period and Format 40 headers, ChangeBackgroundRectVisibility sets
            // the text block colour, and the Align... call recomputes field positions before any
            // TextBlock is created.
            if (TTEditorData is TimetableHeaderDataWeek || TTEditorData is TimetableHeaderDataWeeklyPeriod ||
                TTEditorData is TimetableHeaderDataFormat40)
            {
                ChangeBackgroundRectVisibility();
                if (TTEditorData is TimetableHeaderDataWeek)
                {
                    this.AlignWeekFields();
                }
                else if (TTEditorData is TimetableHeaderDataWeeklyPeriod)
                {
                    AlignWeeklyPeriodFields();
                }
                else if (TTEditorData is TimetableHeaderDataFormat40)
                {
                    AlignFormat40Fields();
                }
            }
            else if (this.IsStandardPeriod())
            {
                BackColorTextBlocks = System.Windows.Media.Color.FromArgb(255, 255, 255, 255);
            }
            else BackColorTextBlocks = System.Windows.Media.Color.FromArgb(207, 255, 255, 255);

            // Standard periods use fixed slots and ignore stored positions. Other editors place
            // each enabled field at its stored canvas position.
            if (this.IsStandardPeriod())
            {
                AddFieldsStandardPeriod();
            }
            else
            {
                this.AddFields();
            }

            // Sizes are set once all TextBlocks exist. The selection is restored through the new
            // TextBlock references that AddFields assigned, and the adorners come last because
            // they attach to the sized blocks.
            this.SetSizesEditor();
            this.SetSelectionToEditor();
            this.SetAdorners();

            // Deleting is off in every header editor and whenever the model holds one active
            // field. Otherwise Delete and the remove icon could empty the cell.
            if (TTEditorData is TimetableHeaderData || TTEditorData.OnlyOneActiveField)
            {
                dragDropCanvasEditor.HasDeletableItems = false; // else you could remove all fields of a TimetablePeriodEditor
            }
            else dragDropCanvasEditor.HasDeletableItems = true;
        }


        #region Fields

        //gibt den hintergrund für den Standart und NoStd- Editor zurück, bzw Überschriften wenn die Stundenstandardeinstellung aus ist
        protected void AddBackgroundRect()
        {
            double x = TTEditorData.RectLeft;
            double y = TTEditorData.RectTop;
            double width = TTEditorData.RectRight;
            double height = TTEditorData.RectBottom;

            System.Windows.Media.Brush backgroundColor;
            // A non-standard editor paints the rectangle in the theme colour. A standard period
            // leaves it transparent so the canvas background shows through.
            if (!IsStandardPeriod())
            {
                System.Drawing.Color bkgColor = ColorStore.ThemeBkColor;
                backgroundColor = new SolidColorBrush(Color.FromArgb(bkgColor.A, bkgColor.R, bkgColor.G, bkgColor.B));
            }

            else
            {
                backgroundColor = System.Windows.Media.Brushes.Transparent;
            }
            BackgroundRect = (Rectangle)dragDropCanvasEditor.AddRect(x, y, width, height, BackgroundRectID, 1,
                System.Windows.Media.Brushes.Black, backgroundColor);
            // The minimum size keeps the rectangle large enough to grab even when the model stores
            // a tiny cell.
            BackgroundRect.MinWidth = 20;
            BackgroundRect.MinHeight = 20;

            // In standard mode the rectangle ignores hit testing, so mouse events go to whatever
            // lies under it.
            if (IsStandardPeriod())
            {
                BackgroundRect.IsHitTestVisible = false;
            }
            else
            {
                BackgroundRect.IsHitTestVisible = true;
            }

            // A row header may only change width (right thumb) and a column header only height
            // (bottom thumb). Other editors get both, by combining the VERTICAL and HORIZONTAL
            // flag values.
            if (this.TTEditorType == EditorType.TypeRowHeader)
            {
                dragDropCanvasEditor.SetResizingAdorner(BackgroundRect,
                    ResizingAdorner.ResizeAdornerThumbPosition.RIGHT);
            }
            else if (TTEditorType == EditorType.TypeColumnHeader)
            {
                dragDropCanvasEditor.SetResizingAdorner(BackgroundRect,
                    ResizingAdorner.ResizeAdornerThumbPosition.BOTTOM);
            }
            else
            {
                dragDropCanvasEditor.SetResizingAdorner(BackgroundRect,
                    (ResizingAdorner.ResizeAdornerThumbPosition)((int)ResizingAdorner.ResizeAdornerThumbPosition.VERTICAL |
                                                                 (int)ResizingAdorner.ResizeAdornerThumbPosition
                                                                     .HORIZONTAL));
            }

            // The rectangle is excluded from selection, so border select, Delete and arrow moves
            // only ever act on fields.
            dragDropCanvasEditor.SetSelectable((BackgroundRect), false);

            // Called after the rectangle exists because the icon is placed relative to its left
            // edge, top and width.
            SetNormalizeIcon();
        }

        protected void AddFields()
        {
            // Read once because it decides both the position and the sizing of every field in the
            // loop.
            bool onlyOneActiveField = TTEditorData.OnlyOneActiveField;

            TTFieldEnumerator ttFieldEnumerator = TTEditorData.GetEnumerator();
            // Disabled fields get no TextBlock, so they have no TextBlock for SetSizesEditor and
            // SetAdorners to act on.
            ttFieldEnumerator.SkipDisabled = true;
            while (ttFieldEnumerator.MoveNext())
            {
                TimetablePeriodFieldData tpdField = ttFieldEnumerator.Current;

                System.Drawing.Point pCanvasA;

                // With a single active field, the field is pinned to the top-left corner of the
                // background rectangle and ignores its stored position.
                if (onlyOneActiveField)
                {
                    pCanvasA = new System.Drawing.Point()
                    {
                        X = (int)TTEditorData.RectLeft,
                        Y = (int)TTEditorData.RectTop
                    };
                }

                else
                {
                    pCanvasA = TTEditorData.GetCanvasPosition(tpdField);
                }

                // Pairs with the -90 degree rotation further down. A TextBlock rotated around its
                // top-left corner extends upward by its width, so moving it down by the width
                // keeps it in place. For example, width 40 at top 10 is placed at 50 and then
                // spans 10 to 50.
                if (TTEditorData.BlockHorizontal && tpdField.CorridorField)
                {
                    pCanvasA.Y += tpdField.Width;
                }

                // Once a unique field is on the editor, its source entry is disabled, and
                // PopulateSource then draws it gray.
                if (this.TTPeriodFieldSource != null && tpdField.IsUnique)
                {
                    this.TTPeriodFieldSource.EnableField(tpdField.FieldType, false);
                }

                TextBlock labelA = CreateTextBlock(tpdField);
                // Storing the TextBlock on the field is what lets selection restore, adorners,
                // sizing and the setting controls reach the canvas element.
                tpdField.TextBlock =
                    labelA;
                dragDropCanvasEditor.AddTextBlock(pCanvasA.X, pCanvasA.Y, labelA);

                // A single field fills the rectangle exactly: minimum and maximum are both the
                // model size times the zoom. Width 60 at zoom 2 gives 120 pixels.
                if (onlyOneActiveField)
                {
                    // Name headers keep their own alignment, which SetTextAlignmentInHeaderData
                    // controls. Other single fields are centred.
                    if (!(TTEditorData is TimetableHeaderDataName))
                    {
                        labelA.TextAlignment = System.Windows.TextAlignment.Center;
                    }

                    labelA.MinWidth = labelA.MaxWidth = TTEditorData.Width * TTEditorData.ZoomFactor;
                    labelA.MinHeight = labelA.MaxHeight = TTEditorData.Height * TTEditorData.ZoomFactor;
                    tpdField.Width = TTEditorData.Width;
                    // Snaplines do not pull this field, because its size is fixed to the
                    // rectangle.
                    dragDropCanvasEditor.SetElementUnaffectedBySnaplines(labelA);
                }
                else if (TTEditorData is TimetableHeaderDataWeek || TTEditorData is TimetableHeaderDataWeeklyPeriod ||
                         TTEditorData is TimetableHeaderDataFormat40)
                {
                    labelA.TextAlignment = System.Windows.TextAlignment.Center;
                    TimetableHeaderDataFormat40 ttHeaderDataFormat40 = TTEditorData as TimetableHeaderDataFormat40;
                    if (ttHeaderDataFormat40 != null &&
                        ttHeaderDataFormat40.HeaderType ==
                        TimetableHeaderDataFormat40.TimetableHeaderNameType.ShortNameAndLongName
                        && tpdField.FieldType != 'D')
                    {
                        dragDropCanvasEditor.SetDraggable(labelA, true);
                    }

                    else dragDropCanvasEditor.SetDraggable(labelA, false);
                }
                else if (TTEditorData.BlockHorizontal && tpdField.CorridorField)
                {
                    RotateTransform mRotate = new RotateTransform(-90);
                    labelA.RenderTransform = mRotate;
                }
            }
        }

        private TextBlock CreateTextBlock(TimetablePeriodFieldData field)
        {
            // The font size comes from the model, so zoom and the field's percent are applied the
            // same way as everywhere else the model computes it.
            int iFontSize = TTEditorData.GetFontSizeField(field);

            TextBlock labelA = new TextBlock()
            {
                Uid = field.GetFieldID(),
                Text = field.GetLabel(),
                TextWrapping = System.Windows.TextWrapping.NoWrap,
                TextTrimming = System.Windows.TextTrimming.CharacterEllipsis,
                TextAlignment = field.Alignment,
                Background = new System.Windows.Media.SolidColorBrush(BackColorTextBlocks),
                FontFamily = new System.Windows.Media.FontFamily(TTEditorData.FontName),
                FontSize = iFontSize,
                MinWidth = (2 * (iFontSize)),

            };

            if (field.Bold) labelA.FontWeight = FontWeights.Bold;
            if (field.Italic) labelA.FontStyle = FontStyles.Italic;
            if (field.Underline) labelA.TextDecorations.Add(System.Windows.TextDecorations.Underline);


            // The minimum height is one text line, so a field never becomes shorter than its font.
            labelA.MinHeight = DragDropCanvas.GetTextblockLineHeight(labelA);
            return labelA;
        }

        protected void AddFieldsStandardPeriod()
        {
            // PopulateEditor calls this only when IsStandardPeriod is true, which guarantees that
            // the cast succeeds.
            TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
            AddFieldsStandardPeriod(ttPeriodData);
        }

        protected void AddFieldsStandardPeriod(TimetablePeriodData TTPeriodData)

        {
            // Does nothing unless the model is in standard mode.
            if (!TTPeriodData.StandardPeriod) return;

            // Starts at -1 so the first non-time field gets slot 0.
            int iStandardFieldCounter = -1;

            TTFieldEnumerator ttFieldEnumerator = TTPeriodData.GetEnumerator();
            while (ttFieldEnumerator.MoveNext())
            {
                TimetablePeriodFieldData tpdField = ttFieldEnumerator.Current;

                // Time fields are skipped without advancing the counter, so slot numbers count
                // only the fields that are shown.
                if (tpdField.TimeField) continue;

                iStandardFieldCounter++;
                // Width and height are forced on every rebuild, so in standard mode each field
                // always takes the standard slot size, whatever was stored before.
                tpdField.Width = (int)TTPeriodData.StandardFieldWidth;
                tpdField.Height = TTEditorData.Height;

                System.Drawing.Point pCanvasStandardField =
                    TTPeriodData.GetCanvasPositionStandardPeriod(iStandardFieldCounter);

                TextBlock tbField = CreateTextBlock(tpdField);

                dragDropCanvasEditor.AddTextBlock(pCanvasStandardField.X, pCanvasStandardField.Y, tbField);
                // Sent to the lowest layer, so the separators and icons added afterwards draw over
                // the fields.
                dragDropCanvasEditor.SetZIndex(tbField, 0); //to Background
                tpdField.TextBlock = tbField;
                tbField.TextTrimming = System.Windows.TextTrimming.CharacterEllipsis;
                // Standard fields use the display font size for their minimum size instead of the
                // per-field size set in CreateTextBlock.
                tbField.MinWidth = 2 * (TTPeriodData.FontSizeDisplay);
                tbField.MinHeight = TTPeriodData.FontSizeDisplay;

                // A vertical separator from the rectangle's top to its bottom goes at the left
                // edge of every slot except the first. Three fields therefore get two lines.
                if (iStandardFieldCounter > 0)
                {
                    UIElement l = dragDropCanvasEditor.AddLine(pCanvasStandardField.X,
                        TTPeriodData.RectTop,
                        pCanvasStandardField.X,
                        TTPeriodData.RectBottom, GetIDStandardSeparator(iStandardFieldCounter),
                        System.Windows.Media.Brushes.Black);
                    // Separators are drawing only; they cannot be selected, moved or deleted.
                    dragDropCanvasEditor.SetSelectable(l, false);
                }
            }
        }

        #endregion

        #region Selection

        protected void GetSelectionFromEditor()
        {
            // Rebuilds the list from the model, not from the canvas. With a single active field,
            // that field is the whole selection whatever its flags say.
            this._selectedFields.Clear();
            if (TTEditorData.OnlyOneActiveField)
            {
                _selectedFields.Add(TTEditorData.GetOnlyActiveField());

                return;
            }

            // Otherwise the list holds every enabled field whose Selected flag is set, in arFields
            // order. A new list instance replaces the old one.
            this._selectedFields = TTEditorData.arFields.Where(f => !f.Disabled && f.Selected).ToList();
        }

        protected void SetSelectionToEditor()
        {
            // Copies _selectedFields back onto the canvas through each field's TextBlock. Fields
            // without a TextBlock, such as disabled ones, are skipped.
            this.dragDropCanvasEditor.Selection.Clear();
            foreach (TimetablePeriodFieldData tpdSelect in _selectedFields)
            {
                UIElement uiElement = tpdSelect.TextBlock;

                if (uiElement != null)
                {
                    this.dragDropCanvasEditor.Selection.Add(uiElement);

                }
            }
        }

        protected void SetAdorners()
        {
            // The model can switch adorners off entirely.
            if (!TTEditorData.ShowAdorners) return;

            // A single field gets no own resize thumbs; it is resized through the background
            // rectangle. Only the selection is shown.
            if (TTEditorData.OnlyOneActiveField)
            {
                dragDropCanvasEditor.ShowSelection();
                return;
            }

            foreach (TimetablePeriodFieldData tpdSelect in TTEditorData.arFields)
            {
                TextBlock tbSelect = tpdSelect.TextBlock;

                // Disabled and unrendered fields get no adorner.
                if (tpdSelect.Disabled || tbSelect == null) continue;

                // The default is width-only resizing. Fields that allow several lines also get
                // height resizing.
                ResizingAdorner.ResizeAdornerThumbPosition la =
                    ResizingAdorner.ResizeAdornerThumbPosition
                        .HORIZONTAL;
                if (tpdSelect != null && tpdSelect.MultiLinePossible)
                    la |= ResizingAdorner.ResizeAdornerThumbPosition.VERTICAL;

                // Week and weekly period headers override this to height-only, because their
                // widths follow the cell.
                if (TTEditorData is TimetableHeaderDataWeek || TTEditorData is TimetableHeaderDataWeeklyPeriod)
                    la = ResizingAdorner.ResizeAdornerThumbPosition.BOTTOM;

                else
                {
                    // In Format 40, the 'D' field is always height-only, and so are all fields
                    // unless the header shows short and long name together.
                    TimetableHeaderDataFormat40 ttHeaderDataFormat40 = TTEditorData as TimetableHeaderDataFormat40;
                    if (ttHeaderDataFormat40 != null)
                    {
                        if (tpdSelect.FieldType == 'D')
                        {
                            la = ResizingAdorner.ResizeAdornerThumbPosition.BOTTOM;
                        }
                        else if (ttHeaderDataFormat40.HeaderType !=
                                 TimetableHeaderDataFormat40.TimetableHeaderNameType.ShortNameAndLongName)
                        {
                            la = ResizingAdorner.ResizeAdornerThumbPosition.BOTTOM;
                        }
                    }
                }

                ResizingAdorner mAdorna = dragDropCanvasEditor.SetResizingAdorner(tbSelect, la);
                // Only horizontal snaplines are shown while resizing.
                mAdorna.ShowSnaplinesHorizontal = true;
                mAdorna.ShowSnaplinesVertical = false;
            }
            dragDropCanvasEditor.ShowSelection();
        }

        #endregion


        #region FieldSettings

        private void OnSelectionChangedEditor(object sender, EventArgs e)
        {
            // The list is refreshed before the controls are reset, because the reset reads
            // _selectedFields.
            GetSelectionFromEditor();
            ResetFieldSettingControls();
        }

        private void ResetFieldSettingControls()
        {
            // Every setting control is first cleared and disabled. The model's
            // PrepareFieldSettings then gets this control, and finally the controls that are
            // enabled show the values of the selected fields.
            this.DisableAllActiveFieldSettingControls();
            if (_selectedFields.Count >= 1)
            {
                TTEditorData.PrepareFieldSettings(this);
                SelectValuesFieldSettings();
            }
        }

        private void DisableAllActiveFieldSettingControls()
        {
            // Values are reset first because GetAllEnabledSettingControls returns only enabled
            // controls. Disabling first would leave stale values in them.
            this.ResetAllFieldControlValues();

            foreach (System.Windows.Forms.Control c in flowPanelToolStrip.Controls)
            {
                // Panels stay enabled and only their children are disabled. The show-top-field box
                // is never disabled here, because it holds a header-wide setting rather than a
                // per-field one.
                if (c is System.Windows.Forms.Panel)
                {
                    foreach (System.Windows.Forms.Control panelControl in c.Controls)
                    {
                        panelControl.Enabled = false;
                    }
                }
                else if (c != checkShowTopField)
                {
                    c.Enabled = false;
                }
            }
        }

        public void PreparePeriodFieldSettings()
        {
            // Font style is always available. In standard mode, alignment, size and name type are
            // left disabled, because standard fields take fixed slots and sizes.
            this.SetFontStyleButtonsEnabled();
            if (!this.IsStandardPeriod())
            {
                this.SetTextAlignButtonsEnabled();
                this.SetFontSizeSliderEnabled();
                this.SetNameTypeGroupEnabled(_selectedFields);
            }
        }

        public void PreparePeriodHeaderFieldSettings()
        {
            this.SetFontStyleButtonsEnabled();
            this.SetTextAlignButtonsEnabled();
            this.SetFontSizeSliderEnabled();
            // The time line spin box and the period time group work only when every selected field
            // is of type 'T'.
            if (IsOnlyFieldSelected(('T')))
            {
                spinLineNumber.Enabled = true;
                gpGroupPeriodTime.Enabled = true;
            }
        }

        public void PrepareDayHeaderContextMenu()
        {
            this.SetFontStyleButtonsEnabled();
            this.SetFontSizeSliderEnabled();
            sliderMaxCharPerDay.Enabled = true;
            // Day-plus-date is offered only for a one-week plan, while date-plus-year is always
            // enabled here.
            checkDayPlusDate.Enabled = this.IsWochenstundenplan;
            checkDatePlusYear.Enabled = true;
        }

        public void PrepareNameHeaderContextMenu()
        {
            this.SetFontStyleButtonsEnabled();
            this.SetFontSizeSliderEnabled();
        }

        public void PrepareWeekDayHeaderContextMenu()
        {
            this.SetFontStyleButtonsEnabled();
            this.SetFontSizeSliderEnabled();
            TimetableHeaderDataWeekDay ttHeaderDataWeekDay = TTEditorData as TimetableHeaderDataWeekDay;
            // The date boxes apply only to weekday headers in Format30.
            if (ttHeaderDataWeekDay != null && ttHeaderDataWeekDay.Format ==
                TimetableHeaderDataWeekDay.EditorFormat.Format30)
            {
                checkDayPlusDate.Enabled = this.IsWochenstundenplan;
                checkDatePlusYear.Enabled = true;
            }
        }

        public void PrepareWeekHeaderContextMenu()
        {
            this.SetFontStyleButtonsEnabled();
            this.SetFontSizeSliderEnabled();
            // The week type combo is offered only when all selected fields are 'W'. It is refilled
            // first, so its items match the current data type.
            if (IsOnlyFieldSelected('W'))
            {
                this.EnableComboWeekType();
            }
        }

        public void PrepareFormat20ColumnHeaderContextMenu()
        {
            this.SetFontStyleButtonsEnabled();
            this.SetFontSizeSliderEnabled();

            // Format 20 allows the date boxes for a pure 'D' selection and the weekly period combo
            // for a pure 'H' selection.
            if (IsOnlyFieldSelected(('D')))
            {
                checkDayPlusDate.Enabled = true;
                checkDatePlusYear.Enabled = true;
            }

            if (IsOnlyFieldSelected('H'))
            {
                comboWeeklyPeriodType.Enabled = true;
            }
        }

        public void PrepareFormat21ColumnHeaderContextMenu()
        {
            this.SetFontStyleButtonsEnabled();
            this.SetFontSizeSliderEnabled();
            // Format 21 offers the same options as Format 20, plus the week type combo for a pure
            // 'W' selection.
            if (IsOnlyFieldSelected('W'))
            {
                this.EnableComboWeekType();
            }

            if (IsOnlyFieldSelected(('D')))
            {
                checkDayPlusDate.Enabled = true;
                checkDatePlusYear.Enabled = true;
            }

            if (IsOnlyFieldSelected('H'))
            {
                comboWeeklyPeriodType.Enabled = true;
            }
        }

        public void PrepareFormat40ColumnHeaderContextMenu()
        {
            this.SetFontStyleButtonsEnabled();
            this.SetFontSizeSliderEnabled();
            // Format 40 allows the date boxes only for 'D' fields, and day-plus-date only in a
            // one-week plan.
            if (IsOnlyFieldSelected('D'))
            {
                checkDayPlusDate.Enabled = this.IsWochenstundenplan;
                checkDatePlusYear.Enabled = true;
            }
        }

        private bool IsFieldSelected(char cFieldType)
        {
            // True as soon as any selected field has the given type; an empty selection gives
            // false.
            foreach (TimetablePeriodFieldData field in _selectedFields)
            {
                if (field.FieldType == cFieldType)
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsOnlyFieldSelected(char cFieldType)
        {
            // An empty selection gives false. Otherwise every selected field must match: 'W','W'
            // gives true, while 'W','C' gives false.
            if (_selectedFields.Count < 1) return false;
            foreach (TimetablePeriodFieldData field in _selectedFields)
            {
                if (field.FieldType != cFieldType)
                {
                    return false;
                }
            }

            return true;
        }

        private void SetFontStyleButtonsEnabled()
        {
            fontStyles.Enabled = true;
        }

        private void SetFontSizeSliderEnabled()
        {
            this.sliderFontSize.Enabled = true;
        }

        private void SetTextAlignButtonsEnabled()
        {
            // Alignment stays disabled for a single active field, because AddFields sets its
            // alignment.
            if (!TTEditorData.OnlyOneActiveField)
            {
                this.textAlign.Enabled = true;
            }

            // Name headers hide the right-align button.
            if (TTEditorData is TimetableHeaderDataName) textAlign.RightButtonVisible = false;
        }

        private void SetNameTypeGroupEnabled(List<TimetablePeriodFieldData> selectedFields)
        {
            
            // Each flag starts true and is cleared when any selected field rules it out, so an
            // option is offered only if it fits every selected field.
            bool bLongOrShortnamePossible = true;
            bool bPrintNamePossible = true;
            bool bAliasPossible = true;
            bool bMiscFieldSettingPossible = true;
            bool bTypeMixed = false;

            // Called only after ResetFieldSettingControls has checked that the selection is not
            // empty, so First has an element.
            TimetablePeriodFieldData firstField = selectedFields.First();

            foreach (TimetablePeriodFieldData pdField in selectedFields)
            {
                if (pdField.FieldType != firstField.FieldType)
                {
                    bTypeMixed = true;
                }

                // Print name is possible only when all selected fields are type 'L'.
                if (pdField.FieldType != 'L')
                    bPrintNamePossible = false;
                if (!pdField.AliasPossible)
                    bAliasPossible = false;
                if (!pdField.LongOrShortnamePossible)
                    bLongOrShortnamePossible = false;
            }

            // The extra setting is shown only when all selected fields share one type and the
            // first field has a non-zero text number for its caption.
            if (bTypeMixed || firstField.TextNumMiscSetting == 0)
            {
                bMiscFieldSettingPossible = false;
            }

            // Short and long name are offered or withheld together; short name stands for having
            // neither long nor print name set.
            gpGroupNameType.ShortNameEnabled = bLongOrShortnamePossible;
            gpGroupNameType.LongNameEnabled = bLongOrShortnamePossible;
            gpGroupNameType.PrintNameEnabled = bPrintNamePossible;
            gpGroupNameType.UseAliasEnabled = bAliasPossible;
            gpGroupNameType.MiscFieldSettingVisible = bMiscFieldSettingPossible;

            // The group is enabled and shrunk to its visible controls when short/long, alias or
            // the extra setting is possible.
            if (bLongOrShortnamePossible || bAliasPossible || bMiscFieldSettingPossible)
            {
                gpGroupNameType.Enabled = true;
                gpGroupNameType.ResizeToWrapEnabledControls();
            }
        }

        private void EnableComboWeekType()
        {
            // Refilled every time because the available week types depend on the current header
            // data type.
            this.PrepareComboWeekType();
            this.comboWeekType.Enabled = true;
        }

        private void EnableCheckShowTop()
        {
            this.checkShowTopField.Enabled = true;
            // The caption depends on the header kind, and the box is then resized to fit the new
            // text.
            if (this.TTEditorData is TimetableHeaderDataWeek)
                this.checkShowTopField.Text = LingNet.Instance.Txt(19041, 1);
            else if (this.TTEditorData is TimetableHeaderDataWeeklyPeriod)
                this.checkShowTopField.Text = LingNet.Instance.Txt(19042, 1);
            this.checkShowTopField.Size = checkShowTopField.PreferredSize;
            TimetableHeaderData ttHeaderData = TTEditorData as TimetableHeaderData;
            // The box shows the model's ShowTopField flag. It is set while bAllowUpdate may be
            // true, so a check change here can reach CheckShowTopField_CheckedChanged, which
            // changes nothing when the value is the same.
            if (ttHeaderData != null) checkShowTopField.Checked = ttHeaderData.ShowTopField;
        }

        //-----------------CONTROL ADDING---------------------
        private static int settingsOffsetLeftBorder = 7; //offset von links zum Zeichenraum
        /// <summary>
        /// The left offset passed to MoveEditorAndFieldSettingsHeader by editors that show the
        /// header type group to the left of the settings. Editors without it use
        /// settingsOffsetLeftBorder.
        /// </summary>
        private static int settingsOffsetCombobox = 178; //offset von links zum Zeichenraum


        private void AddFontStyleButtons()
        {
            fontStyles = new GpFontStyleButtons();
            // The flow panel runs top-down, so the order of the Add... calls in a Show...GUI
            // method is the order in which the controls appear.
            this.flowPanelToolStrip.Controls.Add(fontStyles);
            fontStyles.FontStyleChanged += FontStyles_FontStyleChanged;
        }

        private void AddTextAlignButtons()
        {
            textAlign = new GpTextAlignButtons();
            this.flowPanelToolStrip.Controls.Add(textAlign);
            // The alignment handler writes to the selected fields only. The separate uebZentriert
            // buttons change the header-wide setting.
            textAlign.AlignmentChanged += TextAlign_AlignmentChanged;
        }

        private void AddSliderFontSize()
        {
            sliderFontSize = new SliderWithLabel();
            // SelectValuesFieldSettings finds this slider by the name "fontSize".
            sliderFontSize.Name = "fontSize";
            sliderFontSize.SetText(LingNet.Instance.Txt(9011, 2));
            sliderFontSize.BackColor = ColorStore.ThemeBkColor;
            sliderFontSize.SetTickFrequency(25);
            // The slider runs from 50 to 500 percent, the same bounds that SetFontSizeInSelection
            // checks. It starts at 100.
            sliderFontSize.SetRange(50, 500, 5);
            sliderFontSize.SetValue(100);
            sliderFontSize.ValueTextSplitFactor = 0.2f;
            this.flowPanelToolStrip.Controls.Add(sliderFontSize);
            sliderFontSize.ValueChanged += SliderFontSize_ValueChanged;
        }

        private void AddGroupNameType()
        {
            this.gpGroupNameType = new GpGroupNameType();
            gpGroupNameType.SetGroupBoxText(LingNet.Instance.Txt(19058, 1));
            gpGroupNameType.SetShortNameText(
                LingNet.Instance.Txt(1001, 1)); //ID_1001_1	[Kurzname (vt)/Vornamen (ar/ot)/Register (er)]
            gpGroupNameType.SetLongNameText(LingNet.Instance.Txt(1002, 1)); //ID_1002_1	%Langname
            gpGroupNameType.SetPrintNameText(LingNet.Instance.Txt(41144, 1)); //ID_41144_1	%Werk-/Selbstname
            gpGroupNameType.SetUseAliasText(LingNet.Instance.Txt(8099, 3)); //ID_8099_3	%Alias-Name
            // The caption of the extra setting stays empty until SetGpGroupNameTypeValues fills it
            // from the first selected field.
            gpGroupNameType.SetMiscFieldSettingText("");
            this.flowPanelToolStrip.Controls.Add(gpGroupNameType);
            gpGroupNameType.GroupNameTypeChanged += GpGroupNameType_GroupNameTypeChanged;
        }

        private void AddPanelPeriodTime()
        {
            this.pnlPeriodTime = new Panel();
            // A fixed 300 by 133 panel with the period time group at the top and the line spin box
            // at y 75.
            pnlPeriodTime.Size = new System.Drawing.Size(300, 133);
            this.AddGroupPeriodTime();
            this.AddSpinLineNumber();
            this.flowPanelToolStrip.Controls.Add(pnlPeriodTime);
        }

        private void AddSpinLineNumber()
        {
            spinLineNumber = new NumericSpinWithLabel();
            spinLineNumber.Name = "lineNumber";
            spinLineNumber.Text = LingNet.Instance.Txt(9029, 1);
            spinLineNumber.BackColor = ColorStore.ThemeBkColor;
            // One to three lines, the same range that UpdateTimeDescription snaps a resized 'T'
            // field to.
            spinLineNumber.Minimum = 1;
            spinLineNumber.Maximum = 3;
            spinLineNumber.Value = 1;
            spinLineNumber.Location = new System.Drawing.Point(0, 75);
            this.pnlPeriodTime.Controls.Add(spinLineNumber);
            spinLineNumber.ValueChanged += spinLineNumber_ValueChanged;
        }

        private void AddGroupPeriodTime()
        {
            this.gpGroupPeriodTime = new GpGroupPeriodTime();
            gpGroupPeriodTime.Location = new System.Drawing.Point(0, 0);
            this.pnlPeriodTime.Controls.Add(gpGroupPeriodTime);
            gpGroupPeriodTime.GroupPeriodTimeChanged += GpGroupPeriodTime_GroupPeriodTimeChanged;
        }

        private void AddSliderMaxCharPerDay()
        {
            sliderMaxCharPerDay = new SliderWithLabel();
            sliderMaxCharPerDay.Name = "maxCharPerDay";
            sliderMaxCharPerDay.SetText(LingNet.Instance.Txt(9013, 1));
            sliderMaxCharPerDay.BackColor = ColorStore.ThemeBkColor;
            sliderMaxCharPerDay.SetTickFrequency(5);
            sliderMaxCharPerDay.SetRange(1, 20, 1);
            sliderMaxCharPerDay.SetValue(10);
            sliderMaxCharPerDay.ValueTextSplitFactor = 0.2f;
            // Widened to 1.8 times its default width, so 100 pixels become 180.
            sliderMaxCharPerDay.Width = (int)(1.8 * sliderMaxCharPerDay.Width);
            this.flowPanelToolStrip.Controls.Add(sliderMaxCharPerDay);
            sliderMaxCharPerDay.ValueChanged += SliderMaxCharPerDay_ValueChanged;
        }

        private void AddDateCheckboxes()
        {
            // All sizes are scaled. At a factor of 1.5 the panel is 285 by 60, and the boxes sit
            // at x 7 with y 0 and y 30.
            int xOffset = (int)(5 * m_Factor);
            int yOffset = (int)(20 * m_Factor);
            pnlDateCheckboxes = new Panel();
            pnlDateCheckboxes.Size = new System.Drawing.Size((int)(190 * m_Factor), (int)(40 * m_Factor));

            this.checkDayPlusDate = new Fenmelor.Forms.Controls.GpCheckBox();
            checkDayPlusDate.iMouseDownPosX = 0;
            checkDayPlusDate.iMouseDownPosY = 0;
            checkDayPlusDate.Name = "checkDayPlusDate";
            checkDayPlusDate.Text = LingNet.Instance.Txt(19046, 1);
            checkDayPlusDate.UseVisualStyleBackColor = true;
            checkDayPlusDate.Location = new System.Drawing.Point(xOffset,
                0);
            checkDayPlusDate.Size = checkDayPlusDate.PreferredSize;
            pnlDateCheckboxes.Controls.Add(checkDayPlusDate);
            checkDayPlusDate.CheckedChanged += CheckDayPlusDate_CheckedChanged;

            this.checkDatePlusYear = new Fenmelor.Forms.Controls.GpCheckBox();
            checkDatePlusYear.iMouseDownPosX = 0;
            checkDatePlusYear.iMouseDownPosY = 0;
            checkDatePlusYear.Name = "checkDatePlusYear";
            checkDatePlusYear.Text = LingNet.Instance.Txt(19046, 2);
            checkDatePlusYear.UseVisualStyleBackColor = true;
            // Date-plus-year starts disabled. EnableDatePlusYear or a Prepare... method enables it
            // once day-plus-date makes it meaningful.
            checkDatePlusYear.Enabled = false;
            checkDatePlusYear.Location = new System.Drawing.Point(xOffset,
                yOffset); //Textblock zeigt in Designer unterstes Pixel nicht an, deshalb ist der yOffset nur 20
            checkDatePlusYear.Size = checkDatePlusYear.PreferredSize;
            pnlDateCheckboxes.Controls.Add(checkDatePlusYear);
            checkDatePlusYear.CheckedChanged += CheckDatePlusYear_CheckedChanged;

            flowPanelToolStrip.Controls.Add(pnlDateCheckboxes);
        }

        private void AddWeeklyPeriodTypeCombo()
        {
            // SelectValuesFieldSettings and InitFormat20_21ColumnCombo tell the two combos apart
            // by their Name, so the name string must stay as it is.
            this.comboWeeklyPeriodType = new ComboBoxGP();
            comboWeeklyPeriodType.FormattingEnabled = true;
            comboWeeklyPeriodType.Name = "comboWeeklyPeriodType";
            comboWeeklyPeriodType.AddItem(LingNet.Instance.Txt(1000, 1),
                m_sWeeklyPeriodOnlyID); //ID_1000_1	%Periode (W)
            comboWeeklyPeriodType.AddItem(LingNet.Instance.Txt(1000, 4),
                m_sWeeklyPeriodAndBeginTimeID); //ID_1000_4	%Periode (W) und Beginnzeit
            comboWeeklyPeriodType.AddItem(LingNet.Instance.Txt(1000, 8),
                m_sWeeklyPeriodWithBeginAndEndTimeID); //ID_1000_8	%Periode (W) und Beginn- und Endzeit
            comboWeeklyPeriodType.AddItem(LingNet.Instance.Txt(1000, 5),
                m_sBeginAndEndTimeID); //ID_1000_5	%Beginn- und Endzeit
            comboWeeklyPeriodType.AddItem(LingNet.Instance.Txt(16135, 1),
                m_sBeginTimeOnlyID); //ID_16135_1	%Nur Beginnzeit (ohne Dauer)
            comboWeeklyPeriodType.AddItem(LingNet.Instance.Txt(19035, 3),
                m_sWeeklyPeriodLabelOnlyID); //ID_19035_3	%Unterrichtszeit-Label
            // Index 0 is set first; the following SelectedItem assignment is how this combo is
            // initialized here, and InitFormat20_21ColumnCombo sets the real value afterwards.
            comboWeeklyPeriodType.SelectedIndex = 0;
            comboWeeklyPeriodType.SelectedItem = null;
            flowPanelToolStrip.Controls.Add(comboWeeklyPeriodType);
            comboWeeklyPeriodType.SelectionChanged += ComboWeeklyPeriodType_SelectionChanged;
        }

        private void InitFormat20_21ColumnCombo(TimetablePeriodFieldData field, ComboBoxGP combo)
        {
            // Only header fields carry the weekly period and week types; for any other field the
            // combo is left untouched.
            TimetableHeaderFieldData ttHeaderField = field as TimetableHeaderFieldData;
            if (ttHeaderField != null)
            {
                // Chooses the mapping by the combo's Name. Each enum value maps to its item index,
                // and unknown values fall back to index 0.
                if (combo.Name.Equals("comboWeeklyPeriodType"))
                {
                    switch (ttHeaderField.WeeklyPeriodType)
                    {
                        case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.WeeklyPeriodOnly:
                            combo.SelectedIndex = 0;
                            break;
                        case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.WeeklyPeriodAndBeginTime:
                            combo.SelectedIndex = 1;
                            break;
                        case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.WeeklyPeriodWithBeginAndEndTime:
                            combo.SelectedIndex = 2;
                            break;
                        case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.BeginAndEndTime:
                            combo.SelectedIndex = 3;
                            break;
                        case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.BeginTimeOnly:
                            combo.SelectedIndex = 4;
                            break;
                        case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.WeeklyPeriodLabelOnly:
                            combo.SelectedIndex = 5;
                            break;
                        default:
                            combo.SelectedIndex = 0;
                            break;
                    }
                }
                else if (combo.Name.Equals("comboWeekType"))
                {
                    switch (ttHeaderField.WeekType)
                    {
                        case TimetableHeaderFieldData.TimetableHeaderWeekType.SchoolWeek:
                            combo.SelectedIndex = 0;
                            break;
                        case TimetableHeaderFieldData.TimetableHeaderWeekType.CalendarWeek:
                            combo.SelectedIndex = 1;
                            break;
                        case TimetableHeaderFieldData.TimetableHeaderWeekType.Date:
                            combo.SelectedIndex = 2;
                            break;
                        case TimetableHeaderFieldData.TimetableHeaderWeekType.Periods:
                            combo.SelectedIndex = 3;
                            break;
                        default:
                            combo.SelectedIndex = 0;
                            break;
                    }
                }
            }
        }

        private void AddWeekTypeCombo()
        {
            // This combo is built with the settings context menu; its items come from
            // PrepareComboWeekType.
            this.comboWeekType = new ComboBoxGP(TTSettingsContextMenu);
            comboWeekType.FormattingEnabled = true;
            comboWeekType.Name = "comboWeekType";
            this.PrepareComboWeekType();
            comboWeekType.SelectedIndex = 0;
            comboWeekType.SelectedItem = null;
            flowPanelToolStrip.Controls.Add(comboWeekType);
            comboWeekType.SelectionChanged += ComboWeekType_SelectionChanged;
        }

        private void AddShowTopFieldCheckBox()
        {
            // The box is added, wired up and filled at once through EnableCheckShowTop.
            // DisableAllActiveFieldSettingControls and ResetAllFieldControlValues leave it as it
            // is.
            this.checkShowTopField = new GpCheckBox();
            checkShowTopField.iMouseDownPosX = 0;
            checkShowTopField.iMouseDownPosY = 0;
            checkShowTopField.Name = "checkShowTopField";
            checkShowTopField.UseVisualStyleBackColor = true;
            flowPanelToolStrip.Controls.Add(checkShowTopField);
            checkShowTopField.CheckedChanged += CheckShowTopField_CheckedChanged;
            this.EnableCheckShowTop();
        }

        private void AddUebZentriertButton()
        {
            // Hides the right button, so the header-wide alignment is either left or centred,
            // matching the UebZentriert flag.
            this.uebZentriert = new GpTextAlignButtons();
            this.uebZentriert.RightButtonVisible = false;
            this.uebZentriert.Name = "uebZentriert";
            uebZentriert.Location = new System.Drawing.Point((int)(3 * m_Factor),
                (int)(62 *
                      m_Factor));
            // Added to the control itself, not to the flow panel, so ResetGUI has to remove it
            // separately.
            this.Controls.Add(uebZentriert);
            uebZentriert.AlignmentChanged += UebZentriert_AlignmentChanged;
        }

        #endregion

        #region ControlEvents

        private void FontStyles_FontStyleChanged(object sender, GpFontStyleButtons.FontStyleChangedEventArgs e)
        {
            // Each handler below writes to the model only when bAllowUpdate is set, so values
            // loaded into the controls are not echoed back.
            if (bAllowUpdate)
                this.SetFontStyleInSelection(e.Bold, e.Italic, e.Underline);
        }

        private void TextAlign_AlignmentChanged(object sender, GpTextAlignButtons.AlignmentChangedEventArgs e)
        {
            if(bAllowUpdate)
                SetTextAlignmentInSelection(e.Alignment);
        }

        private void UebZentriert_AlignmentChanged(object sender, GpTextAlignButtons.AlignmentChangedEventArgs e)
        {
            if (bAllowUpdate)
                SetTextAlignmentInHeaderData(e.Alignment);
        }

        private void SliderFontSize_ValueChanged(object sender, SliderWithLabel.SliderValueChangedEventArgs e)
        {
            if (bAllowUpdate)
                this.SetFontSizeInSelection(e.Value);
        }

        private void spinLineNumber_ValueChanged(object sender, EventArgs e)
        {
            if (bAllowUpdate)
            {
                // Acts only when the sender is a NumericUpDown; the value is truncated to an int
                // line count.
                NumericUpDown numSpin = sender as NumericUpDown;
                if (numSpin != null)
                {
                    SetLineNumberInSelection((int)(numSpin.Value));
                }
            }
        }

        private void SliderMaxCharPerDay_ValueChanged(object sender, SliderWithLabel.SliderValueChangedEventArgs e)
        {
            if (bAllowUpdate)
                SetMaxCharPerDayInSelection(e.Value);
        }

        private void GpGroupNameType_GroupNameTypeChanged(object sender, GpGroupNameType.GroupNameTypeChangedEventArgs e)
        {
            if (bAllowUpdate)
                SetNameTypeInSelection(e.ShortName, e.LongName, e.PrintName, e.UseAlias, e.MiscFieldSetting);
        }

        private void GpGroupPeriodTime_GroupPeriodTimeChanged(object sender, GpGroupPeriodTime.GroupPeriodTimeChangedEventArgs e)
        {
            if (bAllowUpdate)
                SetPeriodTimeInSelection(e.BeginTimeOnly, e.BeginAndEndTime);
        }

        #region Format 30 Timetable

        private void ComboWeeklyPeriodType_SelectionChanged(object sender, ComboBoxGP.SelectionChangedEventArgs e)
        {
            if (bAllowUpdate)
                SetWeeklyPeriodTypeInSelection(e.SelectedIndex);
        }

        private void ComboWeekType_SelectionChanged(object sender, ComboBoxGP.SelectionChangedEventArgs e)
        {
            if (bAllowUpdate)
                SetWeekTypeInSelection(e.SelectedIndex);
        }

        private void ComboNameType_SelectionChanged(object sender, ComboBoxGP.SelectionChangedEventArgs e)
        {
            if (bAllowUpdate)
            {
                // The event's selected text is passed to ShowNameHeaderFields, which compares it
                // against the name type IDs, and the editor is then rebuilt.
                ShowNameHeaderFields(e.SelectedText);
                PopulateEditor();
            }
        }

        private void CheckShowTopField_CheckedChanged(object sender, EventArgs e)
        {
            if (bAllowUpdate)
            {
                // The box's value is read from GpCheckBox's own event arguments; plain EventArgs
                // are ignored.
                GpCheckBox.CheckedChangedEventArgs args = e as GpCheckBox.CheckedChangedEventArgs;
                if (args != null)
                    SetShowTopFieldInSelection(args.Checked);
            }
        }

        private void CheckDatePlusYear_CheckedChanged(object sender, EventArgs e)
        {
            if (bAllowUpdate)
            {
                GpCheckBox.CheckedChangedEventArgs args = e as GpCheckBox.CheckedChangedEventArgs;
                // Same pattern as above: only GpCheckBox arguments carry the checked value.
                if(args != null)
                    this.SetDatePlusYearInSelection(args.Checked);
            }
        }

        private void CheckDayPlusDate_CheckedChanged(object sender, EventArgs e)
        {
            if (bAllowUpdate)
            {
                GpCheckBox.CheckedChangedEventArgs args = e as GpCheckBox.CheckedChangedEventArgs;
                if (args != null)
                {
                    // Day-plus-date is written first, then the year box is enabled or disabled to
                    // match. Unchecking also clears date-plus-year in the fields, so the year is
                    // never left set without the day.
                    this.SetDayPlusDateInSelection(args.Checked);
                    this.EnableDatePlusYear(args.Checked);
                    if (!args.Checked)
                        this.SetDatePlusYearInSelection(false);
                }
            }
        }

        #endregion

        #endregion


        #region LogicFieldSettings

        private void SetFontStyleInSelection(bool bBold, bool bItalic, bool bUnderline)
        {
            // Writes the flags to the model and the TextBlock together. The rebuild at the end
            // recreates the TextBlocks from the model anyway.
            foreach (TimetablePeriodFieldData pdField in _selectedFields)
            {
                TextBlock tbSelect = pdField.TextBlock;
                pdField.Bold = bBold;
                if (pdField.Bold)
                    tbSelect.FontWeight = FontWeights.Bold;
                else tbSelect.FontWeight = FontWeights.Normal;

                pdField.Italic = bItalic;
                if (pdField.Italic)
                    tbSelect.FontStyle = FontStyles.Italic;
                else tbSelect.FontStyle = FontStyles.Normal;

                pdField.Underline = bUnderline;
                if (pdField.Underline)
                    tbSelect.TextDecorations = TextDecorations.Underline;
                else tbSelect.TextDecorations = null;
            }

            PopulateEditor();
        }

        //Aktualisiert den TextBlock und die PeriodDataFormat-Klasse bezüglich Ausrichtung
        public void SetTextAlignmentInSelection(System.Windows.TextAlignment align)
        {
            // Changes alignment in place, without a rebuild, on both the TextBlock and the stored
            // field.
            foreach (TimetablePeriodFieldData pdField in _selectedFields)
            {
                pdField.TextBlock.TextAlignment = align;
                pdField.Alignment = align;
            }
        }

        public void SetTextAlignmentInHeaderData(System.Windows.TextAlignment align)
        {
            TimetableHeaderData ttHeaderData = TTEditorData as TimetableHeaderData;
            // UebZentriert is true only for Center alignment; left and right both clear it.
            if (ttHeaderData != null)
                ttHeaderData.UebZentriert = align == System.Windows.TextAlignment.Center;

            System.Collections.Generic.List<TimetablePeriodFieldData> af = new List<TimetablePeriodFieldData>();
            // The header-wide alignment always applies to the 'S' and 'L' fields, whether or not
            // they are selected.
            af.Add(TTEditorData.GetFieldByType('S'));
            af.Add(TTEditorData.GetFieldByType('L'));
            foreach (TimetablePeriodFieldData tpfd in af)
            {
                // ShowNameHeaderGUI calls this before the first rebuild, when TextBlocks may not
                // exist yet. The model value is still set and is picked up when the fields are
                // created.
                if (tpfd.TextBlock != null)
                {
                    tpfd.TextBlock.TextAlignment = align;
                }

                tpfd.Alignment = align;
            }
        }

        private void SetFontSizeInSelection(int fontSizeNew)
        {
            // Values outside 50 to 500 percent are ignored, the same range as the size slider.
            if (fontSizeNew < 50 || fontSizeNew > 500)
                return;

            foreach (TimetablePeriodFieldData pdField in _selectedFields)
            {
                pdField.FontSizePercent = fontSizeNew;
                // The new size is applied to the TextBlock at once; the rebuild afterwards lays
                // out the changed fields again.
                pdField.TextBlock.FontSize = TTEditorData.GetFontSizeField(pdField);
            }

            PopulateEditor();
        }

        private void SetNameTypeInSelection(bool bShortNameChecked, bool bLongNameChecked, bool bPrintNameChecked,
            bool bUseAliasChecked, bool bMiscFieldSettingChecked)
        {
            // Short name is not stored; it means that neither long name nor print name is set.
            // Long and print name change only on fields that allow them, and alias only where
            // allowed.
            foreach (TimetablePeriodFieldData pdField in _selectedFields)
            {
                if (pdField.LongOrShortnamePossible)
                {
                    pdField.LongName = bLongNameChecked;
                    pdField.PrintName = bPrintNameChecked;
                }

                if (pdField.AliasPossible)
                    pdField.AliasName = bUseAliasChecked;
                // The extra setting is written to every selected field. The group shows it only
                // when all selected fields share one type.
                pdField.MiscSetting = bMiscFieldSettingChecked;
            }
        }

        private void SetPeriodTimeInSelection(bool bBeginTimeOnlyChecked, bool bBeginAndEndTimeChecked)
        {
            // Works on the model's single 'T' field and the period header data, not on the
            // selection. If either is missing, nothing changes.
            TimetableHeaderDataPeriod headerData = TTEditorData as TimetableHeaderDataPeriod;
            TimetablePeriodFieldData fieldData = TTEditorData.GetFieldByType('T');
            if (fieldData == null || headerData == null)
                return;
            headerData.BeginTimeOnly = bBeginTimeOnlyChecked;
            // Begin-time-only fits on one line. The field's line count is set before the spin box,
            // so a ValueChanged raised by the spin box finds no difference and leaves the model
            // alone.
            if (bBeginTimeOnlyChecked)
            {
                fieldData.TimeHeaderLines = 1;
                spinLineNumber.Value = 1;
            }
            // The model refreshes the time field from the new setting before the editor is
            // rebuilt.
            headerData.UpdateTimeFieldData();
            PopulateEditor();
        }

        private void SetGpGroupPeriodTimeValues(GpGroupPeriodTime gpGroupPeriodTime)
        {
            TimetableHeaderDataPeriod headerData = TTEditorData as TimetableHeaderDataPeriod;
            if (headerData != null)
            {
                // The two radio options always mirror each other: begin-time-only or begin-and-end
                // time.
                gpGroupPeriodTime.BeginTimeOnlyChecked = headerData.BeginTimeOnly;
                gpGroupPeriodTime.BeginAndEndTimeChecked = !headerData.BeginTimeOnly;
            }
        }

        private void SetLineNumberInSelection(int iNewLineNumber)
        {
            // Acts only on a real change of the 'T' field's line count. Going from 1 to more lines
            // clears begin-time-only and updates the radio group; for example 1 to 2 clears it,
            // while 2 to 3 does not.
            TimetablePeriodFieldData fieldData = TTEditorData.GetFieldByType('T');
            if (fieldData != null && fieldData.TimeHeaderLines != iNewLineNumber)
            {
                if (fieldData.TimeHeaderLines == 1)
                {
                    TimetableHeaderDataPeriod headerData = TTEditorData as TimetableHeaderDataPeriod;
                    if (headerData != null)
                    {
                        headerData.BeginTimeOnly = false;
                        SetGpGroupPeriodTimeValues(gpGroupPeriodTime);
                    }
                }
                // The spin box limits the value to 1 to 3, so the byte cast cannot overflow.
                fieldData.TimeHeaderLines = (byte)iNewLineNumber;
                PopulateEditor();
            }
        }

        private void SetMaxCharPerDayInSelection(int iNewMaxCharPerDay)
        {
            // Only header fields have a character count. Their labels are refreshed in place
            // without a rebuild, and unchanged fields are skipped.
            foreach (TimetablePeriodFieldData pdField in _selectedFields)
            {
                TimetableHeaderFieldData fieldData = pdField as TimetableHeaderFieldData;
                if (fieldData != null && fieldData.CharCount != iNewMaxCharPerDay)
                {
                    fieldData.CharCount = (byte)iNewMaxCharPerDay;
                    fieldData.TextBlock.Text = fieldData.GetLabel();
                }
            }
        }

        private void SetDayPlusDateInSelection(bool bCheckBoxValue)
        {
            // The editor is rebuilt only if at least one header field actually changed.
            bool boolChanged = false;
            foreach (TimetablePeriodFieldData pdField in _selectedFields)
            {
                TimetableHeaderFieldData fieldData = pdField as TimetableHeaderFieldData;
                if (fieldData != null && fieldData.DayPlusDate != bCheckBoxValue)
                {
                    fieldData.DayPlusDate = bCheckBoxValue;
                    boolChanged = true;
                }
            }

            if (boolChanged)
                PopulateEditor();
        }

        private void EnableDatePlusYear(bool Checked)
        {
            // Picks the field that carries the date: 'D' for day, weekly period and Format 40
            // headers, and 'A' for weekday headers. Without such a field the box is left as it is.
            TimetableHeaderFieldData fieldData = null;
            if (TTEditorData is TimetableHeaderDataDay || TTEditorData is TimetableHeaderDataWeeklyPeriod ||
                TTEditorData is TimetableHeaderDataFormat40)
            {
                fieldData = TTEditorData.GetFieldByType('D') as TimetableHeaderFieldData;
            }
            else if (TTEditorData is TimetableHeaderDataWeekDay)
            {
                fieldData = TTEditorData.GetFieldByType('A') as TimetableHeaderFieldData;
            }

            if (fieldData != null)
            {
                // Unchecking day-plus-date clears and disables the year box; checking it enables
                // the box again.
                if (!Checked)
                {
                    checkDatePlusYear.Checked = false;
                    checkDatePlusYear.Enabled = false;
                }
                else checkDatePlusYear.Enabled = true;
            }
        }

        private void SetDatePlusYearInSelection(bool bCheckBoxValue)
        {
            bool boolChanged = false;
            // Every selected header field is written and counts as a change even when the value is
            // the same, so any header field in the selection causes a rebuild.
            foreach (TimetablePeriodFieldData pdField in _selectedFields)
            {
                TimetableHeaderFieldData fieldData = pdField as TimetableHeaderFieldData;
                if (fieldData != null)
                {
                    fieldData.DatePlusYear = bCheckBoxValue;
                    boolChanged = true;
                }
            }

            if (boolChanged)
                PopulateEditor();
        }

        private void SetWeeklyPeriodTypeInSelection(int iComboIndex, char fieldType = 'H')
        {
            // Despite acting on a "selection", this targets the single field of the given type:
            // 'H' by default, and 'A' when called from the weekday header combo.
            TimetableHeaderFieldData fieldData =
                TTEditorData.GetFieldByType(fieldType) as TimetableHeaderFieldData;
            if (fieldData != null)
            {
                // The indices follow the order of the combo items, from 0 (weekly period only) to
                // 5 (label only); anything else falls back to index 0's value.
                switch (iComboIndex)
                {
                    case 0:
                        fieldData.WeeklyPeriodType = TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType
                            .WeeklyPeriodOnly;
                        break;
                    case 1:
                        fieldData.WeeklyPeriodType = TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType
                            .WeeklyPeriodAndBeginTime;
                        break;
                    case 2:
                        fieldData.WeeklyPeriodType = TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType
                            .WeeklyPeriodWithBeginAndEndTime;
                        break;
                    case 3:
                        fieldData.WeeklyPeriodType =
                            TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.BeginAndEndTime;
                        break;
                    case 4:
                        fieldData.WeeklyPeriodType =
                            TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.BeginTimeOnly;
                        break;
                    case 5:
                        fieldData.WeeklyPeriodType = TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType
                            .WeeklyPeriodLabelOnly;
                        break;
                    default:
                        fieldData.WeeklyPeriodType = TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType
                            .WeeklyPeriodOnly;
                        break;
                }

                // A new type can change the number of label lines, so the time header line count
                // is taken from the label again before the rebuild.
                UpdateTimeHeaderLinesFromLabel(fieldData);
                PopulateEditor();
            }
        }

        private void SetWeekTypeInSelection(int iComboIndex)
        {
            // Each selected header field gets the chosen week type, with the index order of
            // PrepareComboWeekType and out-of-range values becoming SchoolWeek.
            foreach (TimetablePeriodFieldData pdField in _selectedFields)
            {
                TimetableHeaderFieldData fieldData = pdField as TimetableHeaderFieldData;
                if (fieldData != null)
                {
                    switch (iComboIndex)
                    {
                        case 0:
                            fieldData.WeekType =
                                TimetableHeaderFieldData.TimetableHeaderWeekType.SchoolWeek;
                            break;
                        case 1:
                            fieldData.WeekType =
                                TimetableHeaderFieldData.TimetableHeaderWeekType.CalendarWeek;
                            break;
                        case 2:
                            fieldData.WeekType =
                                TimetableHeaderFieldData.TimetableHeaderWeekType.Date;
                            break;
                        case 3:
                            fieldData.WeekType =
                                TimetableHeaderFieldData.TimetableHeaderWeekType.Periods;
                            break;
                        default:
                            fieldData.WeekType = TimetableHeaderFieldData.TimetableHeaderWeekType.SchoolWeek;
                            break;
                    }
                    // The 'C' field is kept on the same week type as the selected field, so the
                    // two week displays never disagree.
                    TimetableHeaderFieldData weeklyPeriodFieldData = TTEditorData.GetFieldByType('C') as TimetableHeaderFieldData;
                    if (weeklyPeriodFieldData != null)
                        weeklyPeriodFieldData.WeekType = fieldData.WeekType;
                }
            }

            PopulateEditor();
        }

        private void SetShowTopFieldInSelection(bool bCheckBoxValue)
        {
            bool boolChanged = false;
            TimetableHeaderData ttHeaderData = TTEditorData as TimetableHeaderData;
            // Nothing happens unless the header's flag really changes.
            if (ttHeaderData != null && ttHeaderData.ShowTopField != bCheckBoxValue)
            {
                ttHeaderData.ShowTopField = bCheckBoxValue;

                // Turning the top field on enables it ('W' for week headers, 'D' for weekly period
                // headers) and makes it the only selected field.
                if (ttHeaderData.ShowTopField)
                {
                    TimetablePeriodFieldData topField = null;
                    if (TTEditorData is TimetableHeaderDataWeek)
                    {
                        topField = TTEditorData.GetFieldByType('W');
                    }
                    else if (TTEditorData is TimetableHeaderDataWeeklyPeriod)
                    {
                        topField = TTEditorData.GetFieldByType('D');
                        TimetablePeriodFieldData headerPeriodField = TTEditorData.GetFieldByType('H');
                        if (headerPeriodField != null)
                        {
                            // For weekly period headers, the 'H' field takes over the current cell
                            // size when the top field appears. Turning the top field off copies
                            // that size back into the cell.
                            headerPeriodField.Width = TTEditorData.Width;
                            headerPeriodField.Height = TTEditorData.Height;
                        }
                    }

                    if (topField != null)
                    {
                        topField.Disabled = false;
                        TTEditorData.ClearSelection();
                        topField.Selected = true;
                    }
                 
                    if (topField.FieldType == 'W' ||
                        topField.FieldType == 'D')
                    {
                        AlignWeeklyPeriodFields();
                    }
                    else if (topField.FieldType == 'H' &&
                             topField is TimetableHeaderFieldData)
                    {
                        UpdateWeeklyPeriodDescription(topField as TimetableHeaderFieldData);
                    }
                    // The background rectangle is hidden while a top field is shown, matching the
                    // rule in ChangeBackgroundRectVisibility.
                    SetBackgroundRectVisibility(Visibility.Hidden);
                }
                else
                {
                    TimetablePeriodFieldData topField = null;
                    if (TTEditorData is TimetableHeaderDataWeek)
                    {
                        topField = TTEditorData.GetFieldByType('W');
                    }
                    else if (TTEditorData is TimetableHeaderDataWeeklyPeriod)
                    {
                        topField = TTEditorData.GetFieldByType('D');
                        TimetablePeriodFieldData headerPeriodField =
                            TTEditorData.GetFieldByType('H');
                        if (headerPeriodField != null)
                        {
                            TTEditorData.Width = headerPeriodField.Width;
                            TTEditorData.Height = headerPeriodField.Height;
                        }
                    }

                    if (topField != null)
                    {
                        // The hidden top field is also removed from the selection, so it cannot
                        // stay selected while invisible.
                        topField.Disabled = true;
                        topField.Selected = false;
                    }

                    SetBackgroundRectVisibility(Visibility.Visible);
                }

                boolChanged = true;
            }

        
            if (boolChanged)
            {
                // The controls are reset after the rebuild because the set of fields and the
                // selection may have changed.
                PopulateEditor();
                ResetFieldSettingControls();
            }
        }

        private void SetGpGroupNameTypeValues(GpGroupNameType gpGroupNameType)
        {
            bool bLongNameChecked = true;
            bool bPrintNameChecked = true;
            bool bUseAliasChecked = true;
            bool bMiscFieldSettingChecked = true;
            bool bShortNameChecked = true;

            // Each box is checked only if all selected fields share the flag. With two fields
            // where only one has LongName, long is false, print is false, and short therefore
            // shows as checked.
            bLongNameChecked = _selectedFields.All(f => f.LongName);
            bPrintNameChecked = _selectedFields.All(f => f.PrintName);
            bUseAliasChecked = _selectedFields.All(f => f.AliasName);
            bMiscFieldSettingChecked = _selectedFields.All(f => f.MiscSetting);

            bShortNameChecked = !bLongNameChecked && !bPrintNameChecked;

            // Only enabled options are set, so disabled ones keep the cleared state from
            // ResetAllFieldControlValues.
            if(gpGroupNameType.PrintNameEnabled)
                gpGroupNameType.PrintNameChecked = bPrintNameChecked;
            if(gpGroupNameType.LongNameEnabled)
                gpGroupNameType.LongNameChecked = bLongNameChecked;
            
            gpGroupNameType.ShortNameChecked = bShortNameChecked;

            if(gpGroupNameType.UseAliasEnabled)
                gpGroupNameType.UseAliasChecked = bUseAliasChecked;

            if (gpGroupNameType.MiscFieldSettingEnabled)
            {
                // The extra setting's caption is the text whose number the first selected field
                // carries.
                gpGroupNameType.SetMiscFieldSettingText(LingNet.Instance.Txt(_selectedFields.First().TextNumMiscSetting));
                gpGroupNameType.MiscFieldSettingChecked = bMiscFieldSettingChecked;
            }
                
        }

        private List<Control> GetAllEnabledSettingControls()
        {
            // Collects the enabled top-level controls of the flow panel, the enabled children of
            // its panels, and uebZentriert whether enabled or not.
            List<Panel> panels =
                flowPanelToolStrip.Controls.OfType<Panel>().ToList();
            List<Control> controlsInPanels = new List<Control>();
            List<Control> everyControl;

            foreach (Panel panel in panels)
            {
                controlsInPanels.AddRange(panel.Controls.OfType<Control>().Where(c=>c.Enabled).ToList());
            }

            everyControl = flowPanelToolStrip.Controls.OfType<Control>().Where(c => c.Enabled).ToList();
            everyControl.AddRange(controlsInPanels);
            if (this.uebZentriert != null) everyControl.Add(uebZentriert);
            return everyControl;
        }

        private void ResetAllFieldControlValues()
        {
            // Handlers are muted while the controls are cleared, so clearing does not write false
            // into the selected fields.
            this.bAllowUpdate = false;

            List<Control> everyControl = GetAllEnabledSettingControls();

            foreach (Control control in everyControl)
            {
                GpFontStyleButtons gpFontStyleButtons = control as GpFontStyleButtons;
                if (gpFontStyleButtons != null)
                {
                    gpFontStyleButtons.Bold = false;
                    gpFontStyleButtons.Italic = false;
                    gpFontStyleButtons.Underline = false;
                }
                GpTextAlignButtons gpTextAlignButtons = control as GpTextAlignButtons;
                // The header-wide alignment buttons and the show-top-field box are not cleared,
                // because they show header state rather than field state.
                if (gpTextAlignButtons != null && gpTextAlignButtons != this.uebZentriert)
                {
                    gpTextAlignButtons.UnselectAllButtons();
                }
                GpGroupNameType gpGroupNameType = control as GpGroupNameType;
                if (gpGroupNameType != null)
                {
                    gpGroupNameType.ShortNameChecked = false;
                    gpGroupNameType.LongNameChecked = false;
                    gpGroupNameType.PrintNameChecked = false;
                    gpGroupNameType.UseAliasChecked = false;
                    gpGroupNameType.MiscFieldSettingChecked = false;
                }
                GpCheckBox gpCheckBox = control as GpCheckBox;
                if (gpCheckBox != null && gpCheckBox != this.checkShowTopField)
                {
                    gpCheckBox.Checked = false;
                }
                GpGroupPeriodTime gpGroupPeriodTime = control as GpGroupPeriodTime;
                if (gpGroupPeriodTime != null)
                {
                    gpGroupPeriodTime.BeginTimeOnlyChecked = false;
                    gpGroupPeriodTime.BeginAndEndTimeChecked = false;
                }
            }

            this.bAllowUpdate = true;
        }

        private void SelectValuesFieldSettings()
        {
            // Handlers are muted while model values are loaded. First requires a non-empty
            // selection, which ResetFieldSettingControls checks before calling this.
            this.bAllowUpdate = false;
            TimetablePeriodFieldData field = _selectedFields.First();

            List<Control> everyControl = GetAllEnabledSettingControls();

            foreach (Control control in everyControl)
            {
                GpFontStyleButtons gpFontStyleButtons = control as GpFontStyleButtons;
                if (gpFontStyleButtons != null)
                {
                    // A style button shows pressed only if all selected fields have that style.
                    gpFontStyleButtons.Bold = _selectedFields.All(f => f.Bold);
                    gpFontStyleButtons.Italic = _selectedFields.All(f => f.Italic);
                    gpFontStyleButtons.Underline = _selectedFields.All(f => f.Underline);
                }
                GpTextAlignButtons gpTextAlignButtons = control as GpTextAlignButtons;
                if (gpTextAlignButtons != null)
                {
                    if (gpTextAlignButtons.Name.Equals("uebZentriert"))
                    {
                        TimetableHeaderData headerData = TTEditorData as TimetableHeaderData;
                        if (headerData != null)
                        {
                            // The header-wide buttons show Center or Left from the header's
                            // UebZentriert flag.
                            gpTextAlignButtons.Alignment = headerData.UebZentriert ? System.Windows.TextAlignment.Center : System.Windows.TextAlignment.Left;
                        }
                    }
                    else
                    {
                        System.Windows.TextAlignment align = _selectedFields.First().Alignment;
                        // Field alignment is shown only when all selected fields agree; otherwise
                        // the buttons stay cleared.
                        if (_selectedFields.All(f => f.Alignment == align))
                        {
                            gpTextAlignButtons.Alignment = align;
                        }
                    }
                }
                SliderWithLabel sliderWithLabel = control as SliderWithLabel;
                if (sliderWithLabel != null)
                {
                    if (sliderWithLabel.Name.Equals("fontSize"))
                    {
                        // Mixed font sizes show as 100 percent. For example, fields at 100 and 120
                        // percent show 100.
                        int size = _selectedFields.First().FontSizePercent;
                        if (!_selectedFields.All(f => f.FontSizePercent == size))
                        {
                            size = 100;
                        }
                        sliderWithLabel.SetValue(size);
                    }
                    else if (sliderWithLabel.Name.Equals("lineNumber"))
                    {
                        TimetablePeriodFieldData fieldData = TTEditorData.GetFieldByType('T');
                        if (fieldData != null)
                        {
                            if (fieldData.TimeHeaderLines > 0)
                            {
                                sliderWithLabel.SetValue(fieldData.TimeHeaderLines);
                            }
                        }
                    }
                    else if (sliderWithLabel.Name.Equals("maxCharPerDay"))
                    {
                        // Mixed character counts show 2; a shared count is shown as it is.
                        int maxChar = 2;
                        if (_selectedFields.All(f => f.CharCount == field.CharCount))
                        {
                            maxChar = field.CharCount;
                        }
                        sliderWithLabel.SetValue(maxChar);
                    }
                }
                GpGroupNameType gpGroupNameType = control as GpGroupNameType;
                if (gpGroupNameType != null)
                {
                    SetGpGroupNameTypeValues(gpGroupNameType);
                }
                GpGroupPeriodTime gpGroupPeriodTime = control as GpGroupPeriodTime;
                if (gpGroupPeriodTime != null)
                {
                    SetGpGroupPeriodTimeValues(gpGroupPeriodTime);
                }
                NumericSpinWithLabel numericSpinWithLabel = control as NumericSpinWithLabel;
                if (numericSpinWithLabel != null)
                {
                    // The spin box shows the first selected field's time line count.
                    numericSpinWithLabel.Value = field.TimeHeaderLines;
                }
                GpCheckBox gpCheckBox = control as GpCheckBox;
                if (gpCheckBox != null)
                {
                    TimetableHeaderFieldData fieldData = field as TimetableHeaderFieldData;
                    if (fieldData != null)
                    {
                        if (gpCheckBox.Name.Equals("checkDayPlusDate"))
                        {
                            gpCheckBox.Checked = fieldData.DayPlusDate;
                        }
                        else if (gpCheckBox.Name.Equals("checkDatePlusYear"))
                        {
                            // The year box is usable only when the field shows day-plus-date and
                            // the plan is a one-week plan; otherwise it is disabled.
                            if (fieldData.DayPlusDate && IsWochenstundenplan)
                            {
                                gpCheckBox.Enabled = true;
                                gpCheckBox.Checked = fieldData.DatePlusYear;
                            }
                            else
                            {
                                gpCheckBox.Enabled = false;
                            }
                        }
                    }
                    // The show-top-field box always reflects the header's flag, whatever fields
                    // are selected.
                    if (gpCheckBox.Name.Equals("checkShowTopField"))
                    {
                        TimetableHeaderData headerData = TTEditorData as TimetableHeaderData;
                        if (headerData != null)
                        {
                            gpCheckBox.Checked = headerData.ShowTopField;
                        }
                    }
                }

            }

            this.bAllowUpdate = true;
        }

        #endregion

        private void OnCanvasSourceResized(object sender, System.EventArgs e)
        {
            // The entries keep their width rules when the source canvas changes size.
            this.SetSizesSource();
        }

        protected void InitControls()
        {
            // Only period editors have these designer controls to initialize.
            TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
            if (ttPeriodData != null)
            {
                InitControlsPeriodEditor(ttPeriodData);
            }
        }

        protected void InitControlsPeriodEditor(TimetablePeriodData TTPeriodData)
        {
            // Applying the standard flag also reapplies the canvas properties through
            // SetStandardPeriod.
            this.SetStandardPeriod(TTPeriodData, TTPeriodData.StandardPeriod);
            this.btnStandardPeriod.Checked = TTPeriodData.StandardPeriod;

            this.checkBeginAndEndTime.Checked = TTPeriodData.BeginAndEndTime;

            this.checkCenterFieldsHorizontal.Checked = TTPeriodData.CenterFieldsHorizontal;
            this.checkCenterFieldsVertical.Checked = TTPeriodData.CenterFieldsVertical;

            // The timetable type list is rebuilt each time. 'F' is left out in present or express
            // mode, and 'T' appears only with the student licence.
            this.comboTimetableType.Clear();
            this.comboTimetableType.AddItem(LingNet.Instance.Txt(1051, 2), "K");//ID_1051_2	K
            this.comboTimetableType.AddItem(LingNet.Instance.Txt(1052, 2), "L");//ID_1052_2	L
            this.comboTimetableType.AddItem(LingNet.Instance.Txt(1054, 2), "R");//ID_1054_2	R
            if (!TTPeriodData.PresentMode && !TTPeriodData.ExpressMode)
            {
                this.comboTimetableType.AddItem(LingNet.Instance.Txt(1053, 2), "F");//ID_1053_2	F
            }
            if (TTPeriodData.LicenceStudent)
            {
                this.comboTimetableType.AddItem(LingNet.Instance.Txt(6019, 3), "T");//ID_6019_3	T  
            }

            // The type character is looked up as one-character item data; for example 'L' gives
            // "L", found at index 1. If it is not found, the selection is left unchanged.
            string actualCombo = TTPeriodData.TimetableType.ToString();
            int iIndex = this.comboTimetableType.GetIndexByID(actualCombo);

            if (iIndex >= 0)
            {
                this.comboTimetableType.SelectedIndex = iIndex;
            }
        }

        #endregion

        #region Sizes and scrolling

        public void SetSizesSource()
        {
            // The common width starts at 30 and grows to the widest entry.
            double dWidth = 30;

            //	Breite der Fonts feststellen
            foreach (UIElement ue in this.dragDropCanvasFieldSrc.Children)
            {
                TextBlock tb = ue as TextBlock;
                if (tb != null)
                {
                    // An entry not yet laid out is measured first, within the canvas width minus
                    // the left margin, so its width is known.
                    if (tb.DesiredSize.Width == 0 || tb.DesiredSize.Height == 0)
                    {
                        Size s =
                            new Size(this.dragDropCanvasFieldSrc.Width - _canvasSourceXOffset,
                                TTEditorData.Width * TTEditorData.ZoomFactor);
                        tb.Measure(s);
                    }

                    DragDropCanvas.EnforceSize(tb);
                    // Every entry is later set to this common width, so all entries line up as
                    // equal-width rows.
                    dWidth = Math.Max(dWidth, tb.Width);
                }
            }

            // Hoehe der letzten Zeile feststellen
            TextBlock tbV = null;
            // PopulateSource adds entries in increasing y order, so the last TextBlock in Children
            // is the lowest one and fixes the height.
            foreach (UIElement ue in this.dragDropCanvasFieldSrc.Children)
            {
                TextBlock tb = ue as TextBlock;
                if (tb != null)
                {
                    Size sz = new Size(dWidth, tb.Height);

                    tb.RenderSize = sz;
                    tb.Width = dWidth;

                    tbV = tb;
                }
            }

            double dHeight = 0;
            if (tbV != null)
            {
                // The needed height is the last entry's top plus its height plus 15. A top of 96
                // and a height of 16 give 127.
                dHeight = DragDropCanvas.GetTop(tbV) + tbV.Height + 15;
            }

            // A scrollbar appears only when the list is taller than the canvas; otherwise the
            // canvas keeps its own height.
            if (dHeight > this.dragDropCanvasFieldSrc.Height)
            {
                dragDropCanvasFieldSrc.VerticalScroll.Visible = true;
            }
            else
            {
                dragDropCanvasFieldSrc.VerticalScroll.Visible = false;
                dHeight = this.dragDropCanvasFieldSrc.Height;
            }

            // Scale canvas size to same size on other screens
            double canvasWidth = this.dragDropCanvasFieldSrc.Width;
            if (dragDropCanvasFieldSrc.VerticalScroll.Visible)
            {
                // The visible scrollbar takes its width from the canvas width, so the entries are
                // not hidden under it.
                canvasWidth -= System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
            }


            // Windows Fonts u.s.w. berücksichtigen
            if (Utils.ScalingFactor > 0)
            {
                // Both sizes follow the screen scaling, and the int cast truncates: width 171 at
                // 1.25 gives 213.
                canvasWidth *= Utils.ScalingFactor;
                dHeight *= Utils.ScalingFactor;
            }

            dragDropCanvasFieldSrc.SetCanvasSize((int)canvasWidth, (int)dHeight);
        }

        public void SetSizesEditor()
        {
            // Lays out each enabled, rendered field: measure, set height from its lines, set width
            // from the model times zoom, clamp, round to the zoom grid, reposition if anchored
            // bottom-right, and centre the text vertically.
            bool onlyOneActiveField = TTEditorData.OnlyOneActiveField;

            foreach (TimetablePeriodFieldData tpdField in TTEditorData.arFields)
            {
                TextBlock label = tpdField.TextBlock;
                if (tpdField.Disabled || label == null) continue;

                //Feldbreite wurde dem TextBlockWert zugewiesen

                if (label.DesiredSize.Width == 0 || label.DesiredSize.Height == 0)
                {
                    // If desired size of TextBlock is zero, size is not calculated yet.
                    // So measure is called, otherwise the label would instantly be as wide as possible.
                    Size s =
                        new Size(TTEditorData.Width * TTEditorData.ZoomFactor,
                            TTEditorData.Height * TTEditorData.ZoomFactor);
                    // Measured within the cell size scaled by zoom, so the measured size is
                    // bounded by the cell.
                    label.Measure(s);
                }

                DragDropCanvas.EnforceSize(label);

                // A time field's line height may exceed the background rectangle. The rectangle
                // then grows to fit, and the new size is stored in the model.
                if (tpdField.TimeHeaderLines > 0)
                {
                    double lineHeight =
                        DragDropCanvas.GetTextblockHeight(label);

                    if (lineHeight > BackgroundRect.Height)
                    {
                        BackgroundRect.Height = lineHeight;
                        TTEditorData.SetMeasures(BackgroundRect.Width, BackgroundRect.Height);

                        if (label.MaxHeight < lineHeight)
                            label.MaxHeight = lineHeight;

                        label.Height = lineHeight;
                    }
                    if (!onlyOneActiveField)
                        label.Height = lineHeight;
                }

                if (tpdField.Width > 0)
                {
                    // The width is the stored field width times zoom, for example 50 at zoom 3
                    // gives 150. A width of zero or less falls back to 20 times zoom.
                    label.Width = tpdField.Width * TTEditorData.ZoomFactor;
                }
                else
                {
                    label.Width = 20 * TTEditorData.ZoomFactor;
                }

                // A multi-line field gets a height of its line count times one line height.
                if (tpdField.TextLinesMax > 1 && !onlyOneActiveField)
                {
                    label.Height = tpdField.TextLinesMax *
                                   DragDropCanvas.GetTextblockLineHeight(label);
                }

                else if (this.TTEditorData is TimetableHeaderDataWeeklyPeriod ||
                         TTEditorData is TimetableHeaderDataWeek ||
                         TTEditorData is TimetableHeaderDataFormat40 || IsStandardPeriod())
                {
                    // These header kinds and standard periods take their height from the model
                    // times zoom.
                    if (!onlyOneActiveField)
                        label.Height = tpdField.Height * TTEditorData.ZoomFactor;
                }

                // The minimum width and the maximum height from CreateTextBlock and AddFields win
                // over the computed values.
                if (label.Width < label.MinWidth)
                {
                    label.Width = label.MinWidth;
                }

                if (label.Height > label.MaxHeight)
                {
                    label.Height = label.MaxHeight;
                }

                if (!onlyOneActiveField)
                {
                 // Outside single-field mode, sizes sit on the zoom grid: width to the nearest
                 // multiple, height always up. At zoom 3, width 151 becomes 150 and height 151
                 // becomes 153.
                 label.Width = RoundDoubleToZoomMultiple(label.Width);
                 label.Height = RoundDoubleToZoomMultiple(label.Height, true);

                }

                Size sz = new Size(label.Width, label.Height);

                label.RenderSize = sz;

                if (tpdField.PositionRelativeBottomRight)
                {
                    // Bottom-right anchored fields are placed again because their position depends
                    // on the cell size.
                    System.Drawing.Point canvasPoint = TTEditorData.GetCanvasPosition(tpdField);
                    DragDropCanvas.SetTop(label, canvasPoint.Y);
                    DragDropCanvas.SetLeft(label, canvasPoint.X);
                }

                DragDropCanvas.CenterTextBlockVertical(label);
            }
        }

        protected void UpdateFieldsPositionRelativeBottomRight()
        {
            // Re-places bottom-right anchored fields after the cell changes size, without a full
            // rebuild.
            TTFieldEnumerator ttFieldEnumerator = TTEditorData.GetEnumerator();
            while (ttFieldEnumerator.MoveNext())
            {
                TimetablePeriodFieldData tpdField = ttFieldEnumerator.Current;
                if (tpdField.PositionRelativeBottomRight)
                {
                    TextBlock label = tpdField.TextBlock;
                    if (label != null)
                    {
                        System.Drawing.Point canvasPoint = TTEditorData.GetCanvasPosition(tpdField);
                        double iCanvasLeft = canvasPoint.X;
                        double iCanvasTop = canvasPoint.Y;
                        if (label.Height != Double.NaN && label.Height > 0)
                        {
                            // The canvas point is the field's bottom edge, so the top is moved up
                            // by its height; a point y of 200 with height 20 gives a top of 180.
                            iCanvasTop -= label.Height;
                        }

                        DragDropCanvas.SetTop(label, iCanvasTop);
                        DragDropCanvas.SetLeft(label, iCanvasLeft);
                    }
                }
            }
        }

        #endregion

        #region ContextMenuActions

        /*Kopieren und einfügen Aktionen*/

        protected void CopySelection()
        {
            // Copying works only in period editors. The copy buffer is emptied first and then
            // refilled with the fields selected on the canvas.
            TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
            if (ttPeriodData == null) return;

            ttPeriodData.ClearCopy();

            TTFieldEnumerator ttFieldEnumerator =
                TTEditorData.GetEnumeratorSelected(dragDropCanvasEditor);
            while (ttFieldEnumerator.MoveNext())
            {
                TimetablePeriodFieldData tpdField = ttFieldEnumerator.Current;
                ttPeriodData.AddToCopyArray(tpdField);
            }
        }

        protected void RemoveSelection()
        {
            // The selected fields are collected first, so removing them does not disturb the
            // enumeration.
            TTFieldEnumerator ttFieldEnumerator =
                TTEditorData.GetEnumeratorSelected(dragDropCanvasEditor);
            List<TimetablePeriodFieldData> tpdFieldsToRemove = new List<TimetablePeriodFieldData>();
            while (ttFieldEnumerator.MoveNext())
            {
                TimetablePeriodFieldData tpdField = ttFieldEnumerator.Current;
                tpdFieldsToRemove.Add(tpdField);
            }

            // Nothing is removed in single-field mode or when nothing is selected.
            if (tpdFieldsToRemove.Count == 0 || TTEditorData.OnlyOneActiveField) return;

            // Header editors never delete a field. Removing one of two fields instead switches the
            // header type so that only the other field remains.
            if (TTEditorData is TimetableHeaderData)
            {
                if (tpdFieldsToRemove.Count == 1)
                {
                    // In period headers with both fields shown, removing 'T' from index 2 gives
                    // number only (0) and from index 4 gives period label only (3); removing the
                    // other field gives time only (1).
                    int selectionIndex = comboHeaderType.SelectedIndex;
                    if (TTEditorData is TimetableHeaderDataPeriod)
                    {
                        switch (selectionIndex)
                        {
                            case 2: // number and time
                                if (tpdFieldsToRemove[0].FieldType == 'T')
                                {
                                    comboHeaderType.SelectedIndex = 0;
                                    // number only
                                }
                                else
                                {
                                    comboHeaderType.SelectedIndex = 1;
                                    // time only
                                }

                                break;
                            case 4: // period label and time
                                if (tpdFieldsToRemove[0].FieldType == 'T')
                                {
                                    comboHeaderType.SelectedIndex = 3;
                                    // period label only
                                }
                                else
                                {
                                    comboHeaderType.SelectedIndex = 1;
                                    // time only
                                }

                                break;
                        }

                        ShowPeriodHeaderFields();
                    }
                    else if (TTEditorData is TimetableHeaderDataName || TTEditorData is TimetableHeaderDataFormat40)
                    {
                        // In name and Format 40 headers, removing 'L' switches to short name only
                        // (0), and removing anything else switches to long name only (1).
                        if (tpdFieldsToRemove[0].FieldType == 'L')
                        {
                            comboHeaderType.SelectedIndex = 0;
                        }
                        else
                        {
                            comboHeaderType.SelectedIndex = 1;
                        }

                        ShowNameHeaderFields(comboHeaderType.SelectedItem.ID);
                    }

                    PopulateEditor();
                }

                return;
            }

            foreach (TimetablePeriodFieldData pdField in tpdFieldsToRemove)
            {
                TextBlock tb = dragDropCanvasEditor.GetElement(pdField.GetFieldID()) as TextBlock;
                // Removing an 'H' field also removes every 'h' field. The model fields are copied
                // into a list first, because RemoveField would change what the enumerator walks.
                if (pdField.FieldType == 'H')
                {
                    TTFieldEnumerator fieldEnumerator = TTEditorData.GetEnumerator();
                    List<TimetablePeriodFieldData> fieldList = new List<TimetablePeriodFieldData>();
                    while (fieldEnumerator.MoveNext())
                    {
                        TimetablePeriodFieldData pd = fieldEnumerator.Current;
                        fieldList.Add(pd);
                    }

                    foreach (TimetablePeriodFieldData pd in fieldList)
                    {
                        if (pd.FieldType == 'h')
                        {
                            if (pdField.TextBlock != null)
                                dragDropCanvasEditor.Remove(tb);
                            TTEditorData.RemoveField(pd);
                        }
                    }
                }
              
                // A removed field leaves the canvas, the canvas selection, _selectedFields and the
                // model, in that order.
                if (tb != null)
                {
                    dragDropCanvasEditor.Selection.Remove(tb);
                    dragDropCanvasEditor.Remove(tb);
                   
                }
                _selectedFields.Remove(pdField);
                TTEditorData.RemoveField(pdField);
            }

            if (TTEditorData.VisibleFieldCount == 0)
            {
                // The cell is never left empty: if no visible field remains, the last removed
                // field is added back.
                TTEditorData.AddField(tpdFieldsToRemove[tpdFieldsToRemove.Count - 1]);
            }

            tpdFieldsToRemove.Clear();

            if (TTEditorData.OnlyOneActiveField)
            {
                TimetablePeriodFieldData fieldData = TTEditorData.GetOnlyActiveField();
                if (fieldData.MultiLinePossible)
                {
                    // When one field remains and it may have several lines, the line count becomes
                    // the zoomed height divided by the font size, clamped to 1 to 5. Height 40 at
                    // zoom 2 with font 16 gives 5; with font 30 it gives 2.
                    byte iLines = (byte)((TTEditorData.Height * TTEditorData.ZoomFactor) /
                                         TTEditorData.GetFontSizeField(fieldData));
                    fieldData.TextLinesMax = Math.Max((byte)1, iLines);
                    fieldData.TextLinesMax = Math.Min(fieldData.TextLinesMax, (byte)5);
                }
            }

            // The editor is rebuilt first, so the source can show freed unique fields as enabled
            // again; the controls are refreshed last.
            PopulateEditor();
            PopulateSource();
            InitControls();
        }

        protected void Paste()
        {
            TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
            if (ttPeriodData == null) return;
            // The model pastes, the editor is rebuilt, and then the pasted fields are selected by
            // finding their IDs on the canvas.
            ttPeriodData.Paste();
            PopulateEditor();

            this.dragDropCanvasEditor.Selection.Clear();
            foreach (TimetablePeriodFieldData tpdField in ttPeriodData.arFieldsCopy)
            {
                UIElement me = dragDropCanvasEditor.GetElement(tpdField.GetFieldID());
                if (me != null)
                {
                    dragDropCanvasEditor.Selection.Add(me);
                }
            }
            dragDropCanvasEditor.ShowSelection();
        }

        protected void SelectNext()
        {
            if (this.IsStandardPeriod()) return;//in custom mode tab doesn't work bec of employment in PreviewKeyUp

            // The search moves to the TextBlock after the current selection in Children order.
            UIElement sourceElement = null;
            if (this.dragDropCanvasEditor.Selection.Count != 0)
            {
                sourceElement = this.dragDropCanvasEditor.Selection[0];
            }

            IEnumerator ienumFields = this.dragDropCanvasEditor.Children.GetEnumerator();
            if (ienumFields == null) return;

            bool bSelect = false;
            // With no selection, the first TextBlock is chosen at once.
            if (sourceElement == null)
            {
                bSelect = true;
            }

            TextBlock firstElement = null;
            // When the selected block is the last one, the loop ends without a match, and the
            // first block is kept, so Tab wraps around.
            while (ienumFields.MoveNext())
            {
                TextBlock tpdField = ienumFields.Current as System.Windows.Controls.TextBlock;
                if (tpdField != null)
                {
                    // first element
                    if (firstElement == null)
                    {
                        firstElement = tpdField;
                    }

                    // if found before
                    if (bSelect)
                    {
                        firstElement = tpdField;
                        break;
                    }

                    // if selection found, select next
                    if (sourceElement == tpdField)
                    {
                        bSelect = true;
                    }
                }
            }

            dragDropCanvasEditor.Selection.Clear();
            if (firstElement != null)
            {
                dragDropCanvasEditor.Selection.Add(firstElement);
            }

            dragDropCanvasEditor.ShowSelection();
        }

        /*Events, die Drag'n'Drop, Selection behandeln*/

        #endregion

        #region EventHandler


        private void OnClickOK(object sender, EventArgs e)
        {
            // Each button click is forwarded to the matching public event, with the button as
            // sender.
            if (ClickOK != null)
            {
                ClickOK(sender, e);
            }
        }

        private void OnClickApply(object sender, EventArgs e)
        {
            if (ClickApply != null)
            {
                ClickApply(sender, e);
            }
        }

        private void OnClickCancel(object sender, EventArgs e)
        {
            if (ClickCancel != null)
            {
                ClickCancel(sender, e);
            }
        }

        private void OnTimetableTypeChanged(object sender, EventArgs e)
        {
            // The chosen item's data string holds the type character; an empty string changes
            // nothing.
            int selectedIndex = this.comboTimetableType.SelectedIndex;
            string selectedType = this.comboTimetableType.GetItemData(selectedIndex);

            if (selectedType.Length > 0)
            {
                // The type is written to the model before subscribers are told, so handlers of
                // TimetableTypeChanged see the new value.
                this.TTEditorData.TimetableType = selectedType[0];
                if (TimetableTypeChanged != null)
                {
                    TimetableTypeChangedArgs args = new TimetableTypeChangedArgs
                    {
                        NewType = TTEditorData.TimetableType
                    };
                    TimetableTypeChanged(sender, args);
                }
                TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
                if (ttPeriodData != null)
                {
                    // If begin and end time are on and only one non-time field exists, that field
                    // is centred vertically and given the full cell width. Height 30 with a
                    // TextBlock 12 high gives y 15 - 6 = 9.
                    bool beginEndTime = checkBeginAndEndTime.Checked;
                    if (beginEndTime && ttPeriodData.OnlyFieldNotTime)
                    {
                        TimetablePeriodFieldData onlyField = ttPeriodData.GetOnlyField();
                        TextBlock textBlock = onlyField.TextBlock;
                        System.Drawing.Point newPt = new System.Drawing.Point()
                        {
                            X = 0,
                            Y = TTEditorData.Height / 2 -
                                RoundDoubleToZoomMultiple(textBlock.Height) / 2
                        };
                        onlyField.PositionRelativ = newPt;
                        onlyField.Width = TTEditorData.Width;
                    }
                    // The model applies the begin-and-end-time setting after the lone field has
                    // been placed.
                    ttPeriodData.ActivateBeginEndTime(beginEndTime);
                }

                PopulateEditor();
            }
        }

        //Manuelle Methode, die von außen mit entsprechendem EditorTypeEvent aufgerufen wird, und zur Prüfung dient
        [CppExport.Member]
        public void ChangeEditorTypeManually(EditorType newType, bool unedited)
        {
            // Subscribers get the new type, the old type and the unedited flag, with a fresh
            // object as sender. This method does not set TTEditorType itself.
            if (EditorTypeChanged != null)
            {
                EditorTypeChangedArgs args = new EditorTypeChangedArgs
                {
                    NewType = newType,
                    OldType = TTEditorType,
                    OldTypeUnedited = unedited
                };
                EditorTypeChanged(new object(), args);
            }
            // The GUI is rebuilt after the event, so changes made by subscribers are shown.
            ResetGUI();
        }


        private void ResetGUI()
        {
            // The first field is selected before anything is rebuilt, so the setting controls have
            // a selection to show.
            this.TTEditorData.SelectFirstField();
            HideAllGUIElements();
            // All dynamically added setting controls are dropped here, so the Show...GUI methods
            // can add fresh ones without duplicates.
            flowPanelToolStrip.Controls.Clear();

            // uebZentriert lives outside the flow panel, so it is removed separately.
            this.Controls.Remove(uebZentriert);
            // The model decides which editor layout to build for this control; InitControls and
            // ResetFieldSettingControls then fill it.
            this.TTEditorData.ShowGUI(this);
            InitControls();
            ResetFieldSettingControls();
        }

        //Open the Control in Different Variants
        public void MoveEditorAndFieldSettingsHeader(int leftOffsetFieldSettings)
        {
            // The editor spans the full display width. The settings panel starts at the scaled
            // offset and stops before the zoom slider. Offset 178 at factor 1 with X 0 puts it at
            // 178.
            System.Drawing.Point canvasA = dragDropCanvasEditor.Location;
            canvasA.X = this.DisplayRectangle.X;
            dragDropCanvasEditor.Location = canvasA;
            dragDropCanvasEditor.Width = this.DisplayRectangle.Width;
            canvasA = flowPanelToolStrip.Location;
            canvasA.X = (int)((leftOffsetFieldSettings + this.DisplayRectangle.X) * m_Factor);
            flowPanelToolStrip.Location = canvasA;
            flowPanelToolStrip.Width = this.DisplayRectangle.Width -
                                       (int)(leftOffsetFieldSettings * m_Factor) -
                                       (int)(this.sliderZoom.Width * m_Factor);
        }

        public void ShowPeriodEditorGUI()
        {
            //Place Editor 
            System.Drawing.Point pDeltaCanvas = this.dragDropCanvasEditor.Location;
            // The period editor leaves 181 scaled pixels on the left for the source canvas and the
            // period options, and the settings panel starts at 193.
            this.dragDropCanvasEditor.Width = this.DisplayRectangle.Width - (int)(181 * m_Factor);
            pDeltaCanvas.X = (int)(181 * m_Factor) + this.DisplayRectangle.X;
            this.dragDropCanvasEditor.Location = pDeltaCanvas;
            pDeltaCanvas = this.flowPanelToolStrip.Location;
            pDeltaCanvas.X = (int)(193 * m_Factor) + this.DisplayRectangle.X;
            this.flowPanelToolStrip.Location = pDeltaCanvas;

            this.dragDropCanvasFieldSrc.Visible = true;
            this.checkBeginAndEndTime.Visible = true;
            this.btnStandardPeriod.Visible = true;
            this.groupTimetableType.Visible = true;
            this.groupCenterFields.Visible = true;
            this.btnAlignFields.Visible = true;

            // Standard periods get only font style buttons; other periods also get alignment, size
            // and name type controls.
            AddFontStyleButtons();
            if (!this.IsStandardPeriod())
            {
                AddTextAlignButtons();
                AddSliderFontSize();
                AddGroupNameType();
            }

            // The editor is built before the source, so unique fields already placed show as
            // disabled in the source list.
            this.PopulateEditor();
            this.PopulateSource();
        }

        public void ShowPeriodEditorStandardGUI()
        {
            // Standard mode gets only the font style controls and the standard period toggle.
            MoveEditorAndFieldSettingsHeader(settingsOffsetLeftBorder);
            this.btnStandardPeriod.Visible = true;
            AddFontStyleButtons();
            this.PopulateEditor();
        }

        public void ShowPeriodHeaderGUI()
        {
            this.MoveEditorAndFieldSettingsHeader(settingsOffsetCombobox);
            // The combo is filled before ShowPeriodHeaderFields reads its selected item.
            this.PrepareComboHeaderType();
            groupBoxHeaderType.Visible = true;
            this.ShowPeriodHeaderFields();
            AddFontStyleButtons();
            AddTextAlignButtons();
            AddSliderFontSize();
            AddPanelPeriodTime();
            TimetableHeaderDataPeriod ttHeaderDataPeriod = TTEditorData as TimetableHeaderDataPeriod;
            // Begin-time-only forces the 'T' field to one line before the editor is built.
            if (ttHeaderDataPeriod != null && ttHeaderDataPeriod.BeginTimeOnly)
            {
                TTEditorData.GetFieldByType('T').TimeHeaderLines = 1;
            }

            this.PopulateEditor();
        }

        public void ShowDayHeaderGUI()
        {
            this.MoveEditorAndFieldSettingsHeader(settingsOffsetLeftBorder);
            AddFontStyleButtons();
            AddDateCheckboxes();
            AddSliderFontSize();
            AddSliderMaxCharPerDay();
            // The size slider is widened to 1.8 times, matching the character slider added just
            // before.
            sliderFontSize.Width = (int)(sliderFontSize.Width * 1.8);
            this.PopulateEditor();

        }

        public void ShowNameHeaderGUI()
        {
            this.MoveEditorAndFieldSettingsHeader(settingsOffsetCombobox);
            this.PrepareComboHeaderType();
            groupBoxHeaderType.Visible = true;
            // Fields are enabled from the combo's selected item ID. The header alignment is
            // applied before the first rebuild, which then creates the TextBlocks with it.
            this.ShowNameHeaderFields(comboHeaderType.SelectedItem.ID);
            this.AddUebZentriertButton();
            TimetableHeaderData ttHeaderData = TTEditorData as TimetableHeaderData;
            if (ttHeaderData != null) this.SetTextAlignmentInHeaderData(ttHeaderData.UebZentriert ? System.Windows.TextAlignment.Center : System.Windows.TextAlignment.Left);
            AddFontStyleButtons();
            AddSliderFontSize();
            this.PopulateEditor();
 
        }

        public void ShowWeekDayHeaderGUI()
        {
            this.MoveEditorAndFieldSettingsHeader(settingsOffsetCombobox);
            this.PrepareComboHeaderType();
            this.groupBoxHeaderType.Visible = true;
            AddFontStyleButtons();
            AddSliderFontSize();
            TimetableHeaderDataWeekDay ttHeaderDataWeekDay = TTEditorData as TimetableHeaderDataWeekDay;
            // The date boxes are added only for the Format30 weekday header.
            if (ttHeaderDataWeekDay != null && ttHeaderDataWeekDay.Format ==
                TimetableHeaderDataWeekDay.EditorFormat.Format30)
            {
                AddDateCheckboxes();
            }

            this.PopulateEditor();
        }

        public void ShowWeekHeaderGUI()
        {
            this.MoveEditorAndFieldSettingsHeader(settingsOffsetLeftBorder);
            AddShowTopFieldCheckBox();
            AddFontStyleButtons();
            AddSliderFontSize();
            AddWeekTypeCombo();
            TimetablePeriodFieldData weekField =
                TTEditorData.GetFieldByType('W');
            // The week type combo shows the 'W' field's stored week type.
            InitFormat20_21ColumnCombo(weekField, comboWeekType);

            PopulateEditor();
        }

        public void ShowWeeklyPeriodHeaderGUI()
        {
            this.MoveEditorAndFieldSettingsHeader(settingsOffsetLeftBorder);
            TimetableHeaderDataWeeklyPeriod ttHeaderDataWeeklyPeriod = TTEditorData as TimetableHeaderDataWeeklyPeriod;
            if (ttHeaderDataWeeklyPeriod != null)
            {
                // Format20 adds the show-top-field box, and Format21 adds the week type combo set
                // from the 'W' field. Both formats get the date boxes and the weekly period combo
                // set from the 'H' field.
                if (ttHeaderDataWeeklyPeriod.Format ==
                    TimetableHeaderDataWeeklyPeriod.EditorFormat.Format20)
                {
                    AddShowTopFieldCheckBox();
                }

                AddFontStyleButtons();
                AddSliderFontSize();
                TimetablePeriodFieldData weekField;
                if (ttHeaderDataWeeklyPeriod.Format == TimetableHeaderDataWeeklyPeriod.EditorFormat.Format21)
                {
                    AddWeekTypeCombo();
                    weekField =
                        TTEditorData.GetFieldByType('W');
                    InitFormat20_21ColumnCombo(weekField, comboWeekType);
                }

                AddDateCheckboxes();
                AddWeeklyPeriodTypeCombo();
                TimetablePeriodFieldData weekPeriodField = TTEditorData.GetFieldByType('H');
                InitFormat20_21ColumnCombo(weekPeriodField, comboWeeklyPeriodType);
            }

            PopulateEditor();
        }

        public void ShowFormat40ColumnHeaderGUI()
        {
            this.MoveEditorAndFieldSettingsHeader(settingsOffsetCombobox);
            this.PrepareComboHeaderType();
            // Fields are enabled from the combo before the Format 40 controls are added and the
            // editor is rebuilt.
            this.ShowNameHeaderFields(comboHeaderType.SelectedItem.ID);
            groupBoxHeaderType.Visible = true;
            AddUebZentriertButton();
            AddFontStyleButtons();
            AddSliderFontSize();
            AddDateCheckboxes();
            PopulateEditor();
        }

        private void HideAllGUIElements()
        {
            // Hides every designer control that only some editor kinds show and clears the editor
            // canvas; the Show...GUI methods make the needed ones visible again.
            this.dragDropCanvasFieldSrc.Visible = false;
            this.checkBeginAndEndTime.Visible = false;
            this.btnStandardPeriod.Visible = false;
            this.groupTimetableType.Visible = false;
            this.groupCenterFields.Visible = false;
            this.groupBoxHeaderType.Visible = false;
            this.btnAlignFields.Visible = false;
            this.dragDropCanvasEditor.ClearCanvas();
        }

        private void AlignWeeklyPeriodFields()
        {
            // Stacks the fields at x 0 from the top down. In Format21, 'W' heights 10 and 'D' 15
            // put 'D' at 10 and 'H' at 25. Other formats put 'D' at the top and 'H' below it.
            TimetableHeaderDataWeeklyPeriod ttHeaderDataWeeklyPeriod = TTEditorData as TimetableHeaderDataWeeklyPeriod;
            if (ttHeaderDataWeeklyPeriod == null) return;
            TimetablePeriodFieldData field;
            TimetablePeriodFieldData field2;
            TimetablePeriodFieldData field3;
            field = TTEditorData.GetFieldByType('W');
            field2 = TTEditorData.GetFieldByType('D');
            field3 = TTEditorData.GetFieldByType('H');
            if (ttHeaderDataWeeklyPeriod.Format == TimetableHeaderDataWeeklyPeriod.EditorFormat.Format21)
            {
               
                if (field == null || field2 == null || field3 == null) return;
                field.PositionRelativ = new System.Drawing.Point(0, 0);
                field2.PositionRelativX = 0;
                field2.PositionRelativY = field.Height;
                field3.PositionRelativX = 0;
                field3.PositionRelativY = field2.Height + field.Height;
            }
            else
            {
                if (field2 == null || field3 == null) return;
                field2.PositionRelativ = new System.Drawing.Point(0, 0);
                field3.PositionRelativX = 0;      
                field3.PositionRelativY = field2.Height;
                return;
            }
        }

        private void AlignWeekFields()
        {
            // 'W' goes to the top and 'C' directly below it; nothing changes if either field is
            // missing.
            TimetablePeriodFieldData field = TTEditorData.GetFieldByType('W');
            TimetablePeriodFieldData field2 = TTEditorData.GetFieldByType('C');
            if (field == null || field2 == null) return;
            field.PositionRelativ = new System.Drawing.Point(0, 0);
            field2.PositionRelativX = 0;
            field2.PositionRelativY = field.Height;
        }

        private void AlignFormat40Fields(int deltaFieldHeight = 0)
        {
            // 'D' always goes to the top. Short name only puts 'S' below it, and long name only
            // puts 'L' below it.
            TimetableHeaderDataFormat40 ttHeaderdataFormat40 = TTEditorData as TimetableHeaderDataFormat40;
            if (ttHeaderdataFormat40 == null) return;
            TimetablePeriodFieldData field = TTEditorData.GetFieldByType('D');
            TimetablePeriodFieldData field2 = TTEditorData.GetFieldByType('S');
            TimetablePeriodFieldData field3 = TTEditorData.GetFieldByType('L');
            if (field == null || field2 == null || field3 == null) return;
         
            field.PositionRelativ = new System.Drawing.Point(0, 0);
            if (ttHeaderdataFormat40.HeaderType ==
                TimetableHeaderDataFormat40.TimetableHeaderNameType.ShortNameOnly)
            {
                field2.PositionRelativX = 0;
                field2.PositionRelativY = field.Height;
                return;
            }
            else if (ttHeaderdataFormat40.HeaderType ==
                     TimetableHeaderDataFormat40.TimetableHeaderNameType.LongNameOnly)
            {
                field3.PositionRelativX = 0;
                field3.PositionRelativY = field.Height;
                return;
            }
            else if (ttHeaderdataFormat40.HeaderType ==
                     TimetableHeaderDataFormat40.TimetableHeaderNameType.ShortNameAndLongName)
            {
                // In short-and-long mode, a height change of the 'D' field moves 'S' and 'L' by
                // the same amount and grows the cell. Delta 5 moves 'S' from 20 to 25 and the
                // height from 40 to 45.
                if (deltaFieldHeight != 0)
                {
                    field2.PositionRelativY += deltaFieldHeight;
                    field3.PositionRelativY += deltaFieldHeight;
                    TTEditorData.Height += deltaFieldHeight;
                }
                // Neither name field may start above the bottom of the 'D' field.
                if (field2.PositionRelativY < field.Height)
                    field2.PositionRelativY = field.Height;
                if (field3.PositionRelativY < field.Height) field3.PositionRelativY = field.Height;
            }
        }

        /* Funktion, die im Editor für Formate Format 21, Format 30, Format 40 die Hintergrundrectangle sichtbar macht */

        private void ChangeBackgroundRectVisibility()
        {
            // Format 40 shows the rectangle only in short-and-long mode, weekly period Format21
            // never shows it, and the other weekly period and week headers show it only while no
            // top field is shown.
            bool visibilityShow = false;
            TimetableHeaderDataFormat40 ttHeaderDataFormat40 = TTEditorData as TimetableHeaderDataFormat40;
            if (ttHeaderDataFormat40 != null)
            {
                if (ttHeaderDataFormat40.HeaderType ==
                    TimetableHeaderDataFormat40.TimetableHeaderNameType.ShortNameAndLongName)
                    visibilityShow = true;
                else visibilityShow = false;
            }
            else
            {
                TimetableHeaderDataWeeklyPeriod ttHeaderDataWeeklyPeriod = TTEditorData as TimetableHeaderDataWeeklyPeriod;
                if (ttHeaderDataWeeklyPeriod != null)
                {
                    if (ttHeaderDataWeeklyPeriod.Format ==
                        TimetableHeaderDataWeeklyPeriod.EditorFormat.Format21)
                        visibilityShow = false;
                    else visibilityShow = !ttHeaderDataWeeklyPeriod.ShowTopField;
                }
                else
                {
                    TimetableHeaderDataWeek ttHeaderDataWeek = TTEditorData as TimetableHeaderDataWeek;
                    if (ttHeaderDataWeek != null)
                        visibilityShow =
                            !ttHeaderDataWeek.ShowTopField;
                }
            }

            // A visible rectangle goes with translucent field backgrounds, and a hidden one with
            // opaque backgrounds.
            if (visibilityShow)
            {
                BackColorTextBlocks =
                    System.Windows.Media.Color.FromArgb(207, 255, 255, 255);
                SetBackgroundRectVisibility(Visibility.Visible);
            }
            else
            {
                BackColorTextBlocks =
                    System.Windows.Media.Color.FromArgb(255, 255, 255, 255);
                SetBackgroundRectVisibility(Visibility.Hidden);
            }
        }

        private void SetBackgroundRectVisibility(Visibility visibility)
        {
            // The rectangle and its resize adorner are shown or hidden together, so a hidden
            // rectangle cannot be resized.
            this.BackgroundRect.Visibility = visibility;
            dragDropCanvasEditor.GetAdorner(BackgroundRect, typeof(ResizingAdorner)).Visibility = visibility;
        }

        //---------COMBOVALUES--------------

        private int GetCurrentSelectedPeriodHeaderType()
        {
            // Maps the model's current header type to the combo index, in the same order as
            // PrepareComboHeaderType. Unknown values give 0.
            TimetableHeaderDataPeriod ttHeaderDataPeriod = TTEditorData as TimetableHeaderDataPeriod;
            if (ttHeaderDataPeriod != null)
            {
                switch (ttHeaderDataPeriod.HeaderType)
                {
                    case TimetableHeaderDataPeriod.TimetableHeaderPeriodType.NumberOnly: return 0;
                    case TimetableHeaderDataPeriod.TimetableHeaderPeriodType.TimeOnly: return 1;
                    case TimetableHeaderDataPeriod.TimetableHeaderPeriodType.NumberAndTime: return 2;
                    case TimetableHeaderDataPeriod.TimetableHeaderPeriodType.PeriodLabel: return 3;
                    case TimetableHeaderDataPeriod.TimetableHeaderPeriodType.PeriodLabelAndTime:
                        return 4;
                    default: return 0;
                }
            }
            else
            {
                TimetableHeaderDataName ttHeaderDataName = TTEditorData as TimetableHeaderDataName;
                if (ttHeaderDataName != null)
                {
                    switch (ttHeaderDataName.HeaderType)
                    {
                        case TimetableHeaderDataName.TimetableHeaderNameType.ShortNameOnly: return 0;
                        case TimetableHeaderDataName.TimetableHeaderNameType.LongNameOnly: return 1;
                        case TimetableHeaderDataName.TimetableHeaderNameType.ShortNameAndLongName: return 2;
                        case TimetableHeaderDataName.TimetableHeaderNameType.ShortNameAndClassTeacher:
                            return 3;
                        case TimetableHeaderDataName.TimetableHeaderNameType.ShortNameAndRegularClass:
                            return 4;
                        case TimetableHeaderDataName.TimetableHeaderNameType.ShortNameAndPeriodsPerWeek:
                            return 5;
                        default: return 0;
                    }
                }
                else
                {
                    TimetableHeaderDataFormat40 ttHeaderDataFormat40 = TTEditorData as TimetableHeaderDataFormat40;
                    if (ttHeaderDataFormat40 != null)
                    {
                        switch (ttHeaderDataFormat40.HeaderType)
                        {
                            case TimetableHeaderDataFormat40.TimetableHeaderNameType
                                .ShortNameOnly: return 0;
                            case TimetableHeaderDataFormat40.TimetableHeaderNameType
                                .LongNameOnly: return 1;
                            case TimetableHeaderDataFormat40.TimetableHeaderNameType
                                .ShortNameAndLongName: return 2;
                            default: return 0;
                        }
                    }
                    else if (TTEditorData is TimetableHeaderDataWeekDay)
                    {
                        // Weekday headers store their choice on the 'A' field; without it the
                        // index is 0.
                        TimetableHeaderFieldData ttHeaderField = TTEditorData
                            .GetFieldByType('A') as
                            TimetableHeaderFieldData;
                        if (ttHeaderField == null) return 0;
                        switch (ttHeaderField.WeeklyPeriodType)
                        {
                            case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.WeeklyPeriodOnly:
                                return 0;
                            case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.WeeklyPeriodAndBeginTime:
                                return 1;
                            case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType
                                .WeeklyPeriodWithBeginAndEndTime:
                                return 2;
                            case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.BeginAndEndTime:
                                return 3;
                            case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.BeginTimeOnly:
                                return 4;
                            case TimetableHeaderFieldData.TimetableHeaderWeeklyPeriodType.WeeklyPeriodLabelOnly:
                                return 5;
                            default: return 0;
                        }
                    }
                    else return 0;
                }
            }
        }

        private void ShowPeriodHeaderFields()
        {
            int selectionIndex = comboHeaderType.SelectedIndex;
            // The selected item's data string decides which of the 'P' and 'T' fields are enabled,
            // and which header type is stored.
            string selection = comboHeaderType.GetItemData(selectionIndex);
            
            TimetableHeaderFieldData field1 = (TimetableHeaderFieldData)TTEditorData.GetFieldByType('P');
            TimetablePeriodFieldData field2 = TTEditorData.GetFieldByType('T');
            if (field1 == null || field2 == null) return;
            TimetableHeaderDataPeriod ttHeaderDataPeriod = TTEditorData as TimetableHeaderDataPeriod;
            if (ttHeaderDataPeriod != null)
            {
                if (selection == this.m_sNumberOnlyID)
                {
                    field1.Disabled = false;
                    field2.Disabled = true;
                    // Number only and number-and-time clear the period label flag, and the two
                    // label choices set it. Time only leaves it as it was.
                    ttHeaderDataPeriod.HeaderType = TimetableHeaderDataPeriod.TimetableHeaderPeriodType.NumberOnly;
                    field1.IsPeriodLabel = false;
                }
                else if (selection == this.m_sTimeOnlyID)
                {
                    field1.Disabled = true;
                    field2.Disabled = false;
                    ttHeaderDataPeriod.HeaderType = TimetableHeaderDataPeriod.TimetableHeaderPeriodType.TimeOnly;
                }
                else if (selection == this.m_sNumberAndTimeID)
                {
                    field1.Disabled = false;
                    field2.Disabled = false;
                    ttHeaderDataPeriod.HeaderType = TimetableHeaderDataPeriod.TimetableHeaderPeriodType.NumberAndTime;
                    field1.IsPeriodLabel = false;
                }
                else if (selection == this.m_sPeriodLabelID)
                {
                    field1.Disabled = false;
                    field2.Disabled = true;
                    ttHeaderDataPeriod.HeaderType =
                        TimetableHeaderDataPeriod.TimetableHeaderPeriodType.PeriodLabel;
                    field1.IsPeriodLabel = true;
                }
                else if (selection == this.m_sPeriodLabelAndTimeID)
                {
                    field1.Disabled = false;
                    field2.Disabled = false;
                    ttHeaderDataPeriod.HeaderType =
                        TimetableHeaderDataPeriod.TimetableHeaderPeriodType.PeriodLabelAndTime;
                    field1.IsPeriodLabel = true;
                }
            }
        }

        private void ShowNameHeaderFields(string strNewType)
        {
            TimetablePeriodFieldData field1 = TTEditorData.GetFieldByType('S');
            TimetablePeriodFieldData field2 = TTEditorData.GetFieldByType('L');

            // Defaults to short name only; an unknown ID keeps this default while leaving the
            // field flags unchanged.
            TimetableHeaderDataName.TimetableHeaderNameType selection =
                TimetableHeaderDataName.TimetableHeaderNameType.ShortNameOnly;
            if (field1 == null || field2 == null)
                return;
            TimetableHeaderDataName ttHeaderDataName = TTEditorData as TimetableHeaderDataName;
            if (ttHeaderDataName != null)
            {
                if (strNewType == this.m_sShortNameOnlyID)
                {
                    // 'S' is shown for every choice except long name only, and 'L' for every
                    // choice except short name only.
                    field1.Disabled = false;
                    field2.Disabled = true;
                    selection = TimetableHeaderDataName.TimetableHeaderNameType.ShortNameOnly;
                }
                else if (strNewType == this.m_sLongNameOnlyID)
                {
                    field1.Disabled = true;
                    field2.Disabled = false;
                    selection = TimetableHeaderDataName.TimetableHeaderNameType.LongNameOnly;
                }
                else if (strNewType == this.m_sShortNameAndLongNameID)
                {
                    field1.Disabled = false;
                    field2.Disabled = false;
                    selection = TimetableHeaderDataName.TimetableHeaderNameType.ShortNameAndLongName;
                }
                else if (strNewType == this.m_sShortNameAndClassTeacherID)
                {
                    field1.Disabled = false;
                    field2.Disabled = false;
                    selection = TimetableHeaderDataName.TimetableHeaderNameType.ShortNameAndClassTeacher;
                }
                else if (strNewType == this.m_sShortNameAndRegularClassID)
                {
                    field1.Disabled = false;
                    field2.Disabled = false;
                    selection = TimetableHeaderDataName.TimetableHeaderNameType.ShortNameAndRegularClass;
                }
                else if (strNewType == this.m_sShortNameAndPeriodsPerWeekID)
                {
                    field1.Disabled = false;
                    field2.Disabled = false;
                    selection = TimetableHeaderDataName.TimetableHeaderNameType.ShortNameAndPeriodsPerWeek;
                }

                // The type is stored on the 'L' field and on the header together, and only when
                // 'L' is a header field.
                TimetableHeaderFieldData ttHeaderFieldData = field2 as TimetableHeaderFieldData;
                if (ttHeaderFieldData != null)
                {
                    ttHeaderFieldData.NameType = selection;
                    ttHeaderDataName.HeaderType = selection;
                    return;
                }
            }
            else
            {
                TimetableHeaderDataFormat40 ttHeaderDataFormat40 = TTEditorData as TimetableHeaderDataFormat40;
                if (ttHeaderDataFormat40 != null)
                {
                    // Format 40 offers the first three choices only, and realigns its fields after
                    // each change.
                    if (strNewType == this.m_sShortNameOnlyID)
                    {
                        field1.Disabled = false;
                        field2.Disabled = true;
                        ttHeaderDataFormat40.HeaderType = TimetableHeaderDataFormat40.TimetableHeaderNameType
                            .ShortNameOnly;
                    }
                    else if (strNewType == this.m_sLongNameOnlyID)
                    {
                        field1.Disabled = true;
                        field2.Disabled = false;
                        ttHeaderDataFormat40.HeaderType = TimetableHeaderDataFormat40.TimetableHeaderNameType
                            .LongNameOnly;
                    }
                    else if (strNewType == this.m_sShortNameAndLongNameID)
                    {
                        field1.Disabled = false;
                        field2.Disabled = false;
                        ttHeaderDataFormat40.HeaderType = TimetableHeaderDataFormat40.TimetableHeaderNameType
                            .ShortNameAndLongName;
                    }

                    AlignFormat40Fields();
                }
            }
        }

        private void OnHeaderTypeChanged(object sender, EventArgs e)
        {
            // The first field is selected first, so the controls reset below have a selection.
            TTEditorData.SelectFirstField();
            if (TTEditorData is TimetableHeaderDataPeriod)
            {
                ShowPeriodHeaderFields();
                PopulateEditor();
            }
            else if (TTEditorData is TimetableHeaderDataName || TTEditorData is TimetableHeaderDataFormat40)
            {
                ShowNameHeaderFields(comboHeaderType.SelectedItem.ID);
                PopulateEditor();
            }
            else if (TTEditorData is TimetableHeaderDataWeekDay)
            {
                // For weekday headers the combo index is applied to the 'A' field, using the same
                // index order as the weekly period combo.
                SetWeeklyPeriodTypeInSelection(comboHeaderType.SelectedIndex, 'A'); 
            }

            ResetFieldSettingControls();
        }

        protected void SetStandardPeriod(TimetablePeriodData TTPeriodData, bool bStandardPeriod)
        {
            // Ignored for non-period editors. Canvas properties are reapplied after the mode
            // changes.
            if (TTPeriodData == null) return;

            TTPeriodData.StandardPeriod = bStandardPeriod;
            SetCanvasProperties();
        }

        private void OnStandardPeriod(object sender, EventArgs e)
        {
            // Toggles standard mode and rebuilds the whole GUI, because the two modes use
            // different controls and layouts.
            TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
            if (ttPeriodData == null) return;

            this.SetStandardPeriod(ttPeriodData, !(ttPeriodData.StandardPeriod));
            ResetGUI();
        }


        /// <summary>
        /// Mouse-up after a drag or resize has no extra handling here; resizes are finished in
        /// OnResizeElementCompleted.
        /// </summary>
        private void OnAfterMouseLeftButtonUpEditor(object sender, MouseButtonEventArgs e)
        {
        }

        private void OnMouseRightButtonDownEditor(object sender, MouseButtonEventArgs e)
        {
            // Anything other than a TextBlock, such as the background, clears the selection.
            TextBlock tbSel = e.Source as TextBlock;
            this.SelectTextBlockAndShowContextMenu(tbSel);
        }

        private void SelectTextBlockAndShowContextMenu(TextBlock tb)
        {
            if (tb == null)
            {
                this.dragDropCanvasEditor.Selection.Clear();
                return;
            }

            // The clicked field is looked up in the model before the selection is changed.
            TimetablePeriodFieldData pd = TTEditorData.GetField(tb);

            //if source clicked is not in selction -> clear selection and set to tb
            if (!dragDropCanvasEditor.Selection.Contains(tb))
            {
                this.dragDropCanvasEditor.Selection.Clear();
                this.dragDropCanvasEditor.Selection.Add(tb);
                this.SetAdorners();
            }

            PrepareStandardPeriodContextMenu(pd);
        }

        private void PrepareStandardPeriodContextMenu(TimetablePeriodFieldData field)
        {
            // The menu opens only in standard mode, with the clicked field's type ticked: 'K'
            // class, 'L' teacher, 'R' room, 'F' subject, 'u' lesson group, 'y' line text.
            if (this.IsStandardPeriod())
            {
                itemFieldTypeClass.Checked = field.FieldType == 'K';
                itemFieldTypeTeacher.Checked = field.FieldType == 'L';
                itemFieldTypeRoom.Checked = field.FieldType == 'R';
                itemFieldTypeSubject.Checked = field.FieldType == 'F';
                itemFieldTypeLessonGroup.Checked = field.FieldType == 'u';
                itemFieldTypeLineText.Checked = field.FieldType == 'y';
                // Shown at the current screen mouse position.
                TTSettingsFieldTypes.Show(
                    new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X,
                        System.Windows.Forms.Control.MousePosition.Y));
            }
        }


        private void OnZoomChanged(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A new zoom changes every size, so the whole view is rebuilt.
            int iValue = this.sliderZoom.GetValue();
            this.TTEditorData.ZoomFactor = iValue;
            this.PopulateView();
        }

        //backgroundrect resized and repopulate adorner

        private void OnResizeElementStarted(object sender,
            System.Windows.Controls.Primitives.DragStartedEventArgs e)
        {
            // Resizing the background hides the normalize icon until the resize completes. Any
            // resize removes the hover icon.
            Rectangle rect = sender as Rectangle;
            if (rect != null)
            {
                if (rect.Uid == this.BackgroundRectID)
                {
                    HideNormalizeIcon();
                }
            }

            this.RemoveHoverFieldIcon();
        }

        private void OnResizeElementCompleted(object sender,
            System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            // A finished background resize rounds the size to the zoom grid, stores it in the
            // model and re-places bottom-right anchored fields.
            Rectangle rect = sender as Rectangle;
            if (rect != null)
            {
                if (rect.Uid == this.BackgroundRectID)
                {
                    rect.Width = RoundDoubleToZoomMultiple(rect.Width);
                    rect.Height = RoundDoubleToZoomMultiple(rect.Height);
                    TTEditorData.SetMeasures(rect.Width, rect.Height);
                    this.UpdateFieldsPositionRelativeBottomRight();

                    // In single-field mode, a lone 'S' or 'L' header field takes the new rectangle
                    // size, and its character count is measured again.
                    if (TTEditorData.OnlyOneActiveField)
                    {
                        TimetablePeriodFieldData selectedField = TTEditorData.GetOnlyActiveField();
                        TimetableHeaderFieldData ttHeaderField = selectedField as TimetableHeaderFieldData;
                        if (ttHeaderField != null)
                        {
                            if (selectedField.FieldType == 'S' ||
                                selectedField.FieldType == 'L')
                            {
                                selectedField.TextBlock.Width = rect.Width;
                                selectedField.TextBlock.Height = rect.Height;
                                UpdateHeaderNameText(ttHeaderField, selectedField.TextBlock);
                            }
                        }
                    }

                    // The rebuild recreates the normalize icon through AddBackgroundRect, and it
                    // is then made visible.
                    PopulateEditor();

                    ShowNormalizeIcon();
                }

                return;
            }

            TextBlock tb = sender as TextBlock;
            if (tb == null)
            {
                return;
            }

            TimetablePeriodFieldData tbField = TTEditorData.GetField(tb);
            if (tbField == null)
            {
                return;
            }

            // A field resize is rounded to the zoom grid and stored in model units, truncated: 101
            // pixels at zoom 2 round to 100 and store 50.
            tb.Width = RoundDoubleToZoomMultiple(tb.Width);
            tb.Height = RoundDoubleToZoomMultiple(tb.Height);


            int newWidth = (int)(tb.Width / TTEditorData.ZoomFactor);
            int newHeight = (int)(tb.Height / TTEditorData.ZoomFactor);
            // The height change in model units is kept for the Format 40 realignment below.
            int deltaHeight = newHeight - tbField.Height;

            tbField.Width = newWidth;
            tbField.Height = newHeight;
            // The position is read back too, because a resize from the left or top edge moves the
            // field.
            tbField.PositionRelativ = TTEditorData.GetFieldDataPosition(tb);

            // Multi-line fields of non-header period editors get a line count from the new height:
            // 45 pixels with 16-pixel lines give 2, and never less than 1.
            if (TTEditorData is TimetablePeriodData && !(TTEditorData is TimetableHeaderData))
                if (tbField.MultiLinePossible)
                {
                    byte iLines = (byte)(tb.Height /
                                         DragDropCanvas.GetTextblockLineHeight(tb));
                    tbField.TextLinesMax = Math.Max((byte)1, iLines);
                }

            if (TTEditorData is TimetableHeaderDataPeriod)
            {
                // A resized 'T' field in a period header is snapped to whole lines by
                // UpdateTimeDescription, and its TextLinesMax is cleared.
                if (tbField.FieldType == 'T')
                {
                    if (tbField.TextLinesMax > 0)
                        tbField.TextLinesMax = 0;
                    this.UpdateTimeDescription(tbField, tb);
                }
            }

            if (TTEditorData is TimetableHeaderDataWeeklyPeriod)
            {
                // In weekly period headers, resizing 'W' or 'D' restacks the fields; resizing 'H'
                // recounts its lines.
                if (tbField.FieldType == 'W' ||
                    tbField.FieldType == 'D')
                {
                    AlignWeeklyPeriodFields();
                    PopulateEditor();
                }
                else if (tbField.FieldType == 'H' &&
                         tbField is TimetableHeaderFieldData)
                {
                    UpdateWeeklyPeriodDescription(tbField as TimetableHeaderFieldData);
                    PopulateEditor();
                }
            }
            else if (TTEditorData is TimetableHeaderDataWeek)
            {
                // Week headers restack 'W' and 'C' after any field resize.
                AlignWeekFields();
                PopulateEditor();
            }
            else if (TTEditorData is TimetableHeaderDataFormat40)
            {
                // Format 40 moves the name fields by the height change of the resized field.
                AlignFormat40Fields(deltaHeight);
                PopulateEditor();
            }

            bool shouldUpdateHeaderNameText = false;

            // 'S' and 'L' header fields measure their character count again at the new width.
            if (tbField.FieldType == 'S' ||
                tbField.FieldType == 'L')
            {
                shouldUpdateHeaderNameText = true;
            }

            TimetableHeaderFieldData ttHeaderFieldData = tbField as TimetableHeaderFieldData;
            if (ttHeaderFieldData != null && shouldUpdateHeaderNameText)
            {
                UpdateHeaderNameText(ttHeaderFieldData, tb);
                PopulateEditor();
            }

            // The resized field is brought to the front, made the only selected field, and the
            // editor and controls are refreshed.
            this.SetElementToFront(tbField);
            TTEditorData.ClearSelection();
            tbField.Selected = true;
            PopulateEditor();
            ResetFieldSettingControls();
        }

        private void UpdateHeaderNameText(TimetableHeaderFieldData fieldData, TextBlock textBlock)
        {
            // Adds one 'X' at a time until the measured width exceeds the block's width. The count
            // includes that last 'X': with 8-pixel X's in a 30-pixel block, widths 8, 16, 24 and
            // 32 give 4.
            double iMeasuredTextblockWidth = 0;
            string sTextMeasure = "";
            int iTextCharCount = 0;
            Typeface typeFace = new Typeface(textBlock.FontFamily, textBlock.FontStyle,
                                    textBlock.FontWeight, textBlock.FontStretch);

            while (iMeasuredTextblockWidth <= textBlock.Width)
            {
                sTextMeasure += "X";
                iTextCharCount++;

                // The text is measured with the block's font, the current culture and the screen
                // scaling factor as pixels per device-independent pixel.
                FormattedText ft = new FormattedText(sTextMeasure,
                    System.Windows.Forms.Application.CurrentCulture,
                                                    System.Windows.FlowDirection.LeftToRight,
                    typeFace,
                    textBlock.FontSize, Brushes.Black, ScalingFactor.GetScalingFactor());
                iMeasuredTextblockWidth = ft.WidthIncludingTrailingWhitespace;
            }

            fieldData.CharCount = iTextCharCount;
        }

        private void UpdateTimeDescription(TimetablePeriodFieldData fieldData, TextBlock textBlock)
        {
            TimetableHeaderDataPeriod ttHeaderDataPeriod = TTEditorData as TimetableHeaderDataPeriod;
            if (ttHeaderDataPeriod != null)
            {
                // Heights up to 1.5 lines snap to 1 line, up to 2.5 to 2, and above that to 3.
                // With 16-pixel lines, 20 gives 16, 30 gives 32, and 41 gives 48.
                double iHeightPerLine =
                    DragDropCanvas.GetTextblockLineHeight(textBlock);

                if (textBlock.Height <= 1.5 * iHeightPerLine)
                {
                    fieldData.TimeHeaderLines = 1;
                    textBlock.Height = iHeightPerLine;
                }
                else if (textBlock.Height > 1.5 * iHeightPerLine && textBlock.Height <= 2.5 * iHeightPerLine)
                {
                    fieldData.TimeHeaderLines = 2;
                    textBlock.Height = 2 * iHeightPerLine;
                    // Two or three lines cannot be begin-time-only, so that option is cleared.
                    ttHeaderDataPeriod.BeginTimeOnly = false;
                }
                else if (textBlock.Height > 2.5 * iHeightPerLine)
                {
                    fieldData.TimeHeaderLines = 3;
                    textBlock.Height = 3 * iHeightPerLine;
                    ttHeaderDataPeriod.BeginTimeOnly = false;
                }

                // The spin box, the model's time field and the editor follow the snapped line
                // count.
                spinLineNumber.Value = fieldData.TimeHeaderLines;
                ttHeaderDataPeriod.UpdateTimeFieldData();
                PopulateEditor();
            }
        }

        private void UpdateWeeklyPeriodDescription(TimetableHeaderFieldData fieldData)
        {
            // Null fields are ignored.
            if (fieldData == null)
                return;

            TextBlock textBlock = fieldData.TextBlock;
            double iHeightPerLine = textBlock.FontFamily.LineSpacing *
                                    fieldData.FontSizePercent / 100 * (TTEditorData.ZoomFactor);

            // The block's height per time line is the reference. Heights up to 2 units give 1
            // line, up to 3 give 2, up to 4 give 3, and more give 4; with 10 per unit, 25 gives 2.
            double iTextBlockHeight =
                DragDropCanvas.GetTextblockHeight(textBlock);

            if (TTEditorData.GetField(textBlock.Uid).TimeHeaderLines > 0)
            {
                iTextBlockHeight /= TTEditorData.GetField(textBlock.Uid).TimeHeaderLines;
            }

            if (textBlock.Height <= 2 * iTextBlockHeight)
            {
                fieldData.WeeklyPeriodLineCount = 1;
            }
            else if (textBlock.Height > 2 * iTextBlockHeight && textBlock.Height <= 3 * iTextBlockHeight)
            {
                fieldData.WeeklyPeriodLineCount = 2;
            }
            else if (textBlock.Height > 3 * iTextBlockHeight && textBlock.Height <= 4 * iTextBlockHeight)
            {
                fieldData.WeeklyPeriodLineCount = 3;
            }

            else if (textBlock.Height > 4 * iTextBlockHeight)
            {
                fieldData.WeeklyPeriodLineCount = 4;
            }


            // The time header lines are then recounted from the label for the new line count.
            UpdateTimeHeaderLinesFromLabel(fieldData);
        }

        private void UpdateTimeHeaderLinesFromLabel(TimetableHeaderFieldData fieldData)

        {
            // Counts the label's lines split at '\n': "a\nb" gives 2, and a label without a break
            // gives 1.
            string[] lines = fieldData.GetLabel().Split('\n');
            fieldData.TimeHeaderLines = (byte)lines.Length;
        }

        private void OnDropEditor(object sender, System.Windows.DragEventArgs e)
        {
            // Only drags that carry a DragDropCanvas are handled.
            DragDropCanvas dragDrop = e.Data.GetData("DragDropCanvas") as DragDropCanvas;
            if (dragDrop == null) return;

            // Finds the first enabled field. An editor with no enabled field ignores the drop.
            TTFieldEnumerator ttFieldEnumerator = TTEditorData.GetEnumerator();
            ttFieldEnumerator.SkipDisabled = true;
            TimetablePeriodFieldData firstFieldData = null;
            while (ttFieldEnumerator.MoveNext())
            {
                firstFieldData = ttFieldEnumerator.Current;
                break;
            }

            if (firstFieldData == null) return;
            if (this.dragDropCanvasEditor.Selection.Count > 0)
            {
                // Dropped selected TextBlocks are brought to the front in both the canvas and the
                // field list.
                foreach (UIElement elem in this.dragDropCanvasEditor.Selection)
                {
                    if (elem is System.Windows.Controls.TextBlock)
                    {
                        this.SetElementToFront((System.Windows.Controls.TextBlock)elem); //Reorder Layers
                    }
                }
            }

            // In single-field mode, a drop from the source centres the field horizontally: cell
            // width 80 and field width 30 give x 25.
            if (!TTEditorData.OnlyOneActiveField || dragDrop.Name != "dragDropCanvasFieldSrc") return;
            TextBlock tbActive =
                dragDropCanvasEditor.GetElement(firstFieldData.GetFieldID()) as
                    System.Windows.Controls.TextBlock;
            if (tbActive == null) return;
            System.Drawing.Point pRelatvstnew = TTEditorData.GetFieldDataPosition(tbActive);
            pRelatvstnew.X = TTEditorData.Width / 2 - firstFieldData.Width / 2;
            firstFieldData.PositionRelativ = pRelatvstnew;
        }

        /* Einfügen von neuen TB und Feldern ins Editor-Feld */

        private void OnAfterDropEditor(object sender, System.Windows.DragEventArgs e)
        {
            // A drop from the source adds one model field per dropped TextBlock. It then rebuilds
            // the editor, the source and the controls.
            DragDropCanvas dragDrop = e.Data.GetData("DragDropCanvas") as DragDropCanvas;
            if (dragDrop == null) return;
            if (dragDrop.Name == "dragDropCanvasFieldSrc")
            {
                List<UIElement> arUIElem = (List<UIElement>)e.Data.GetData("DragDropElements");
                if (arUIElem != null)
                {
                    this.dragDropCanvasEditor.Selection.Clear();
                    foreach (UIElement ue in arUIElem)
                    {
                        TTEditorData.AddField(ue as TextBlock);
                    }
                }

                PopulateEditor();
                this.PopulateSource();
                ResetFieldSettingControls();
            }

            // A move within the editor snaps each selected block down to the zoom grid: left 47 at
            // zoom 3 becomes 45.
            if (dragDrop.Name == "dragDropCanvasEditor")
            {
                foreach (UIElement elem in this.dragDropCanvasEditor.Selection)
                {
                    TextBlock tbS = elem as TextBlock;
                    if (tbS != null)
                    {
                        int iLeft = (int)(System.Windows.Controls.Canvas.GetLeft(tbS));
                        int iTop = (int)(System.Windows.Controls.Canvas.GetTop(tbS));

                        iLeft -= iLeft % (int)TTEditorData.ZoomFactor;
                        iTop -= iTop % (int)TTEditorData.ZoomFactor;

                        Canvas.SetLeft(tbS, iLeft);
                        Canvas.SetTop(tbS, iTop);

                        TimetablePeriodFieldData tpdField = TTEditorData.GetField(tbS);
                        if (tpdField != null)
                        {
                            // The snapped position is stored; corridor fields are then put back at
                            // the position the model computes.
                            tpdField.PositionRelativ = TTEditorData.GetFieldDataPosition(tbS);

                            if (tpdField.CorridorField)
                            {
                                System.Drawing.Point canvasPoint = TTEditorData.GetCanvasPosition(tpdField);
                                DragDropCanvas.SetTop(tbS, canvasPoint.Y);
                                DragDropCanvas.SetLeft(tbS, canvasPoint.X);

                            }
                        }
                    }
                }
            }
        }


        /* Erstes Anzeigen des Drag-Elements*/

        private void OnAfterDragEnterEditor(object sender, System.Windows.DragEventArgs e)
        {
            // Only drags from the source canvas are scaled.
            DragDropCanvas dragDrop = e.Data.GetData("DragDropCanvas") as DragDropCanvas;
            if (dragDrop != null && dragDrop.Name == "dragDropCanvasFieldSrc")
            {
                TextBlock tbSrc = this.dragDropCanvasEditor.GetDragDropElement() as System.Windows.Controls.TextBlock;
                if (tbSrc != null)
                {
                    // The first preview adorner's TextBlock gets its font and size multiplied by
                    // zoom, so the preview matches the dropped size.
                    Dictionary<UIElement, DropPreviewAdorner>.Enumerator enumFields =
                        this.dragDropCanvasEditor.overlayElementMap.GetEnumerator();
                    if (enumFields.MoveNext())
                    {
                        KeyValuePair<UIElement, DropPreviewAdorner> adorner = enumFields.Current;
                        TextBlock tb = adorner.Value.Presenter.Content as System.Windows.Controls.TextBlock;
                        if (tb != null)
                        {
                            tb.FontSize = tbSrc.FontSize * TTEditorData.ZoomFactor;
                            tb.Width *= TTEditorData.ZoomFactor;
                            tb.Height *= TTEditorData.ZoomFactor;
                        }
                    }
                }
            }
        }

        protected void ResizeBackRect(int xDiff, int yDiff)
        {
            // Moves the background's right and bottom thumbs through the adorner, the same path as
            // a mouse resize, then stores the size. Zero in both directions does nothing.
            if (xDiff == 0 && yDiff == 0)
                return;

            ResizingAdorner ra = dragDropCanvasEditor.GetAdorner(this.BackgroundRect, typeof(ResizingAdorner)) as
                ResizingAdorner;

            if (ra == null)
                return;
            if (xDiff != 0)
            {
                ResizeAdornerThumb thumb = ra.GetThumb(ResizingAdorner.ResizeAdornerThumbPosition.RIGHT);
                if (thumb != null)
                    ra.ResizeHorizontal(thumb, xDiff);
            }

            if (yDiff != 0)
            {
                ResizeAdornerThumb thumb = ra.GetThumb(ResizingAdorner.ResizeAdornerThumbPosition.BOTTOM);
                if (thumb != null)
                    ra.ResizeVertical(thumb, yDiff);
            }

            Rectangle rect = ra.AdornedElement as Rectangle;
            if (rect != null)
                TTEditorData.SetMeasures(rect.Width, rect.Height);
        }

        private void OnBeforeKeyDownEditor(object sender, KeyEventArgs e)
        {
            // Delete removes the selection when the model allows it; the key is then marked
            // handled so the canvas does not act on it too.
            if (TTEditorData.DeletingAllowed && e.Key == Key.Delete)
            {
                this.RemoveSelection();
                e.Handled = true;
            }

            else if (TTEditorData.ArrowkeysAllowed && dragDropCanvasEditor.Selection.Count == 0)
            {
                // ArrowKeys for ggLogicalTimetableEditor resizing
                int xDiff = 0;
                int yDiff = 0;
                // With nothing selected and Shift held, each arrow press resizes the background by
                // 1 pixel in that direction.
                if ((Keyboard.GetKeyStates(Key.LeftShift) & KeyStates.Down) > 0 ||
                    (Keyboard.GetKeyStates(Key.RightShift) & KeyStates.Down) > 0) // only, if shift key was pressed
                {
                    if (e.Key == Key.Up)
                    {
                        yDiff = -1;
                    }
                    else if (e.Key == Key.Down)
                    {
                        yDiff = 1;
                    }
                    else if (e.Key == Key.Left)
                    {
                        xDiff = -1;
                    }
                    else if (e.Key == Key.Right)
                    {
                        xDiff = 1;
                    }

                    ResizeBackRect(xDiff, yDiff);
                }
            }
        }

        private void OnAfterKeyUpEditor(object sender, KeyEventArgs e)
        {
            // After an arrow move with nothing selected, a standard period is rebuilt, and other
            // editors re-place bottom-right anchored fields.
            if (e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Up || e.Key == Key.Down)
            {
                if (dragDropCanvasEditor.Selection.Count == 0)
                {
                    if (IsStandardPeriod())
                    {
                        this.PopulateEditor();
                    }
                    else this.UpdateFieldsPositionRelativeBottomRight();
                }

                foreach (UIElement ue in dragDropCanvasEditor.Selection)
                {
                    TextBlock tb = ue as TextBlock;
                    if (tb != null)
                    {
                        TimetablePeriodFieldData tpdField = TTEditorData.GetField(tb);
                        if (tpdField != null)
                        {
                            // Each moved block stores its position and its width in model units,
                            // for example 90 pixels at zoom 3 gives 30.
                            tpdField.PositionRelativ = TTEditorData.GetFieldDataPosition(tb);
                            tpdField.Width = (int)((double)tb.Width / TTEditorData.ZoomFactor);
                        }
                    }
                }
            }

            // Ctrl+C copies the selection and Ctrl+V pastes it, in period editors only.
            if ((Keyboard.GetKeyStates(Key.LeftCtrl) & KeyStates.Down) > 0 ||
                (Keyboard.GetKeyStates(Key.RightCtrl) & KeyStates.Down) > 0)
            {
                if (e.Key == Key.C)
                {
                    this.CopySelection();
                }

                if (e.Key == Key.V)
                {
                    this.Paste();
                }
            }

            // Tab moves the selection to the next field.
            if (e.Key == Key.Tab)
            {
                this.SelectNext();
            }
        }

        //Zeigt die Loeschen-/Einstellungen-Icons bei Marker auf den TextBlock

        private void OnMouseMoveEditor(object sender, MouseEventArgs e)
        {
            // Moving over the hover icon itself keeps it, so the icon can be clicked.
            UIElement eventSource = e.Source as UIElement;
            if (this._hoverFieldIcon.img != null &&
                this._hoverFieldIcon.img == eventSource) return;

            TimetablePeriodFieldData field = null;
            TextBlock textBlockSource = eventSource as TextBlock;
            if (textBlockSource != null)
            {
                field = TTEditorData.GetField(textBlockSource);
            }

            // Leaving every field removes the icon; entering a field places a fresh one.
            if (field == null)
            {
                this.RemoveHoverFieldIcon();
                return;
            }

            this.SetHoverFieldIcon(field);
        }

        private void OnMouseLeftButtonDownSrc(object sender, MouseButtonEventArgs e)
        {
            // Clicking a source entry selects every editor field of the same type.
            TextBlock tbSrc = e.Source as System.Windows.Controls.TextBlock;
            TimetablePeriodFieldData tpdSrc = this.TTPeriodFieldSource.GetField(tbSrc);
            if (tpdSrc != null)
            {
                dragDropCanvasFieldSrc.Selection.Clear();
                dragDropCanvasEditor.Selection.Clear();
                TTFieldEnumerator fieldEditorEnum = TTEditorData.GetEnumerator();
                while (fieldEditorEnum.MoveNext())
                {
                    TimetablePeriodFieldData fieldEditor = fieldEditorEnum.Current;
                    if (fieldEditor.FieldType == tpdSrc.FieldType)
                    {
                        UIElement ue = this.dragDropCanvasEditor.GetElement(fieldEditor.GetFieldID());
                        dragDropCanvasEditor.Selection.Add(ue);
                    }
                }

                dragDropCanvasEditor.ShowSelection();

                /* Be sure filed is enabled */
                if (!this.TTPeriodFieldSource.IsFieldEnabled(tpdSrc))
                {
                    e.Handled = true;
                }
            }
        }

        /* Drag'n'Drop für Stunden Feld -> Element entfernen*/

        private void OnDropFieldSrc(object sender, System.Windows.DragEventArgs e)
        {
            // Dragging editor fields onto the source removes them. The drop is always marked
            // handled.
            DragDropCanvas dragDrop = e.Data.GetData("DragDropCanvas") as DragDropCanvas;
            if (dragDrop != null && dragDrop.Name == "dragDropCanvasEditor")
                this.RemoveSelection();
            e.Handled = true;
        }

        #endregion

        #region HoveringFieldIcon
        protected void SetHoverFieldIcon(TimetablePeriodFieldData field)
        {
            // Any old icon is removed first, so at most one hover icon exists.
            RemoveHoverFieldIcon();
            if (field == null)
            {
                return;
            }

            // Week and weekly period headers get no icon, and Format 40 gets one only for non-'D'
            // fields in short-and-long mode. Single-field mode gets none either.
            if (TTEditorData is TimetableHeaderDataWeeklyPeriod || TTEditorData is TimetableHeaderDataWeek) return;

            TimetableHeaderDataFormat40 ttHeaderDataFormat40 = TTEditorData as TimetableHeaderDataFormat40;
            if (ttHeaderDataFormat40 != null)
            {
                if (field.FieldType == 'D' ||
                    ttHeaderDataFormat40.HeaderType !=
                    TimetableHeaderDataFormat40.TimetableHeaderNameType.ShortNameAndLongName) return;
            }

            if (TTEditorData.OnlyOneActiveField)
            {
                return;
            }
            // Standard periods get a settings icon that opens the field type menu; other editors
            // get a delete icon that removes the field.
            if (IsStandardPeriod())
            {
                CreateHoverFieldIcon(field, "StandardPeriodContextMenuIcon", ValbeRaResource.Einstellungen16x16, 16, 16);
                this._hoverFieldIcon.img.MouseDown +=
                    new MouseButtonEventHandler(OnMouseDownStandardPeriodContextMenuIcon);
            }

            else
            {
                CreateHoverFieldIcon(field, "RemoveFieldIcon", ValbeRaResource.DeleteCrossB_16x16, 10, 10);
                this._hoverFieldIcon.img.MouseDown += new MouseButtonEventHandler(OnMouseDownRemoveFieldIcon);
            }
          
        }

        private void CreateHoverFieldIcon(TimetablePeriodFieldData field, string uid, System.Drawing.Bitmap bitmap, double iconHeight,
            double iconWidth)
        {
            System.Windows.Controls.Image image =
                DragDropCanvas.CreateCanvasImage(bitmap,
                    ImageFormat.Png);
            // Stored before the image is placed, so RemoveHoverFieldIcon and the click handlers
            // can find it.
            this._hoverFieldIcon.img = image;
            this._hoverFieldIcon.field = field;
            Point ptIconLocation = this.CalculateIconLocationTopRight(field, iconWidth, iconHeight);
            this.dragDropCanvasEditor.AddImage(ptIconLocation.X, ptIconLocation.Y, iconWidth,
                iconHeight, uid, image);
            // The icon is not pulled by snaplines and cannot be selected.
            dragDropCanvasEditor.SetElementUnaffectedBySnaplines(image);
            dragDropCanvasEditor.SetSelectable(image, false);
        }

        // TimetableField should only overlap the TimetableFields which are directly below
        protected Point CalculateIconLocationTopRight(TimetablePeriodFieldData field, double iconWidth,
            double iconHeight)
        {
            // Places the icon at the field's top-right corner. TextBlocks after the field in
            // Children order (drawn above it) that overlap the icon area in both x and y may move
            // it left to their own left edge.
            Point ptTextblockRightTop = field.GetRightTop();
            double iRightTopX = ptTextblockRightTop.X;
            double iRightTopY = ptTextblockRightTop.Y;
            Point leftTop = new Point(0, 0);
            TextBlock tbTimetableField = field.TextBlock;
            Rect overlapArea =
                new Rect(iRightTopX - iconWidth, iRightTopY, iconWidth, iconWidth);
            double iOverlapFinalX = iRightTopX;
            bool bAfterOwnTextblock = false;
            foreach (UIElement element in this.dragDropCanvasEditor.Children)
            {
                if (element is TextBlock)
                {
                    TextBlock tb = (TextBlock)element;
                    if (tb == tbTimetableField) // only textblocks below X
                    {
                        bAfterOwnTextblock = true;
                        continue;
                    }

                    if (!bAfterOwnTextblock) continue;
                    double iLeft = DragDropCanvas.GetLeft(tb);
                    double iTop = DragDropCanvas.GetTop(tb);

                    bool bInXrange = false;
                    bool bInYrange = false;
                    bool bInHeightRangeX1 = false;
                    bool bInHeightRangeX2 = false;
                    if (iTop < iRightTopY &&
                        iTop + tb.Height >
                        iRightTopY) // check if top of X2 or bottom of X1 is Y2 or Y1 to check if they are overlapping
                    {
                        bInHeightRangeX1 = true;
                    }

                    if (iTop < iRightTopY + iconHeight && iTop + tb.Height > iRightTopY + iconHeight)
                    {
                        bInHeightRangeX2 = true;
                    }

                    if (bInHeightRangeX2 || bInHeightRangeX1)
                        bInYrange = true;

                    // check if tb overlaps X in xrange
                    if ((iLeft < iRightTopX && iLeft + tb.Width > iRightTopX) ||
                        (iLeft < iRightTopX - iconWidth && iLeft + tb.Width > iRightTopX - iconWidth))
                        bInXrange = true;

                    if ((bInXrange && bInYrange))
                    {

                        double coordinate = iTop + tb.Height;
                        if ((bInHeightRangeX1 && !bInHeightRangeX2 && coordinate - iconHeight * 5.0 / 6.0 < iRightTopY))
                        {
                            ; // -> if lesson already has a lessonicon, don't add another one under it
                        }
                        else if (bInHeightRangeX2 && !bInHeightRangeX1 &&
                                 iTop > iRightTopY + iconHeight / 2)
                        {
                            ; // don't add lesson under a lessonIcon, otherwise there could be overlapping
                        }
                        else
                        {
                            double iLessonHeadingMarkerPosTempX = iLeft;
                            // The icon moves only if that edge stays at least the icon width plus
                            // 2 right of the field's left edge; otherwise it keeps the field's
                            // right edge and the scan stops.
                            if (iLessonHeadingMarkerPosTempX >=
                                DragDropCanvas.GetLeft(tbTimetableField) + iconWidth + 2)
                            {
                                iOverlapFinalX = iLeft;
                            }
                            else
                            {
                                iOverlapFinalX = iRightTopX;
                                break;
                            }
                        }
                    }
                }
            }

            // The icon's left is 4 pixels inside the chosen right edge and its top 2 pixels below
            // the field's top: right-top (200, 50) with width 16 gives (180, 52).
            leftTop.X = iOverlapFinalX - iconWidth - 4; //border to the right of lesson heading
            leftTop.Y = iRightTopY + 2;

            return leftTop;
        }

        protected void RemoveHoverFieldIcon()
        {
            // Safe to call with no icon shown.
            if (this._hoverFieldIcon.img == null) return;

            this.dragDropCanvasEditor.Remove(this._hoverFieldIcon.img);

            this._hoverFieldIcon.img = null;
        }

        protected void OnMouseDownRemoveFieldIcon(object sender, MouseButtonEventArgs e)
        {
            // The hovered field becomes the only selection, so RemoveSelection deletes just that
            // field; the settings are refreshed afterwards.
            TextBlock tb = this._hoverFieldIcon.field.TextBlock;

            dragDropCanvasEditor.Selection.Clear();
            dragDropCanvasEditor.Selection.Add(tb);

            this.RemoveSelection();
            e.Handled = true;
            OnSelectionChangedEditor(sender, e);
        }

        protected void OnMouseDownStandardPeriodContextMenuIcon(object sender, MouseButtonEventArgs e)
        {
            // Opens the field type menu for the hovered field, just as a right-click would.
            TextBlock tb = this._hoverFieldIcon.field.TextBlock;
            this.SelectTextBlockAndShowContextMenu(tb);
            e.Handled = true;
        }

        #endregion

        #region NormalizeBackgroundIcon

        protected void OnMouseDownNormalizeBackgroundIcon(object sender, MouseButtonEventArgs e)
        {
            // The background grows or shrinks to enclose the fields, and the editor is rebuilt.
            this.ResizeBackgroundRectToIncludeBorderBoxes();
            this.PopulateEditor();
            e.Handled = true;
        }

        protected void SetNormalizeIcon()
        {
            // At most one normalize icon exists.
            this.RemoveNormalizeIcon();

            // No icon for week, weekly period and Format 40 headers, single-field mode or standard
            // periods.
            if (TTEditorData is TimetableHeaderDataWeeklyPeriod || TTEditorData is TimetableHeaderDataWeek ||
                TTEditorData is TimetableHeaderDataFormat40) return;

            if (TTEditorData.OnlyOneActiveField || IsStandardPeriod())
            {
                return;
            }

            System.Windows.Controls.Image image =
                DragDropCanvas.CreateCanvasImage(ValbeRaResource.Normalize_16x16,
                    ImageFormat.Png);
            this._normalizeIcon = image;
            this._normalizeIcon.MouseDown += new MouseButtonEventHandler(OnMouseDownNormalizeBackgroundIcon);
            double iWidth = 16;
            double iHeight = 16;
            // Placed 2 pixels right of the rectangle's right edge and 2 pixels below its top.
            double fLeft = DragDropCanvas.GetLeft(BackgroundRect) + BackgroundRect.Width + 2;
            double fTop = DragDropCanvas.GetTop(BackgroundRect) + 2;
            this.dragDropCanvasEditor.AddImage(fLeft, fTop, iWidth, iHeight,
                "NormalizeBgIcon", image);
            dragDropCanvasEditor.SetElementUnaffectedBySnaplines(image);
            dragDropCanvasEditor.SetSelectable(image, false);
        }

        protected void RemoveNormalizeIcon()
        {
            // Safe to call with no icon.
            if (this._normalizeIcon == null) return;

            this.dragDropCanvasEditor.Remove(this._normalizeIcon);

            this._normalizeIcon = null;
        }

        protected void ShowNormalizeIcon()
        {
            // Visibility is toggled only if the icon exists.
            if (this._normalizeIcon == null) return;

            this._normalizeIcon.Visibility = Visibility.Visible;
        }

        protected void HideNormalizeIcon()
        {
            // Hidden while the background is being resized.
            if (this._normalizeIcon == null) return;

            this._normalizeIcon.Visibility = Visibility.Hidden;
        }

        #endregion

        #region StandardPeriodContextMenu

        private void OnClickContextFieldTypeClass(object sender, EventArgs e)
        {
            // Each menu item passes its field type character to OnSelectStandardFieldType.
            OnSelectStandardFieldType('K');
        }

        private void OnClickContextFieldTypeTeacher(object sender, EventArgs e)
        {
            OnSelectStandardFieldType('L');
        }

        private void OnClickContextFieldTypeRoom(object sender, EventArgs e)
        {
            OnSelectStandardFieldType('R');
        }

        private void OnClickContextFieldTypeSubject(object sender, EventArgs e)
        {
            OnSelectStandardFieldType('F');
        }

        private void OnClickContextFieldTypeLessonGroup(object sender, EventArgs e)
        {
            OnSelectStandardFieldType('u');
        }

        private void OnClickContextFieldTypeLineText(object sender, EventArgs e)
        {
            OnSelectStandardFieldType('y');
        }

        private void OnSelectStandardFieldType(char type)
        {
            // Needs exactly one selected TextBlock that belongs to a model field.
            if (dragDropCanvasEditor.Selection.Count == 0)
            {
                return;
            }

            TextBlock textBlockOld =
                this.dragDropCanvasEditor.Selection.Single() as System.Windows.Controls.TextBlock;
            if (textBlockOld == null) return;
            TimetablePeriodFieldData fieldOld = TTEditorData.GetField(textBlockOld);
            if (fieldOld == null) return;

            char oldFieldType = fieldOld.FieldType;
            int index = TTEditorData.arFields.IndexOf(fieldOld);

            if (oldFieldType == type)
            {
                return;
            }

            // If another field already has the new type, the two fields swap places in arFields.
            // Otherwise the old field is replaced, at the same index, by a new field of the new
            // type.
            TimetablePeriodFieldData field = TTEditorData.GetFieldByType(type);

            if (field != null)
            {
                // Standard slots follow list order, so the swap exchanges slots. Changing R in [K,
                // L, R] to K gives [R, L, K].
                int iNewIndex = TTEditorData.arFields.IndexOf(field);
                TTEditorData.arFields.Remove(fieldOld);
                TTEditorData.arFields.Insert(iNewIndex, fieldOld);
                TTEditorData.arFields.Remove(field);
                TTEditorData.arFields.Insert(index, field);
            }
            else
            {
                TTEditorData.arFields.Remove(fieldOld);
                fieldOld = new TimetablePeriodFieldData();
                fieldOld.FieldType = type;
                TTEditorData.arFields.Insert(index, fieldOld);
            }

            PopulateEditor();
        }

        private void OnClickBeginAndEndTime(object sender, EventArgs e)
        {
            TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
            if (ttPeriodData == null) return;

            // After the model applies the setting, the begin field 'B' and end field 'E' are
            // brought to the front.
            ttPeriodData.ActivateBeginEndTime(checkBeginAndEndTime.Checked);
            TimetablePeriodFieldData fieldBeg = ttPeriodData.GetFieldByType('B');
            TimetablePeriodFieldData fieldEnd = ttPeriodData.GetFieldByType('E');
            if (fieldBeg != null)
            {
                this.SetElementToFront(fieldBeg);
            }

            if (fieldEnd != null)
            {
                this.SetElementToFront(fieldEnd);
            }

            // A lone non-time field is centred vertically and given the full cell width: cell
            // height 30 with field height 10 gives y 10.
            if (ttPeriodData.OnlyFieldNotTime)
            {
                TimetablePeriodFieldData onlyField = ttPeriodData.GetOnlyField();
                TextBlock textBlock = onlyField.TextBlock;
                System.Drawing.Point newPt = new System.Drawing.Point()
                {
                    X = 0,
                    Y = TTEditorData.Height / 2 - onlyField.Height / 2
                };
                onlyField.PositionRelativ = newPt;
                onlyField.Width = TTEditorData.Width;
            }

            PopulateEditor();
            ResetFieldSettingControls();
        }

        private void OnCenterFieldsHorizontal(object sender, EventArgs e)
        {
            TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
            if (ttPeriodData == null) return;

            // Stores the flag only, without a rebuild.
            ttPeriodData.CenterFieldsHorizontal = this.checkCenterFieldsHorizontal.Checked;
        }

        private void OnCenterFieldsVertical(object sender, EventArgs e)
        {
            TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
            if (ttPeriodData == null) return;

            // Stores the flag only, without a rebuild.
            ttPeriodData.CenterFieldsVertical = this.checkCenterFieldsVertical.Checked;
        }

        private void UpdateCenterFieldsValues()
        {
            // Copies both centring flags from the model into the check boxes.
            TimetablePeriodData ttPeriodData = TTEditorData as TimetablePeriodData;
            if (ttPeriodData == null) return;

            this.checkCenterFieldsHorizontal.Checked = ttPeriodData.CenterFieldsHorizontal;
            this.checkCenterFieldsVertical.Checked = ttPeriodData.CenterFieldsVertical;
        }

        private void OnAlignFields(object sender, EventArgs e)
        {
            // The model arranges the fields, and the whole view is rebuilt.
            this.TTEditorData.AlignFields();
            this.PopulateView();
        }
        #endregion

        #region Helper Methods

        private int RoundDoubleToZoomMultiple(double unrund, bool alwaysRoundUp = false)
        {
            // The value is truncated, then rounded to a multiple of zoom, with halves going down.
            // At zoom 4, 9.7 gives 8, 11 gives 12, and 10 gives 8. With alwaysRoundUp, 9 gives 12.
            int value = (int)unrund;
            int mod = value % (int)TTEditorData.ZoomFactor;
            int roundUp = (int)TTEditorData.ZoomFactor / 2;
            if (mod > roundUp || (alwaysRoundUp && mod > 0))
            {
                value += ((int)TTEditorData.ZoomFactor - mod);
            }
            else
            {
                value -= mod;
            }
            return value;
        }

        private void ResizeBackgroundRectToIncludeBorderBoxes()
        {
            // Builds a bounding box from the rectangle's top-left corner to the farthest field
            // corner, skipping 'E' fields. The size difference is rounded to the zoom grid and
            // applied through ResizeBackRect.
            Point topLeft = new Point(DragDropCanvas.GetLeft(BackgroundRect),
                DragDropCanvas.GetTop(BackgroundRect));
            Point bottomRight = new Point(BackgroundRect.Width, BackgroundRect.Height);
            bottomRight.X += topLeft.X;
            bottomRight.Y += topLeft.Y;
            Rect oldSize = new Rect(topLeft, bottomRight);
            Rect newSize = new Rect(topLeft, topLeft);
            foreach (TimetablePeriodFieldData field in TTEditorData.arFields)
            {
                if (field.FieldType == 'E')
                    continue;
                TextBlock tb = dragDropCanvasEditor.GetElement(field.GetFieldID()) as TextBlock;
                if (tb != null)
                {
                    List<Point> allCorners = new List<Point>(4);
                    allCorners.Add(new Point(DragDropCanvas.GetLeft(tb),
                        DragDropCanvas.GetTop(tb)));
                    allCorners.Add(new Point(DragDropCanvas.GetLeft(tb),
                        DragDropCanvas.GetTop(tb) + tb.Height));
                    allCorners.Add(new Point(DragDropCanvas.GetLeft(tb) + tb.Width,
                        DragDropCanvas.GetTop(tb)));
                    allCorners.Add(new Point(DragDropCanvas.GetLeft(tb) + tb.Width,
                        DragDropCanvas.GetTop(tb) + tb.Height));
                    foreach (Point corner in allCorners)
                    {
                        newSize = RectIncludePoint(newSize, corner);
                    }
                }
            }

            // A negative difference shrinks the background. A 100 by 50 rectangle at (10, 10) with
            // its farthest corner at (130, 55) changes by +20 and -5.
            Size diff = new Size(newSize.Width - oldSize.Width, newSize.Height - oldSize.Height);
            int iWdiff = RoundDoubleToZoomMultiple(diff.Width);
            int iHdiff = RoundDoubleToZoomMultiple(diff.Height);
            ResizeBackRect(iWdiff, iHdiff);
        }

        private Rect RectIncludePoint(Rect rect, Point p)
        {
            // Only extends the right and bottom edges. Points left of or above the rectangle leave
            // it unchanged.
            Point l = rect.Location;
            Point r = rect.BottomRight;
            if (p.X > rect.Right)
            {
                r.X = p.X;
            }

            if (p.Y > rect.Bottom)
            {
                r.Y = p.Y;
            }

            rect.Location = l;
            Size size = new Size(r.X - l.X, r.Y - l.Y);
            rect.Size = size;
            return new Rect(l, size);
        }

        private void SetElementToFront(System.Windows.Controls.TextBlock tb)
        {
            // A null block is ignored; otherwise the field is looked up and both are moved to the
            // front.
            if (tb == null) return;
            TimetablePeriodFieldData tpdField = TTEditorData.GetField(tb);
            this.SetElementToFront(tb, tpdField);
        }

        private void SetElementToFront(TimetablePeriodFieldData tpdField)
        {
            // The TextBlock is found by the field's ID, so it works after a rebuild has replaced
            // the block.
            if (tpdField == null) return;
            TextBlock tb = (TextBlock)this.dragDropCanvasEditor.GetElement(tpdField.GetFieldID());
            this.SetElementToFront(tb, tpdField);
        }

        private void SetElementToFront(TextBlock tb, TimetablePeriodFieldData tpdField)
        {
            if (tb != null)
            {
                // Re-adding the block puts it last in Children, so it draws on top.
                // CalculateIconLocationTopRight and SelectNext also see it last.
                this.dragDropCanvasEditor.Children.Remove(tb);
                this.dragDropCanvasEditor.Children.Add(tb);
                this.dragDropCanvasEditor.SetZIndex(tb);
            }

            if (tpdField != null)
            {
                // The field moves to the end of arFields, so later rebuilds add it last as well.
                TTEditorData.arFields.Remove(tpdField);
                TTEditorData.arFields.Add(tpdField);
            }
        }

        #endregion

        #region ComponentDesigner generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// A value type, so the fields of _hoverFieldIcon are assigned in place on this control.
        /// </summary>
        public struct FieldIcon
        {
            public System.Windows.Controls.Image img;
            public TimetablePeriodFieldData field; //refernece zum TimetableField
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowPanelToolStrip = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAusrichtenTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.btnAlignFields = new Fenmelor.Forms.Controls.GpButton();
            this.sliderZoom = new Fenmelor.Forms.Controls.SliderWithLabel();
            this.groupTimetableType = new Fenmelor.Forms.Controls.GpGroupBox();
            this.comboTimetableType = new Fenmelor.Forms.Controls.ComboBoxGP();
            this.checkBeginAndEndTime = new Fenmelor.Forms.Controls.GpCheckBox();
            this.btnStandardPeriod = new Fenmelor.Forms.Controls.GpCheckBox();
            this.buttonCancel = new Fenmelor.Forms.Controls.GpButton();
            this.buttonApply = new Fenmelor.Forms.Controls.GpButton();
            this.buttonOK = new Fenmelor.Forms.Controls.GpButton();
            this.dragDropCanvasEditor = new Fenmelor.Forms.Controls.TimetableDragDropCanvas();
            this.dragDropCanvasFieldSrc = new Fenmelor.Forms.Controls.TimetableDragDropCanvas();
            this.groupCenterFields = new Fenmelor.Forms.Controls.GpGroupBox();
            this.checkCenterFieldsVertical = new Fenmelor.Forms.Controls.GpCheckBox();
            this.checkCenterFieldsHorizontal = new Fenmelor.Forms.Controls.GpCheckBox();
            this.groupBoxHeaderType = new Fenmelor.Forms.Controls.GpGroupBox();
            this.comboHeaderType = new Fenmelor.Forms.Controls.ComboBoxGP();
            this.TTSettingsContextMenu = new Fenmelor.Forms.Controls.GpContextMenuStrip(this.components);
            this.TTSettingsFieldTypes = new Fenmelor.Forms.Controls.GpContextMenuStrip(this.components);
            this.itemFieldTypeClass = new System.Windows.Forms.ToolStripMenuItem();
            this.itemFieldTypeTeacher = new System.Windows.Forms.ToolStripMenuItem();
            this.itemFieldTypeRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.itemFieldTypeSubject = new System.Windows.Forms.ToolStripMenuItem();
            this.itemFieldTypeLessonGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.itemFieldTypeLineText = new System.Windows.Forms.ToolStripMenuItem();
            this.gpCheckBox2 = new Fenmelor.Forms.Controls.GpCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnAlignFields)).BeginInit();
            this.groupTimetableType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonOK)).BeginInit();
            this.groupCenterFields.SuspendLayout();
            this.groupBoxHeaderType.SuspendLayout();
            this.TTSettingsFieldTypes.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowPanelToolStrip
            // 
            this.flowPanelToolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowPanelToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.flowPanelToolStrip.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowPanelToolStrip.Location = new System.Drawing.Point(193, 6);
            this.flowPanelToolStrip.Name = "flowPanelToolStrip";
            this.flowPanelToolStrip.Size = new System.Drawing.Size(351, 133);
            this.flowPanelToolStrip.TabIndex = 33;
            // 
            // btnAusrichtenTooltip
            // 
            this.btnAusrichtenTooltip.IsBalloon = true;
            // 
            // btnAlignFields
            // 
            this.btnAlignFields.BackColor = System.Drawing.Color.White;
            this.btnAlignFields.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlignFields.Location = new System.Drawing.Point(164, 119);
            this.btnAlignFields.Name = "btnAlignFields";
            this.btnAlignFields.Size = new System.Drawing.Size(104, 23);
            this.btnAlignFields.TabIndex = 31;
            this.btnAlignFields.Text = "%Fld Ausrichten";
            this.btnAusrichtenTooltip.SetToolTip(this.btnAlignFields, "$Diese Funktion richtet alle platzierten Felder in einem Raster aus. \nFeldgröße" +
        "n und Abstände werden dabei möglichst angepasst, die aktuelle Feld - Selektion " +
        "wird nicht berücksichtigt.");
            this.btnAlignFields.UseVisualStyleBackColor = true;
            this.btnAlignFields.Click += new System.EventHandler(this.OnAlignFields);
            // 
            // sliderZoom
            // 
            this.sliderZoom.Location = new System.Drawing.Point(550, 6);
            this.sliderZoom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sliderZoom.Name = "sliderZoom";
            this.sliderZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.sliderZoom.Size = new System.Drawing.Size(100, 54);
            this.sliderZoom.TabIndex = 27;
            this.sliderZoom.TickFrequency = 1;
            // 
            // groupTimetableType
            // 
            this.groupTimetableType.Controls.Add(this.comboTimetableType);
            this.groupTimetableType.iMouseDownPosX = 0;
            this.groupTimetableType.iMouseDownPosY = 0;
            this.groupTimetableType.Location = new System.Drawing.Point(3, 98);
            this.groupTimetableType.Name = "groupTimetableType";
            this.groupTimetableType.Size = new System.Drawing.Size(149, 51);
            this.groupTimetableType.TabIndex = 24;
            this.groupTimetableType.TabStop = false;
            this.groupTimetableType.Text = "%Art des Stundenplans";
            // 
            // comboTimetableType
            // 
            this.comboTimetableType.CancelContextMenuClose = false;
            this.comboTimetableType.FormattingEnabled = true;
            this.comboTimetableType.Location = new System.Drawing.Point(6, 19);
            this.comboTimetableType.Margin = new System.Windows.Forms.Padding(6);
            this.comboTimetableType.Name = "comboTimetableType";
            this.comboTimetableType.SelectedIndex = -1;
            this.comboTimetableType.SelectedItem = null;
            this.comboTimetableType.ShouldCloseContextMenu = false;
            this.comboTimetableType.Size = new System.Drawing.Size(137, 26);
            this.comboTimetableType.TabIndex = 23;
            // 
            // checkBeginAndEndTime
            // 
            this.checkBeginAndEndTime.iMouseDownPosX = 0;
            this.checkBeginAndEndTime.iMouseDownPosY = 0;
            this.checkBeginAndEndTime.Location = new System.Drawing.Point(9, 62);
            this.checkBeginAndEndTime.Name = "checkBeginAndEndTime";
            this.checkBeginAndEndTime.Size = new System.Drawing.Size(143, 19);
            this.checkBeginAndEndTime.TabIndex = 22;
            this.checkBeginAndEndTime.Text = "%Beginn- und Endzeit";
            this.checkBeginAndEndTime.UseVisualStyleBackColor = true;
            this.checkBeginAndEndTime.Click += new System.EventHandler(this.OnClickBeginAndEndTime);
            // 
            // btnStandardPeriod
            // 
            this.btnStandardPeriod.iMouseDownPosX = 0;
            this.btnStandardPeriod.iMouseDownPosY = 0;
            this.btnStandardPeriod.Location = new System.Drawing.Point(9, 81);
            this.btnStandardPeriod.Name = "btnStandardPeriod";
            this.btnStandardPeriod.Size = new System.Drawing.Size(109, 21);
            this.btnStandardPeriod.TabIndex = 12;
            this.btnStandardPeriod.Text = "%Standardstunde";
            this.btnStandardPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStandardPeriod.Click += new System.EventHandler(this.OnStandardPeriod);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.BackColor = System.Drawing.Color.White;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location = new System.Drawing.Point(491, 444);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 22);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "$Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnClickCancel);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.BackColor = System.Drawing.Color.White;
            this.buttonApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonApply.Location = new System.Drawing.Point(591, 444);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(90, 22);
            this.buttonApply.TabIndex = 3;
            this.buttonApply.Text = "$Übernehmen";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.OnClickApply);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.BackColor = System.Drawing.Color.White;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Location = new System.Drawing.Point(391, 444);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 22);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "$OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickOK);
            // 
            // dragDropCanvasEditor
            // 
            this.dragDropCanvasEditor.AllowDragStart = true;
            this.dragDropCanvasEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dragDropCanvasEditor.BackColor = System.Drawing.Color.Transparent;
            this.dragDropCanvasEditor.BackgroundColorSelected = System.Windows.Media.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(0)), ((byte)(0)));
            this.dragDropCanvasEditor.BackgroundColorUnselected = System.Windows.Media.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.dragDropCanvasEditor.BackgroundImage = global::Fenmelor.Forms.ValbeRaResource.GraphicEditorGridBox;
            this.dragDropCanvasEditor.BorderColorSelected = System.Windows.Media.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(0)), ((byte)(0)));
            this.dragDropCanvasEditor.BorderColorUnselected = System.Windows.Media.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.dragDropCanvasEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dragDropCanvasEditor.CanvasAnchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dragDropCanvasEditor.DeltaXArrowKey = 1D;
            this.dragDropCanvasEditor.DeltaYArrowKey = 1D;
            this.dragDropCanvasEditor.Focusable = true;
            this.dragDropCanvasEditor.HasBackgroundSelect = false;
            this.dragDropCanvasEditor.HasBorderSelect = false;
            this.dragDropCanvasEditor.HasDeletableItems = false;
            this.dragDropCanvasEditor.HasMultiSelect = false;
            this.dragDropCanvasEditor.HasSelectionMovedByArrowKeys = false;
            this.dragDropCanvasEditor.HasSnaplines = false;
            this.dragDropCanvasEditor.Location = new System.Drawing.Point(181, 157);
            this.dragDropCanvasEditor.m_defaultZIndexImage = 1;
            this.dragDropCanvasEditor.m_defaultZIndexLine = 1;
            this.dragDropCanvasEditor.m_defaultZIndexPolygon = 1;
            this.dragDropCanvasEditor.m_defaultZIndexPolyLine = 1;
            this.dragDropCanvasEditor.m_defaultZIndexRectangle = 1;
            this.dragDropCanvasEditor.m_defaultZIndexTextblock = 1;
            this.dragDropCanvasEditor.Margin = new System.Windows.Forms.Padding(6);
            this.dragDropCanvasEditor.Name = "dragDropCanvasEditor";
            this.dragDropCanvasEditor.Size = new System.Drawing.Size(507, 281);
            this.dragDropCanvasEditor.SnapsToDevicePixels = false;
            this.dragDropCanvasEditor.TabIndex = 4;
            this.dragDropCanvasEditor.TabStop = false;
            this.dragDropCanvasEditor.TTSettings = null;
            // 
            // dragDropCanvasFieldSrc
            // 
            this.dragDropCanvasFieldSrc.AllowDragStart = true;
            this.dragDropCanvasFieldSrc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dragDropCanvasFieldSrc.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.dragDropCanvasFieldSrc.BackgroundColorSelected = System.Windows.Media.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(0)), ((byte)(0)));
            this.dragDropCanvasFieldSrc.BackgroundColorUnselected = System.Windows.Media.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.dragDropCanvasFieldSrc.BorderColorSelected = System.Windows.Media.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(0)), ((byte)(0)));
            this.dragDropCanvasFieldSrc.BorderColorUnselected = System.Windows.Media.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.dragDropCanvasFieldSrc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dragDropCanvasFieldSrc.CanvasAnchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.dragDropCanvasFieldSrc.DeltaXArrowKey = 1D;
            this.dragDropCanvasFieldSrc.DeltaYArrowKey = 1D;
            this.dragDropCanvasFieldSrc.Focusable = false;
            this.dragDropCanvasFieldSrc.HasBackgroundSelect = false;
            this.dragDropCanvasFieldSrc.HasBorderSelect = false;
            this.dragDropCanvasFieldSrc.HasDeletableItems = false;
            this.dragDropCanvasFieldSrc.HasMultiSelect = false;
            this.dragDropCanvasFieldSrc.HasSelectionMovedByArrowKeys = false;
            this.dragDropCanvasFieldSrc.HasSnaplines = false;
            this.dragDropCanvasFieldSrc.Location = new System.Drawing.Point(0, 157);
            this.dragDropCanvasFieldSrc.m_defaultZIndexImage = 1;
            this.dragDropCanvasFieldSrc.m_defaultZIndexLine = 1;
            this.dragDropCanvasFieldSrc.m_defaultZIndexPolygon = 1;
            this.dragDropCanvasFieldSrc.m_defaultZIndexPolyLine = 1;
            this.dragDropCanvasFieldSrc.m_defaultZIndexRectangle = 1;
            this.dragDropCanvasFieldSrc.m_defaultZIndexTextblock = 1;
            this.dragDropCanvasFieldSrc.Margin = new System.Windows.Forms.Padding(6);
            this.dragDropCanvasFieldSrc.Name = "dragDropCanvasFieldSrc";
            this.dragDropCanvasFieldSrc.Size = new System.Drawing.Size(173, 281);
            this.dragDropCanvasFieldSrc.SnapsToDevicePixels = false;
            this.dragDropCanvasFieldSrc.TabIndex = 5;
            this.dragDropCanvasFieldSrc.TabStop = false;
            this.dragDropCanvasFieldSrc.TTSettings = null;
            // 
            // groupCenterFields
            // 
            this.groupCenterFields.Controls.Add(this.checkCenterFieldsVertical);
            this.groupCenterFields.Controls.Add(this.checkCenterFieldsHorizontal);
            this.groupCenterFields.iMouseDownPosX = 0;
            this.groupCenterFields.iMouseDownPosY = 0;
            this.groupCenterFields.Location = new System.Drawing.Point(3, 6);
            this.groupCenterFields.Name = "groupCenterFields";
            this.groupCenterFields.Size = new System.Drawing.Size(184, 57);
            this.groupCenterFields.TabIndex = 21;
            this.groupCenterFields.TabStop = false;
            this.groupCenterFields.Text = "%Felder in Stunde zentrieren";
            // 
            // checkCenterFieldsVertical
            // 
            this.checkCenterFieldsVertical.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkCenterFieldsVertical.iMouseDownPosX = 0;
            this.checkCenterFieldsVertical.iMouseDownPosY = 0;
            this.checkCenterFieldsVertical.Location = new System.Drawing.Point(6, 36);
            this.checkCenterFieldsVertical.Name = "checkCenterFieldsVertical";
            this.checkCenterFieldsVertical.Size = new System.Drawing.Size(172, 17);
            this.checkCenterFieldsVertical.TabIndex = 1;
            this.checkCenterFieldsVertical.Text = "%Vertikal";
            this.checkCenterFieldsVertical.UseVisualStyleBackColor = true;
            this.checkCenterFieldsVertical.Click += new System.EventHandler(this.OnCenterFieldsVertical);
            // 
            // checkCenterFieldsHorizontal
            // 
            this.checkCenterFieldsHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkCenterFieldsHorizontal.iMouseDownPosX = 0;
            this.checkCenterFieldsHorizontal.iMouseDownPosY = 0;
            this.checkCenterFieldsHorizontal.Location = new System.Drawing.Point(6, 19);
            this.checkCenterFieldsHorizontal.Name = "checkCenterFieldsHorizontal";
            this.checkCenterFieldsHorizontal.Size = new System.Drawing.Size(172, 16);
            this.checkCenterFieldsHorizontal.TabIndex = 0;
            this.checkCenterFieldsHorizontal.Text = "%Horizontal";
            this.checkCenterFieldsHorizontal.UseVisualStyleBackColor = true;
            this.checkCenterFieldsHorizontal.Click += new System.EventHandler(this.OnCenterFieldsHorizontal);
            // 
            // groupBoxHeaderType
            // 
            this.groupBoxHeaderType.Controls.Add(this.comboHeaderType);
            this.groupBoxHeaderType.iMouseDownPosX = 0;
            this.groupBoxHeaderType.iMouseDownPosY = 0;
            this.groupBoxHeaderType.Location = new System.Drawing.Point(3, 6);
            this.groupBoxHeaderType.Name = "groupBoxHeaderType";
            this.groupBoxHeaderType.Size = new System.Drawing.Size(164, 51);
            this.groupBoxHeaderType.TabIndex = 29;
            this.groupBoxHeaderType.TabStop = false;
            this.groupBoxHeaderType.Text = "%Art der Überschrift";
            this.groupBoxHeaderType.Visible = false;
            // 
            // comboHeaderType
            // 
            this.comboHeaderType.CancelContextMenuClose = false;
            this.comboHeaderType.FormattingEnabled = true;
            this.comboHeaderType.Location = new System.Drawing.Point(6, 19);
            this.comboHeaderType.Margin = new System.Windows.Forms.Padding(6);
            this.comboHeaderType.Name = "comboHeaderType";
            this.comboHeaderType.SelectedIndex = -1;
            this.comboHeaderType.SelectedItem = null;
            this.comboHeaderType.ShouldCloseContextMenu = false;
            this.comboHeaderType.Size = new System.Drawing.Size(152, 22);
            this.comboHeaderType.TabIndex = 0;
            // 
            // TTSettingsContextMenu
            // 
            this.TTSettingsContextMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.TTSettingsContextMenu.Name = "TTSettingsContextMenu";
            this.TTSettingsContextMenu.ShowImageMargin = false;
            this.TTSettingsContextMenu.Size = new System.Drawing.Size(36, 4);
            // 
            // TTSettingsFieldTypes
            // 
            this.TTSettingsFieldTypes.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.TTSettingsFieldTypes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemFieldTypeClass,
            this.itemFieldTypeTeacher,
            this.itemFieldTypeRoom,
            this.itemFieldTypeSubject,
            this.itemFieldTypeLessonGroup,
            this.itemFieldTypeLineText});
            this.TTSettingsFieldTypes.Name = "TTSettingsFieldTypes";
            this.TTSettingsFieldTypes.ShowCheckMargin = true;
            this.TTSettingsFieldTypes.ShowImageMargin = false;
            this.TTSettingsFieldTypes.Size = new System.Drawing.Size(181, 136);
            // 
            // itemFieldTypeClass
            // 
            this.itemFieldTypeClass.Image = global::Fenmelor.Forms.ValbeRaResource.ClassImage;
            this.itemFieldTypeClass.Name = "itemFieldTypeClass";
            this.itemFieldTypeClass.Size = new System.Drawing.Size(180, 22);
            this.itemFieldTypeClass.Text = "%Klasse";
            // 
            // itemFieldTypeTeacher
            // 
            this.itemFieldTypeTeacher.Image = global::Fenmelor.Forms.ValbeRaResource.Teacher;
            this.itemFieldTypeTeacher.Name = "itemFieldTypeTeacher";
            this.itemFieldTypeTeacher.Size = new System.Drawing.Size(180, 22);
            this.itemFieldTypeTeacher.Text = "%Lehrer";
            // 
            // itemFieldTypeRoom
            // 
            this.itemFieldTypeRoom.Image = global::Fenmelor.Forms.ValbeRaResource.Room;
            this.itemFieldTypeRoom.Name = "itemFieldTypeRoom";
            this.itemFieldTypeRoom.Size = new System.Drawing.Size(180, 22);
            this.itemFieldTypeRoom.Text = "%Raum";
            // 
            // itemFieldTypeSubject
            // 
            this.itemFieldTypeSubject.Image = global::Fenmelor.Forms.ValbeRaResource.BookBlue;
            this.itemFieldTypeSubject.Name = "itemFieldTypeSubject";
            this.itemFieldTypeSubject.Size = new System.Drawing.Size(180, 22);
            this.itemFieldTypeSubject.Text = "%Fach";
            // 
            // itemFieldTypeLessonGroup
            // 
            this.itemFieldTypeLessonGroup.Image = global::Fenmelor.Forms.ValbeRaResource.LessonGroup;
            this.itemFieldTypeLessonGroup.Name = "itemFieldTypeLessonGroup";
            this.itemFieldTypeLessonGroup.Size = new System.Drawing.Size(180, 22);
            this.itemFieldTypeLessonGroup.Text = "%Unterrichtsgruppe";
            // 
            // itemFieldTypeLineText
            // 
            this.itemFieldTypeLineText.Image = global::Fenmelor.Forms.ValbeRaResource.PencilBlue_16x16;
            this.itemFieldTypeLineText.Name = "itemFieldTypeLineText";
            this.itemFieldTypeLineText.Size = new System.Drawing.Size(180, 22);
            this.itemFieldTypeLineText.Text = "%Zeilentext";
            // 
            // gpCheckBox2
            // 
            this.gpCheckBox2.AutoSize = true;
            this.gpCheckBox2.iMouseDownPosX = 0;
            this.gpCheckBox2.iMouseDownPosY = 0;
            this.gpCheckBox2.Location = new System.Drawing.Point(29, 51);
            this.gpCheckBox2.Name = "gpCheckBox2";
            this.gpCheckBox2.Size = new System.Drawing.Size(69, 17);
            this.gpCheckBox2.TabIndex = 1;
            this.gpCheckBox2.Text = "%Vertikal";
            this.gpCheckBox2.UseVisualStyleBackColor = true;
            // 
            // TimetablePeriodSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(720, 400);
            this.Controls.Add(this.btnAlignFields);
            this.Controls.Add(this.sliderZoom);
            this.Controls.Add(this.groupTimetableType);
            this.Controls.Add(this.checkBeginAndEndTime);
            this.Controls.Add(this.btnStandardPeriod);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.dragDropCanvasEditor);
            this.Controls.Add(this.dragDropCanvasFieldSrc);
            this.Controls.Add(this.groupCenterFields);
            this.Controls.Add(this.groupBoxHeaderType);
            this.Controls.Add(this.flowPanelToolStrip);
            this.Name = "TimetablePeriodSettings";
            this.Size = new System.Drawing.Size(688, 471);
            ((System.ComponentModel.ISupportInitialize)(this.btnAlignFields)).EndInit();
            this.groupTimetableType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonOK)).EndInit();
            this.groupCenterFields.ResumeLayout(false);
            this.groupBoxHeaderType.ResumeLayout(false);
            this.TTSettingsFieldTypes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The drag handlers compare these canvas names with the strings "dragDropCanvasFieldSrc"
        /// and "dragDropCanvasEditor", so the names set in InitializeComponent must stay unchanged.
        /// </summary>
        private TimetableDragDropCanvas dragDropCanvasFieldSrc;
        private TimetableDragDropCanvas dragDropCanvasEditor;

        private GpButton buttonOK;
        private GpButton buttonApply;
        private GpButton buttonCancel;

        /// <summary>
        /// Although named as a button, this is a check box whose Checked state mirrors the standard
        /// mode.
        /// </summary>
        private GpCheckBox btnStandardPeriod;
        /// <summary>
        /// The settings menu that comboWeekType is built with.
        /// </summary>
        private GpContextMenuStrip TTSettingsContextMenu;
        /// <summary>
        /// The field type menu opened in standard mode, with one item per field type character.
        /// </summary>
        private GpContextMenuStrip TTSettingsFieldTypes;
        private System.Windows.Forms.ToolStripMenuItem itemFieldTypeClass;
        private System.Windows.Forms.ToolStripMenuItem itemFieldTypeTeacher;
        private System.Windows.Forms.ToolStripMenuItem itemFieldTypeRoom;
        private System.Windows.Forms.ToolStripMenuItem itemFieldTypeSubject;
        private System.Windows.Forms.ToolStripMenuItem itemFieldTypeLessonGroup;
        private System.Windows.Forms.ToolStripMenuItem itemFieldTypeLineText;


        private GpGroupBox groupCenterFields;
        private GpCheckBox checkCenterFieldsVertical;
        private GpCheckBox checkCenterFieldsHorizontal;
        private Controls.GpCheckBox gpCheckBox2;
        private Controls.GpCheckBox checkBeginAndEndTime;
        private ComboBoxGP comboTimetableType;
        private Controls.GpGroupBox groupTimetableType;
        private Controls.SliderWithLabel sliderZoom;
        private Controls.GpGroupBox groupBoxHeaderType;
        private Controls.ComboBoxGP comboHeaderType;

        #endregion

        private GpButton btnAlignFields;
        /// <summary>
        /// The top-down panel that holds every setting control added at run time. ResetGUI clears
        /// it before each rebuild.
        /// </summary>
        private FlowLayoutPanel flowPanelToolStrip;
        private System.Windows.Forms.ToolTip btnAusrichtenTooltip;
    }
}
