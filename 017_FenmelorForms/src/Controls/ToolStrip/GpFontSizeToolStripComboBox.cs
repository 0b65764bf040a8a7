/*
 * Tool strip combo box for choosing a font size from 6 to 20; it offers the even sizes as items
 * and also accepts typed values. Selecting or typing parses the text into CurrentFontSize, which
 * clamps the value and raises OnFontSizeChanged. Losing focus writes the clamped size back into
 * the text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls.ToolStrip
{
    public class GpFontSizeToolStripComboBox : GpToolStripComboBox
    {
        public event EventHandler<int> OnFontSizeChanged;

        /// <summary>
        /// DesignMode alone is still false inside a constructor because the site is not set yet, so
        /// the license usage mode is checked as well.
        /// </summary>
        protected bool IsInDesignMode => DesignMode || (LicenseManager.UsageMode == LicenseUsageMode.Designtime);

        private int _currentFontSize = 8;

        private const int MinFontSize = 6;
        private const int PreSelected = 8;

        private const int MaxFontSize = 20;

        private const int PreselectedStepSize = 2;

        public int CurrentFontSize
        {
            get => _currentFontSize;
            private set
            {
                var newValue = value;
                if (newValue == CurrentFontSize) return;
                if ((newValue < MinFontSize || newValue > MaxFontSize))
                {
                    // Out-of-range input is clamped rather than rejected: 25 becomes 20 and 3
                    // becomes 6.
                    newValue = Math.Min(Math.Max(MinFontSize, newValue), MaxFontSize);
                }

                _currentFontSize = newValue;
                OnFontSizeChanged?.Invoke(this, _currentFontSize);
            }
        }

        public void SetFontSize(int size)
        {
            CurrentFontSize = size;
            SizeToText();
        }

        public GpFontSizeToolStripComboBox()
        {
            ToolTipText = Fenmelor.Lingua.LingNet.Instance.GetText("GPUI_FONTSIZECOMBOBOX_TOOLTIP");
            SelectedIndexChanged += (sender, args) =>
            {
                TextToSize();
            };

            ComboBox.LostFocus += (sender, args) =>
            {
                SizeToText();
            };

            // Fires on each keystroke, so typing 14 first sets size 6 from the lone 1 and then
            // sets 14.
            TextUpdate += (sender, args) =>
            {
                TextToSize();
            };
            
            if (!IsInDesignMode)
            {
                UpdateItems();
            }
        }

        private void UpdateItems()
        {
            Items.Clear();
            // Yields 6, 8, 10 and so on up to 20, eight items in all.
            for (var i = MinFontSize; i <= MaxFontSize; i+=PreselectedStepSize)
            {
                Items.Add(i.ToString());
            }
            Text = PreSelected.ToString();
        }

        private void TextToSize()
        {
            if(int.TryParse(Text, out var res))
            {
                CurrentFontSize = res;
            }
        }

        private void SizeToText()
        {
            Text = _currentFontSize.ToString();
        }

        public override void ApplyCurrentUntisStyle()
        {
            Font = GpUiGlobal.DefaultUntisFontScaled;
            AutoSize = false;
            Font = new System.Drawing.Font(Font.FontFamily, 9);
            // Two digits are enough for the largest size, 20.
            MaxLength = 2;
            var controlSize = System.Windows.Forms.TextRenderer.MeasureText("9", Font);
            // Width is three times the height of one measured digit; a height of 15 gives a width
            // of 45.
            controlSize.Width = controlSize.Height * 3;

            controlSize.Height -= 0;
            Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            Size = controlSize;
            DropDownWidth = controlSize.Width;
            // Seven rows of that height, capped at 200; a height of 15 gives 105.
            DropDownHeight = Math.Min((controlSize.Height * 14) / 2, 200);
        }
    }
}
