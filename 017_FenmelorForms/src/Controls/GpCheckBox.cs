/*
 * Extends the checkbox in two ways. When it is shown as a button, it takes the flat themed look.
 * Every CheckedChanged event also carries the new checked state. It holds a data field and
 * mouse-down coordinates for code elsewhere to use.
 */
using System;
using Fenmelor.PseudoDataModel;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public class GpCheckBox : CheckBox
    {
        public int iMouseDownPosX { get; set; }
        public int iMouseDownPosY { get; set; }

        public IDataField m_Data;

        public GpCheckBox() : base()
        {
            iMouseDownPosX = 0;
            iMouseDownPosY = 0;
        }

        protected override void OnAppearanceChanged(EventArgs e)
        {
            base.OnAppearanceChanged(e);
            // Only button appearance is styled; switching back to normal appearance leaves these
            // settings in place.
            if (Appearance == Appearance.Button)
            {
                BackColor = System.Drawing.Color.White;
                FlatStyle = FlatStyle.Flat;

                if (null != ColorStore.GridColors)
                {
                    FlatAppearance.BorderColor = ColorStore.GridColors.GridLineColor;
                }
                FlatAppearance.BorderSize = 1;
                FlatAppearance.MouseDownBackColor = ColorStore.ThemeBkColorHell;
                FlatAppearance.MouseOverBackColor = ColorStore.ThemeBkColorDark;
                FlatAppearance.CheckedBackColor = ColorStore.ThemeBkColorMedium;
            }
        }

        public class CheckedChangedEventArgs : EventArgs
        {
            public bool Checked { get; set; }
        }
        /// <summary>
        /// Handlers can cast the event arguments to CheckedChangedEventArgs to read the new state
        /// without touching the sender.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            CheckedChangedEventArgs cce = new CheckedChangedEventArgs
            {
                Checked = this.Checked
            };

            base.OnCheckedChanged(cce);
        }
    }
}
