/*
 * Text box bound to a data field: UpdateValue copies the field's text in, and while the box is a
 * drag source its cursor is drawn from the field's drag text.
 */
using CppExport;
using System.Windows.Forms;
using Fenmelor.PseudoDataModel;

namespace Fenmelor.Forms.Controls
{
    [Class(isArrow: true)]
    public class GpEdit : TextBox
    {
        private GpCursor m_Cursor;

        [Member]
        public IDataField m_Data;

        //---------------------------------
        public int iMouseDownPosX { get; set; }

        public int iMouseDownPosY { get; set; }

        //---------------------------------

        public GpEdit() :base()
        {
            InitializeComponent();

            iMouseDownPosX = 0;
            iMouseDownPosY = 0;
        }

        private void InitializeComponent()
        {
            SuspendLayout();

            m_Cursor = new GpCursor();

            ForeColor = System.Drawing.Color.Black;

            ResumeLayout(false);

            GiveFeedback += GpEdit_GiveFeedback;
        }

        private void GpEdit_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Turning off default cursors lets the GpCursor built from DragText show during the
            // drag.
            e.UseDefaultCursors = false;
            m_Cursor.Text = m_Data.DragText;
            Cursor = m_Cursor.GetCursor();
        }

        public void UpdateValue()
        {
            if (m_Data != null) Text = m_Data.Text;
        }
    }
}
