/*
 * Holds per-field layout and display settings for the timetable field editor, plus a list that
 * builds and tracks the available fields. Each field is identified by a one-character FieldType,
 * and most derived properties and the label text switch on that character.
 * TimetablePeriodFieldSource builds the field list from the licence and mode flags of a
 * TimetablePeriodData. Callers then look fields up by type, or through the first Uid character of
 * their TextBlock, and switch them on or off in a separate disabled list. Lookups always resolve
 * to the list's own instance, so the enabled state is tied to that instance.
 */
using Fenmelor.Forms.Controls;
using Fenmelor.Lingua;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Fenmelor
{
	/// <summary>
	/// One editor field. Its behaviour depends on the FieldType character, and its TextBlock links
	/// it to the WPF control that draws it.
	/// </summary>
	[CppExport.Class(true, false, true, false, false, false, false)]
	/// <summary>Timetable field data - display and editor data for one timetable field</summary>
	public class TimetablePeriodFieldData
	{
		/// <summary>
		/// Leaves FieldType at the blank default from InitField, so none of the type switches below
		/// match until FieldType is assigned.
		/// </summary>
		public TimetablePeriodFieldData()
		{
			InitField();
		}

		/// <summary>
		/// InitField runs first so the two assignments after it override its defaults. ttPerData
		/// must not be null, because ExpressMode is read from it.
		/// </summary>
		public TimetablePeriodFieldData( char fieldType, TimetableEditorData ttPerData )
		{
			InitField();
			this.ShowExpressDescription = ttPerData.ExpressMode;
			FieldType = fieldType;
		}

		/// <summary>
		/// Used by TimetablePeriodFieldSource with bShowFullDescription true, so fields built there
		/// get labels without the element-count prefix.
		/// </summary>
		public TimetablePeriodFieldData(char fieldType, bool bShowFullDescription)
		{
			InitField();
			this.FieldType = fieldType;
			this.ShowFullDescription = bShowFullDescription;
		}


		/// <summary>
		/// Resets every setting to its default: one element, left aligned, 100 percent font, 50 by
		/// 10 px, offset (1,1), all flags false. Selected, Deleted and TextBlock are not touched
		/// here.
		/// </summary>
		public void InitField()
		{
			TimeHeaderLines = 0; 
			FieldType = ' '; 
			PositionRelativ = new System.Drawing.Point(1, 1); 
			FontSizePercent = 100; 
			CharCount = 0; 
			ElementCount = 1;
			Alignment = TextAlignment.Left;
			TextLinesMax = 0; 
			PositionRelativeBottomRight = false; 
			LongName = false; 
			AliasName = false;
			TimeRequestWithColor = false; 
			PrintName = false;
			WeekABC = false;
			SchoolWeek = false;
			BreakSupervisionAsMinutField = false;
			TeacherWithSubstitute = false;
			TextVertical = false; 
			Disabled = false; 
			Bold = false; 
			Underline = false;
			Italic = false; 
			Width = 50; 
			Height = 10;
			ShowFullDescription = false;
			ShowExpressDescription = false;
		}


		/// <summary>Clone</summary>
		public TimetablePeriodFieldData Clone()
		{
			// Starts from the default constructor, so any property not listed in the initializer
			// keeps its InitField default rather than this instance's value. The position gets a
			// new Point built from X and Y.
			var newTtPerFieldData = new TimetablePeriodFieldData()
			{
				TimeHeaderLines = this.TimeHeaderLines,
				FieldType = this.FieldType,
				PositionRelativ = new System.Drawing.Point(this.PositionRelativ.X, this.PositionRelativ.Y),
				FontSizePercent = this.FontSizePercent,
				CharCount = this.CharCount,
				ElementCount = this.ElementCount,
				Alignment = this.Alignment,
				TextLinesMax = this.TextLinesMax,
				PositionRelativeBottomRight = this.PositionRelativeBottomRight,
				LongName = this.LongName,
				AliasName = this.AliasName,
				TimeRequestWithColor = this.TimeRequestWithColor,
				PrintName = this.PrintName,
				WeekABC = this.WeekABC,
				SchoolWeek = this.SchoolWeek,
				BreakSupervisionAsMinutField = this.BreakSupervisionAsMinutField,
				TeacherWithSubstitute = this.TeacherWithSubstitute,
				TextVertical = this.TextVertical,
				Disabled = this.Disabled,
				Bold = this.Bold,
				Underline = this.Underline,
				Italic = this.Italic,
				Width = this.Width,
				Height = this.Height,
			};

			return newTtPerFieldData;
		}


		public char FieldType { get; set; }
		/// <summary>
		/// Set from outside. GetRightTop reads it, and
		/// TimetablePeriodFieldSource.GetField(TextBlock) maps a TextBlock back to a field through
		/// its Uid.
		/// </summary>
		public TextBlock TextBlock { get; set; }   // TT output control instance

		/// <summary>TT output control rel. Position</summary>
		public System.Drawing.Point PositionRelativ { get; set; }
		    /// <summary> Helper property </summary>
		    public int PositionRelativX 
		    {
		        // System.Drawing.Point is a struct, so reading PositionRelativ.X works directly on
		        // the returned copy.
		        get
		        {
		            return PositionRelativ.X;
		        }
		        set
		        {
		            // The getter returns a copy of the struct, so assigning PositionRelativ.X in
		            // place would not compile. The copy is changed and written back instead.
		            System.Drawing.Point tmp = PositionRelativ;
		            tmp.X = value;
		            PositionRelativ = tmp;
		        }
		    }

	        /// <summary>Helper property </summary>
		    public int PositionRelativY
		    {
		        get
		        {
		            return PositionRelativ.Y;
		        }
		        set
		        {
		            // Same copy, change and write-back as PositionRelativX, for the Y coordinate.
		            System.Drawing.Point tmp = PositionRelativ;
		            tmp.Y = value;
		            PositionRelativ = tmp;
		        }
	        }

        /// <summary>Font size (%)</summary>
        public int FontSizePercent { get; set; }
        /// <summary>Character count of the field</summary>
        public int CharCount { get; set; }
        /// <summary>Number of elements shown</summary>
        public int ElementCount { get; set; }
        /// <summary>Text horizontal alignment</summary>
        public TextAlignment Alignment { get; set; }
        /// <summary>Corridor time header field lines</summary>
        public byte TimeHeaderLines { get; set; }
        /// <summary>Text lines max</summary>
        public byte TextLinesMax { get; set; }
        /// <summary>Position relative to bottom/right</summary>
        public bool PositionRelativeBottomRight { get; set; }
        /// <summary>Short or long name (class, teacher, subj., room)</summary>
        public bool LongName { get; set; }
        /// <summary>Use alias name instead of primary name</summary>
        public bool AliasName { get; set; }
        /// <summary>Time request with color</summary>
        public bool TimeRequestWithColor { get; set; }
        /// <summary>Print out name</summary>
        public bool PrintName { get; set; }
        /// <summary>Week letter (A/B week)</summary>
        public bool WeekABC { get; set; }
        /// <summary>School week number</summary>
        public bool SchoolWeek { get; set; }
        /// <summary>Break supervision as minute field</summary>
        public bool BreakSupervisionAsMinutField { get; set; }
        /// <summary>Flag to print a substitute teacher of lesson instead of original one</summary>
        public bool TeacherWithSubstitute { get; set; }
        /// <summary>TT output control vertical text</summary>
        public bool TextVertical { get; set; }
        /// <summary>Field selected</summary>
        public bool Selected { get; set; }
        /// <summary>Field disabled</summary>
        public bool Disabled { get; set; }
        /// <summary>Field deleted</summary>
        public bool Deleted { get; set; }
        /// <summary>Width in px</summary>
        public int Width { get; set; }
        /// <summary>Height in px</summary>
        public int Height { get; set; }

        /// <summary>TextBlock bold</summary>
        [CppExport.Member]
        public bool Bold { get; set; }
        /// <summary>TextBlock italic</summary>
        [CppExport.Member]
        public bool Italic { get; set; }
        /// <summary>TextBlock underline</summary>
        [CppExport.Member]
        public bool Underline { get; set; }


        /// <summary>Unique field</summary>
        public virtual bool IsUnique
        {
            get
            {
                // True for the time fields B and E, the corridor fields H and h, and ')' and 'Y'.
                // Virtual, so derived field classes can widen or narrow the set.
                if ((FieldType == 'B' || FieldType == 'E' || 
                     FieldType == ')' || FieldType == 'H' || FieldType == 'h' || 'Y' == FieldType))
                {
                    return true;
                }
                return false;
            }
        }


        /// <summary>Alias name possible</summary>
        public bool AliasPossible
        {
            get
            {
                // Lists the types that may not use an alias name. Any type not listed, including
                // the blank default, counts as possible.
                if ((FieldType == 'g' || FieldType == 's' || FieldType == 'u' || FieldType == ')' || 
                     FieldType == 'X' || FieldType == 'y' || FieldType == '2' || FieldType == 'Y' || 
                     FieldType == '=' || 'Z' == FieldType || FieldType == 'b' || 'H' == FieldType))
                {
                                    return false;
                }
                return true;
            }
        }


        /// <summary>Time field B or E</summary>
        public bool TimeField
        {
            get
            {
                // Only the begin and end time types count. Their labels are the fixed sample times
                // returned by GetLabel.
                if (FieldType == 'B' || 'E' == FieldType)
                {
                return true;
                }
                return false;
            }
        }


        /// <summary>Multi-linebreak possible</summary>
        public virtual bool MultiLinePossible
        {
            get
            {
                // Only 'Y', 'X' and 'F' allow several lines. Virtual, so derived classes may
                // change this.
                if (FieldType == 'Y' || FieldType == 'X' || FieldType == 'F')
                {
                    return true;
                }
                return false;
            }
        }


        /// <summary>Long or short name possible</summary>
        public bool LongOrShortnamePossible
        {
            get
            {
                // Same pattern as AliasPossible: listed types return false, and every other type
                // returns true.
                if ((FieldType == 'g' || FieldType == 's' || FieldType == 'U' || FieldType == ')' || 
                     FieldType == 'X' || FieldType == 'y' || FieldType == '2' || FieldType == 'Y' ||
                     FieldType == 'Z' || FieldType == 'b'))
                {
                    return false;
                }
                return true;
            }
        }

            /// <summary>Misc setting value per field type</summary>
        public int TextNumMiscSetting
        {
            get
            {
                // Returns a nonzero value only for 'L', 'H' and 'Z', the same three types that
                // MiscSetting maps to a flag. Every other type returns 0.
                if (FieldType == 'L')
                {
                    return -105204;
                }
                if (FieldType == 'H')
                {
                    return -1615604;
                }
                if (FieldType == 'Z')
                {
                    return -1164301;
                }
                return 0;
            }
        }


        /// <summary>Field-MISC Value switcher</summary>
        public bool MiscSetting 
        {
            get
            {
                // Routes one generic checkbox value to a different flag per type: 'L' to
                // TeacherWithSubstitute, 'H' to BreakSupervisionAsMinutField, 'Z' to
                // TimeRequestWithColor. Other types read as false.
                if (FieldType == 'L')
                {
                       return TeacherWithSubstitute;    // Substitute teacher
                }
                else if (FieldType == 'H')
                {
                    return BreakSupervisionAsMinutField;    // Break supervision
                }
                else if (FieldType == 'Z')
                {
                    return TimeRequestWithColor;             // Time request
                }
                return false;
            }
            set
            {
                // For types other than 'L', 'H' and 'Z' the assigned value is dropped and no flag
                // changes.
                if (FieldType == 'L')
                {
                    TeacherWithSubstitute = value;                    
                }
                else if (FieldType == 'H')
                {
                    BreakSupervisionAsMinutField = value;
                }
                else if (FieldType == 'Z')
                {
                    TimeRequestWithColor = value;
                }
            }
        }
        /// <summary>
        /// When true, GetLabel leaves out the element-count prefix, and some types get a longer
        /// text in place of their short sample.
        /// </summary>
        public bool ShowFullDescription { get; set; }

        /// <summary>
        /// Only the 'u' label reads this. TimetablePeriodFieldSource sets it on the 'u' field in
        /// express mode.
        /// </summary>
        public bool ShowExpressDescription { get; set; }


        /// <summary>Corridor time field</summary>
        public virtual bool CorridorField
        {
            get
            {
                // 'h' is the dummy type used for corridor cells with time headers. GetRightTop
                // handles these as rotated text.
                if ('H' == FieldType || 'h' == FieldType)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Combines type and element count, for example 'K' with ElementCount 2 gives "K2". Only
        /// the first character is the type, which is what GetField(TextBlock) reads from a Uid.
        /// </summary>
        public string GetFieldID()
        {
            // FieldType+ElementCount-Identifier
            return "" + FieldType.ToString() + ElementCount.ToString();
        }


        /// <summary>
        /// Gives the numeric prefix for count-based labels, for example "1" when ElementCount is 1.
        /// It is empty when ShowFullDescription is set.
        /// </summary>
        protected string GetElementCountString()
        {
            if (ShowFullDescription)
                return "";
            else
                return ElementCount.ToString();
        }


        /// <summary>Editor label text per field type</summary>
        /// <return>Text that appears to the user</return>
        public virtual string GetLabel()
        {     
            // Types not handled in the switch, such as the blank default, return this empty
            // string.
            string LabelString = "";

            switch (FieldType)
            {
                // Label texts come from LingNet by text number and variant. Count-based types
                // prefix them with GetElementCountString.
                case 'K' :
                    LabelString = GetElementCountString() + LingNet.Instance.Txt(6020, 1);
                    break;
                case 'L' :
                    LabelString = GetElementCountString() + LingNet.Instance.Txt(6021, 1);
                    break;
                case 'R':
                    LabelString = GetElementCountString() + LingNet.Instance.Txt(6022, 1);
                    break;
                case 'F' :
                    LabelString = GetElementCountString() + LingNet.Instance.Txt(6023, 1);
                    break;
                case '=' :
                    LabelString = GetElementCountString() + LingNet.Instance.Txt(6027, 1);
                    break;
                case 'g':
                    LabelString = GetElementCountString() + LingNet.Instance.Txt(11221, 2);
                    break;
                case 'X' :
                    LabelString = GetElementCountString() + LingNet.Instance.Txt(6050, 1);
                    break;
                case 'y' :
                    LabelString = GetElementCountString() + LingNet.Instance.Txt(1029, 2);
                    break;
                case 'U' :
                    // 'U' never takes the count prefix and only switches between a full and a
                    // short text.
                    if (ShowFullDescription)
                    {
                        LabelString = LingNet.Instance.Txt(19054, 1);
                    }
                    else
                    {
                        LabelString = LingNet.Instance.Txt(6024, 2);
                    }
                    break;
                case '2' :
                    LabelString = GetElementCountString() + LingNet.Instance.Txt(1031, 2);
                    break;
                case 'u' :
                    // In express mode the label depends on ShowFullDescription. Outside express
                    // mode it is a count-prefixed text.
                    if (ShowExpressDescription)
                    {
                        if (ShowFullDescription)
                        {
                            LabelString = LingNet.Instance.Txt(11073, 2);
                        }
                        else
                        {
                            LabelString = LingNet.Instance.Txt(61410, 1);
                        }
                    }
                    else
                    {
                        LabelString = GetElementCountString() + LingNet.Instance.Txt(11062, 4);
                    }
                    break;
                case ')' :
                    if (ShowFullDescription)  
                    {
                        LabelString = LingNet.Instance.Txt(19056, 1);
                    }
                    else
                    {
                        // Builds a sample of CharCount width: CharCount-1 nines plus ')'. For
                        // example CharCount 3 gives "99)", and CharCount 0 or 1 gives just ")".
                        for (int i = 0; i < (CharCount - 1); i++)
                        {
                            LabelString += "9";
                        }
                        LabelString += ")";
                    }
                    break;
                case 'b' :
                    LabelString = LingNet.Instance.Txt(40211, 1);
                    break;
                case 'B' :
                    // The time types show fixed sample times instead of translated text.
                    LabelString = "10.05";
                    break;
                case 'E' :
                    LabelString = "10.55";
                    break;
                case 's' :
                    LabelString = LingNet.Instance.Txt(6521, 2);
                    break;
                case 'x' :
                    LabelString = LingNet.Instance.Txt(6050, 2);
                    break;
                case 'Y' :
                    LabelString = LingNet.Instance.Txt(11730, 4);
                    break;
                case 'Z' :
                    if (ShowFullDescription)
                    {
                        LabelString = LingNet.Instance.Txt(6600, 3);
                    }
                    else
                    {
                        // The short form of the 'Z' label is the fixed sample "+3".
                        LabelString = "+3";
                    }

                    break;
                case 'z' :
                    // The variant number picks the long or the short text, depending on LongName.
                    if (LongName)
                    {
                        LabelString = LingNet.Instance.Txt(61502, 4);
                    }
                    else
                    {
                        LabelString = LingNet.Instance.Txt(61502, 2);
                    }
                    // Adds sample week info. SchoolWeek alone gives " (11)", WeekABC alone gives "
                    // (A)", and both give " (11, A)".
                    if (SchoolWeek || WeekABC)
                    {
                        LabelString += " (";
                        if (SchoolWeek)
                        {
                            LabelString += "11";
                        }
                        if (WeekABC)
                        { 
                            if (SchoolWeek)
                            {
                                LabelString += ", ";  //only if both are on
                            }
                            LabelString += "A";
                        }
                        LabelString += ")";
                    }
                    break;
                case 'P':
                    LabelString = LingNet.Instance.Txt(6018, 1);
                    break;
                case 'H':
                // 'h' shares the 'H' label.
                case 'h':  //dummy for corridor cells with time headers
                    if (ShowFullDescription)
                    {
                        LabelString = LingNet.Instance.Txt(16156, 1);
                    }
                    else
                    {
                        LabelString = LingNet.Instance.Txt(6025, 1);
                    }
                    break;
            }
            return LabelString;
        }

        /// <summary>
        /// Gets the right top corner of the desired textfield
        /// </summary>
        public Point GetRightTop()
        {
            // right (width) and top (length) coordinates of the textfield
            double topCoord = 0, rightCoord = 0;
            // TextBlock must be set before this call. In the corridor branch its RenderSize is
            // read directly.
            TextBlock tb = TextBlock;

            // case corridor textfield
            if (CorridorField)
            {
                // textfield instance
                
                Rect boundsRect = new Rect(DragDropCanvas.GetLeft(tb), DragDropCanvas.GetTop(tb), tb.RenderSize.Width, tb.RenderSize.Height);                

                // get the corners of the rotated textfield
                System.Windows.Media.RotateTransform rotateTransform = tb.RenderTransform as System.Windows.Media.RotateTransform;
                // Rect.Transform replaces the rectangle with the axis-aligned bounds of its
                // transformed corners. A cloned rotation pivoted on the block's top-left is used,
                // so the block's own transform is not modified.
                if (rotateTransform != null)
                {
                    System.Windows.Media.RotateTransform transform = rotateTransform.Clone();
                    transform.CenterX = boundsRect.Left;
                    transform.CenterY = boundsRect.Top;
                    boundsRect.Transform(transform.Value);
                }

                // set the desired corner coordinates
                topCoord = boundsRect.Top;
                // In the corridor case the block's Height, not its Width, is added to the left
                // edge of the rotated bounds.
                rightCoord = boundsRect.Left + tb.Height;
            }
            else   // case: no corridor textfield
            {
                topCoord = DragDropCanvas.GetTop(tb);
                // Uses the explicit Width property, not RenderSize. A TextBlock without an
                // explicit Width reports NaN in WPF, and that would carry into the result.
                rightCoord = DragDropCanvas.GetLeft(tb) + tb.Width;
            }

            // return the coordinates as a point
            return new Point(rightCoord, topCoord);
        }
    }



    /// <summary>Field Source</summary>
    public class TimetablePeriodFieldSource
    {
        /// <summary>Fields</summary>
        public List<TimetablePeriodFieldData> arFields { get; set; }
        /// <summary>Disabled fields</summary>
        protected List<TimetablePeriodFieldData> arFieldsDisabled { get; set; }
        /// <summary>TT output data</summary>
        public TimetablePeriodData TTPeriodData { get; set; }


        /// <summary>Get field from textblock</summary>
        public TimetablePeriodFieldData GetField(TextBlock tb)
        {
            // The first Uid character is read as the field type, so a Uid such as "L1" resolves to
            // the 'L' field. A null block or an empty Uid gives null.
            if (tb == null || tb.Uid.Length < 1)
            {
                return null;
            }
            return GetField(tb.Uid[0]);
        }

        /// <summary>Get field</summary>
        /// <returns>Field</returns>
        /// <param name="FieldType">Fieldtype</param>
        public TimetablePeriodFieldData GetField(char FieldType)
        {
            // Linear search that returns the first match. InitFields adds each type at most once,
            // so there is only one match to find. A type that is not in the list returns null.
            foreach (var field in arFields)
            {
                if (field.FieldType == FieldType)
                {
                    return field;
                }

            }
            return null;
        }


        /// <summary>
        /// Both lists are created before InitFields runs, because InitFields clears them and fills
        /// arFields.
        /// </summary>
        public TimetablePeriodFieldSource(TimetablePeriodData TTPeriodData)
        {
            arFields = new List<TimetablePeriodFieldData>();
            arFieldsDisabled = new List<TimetablePeriodFieldData>();

            this.TTPeriodData = TTPeriodData;
            InitFields();
        }


        private void InitFields()
        {
            // Cleared first because arFields gets new instances. Disabled entries that still
            // pointed at the old objects could never match again.
            ClearDisabledFields();

            arFields.Clear();

            // Always present: K, L, R, F, g, U, u, ')', X, Y and Z. The others depend on
            // TimetableType, ExpressMode and the licence flags. For example, type 'R' with the
            // student licence in express mode gives K L R F g s U u ) X Y Z, twelve fields.
            arFields.Add(new TimetablePeriodFieldData('K', true));
            arFields.Add(new TimetablePeriodFieldData('L', true));
            arFields.Add(new TimetablePeriodFieldData('R', true));
            arFields.Add(new TimetablePeriodFieldData('F', true));
            arFields.Add(new TimetablePeriodFieldData('g', true));
            // The corridor field 'H' is added only for type 'L', and only with the
            // break-supervision licence or in express mode.
            if (TTPeriodData.TimetableType == 'L')
            {
                if (TTPeriodData.LicenceBreakSupervision || TTPeriodData.ExpressMode)
                {
                    arFields.Add(new TimetablePeriodFieldData('H', true));
                }
            }
            if (TTPeriodData.LicenceStudent && (TTPeriodData.TimetableType == 'L' || TTPeriodData.TimetableType == 'R'))
            {
                arFields.Add((new TimetablePeriodFieldData('s', true)));
            }
            arFields.Add(new TimetablePeriodFieldData('U', true));

            // The 'u' field is built separately so that its ShowExpressDescription can be switched
            // on, which changes its label in GetLabel.
            var fieldAbsKind = new TimetablePeriodFieldData('u', true);
            if (TTPeriodData.ExpressMode)
            {
                fieldAbsKind.ShowExpressDescription = true;
            }
            arFields.Add(fieldAbsKind);
            arFields.Add(new TimetablePeriodFieldData(')', true));
            arFields.Add(new TimetablePeriodFieldData('X', true));

            // 'y', '2', '=' and 'b' are left out in express mode. 'b' also needs the student
            // licence.
            if (!TTPeriodData.ExpressMode)
            {
                arFields.Add(new TimetablePeriodFieldData('y', true));
                arFields.Add(new TimetablePeriodFieldData('2', true));
            }
            arFields.Add(new TimetablePeriodFieldData('Y', true));
            if (!TTPeriodData.ExpressMode)
            {
                arFields.Add(new TimetablePeriodFieldData('=', true));
            }
            arFields.Add(new TimetablePeriodFieldData('Z', true));
            if (TTPeriodData.LicenceStudent && !TTPeriodData.ExpressMode)
            {
                arFields.Add(new TimetablePeriodFieldData('b', true));
            }
        }

        /// <summary>
        /// Re-enables every field at once. It only empties the disabled list and does not change
        /// each field's Disabled property.
        /// </summary>
        public void ClearDisabledFields()
        {
            arFieldsDisabled.Clear();
        }


        /// <summary>Enable field validating</summary>
        public void EnableField(char FieldType, bool bEnable)
        {
            // The field is looked up by type, so a type that is not in arFields does nothing.
            TimetablePeriodFieldData TTPeriodFieldData = GetField(FieldType);
            EnableMyField(TTPeriodFieldData, bEnable);
        }


        /// <summary>Enable field validating</summary>
        public void EnableField(TimetablePeriodFieldData field, bool bEnable)
        {
            if (field == null)
            {
                return;
            }
            // Resolves the given object to the list's instance of the same type, so a clone or
            // another object of that type affects the listed field.
            TimetablePeriodFieldData TTPeriodFieldData = GetField(field.FieldType);
            EnableMyField(TTPeriodFieldData, bEnable);
        }


        /// <summary>Enable field validating</summary>
        private void EnableMyField(TimetablePeriodFieldData field, bool bEnable)
        {
            if (field == null)
            {
                return;
            }

            if (bEnable) 
            {
                // The disabled list is compared by reference through List.Contains, since this
                // class does not override Equals. The instances resolved through GetField keep it
                // consistent.
                if (arFieldsDisabled.Contains(field))
                {
                    arFieldsDisabled.Remove(field);
                }
            }
            else 
            { 
                // disable 
                if (arFieldsDisabled.Contains(field))
                {
                    // Skipping an object that is already there keeps each field in the disabled
                    // list at most once, so one enable call is enough to remove it.
                    return;
                }
                else
                {
                    arFieldsDisabled.Add(field);
                }
            }
        }

        /// <summary>Field validating</summary>
        /// <returns>Is field enabled</returns>
        /// <param name="FieldType">Fieldtype</param>
        public bool IsFieldEnabled(char FieldType)
        {
            // A type that is not in arFields counts as disabled.
            TimetablePeriodFieldData TTPeriodFieldData = GetField(FieldType);
            return IsMyFieldEnabled(TTPeriodFieldData);
        }

        /// <summary>Field validating</summary>
        /// <returns>Is field enabled</returns>
        /// <param name="field">Field/TextBlock</param>
        public bool IsFieldEnabled(TimetablePeriodFieldData field)
        {
            if (field == null)
            {
                return false;
            }
            // As in EnableField, the check runs on the listed instance of the field's type, not on
            // the object passed in.
            TimetablePeriodFieldData TTPeriodFieldData = GetField(field.FieldType);
            return IsMyFieldEnabled(TTPeriodFieldData);
        }


        /// <summary>Field validating</summary>
        /// <returns>Is field enabled</returns>
        /// <param name="field">Field/TextBlock</param>
        private bool IsMyFieldEnabled(TimetablePeriodFieldData field)
        {
            if (field == null)
            {
                return false;
            }

            // Enabled means the field is in arFields and not in the disabled list. The field's
            // Disabled property is not read here.
            return !arFieldsDisabled.Contains(field);
        }
    }
}
