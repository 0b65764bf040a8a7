/*
 * Provides a radio button that restyles itself as a flat white button with theme colors from
 * ColorStore whenever its Appearance is changed to Button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public class GpRadioButton : RadioButton
    {
        public GpRadioButton()
        {
            this.AppearanceChanged += OnAppearanceChanged;
        }

        protected void OnAppearanceChanged(Object sender, EventArgs e)
        {
            // Switching back to Normal appearance does not undo any of these settings.
            if(Appearance == Appearance.Button)
            {
                BackColor = Color.White;
                FlatStyle = FlatStyle.Flat;
                // When GridColors is null, the border keeps whatever color it had before.
                if(ColorStore.GridColors != null)
                    FlatAppearance.BorderColor = ColorStore.GridColors.GridLineColor;
                FlatAppearance.BorderSize = 1;
                FlatAppearance.MouseDownBackColor = ColorStore.ThemeBkColorHell;
                FlatAppearance.MouseOverBackColor = ColorStore.ThemeBkColorDark;
                FlatAppearance.CheckedBackColor = ColorStore.ThemeBkColorMedium;
            }
        }
    }
}
