/*
 * Link label bound to a data field whose text UpdataValue copies in. When bIsDragable is set,
 * hovering shows a move cursor, and during a drag from the label the cursor shows the field's drag
 * text.
 */
using CppExport;
using System;
using System.Windows.Forms;
using Fenmelor.PseudoDataModel;

namespace Fenmelor.Forms.Controls
{
    [Class(isArrow: true)]
    public class GpLink : LinkLabel
    {
        [Member]
        public IDataField m_Data;
        private GpCursor m_Cursor;

        //---------------------------------
        public int iMouseDownPosX { get; set; }

        public int iMouseDownPosY { get; set; }

        /// <summary>
        /// Defaults to false, so the hover handlers leave the cursor alone unless a caller turns
        /// dragging on.
        /// </summary>
        public bool bIsDragable { get; set; }
        //---------------------------------
        public GpLink() :base()
        {
            InitializeComponent();

            iMouseDownPosX = 0;
            iMouseDownPosY = 0;
            bIsDragable = false;

            // Created after the handlers are attached; they only use it on later drag events.
            m_Cursor = new GpCursor();
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            if (bIsDragable)
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void OnMouseEnter(object sender, EventArgs e)
        {
            if(bIsDragable)
            {
                this.Cursor = Cursors.SizeAll;
            }
           
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            MouseEnter += OnMouseEnter;
            MouseLeave += OnMouseLeave;
            GiveFeedback += GpLink_GiveFeedback;
            ResumeLayout(false);      
        }

        public void UpdataValue()
        {
            if (m_Data != null) Text = m_Data.Text;
        }

        private void GpLink_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            e.UseDefaultCursors = false;
            m_Cursor.Text = m_Data.DragText;
            Cursor = m_Cursor.GetCursor();
        }
    }
}
