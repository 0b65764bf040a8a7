/*
 * Gives the forms typed, static access to images and one byte array kept in an embedded resource
 * table. Every property asks one shared ResourceManager for an entry by its exact key, passes it
 * the culture held in resourceCulture, and casts the result to the property's type. The manager is
 * built on the first property read and reused afterwards. Set Culture before the reads it is meant
 * to affect; nothing else about call order matters.
 */
namespace Fenmelor.Forms
{
    /// <summary>
    /// The images and cursors of the forms, read from ValbeRaResource.resx in the manner of a
    /// generated resource class.
    /// </summary>
    internal class ValbeRaResource
    {
        /// <summary>
        /// Filled by the ResourceManager getter on first use and kept from then on. Every property
        /// reads through that getter, not this field, so whichever property is read first builds
        /// the manager.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Stays null until Culture is assigned and is passed unchanged to every GetObject call. A
        /// null culture makes ResourceManager use the current thread's UI culture for the lookup.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The base name must match the name of the embedded .resources stream in this assembly. If
        /// it does not, the first GetObject call throws MissingManifestResourceException instead of
        /// returning null.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // On the first read this builds the manager; every later read returns the same
                // instance.
                if (resourceMan == null)
                {
                    // typeof(ValbeRaResource).Assembly ties the lookup to the assembly that
                    // contains this class, so the resource table has to be embedded in that same
                    // assembly.
                    resourceMan = new System.Resources.ResourceManager("Fenmelor.Forms.ValbeRaResource", typeof(ValbeRaResource).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Shared by all properties. Assigning a specific culture makes each later read look for a
        /// culture-specific entry first and fall back to the neutral one. Images already returned
        /// are not affected.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Every Bitmap property below works the same way. GetObject looks up the key
        /// case-sensitively, since IgnoreCase is left false, and returns null when no entry has
        /// that key; the cast then yields null too. An entry of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap AbsenceReason
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("AbsenceReason", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BlueArrowBottomRight
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BlueArrowBottomRight", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BookBlue
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BookBlue", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Booklet
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Booklet", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Chain
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Chain", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ClassImage
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ClassImage", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ClassLevel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ClassLevel", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Corridor
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Corridor", resourceCulture); }
        }

        /// <summary>
        /// Keys with a size suffix such as _16x16 are entries of their own. Nothing here scales
        /// images, so the caller gets the pixel size stored under that key.
        /// </summary>
        internal static System.Drawing.Bitmap DeleteCrossB_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DeleteCrossB_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Department
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Department", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Description
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Description", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Document
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Document", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DownTransparent
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DownTransparent", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Einstellungen16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Einstellungen16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EqualsBlue
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EqualsBlue", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Filter_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Filter_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FontBold
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FontBold", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FontItalic
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FontItalic", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FontUnderline
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FontUnderline", resourceCulture); }
        }

        internal static System.Drawing.Bitmap GraphicEditorGridBox
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GraphicEditorGridBox", resourceCulture); }
        }

        internal static System.Drawing.Bitmap GridExpander11x11
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GridExpander11x11", resourceCulture); }
        }

        internal static System.Drawing.Bitmap GridExpander13x13
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GridExpander13x13", resourceCulture); }
        }

        /// <summary>
        /// GridExpander9x9 through GridExpander18x18 are four separate entries. Nothing here picks
        /// one by size; the caller names the one it wants.
        /// </summary>
        internal static System.Drawing.Bitmap GridExpander18x18
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GridExpander18x18", resourceCulture); }
        }

        internal static System.Drawing.Bitmap GridExpander9x9
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GridExpander9x9", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LessonGroup
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LessonGroup", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LessonSequence
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LessonSequence", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LessonTable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LessonTable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LinesLeft_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LinesLeft_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LinesMiddle_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LinesMiddle_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LinesRight_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LinesRight_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap NewWindow
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NewWindow", resourceCulture); }
        }

        internal static System.Drawing.Bitmap NextPage_48x48
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NextPage_48x48", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Normalize_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Normalize_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PencilBlue_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PencilBlue_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap QuestionMarkBlue
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("QuestionMarkBlue", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ReductionReason
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ReductionReason", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ReloadIcon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ReloadIcon", resourceCulture); }
        }

        internal static System.Drawing.Bitmap RightTransparent
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RightTransparent", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Room
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Room", resourceCulture); }
        }

        internal static System.Drawing.Bitmap RoomGroup
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RoomGroup", resourceCulture); }
        }

        /// <summary>
        /// This entry is read and cast as a Bitmap, not as a Cursor. Turning it into a cursor is
        /// left to the caller.
        /// </summary>
        internal static System.Drawing.Bitmap SizeAllCursor
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SizeAllCursor", resourceCulture); }
        }

        /// <summary>
        /// Spinner16x16_1 to Spinner16x16_8 are eight independent keys. Any ordering or cycling
        /// over them must be done by the caller through these eight properties.
        /// </summary>
        internal static System.Drawing.Bitmap Spinner16x16_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Spinner16x16_1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Spinner16x16_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Spinner16x16_2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Spinner16x16_3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Spinner16x16_3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Spinner16x16_4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Spinner16x16_4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Spinner16x16_5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Spinner16x16_5", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Spinner16x16_6
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Spinner16x16_6", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Spinner16x16_7
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Spinner16x16_7", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Spinner16x16_8
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Spinner16x16_8", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Student
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Student", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SubjectGroup
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SubjectGroup", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Teacher
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Teacher", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TeacherGroup
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TeacherGroup", resourceCulture); }
        }

        /// <summary>
        /// The only property cast to byte[] rather than Bitmap: the entry holds raw bytes, and the
        /// caller must interpret them. Reading this key where a Bitmap is expected would throw
        /// InvalidCastException at the cast.
        /// </summary>
        internal static byte[] TimeChartCursor
        {
            get { return (byte[])ResourceManager.GetObject("TimeChartCursor", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TimetableOptimizeSize_48x48
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TimetableOptimizeSize_48x48", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TriangleAlert_12
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TriangleAlert_12", resourceCulture); }
        }

        /// <summary>
        /// TriangleAlert_12 to TriangleAlert_32 are four sizes stored as four keys; the caller
        /// chooses by name.
        /// </summary>
        internal static System.Drawing.Bitmap TriangleAlert_18
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TriangleAlert_18", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TriangleAlert_24
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TriangleAlert_24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TriangleAlert_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TriangleAlert_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Unterricht
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Unterricht", resourceCulture); }
        }

        /// <summary>
        /// The six keys from here on come in pairs: a plain key and the same key ending in
        /// Cancelled. Each property returns only the entry it names.
        /// </summary>
        internal static System.Drawing.Bitmap WebUntisActivity
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("WebUntisActivity", resourceCulture); }
        }

        internal static System.Drawing.Bitmap WebUntisActivityCancelled
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("WebUntisActivityCancelled", resourceCulture); }
        }

        internal static System.Drawing.Bitmap WebUntisExam
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("WebUntisExam", resourceCulture); }
        }

        internal static System.Drawing.Bitmap WebUntisExamCancelled
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("WebUntisExamCancelled", resourceCulture); }
        }

        internal static System.Drawing.Bitmap WebUntisRoomChange
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("WebUntisRoomChange", resourceCulture); }
        }

        internal static System.Drawing.Bitmap WebUntisRoomChangeCancelled
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("WebUntisRoomChangeCancelled", resourceCulture); }
        }

        /// <summary>
        /// The keys from here on begin with a lower-case letter. Because lookup is case-sensitive,
        /// each property's key string must keep exactly this casing.
        /// </summary>
        internal static System.Drawing.Bitmap applied
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("applied", resourceCulture); }
        }

        internal static System.Drawing.Bitmap applyable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("applyable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrowDown
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrowDown", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrowUp
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrowUp", resourceCulture); }
        }

        internal static System.Drawing.Bitmap checkmark
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("checkmark", resourceCulture); }
        }

        internal static System.Drawing.Bitmap error
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("error", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ignored
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ignored", resourceCulture); }
        }

        internal static System.Drawing.Bitmap locked
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("locked", resourceCulture); }
        }

        internal static System.Drawing.Bitmap unlocked
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("unlocked", resourceCulture); }
        }
    }
}
