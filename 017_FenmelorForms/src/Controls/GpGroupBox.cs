/*
 * Group box that only adds a data field and mouse-down coordinates, starting as null and zero.
 */
using System.Windows.Forms;
using Fenmelor.PseudoDataModel;

namespace Fenmelor.Forms.Controls
{
    public class GpGroupBox : GroupBox
    {  
        public int iMouseDownPosX { get; set; }

        public int iMouseDownPosY { get; set; }
        public IDataField m_Data;

        public GpGroupBox() : base()
        {
            iMouseDownPosX = 0;
            iMouseDownPosY = 0;
        }
    }
}
