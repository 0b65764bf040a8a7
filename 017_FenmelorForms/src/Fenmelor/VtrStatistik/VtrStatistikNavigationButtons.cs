/*
 * Lays out two flat buttons side by side as tabs and keeps the index of the selected one. The
 * selected tab is painted in the selected-tab colour and the others in the back colour. Both a
 * click and setColors recolour the strip through UpdateColors. Only a click that changes the
 * selection raises NavigationButtonsSelectionChanged, after the new colours are applied.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Lingua;

namespace Fenmelor.VtrStatistik
{
    /// <summary>
    /// The strip of tabs above the substitution statistics: tab 0 shows the statistics views, tab 1
    /// the report settings. Clicking a tab other than the selected one raises
    /// NavigationButtonsSelectionChanged with its index.
    /// </summary>
    public class VtrStatistikNavigationButtons : UserControl
    {
        private readonly Button[] _tabs;
        /// <summary>
        /// Starts at 0, so the first tab is selected before any click, and no event is raised for
        /// it.
        /// </summary>
        private int _selected;
        private Color _backColor = SystemColors.Control;
        private Color _foreColor = SystemColors.ControlText;
        private Color _selectedTabColor = SystemColors.Window;

        public event NavigationButtonsSelectionChangedEventHandler NavigationButtonsSelectionChanged;

        public VtrStatistikNavigationButtons()
        {
            _tabs = new[]
            {
                new Button { Text = LingNet.Instance.Txt(22270, 4) },
                new Button { Text = LingNet.Instance.Txt(19252, 3) },
            };
            for (var i = 0; i < _tabs.Length; i++)
            {
                // The click handler captures this copy; capturing i itself would give every tab
                // the loop's final value, 2.
                var index = i;
                var tab = _tabs[i];
                tab.FlatStyle = FlatStyle.Flat;
                tab.FlatAppearance.BorderSize = 0;
                tab.Size = new Size(140, 28);
                // Each tab is 140 pixels wide with a 2-pixel gap, so tab 0 sits at x 2 and tab 1
                // at x 144.
                tab.Location = new Point(2 + i * 142, 1);
                tab.Click += (s, e) => Select(index);
                Controls.Add(tab);
            }
            UpdateColors();
        }

        /// <summary>
        /// Index of the selected tab.
        /// </summary>
        public int SelectedIndex => _selected;

        public void setColors(Color backColor, Color foreColor, Color selectedTabColor)
        {
            _backColor = backColor;
            _foreColor = foreColor;
            _selectedTabColor = selectedTabColor;
            // New colours show at once, with the current selection kept.
            UpdateColors();
        }

        private void Select(int index)
        {
            // A click on the tab that is already selected neither recolours the strip nor raises
            // the event.
            if (index == _selected)
            {
                return;
            }
            _selected = index;
            UpdateColors();
            NavigationButtonsSelectionChanged?.Invoke(this, new NavigationButtonsSelectionChangedEventArgs { tabPageIndex = index });
        }

        private void UpdateColors()
        {
            for (var i = 0; i < _tabs.Length; i++)
            {
                _tabs[i].BackColor = i == _selected ? _selectedTabColor : _backColor;
                // Only the background marks the selection; every tab gets the same text colour.
                _tabs[i].ForeColor = _foreColor;
            }
        }
    }
}
