/*
 * Base combo-box item holding display text, colours, sort and type keys and an origin object, plus
 * the text matching and equality that item lists rely on. Shared icons are scaled once, at type
 * initialisation, by the factor from Utils. Matches, Order1 and Order2 all compare a pattern with
 * the name and long name joined by a tab. Equality and hashing go through the virtual GetOrigin,
 * so subclasses that keep their own typed origin are compared by that object, and items without an
 * origin are compared by Name.
 */
using System;
using System.Drawing;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Default implementation of the {@link IComboBoxItem} interface to be used as base class for derived
    /// item classes.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class DefaultItem : IComboBoxItem
    {
        private static int DpiScaled(int value)
        {
            // The cast truncates toward zero; with a factor of 1.5, 16 becomes 24 and 15 becomes
            // 22.
            return (int) (Utils.ScalingFactor * value);
        }

        private static Size DpiScaled(Size size)
        {
            return new Size(DpiScaled(size.Width), DpiScaled(size.Height));
        }

        private static Image DpiScaled(Image image)
        {
            // Creates a new resized Bitmap and leaves the resource image unchanged.
            return new Bitmap(image, DpiScaled(image.Size));
        }

        /// <summary>
        /// These fields are static and not readonly, so assigning one changes the icon for every
        /// item that reads it.
        /// </summary>
        public static Image TeacherImage = DpiScaled(ValbeRaResource.Teacher);
        public static Image BookBlueImage = DpiScaled(ValbeRaResource.BookBlue);
        public static Image ClassImageImage = DpiScaled(ValbeRaResource.ClassImage);
        public static Image ChainImage = DpiScaled(ValbeRaResource.Chain);
        public static Image UnterrichtImage = DpiScaled(ValbeRaResource.Unterricht);
        public static Image RoomImage = DpiScaled(ValbeRaResource.Room);
        public static Image RoomGroupImage = DpiScaled(ValbeRaResource.RoomGroup);
        public static Image StudentImage = DpiScaled(ValbeRaResource.Student);
        public static Image CorridorImage = DpiScaled(ValbeRaResource.Corridor);
        public static Image DepartmentImage = DpiScaled(ValbeRaResource.Department);
        public static Image LessonGroupImage = DpiScaled(ValbeRaResource.LessonGroup);
        public static Image LessonSequenceImage = DpiScaled(ValbeRaResource.LessonSequence);
        public static Image AbsenceReasonImage = DpiScaled(ValbeRaResource.AbsenceReason);
        public static Image ClassLevelImage = DpiScaled(ValbeRaResource.ClassLevel);
        public static Image DescriptionImage = DpiScaled(ValbeRaResource.Description);
        public static Image ReductionReasonImage = DpiScaled(ValbeRaResource.ReductionReason);
        public static Image TeacherGroupImage = DpiScaled(ValbeRaResource.TeacherGroup);
        public static Image LessonTableImage = DpiScaled(ValbeRaResource.LessonTable);
        public static Image SubjectGroupImage = DpiScaled(ValbeRaResource.SubjectGroup);
        public static Image ElementFilterImage = DpiScaled(ValbeRaResource.Filter_16x16);
        /// <summary>
        /// Returned by the base GetImage only; subclasses that override GetImage ignore it.
        /// </summary>
        private Image _image;

        #region IComboBoxItem

        public string Name { get; set; }
        public string LongName { get; set; }
        public virtual Color? BackColor { get; set; }
        public virtual Color? ForeColor { get; set; }

        /// <summary>
        /// Default highlight and selection colours; each item has its own copy, changed through the
        /// properties below.
        /// </summary>
        protected Color _highlightBkColor = Color.LightBlue;
        protected Color _highlightFgColor = Color.Black;
        protected Color _selectionBkColor = Color.Blue;
        protected Color _selectionFgColor = Color.White;

        public Color HighlightBackColor
        {
            get => _highlightBkColor;
            set => _highlightBkColor = value;
        }
        public Color HighlightForeColor
        {
            get => _highlightFgColor;
            set => _highlightFgColor = value;
        }
        public Color SelectionBackColor
        {
            get => _selectionBkColor;
            set => _selectionBkColor = value;
        }
        public Color SelectionForeColor
        {
            get => _selectionFgColor;
            set => _selectionFgColor = value;
        }


        public int SortKey { get; set; }

        public ItemType TypeKey { get; set; }

        /// <summary>
        /// Origin for items that do not override GetOrigin and SetOrigin; subclasses that override
        /// them leave this null.
        /// </summary>
        private object _aObject;

        public virtual object GetOrigin()
        {
            return _aObject;
        }

        public virtual void SetOrigin(object o)
        {
            _aObject = o;
        }

        public virtual Image GetImage()
        {
            return _image;
        }

        public virtual void SetImage(Image image)
        {
            _image = image;
        }

        public virtual bool Matches(string pattern)
        {
            // Case-insensitive substring test. With Name "5A" and LongName "Alpha", the text
            // "5A\tALPHA" contains the pattern "alp" once uppercased. A null pattern throws.
            if ((Name + "\t" + LongName).ToUpper().Contains(pattern.ToUpper()))
            {
                return true;
            }
            else
            {
                return false;
            };
        }

        public virtual int Order1(string pattern)
        {
            // Index of the first case-insensitive match, or -1; for "5A" / "Alpha" and "alp" it is
            // 3, counting 5, A and the tab.
            return (Name + "\t" + LongName).ToUpper().IndexOf(pattern.ToUpper());
        }

        public virtual int Order2(string pattern)
        {
            // Length of the exact-case common prefix of pattern and text; "5a" against "5A\tAlpha"
            // gives 1.
            return CountCaseSensitiveMatchings(pattern, Name + "\t" + LongName);
        }

        public virtual string GetToolTipText()
        {
            // No tooltip unless a subclass overrides this.
            return null;
        }

        #region Helpers

        /// <summary>
        /// Consider first a.{Length, b.Length} characters from a and b respectevely. Return the count of exactly mathing characters
        /// in the consideration range until the first mismatching one.
        /// </summary>
        protected static int CountCaseSensitiveMatchings(string a, string b)
        {
            string aa, bb;
            int count = 0;

            // The longer string goes into aa, so indexing both arrays up to the shorter length
            // stays in range.
            if (a.Length >= b.Length)
            {
                aa = a;
                bb = b;
            }
            else
            {
                aa = b;
                bb = a;
            }

            var ca = aa.ToCharArray();
            var cb = bb.ToCharArray();

            // Stops at the first mismatch: "abc" and "abx" give 2, and an empty string gives 0.
            for (int i = 0; i < cb.Length; i++)
            {
                var chA = ca[i];
                var chB = cb[i];

                if (!chA.Equals(chB))
                {
                    break;
                }
                else
                {
                    count++;
                }
            }
            return count;
        }
        #endregion

        public virtual Type GetOriginType()
        {
            // The base item reports no origin type.
            return null;
        }
        #endregion
        #region object
        /// <summary>
        /// Equality: <br />
        /// - if the original object is not null for both items - comparison of original objects <br />
        /// - otherwise - comparison of names
        /// </summary>
        /// <param name="obj">The other object which is compared to this one.</param>
        /// <returns>Return true if this and the other object are eqaul, i.e. the have the same name (and for the same class instances).</returns>
        public override bool Equals(object obj)
        {
            if (obj is IComboBoxItem value)
            {
                var o0 = this.GetOrigin();
                var o1 = value.GetOrigin();

                // An item with an origin never equals one without.
                if (o0 != null && o1 == null || o0 == null && o1 != null)
                {
                    return false;
                }
                else if (o0 != null && o1 != null)
                {
                    // Both origins present: the result is decided by the origin's own Equals.
                    return o0.Equals(o1);
                }
                else
                {
                    // Neither item has an origin: Name is compared case-sensitively, and a null
                    // Name here throws NullReferenceException.
                    return Name.Equals(value.Name);
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// HashCode = Origin's HashCode or Name's HashCode if no Origin provided.
        /// </summary>
        /// <returns>See description.</returns>
        public override int GetHashCode()
        {
            // Follows the same origin-or-name choice as Equals, so items that are equal also have
            // equal hash codes.
            var o = this.GetOrigin();

            if (o != null)
            {
                return o.GetHashCode();
            }
            else
            {
                return this.Name.GetHashCode();
            }
        }
        #endregion
    }
}
