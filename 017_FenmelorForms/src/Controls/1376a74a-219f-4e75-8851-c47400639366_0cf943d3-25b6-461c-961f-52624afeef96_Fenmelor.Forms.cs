using System;
using System.Windows.Forms;
using Fenmelor.Lingua;

namespace Fenmelor.Forms.Controls
{
    /// <summary>
    /// Class to store PieSegmentClickedEventArgs.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class PieSegmentClickedEventArgs : EventArgs
    {

        #region Member Variables

        /// <summary>
        /// String: Array of strings for two high keys.
        /// </summary>
        protected string[] m_str;

        #endregion

        #region Properties

        /// <summary>
        /// String: Array of strings for two high keys.
        /// </summary>
        public string[] str
        {
            get { return m_str; }
            set { m_str = value; }
        }

        #endregion

    }

    /// <summary>
    ///  A user control for PrintSettingsAbsenceHeader.
    /// </summary>
    public partial class PrintSettingsAbsenceHeader : UserControl
    {

        #region Construction and Destruction

        /// <summary>
        /// PrintSettingsAbsenceHeader: Constructor.
        /// </summary>
        public PrintSettingsAbsenceHeader()
        {
            // InitializeComponent must run first because it creates the controls that the
            // following lines relabel; otherwise they are still null.
            InitializeComponent();
            // Replaces the designer's "%" placeholder texts with the user's language.
            groupBoxAbsenceHeader.Text = LingNet.Instance.Txt(16168, 1);
            checkWithAbsenceReason.Text = LingNet.Instance.Txt(16169, 1);
            labelTeacher.Text = LingNet.Instance.Txt(6031, 1);
            labelRoom.Text = LingNet.Instance.Txt(6032, 1);
            labelClass.Text = LingNet.Instance.Txt(6030, 1);
            labelSubstitution.Text = LingNet.Instance.Txt(22103, 4);
            labelAbsence.Text = LingNet.Instance.Txt(22101, 4);
        }

        #endregion

        #region Properties

        /// <summary>
        /// bool: Checked if a absence is checked for substitution category.
        /// </summary>
        public bool CheckSubstTeacher
        {
            // Box in the substitution column on the teacher row.
            get => checkSubstTeacher.Checked;
            set { checkSubstTeacher.Checked = value; }
        }

        /// <summary>
        /// bool: Checked if a absence is checked for absence category.
        /// </summary>
        public bool CheckAbsenceRoom
        {
            // Box in the absence column on the room row.
            get => checkAbsenceRoom.Checked;
            set { checkAbsenceRoom.Checked = value; }
        }

        /// <summary>
        /// bool: Checked if a with absence reason category.
        /// </summary>
        public bool CheckWithAbsenceReason
        {
            // The only box with its own caption. It sits between the teacher and class rows.
            get => checkWithAbsenceReason.Checked;
            set { checkWithAbsenceReason.Checked = value; }
        }

        /// <summary>
        /// bool: Checked if a absence is checked for absence category.
        /// </summary>
        public bool CheckAbsenceClass
        {
            // Box in the absence column on the class row.
            get => checkAbsenceClass.Checked;
            set { checkAbsenceClass.Checked = value; }
        }

        /// <summary>
        /// bool: Checked if a absence is checked for substitution category.
        /// </summary>
        public bool CheckSubstClass
        {
            // Box in the substitution column on the class row.
            get => checkSubstClass.Checked;
            set { checkSubstClass.Checked = value; }
        }

        /// <summary>
        /// bool: Checked if a absence is checked for substitution category.
        /// </summary>
        public bool CheckSubstRoom
        {
            // Box in the substitution column on the room row.
            get => checkSubstRoom.Checked;
            set { checkSubstRoom.Checked = value; }
        }

        /// <summary>
        /// bool: Checked if a absence is checked for absence category.
        /// </summary>
        public bool CheckAbsenceTeacher
        {
            // Box in the absence column on the teacher row.
            get => checkAbsenceTeacher.Checked;
            set { checkAbsenceTeacher.Checked = value; }
        }
        #endregion 
    }
}
