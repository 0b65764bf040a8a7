/*
 * Hosts a SliderWithLabel control on a tool strip. Tick frequency, range, text and value are
 * forwarded to the slider's own properties and methods rather than stored on the host.
 */
using System;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public class ToolStripSliderWithLabel : ToolStripControlHost
    {
        public ToolStripSliderWithLabel() : base(new SliderWithLabel()) 
        {
            // Writing base.Text bypasses the overridden setter below, so the slider is not touched
            // during construction.
            base.Text = "";
        }

        public SliderWithLabel SliderWithLabelCtrl => Control as SliderWithLabel;

        public int TickFrequency 
        {
            get { return SliderWithLabelCtrl.TickFrequency; }
            set { SliderWithLabelCtrl.TickFrequency = value; }
        }

        public void SetRange(int Min, int Max, int Interval)
        {
            SliderWithLabelCtrl.SetRange(Min, Max, Interval);
        }

        /// <summary>
        /// Only the setter is overridden, so reading Text still returns the host's base value while
        /// setting it goes to the slider's SetText.
        /// </summary>
        public override String Text
        {
            set { SliderWithLabelCtrl.SetText(value); }
        }

        public int Value
        {
            get { return SliderWithLabelCtrl.GetValue(); }
            set { SliderWithLabelCtrl.SetValue(value); }
        }
    }
}
