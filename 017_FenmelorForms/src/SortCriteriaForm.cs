/*
 * Implements a dialog for choosing up to five sort keys from a list of categories, each with its
 * own direction. The visible combo boxes form a chain through m_nextComboDictionary, and every
 * walk starts at comboBox1 and follows that chain. Item 0 of each combo is a placeholder meaning
 * "no key", and walks that read the result stop at the first one. Each change of selection runs
 * UpdateSections, which settles duplicate keys by swapping against the values remembered in
 * m_previousValues and clears and disables every section after an empty one. Callers read the
 * result through the two Get methods or, after OK, through SavedSortCriteria.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CppExport;
using Fenmelor.Forms.Controls;
using Fenmelor.Lingua;
using Fenmelor.Services.Environment;
using Fenmelor.Window;

namespace Fenmelor.Forms
{
    [Class(true, false, false, false, false, false, false)]
    public partial class SortCriteriaForm : Form
    {
        /// <summary>
        /// Links each visible combo to the one below it; the last visible combo has no entry, which
        /// ends every chain walk.
        /// </summary>
        Dictionary<ComboBox, ComboBox> m_nextComboDictionary;
        /// <summary>
        /// Selection of each of the five combos as of the last settled state, so Swap can restore
        /// or exchange the values from before the user's change.
        /// </summary>
        Dictionary<ComboBox, int> m_previousValues;
        /// <summary>
        /// Set while code changes selections itself, so comboBox_SelectedValueChanged does not
        /// start UpdateSections again from inside UpdateSections or the constructor.
        /// </summary>
        bool bSuspendEvents;
        int m_iNumberOfSortCriterias;

        #region Members

        /// <summary>
        /// Stays null unless OK was clicked, because only SaveProfile assigns it.
        /// </summary>
        [Member]
        public List<SortCriterion> SavedSortCriteria { get; set; }

        #endregion

        #region Construction

        /// <summary>
        /// The order of steps matters: items must exist before LoadProfile sets indices, the chain
        /// must exist before LoadProfile and UpdateSections walk it, and SetPreviousValues must run
        /// before the first Swap reads m_previousValues.
        /// </summary>
        [Member]
        public SortCriteriaForm(int iNumberOfSortCriterias, Dictionary<int, string> categories, List<SortCriterion> initialSortCriteria)
        {
            m_iNumberOfSortCriterias = iNumberOfSortCriterias;

            // Keeps the selection changes made during setup from running UpdateSections before the
            // chain and previous values exist.
            bSuspendEvents = true;
            InitializeComponent();

            Text = LingNet.Instance.Txt(61940);
            groupBox1.Text = LingNet.Instance.Txt(61940, 2);
            groupBox2.Text = LingNet.Instance.Txt(61940, 3);
            groupBox3.Text = LingNet.Instance.Txt(61940, 3);
            groupBox4.Text = LingNet.Instance.Txt(61940, 3);
            groupBox5.Text = LingNet.Instance.Txt(61940, 3);
            gpRadioButton1.Text = LingNet.Instance.Txt(61940, 4);
            gpRadioButton3.Text = LingNet.Instance.Txt(61940, 4);
            gpRadioButton5.Text = LingNet.Instance.Txt(61940, 4);
            gpRadioButton7.Text = LingNet.Instance.Txt(61940, 4);
            gpRadioButton9.Text = LingNet.Instance.Txt(61940, 4);
            gpRadioButton2.Text = LingNet.Instance.Txt(61940, 5);
            gpRadioButton4.Text = LingNet.Instance.Txt(61940, 5);
            gpRadioButton6.Text = LingNet.Instance.Txt(61940, 5);
            gpRadioButton8.Text = LingNet.Instance.Txt(61940, 5);
            gpRadioButton10.Text = LingNet.Instance.Txt(61940, 5);
            gpButton_OK.Text = LingNet.Instance.Txt(9002);
            gpButton_Cancel.Text = LingNet.Instance.Txt(200009);

            m_nextComboDictionary = new Dictionary<ComboBox, ComboBox>();
            m_previousValues = new Dictionary<ComboBox, int>();

            // Clamps the count to the five sections the form has, so for example 0 shows one
            // section and 7 shows five.
            if (iNumberOfSortCriterias < 1)
            {
                iNumberOfSortCriterias = 1;
            }

            if (iNumberOfSortCriterias > 5)
            {
                iNumberOfSortCriterias = 5;
            }

            // The placeholder goes in first so that it is item 0, which the rest of the class
            // reads as "no key selected".
            comboBox1.Items.Add("-" + LingNet.Instance.Txt(11685, 5) + "-");
            comboBox2.Items.Add("-" + LingNet.Instance.Txt(11685, 5) + "-");
            comboBox3.Items.Add("-" + LingNet.Instance.Txt(11685, 5) + "-");
            comboBox4.Items.Add("-" + LingNet.Instance.Txt(11685, 5) + "-");
            comboBox5.Items.Add("-" + LingNet.Instance.Txt(11685, 5) + "-");

            // Item i of each combo (for i of 1 or more) is the i-th value in the order the
            // dictionary enumerates, so the result indices are positions and not the dictionary
            // keys.
            foreach (string str in categories.Values)
            {
                comboBox1.Items.Add(str);
                comboBox2.Items.Add(str);
                comboBox3.Items.Add(str);
                comboBox4.Items.Add(str);
                comboBox5.Items.Add(str);
            }
            groupBox2.Visible = false;
            groupBox3.Visible = false;
            groupBox4.Visible = false;
            groupBox5.Visible = false;
            // Each extra section is shown and linked below the one before it, so a count of 3
            // gives the chain comboBox1 to comboBox2 to comboBox3.
            if (iNumberOfSortCriterias >= 2)
            {
                groupBox2.Visible = true;
                m_nextComboDictionary.Add(comboBox1, comboBox2);
            }
            if (iNumberOfSortCriterias >= 3)
            {
                groupBox3.Visible = true;
                m_nextComboDictionary.Add(comboBox2, comboBox3);
            }
            if (iNumberOfSortCriterias >= 4)
            {
                groupBox4.Visible = true;
                m_nextComboDictionary.Add(comboBox3, comboBox4);
            }
            if (iNumberOfSortCriterias >= 5)
            {
                groupBox5.Visible = true;
                m_nextComboDictionary.Add(comboBox4, comboBox5);
            }

            BackColor = ColorStore.ThemeBkColor;

            // Criteria values are used directly as SelectedIndex, so each must lie between 0 and
            // the number of categories or the ComboBox throws.
            LoadProfile(initialSortCriteria);
            SetPreviousValues();
            // Shrinks the form by one group box height for each hidden section; with 3 sections it
            // loses 2 × 79 = 158 pixels.
            Height -= (5 - iNumberOfSortCriterias) * groupBox1.Height;
            UpdateSections();
            bSuspendEvents = false;
        }

        #endregion

        #region Public

        /// <summary>
        /// Returns the item index of each combo in the chain down to the first placeholder, so a
        /// chain of 2, 4, 0, 1 yields [2, 4].
        /// </summary>
        public List<Int32> GetSortCriterias()
        {
            List<Int32> vct = new List<Int32>();
            ComboBox current = comboBox1;
            while (current != null)
            {
                if (current.SelectedIndex == 0)
                {
                    break;

                }
                else
                {
                    vct.Add(current.SelectedIndex);
                }
                current = GetNextComboBox(current);
            }
            return vct;
        }

        /// <summary>
        /// Matches GetSortCriterias entry by entry, giving true where the section's first radio
        /// button is checked.
        /// </summary>
        public List<bool> GetSortCriteriasAscendingOrder()
        {
            List<bool> vct = new List<bool>();
            ComboBox current = comboBox1;
            while (current != null)
            {
                if (current.SelectedIndex == 0)
                {
                    break;
                }
                else
                {
                    vct.Add(IsAcending(current));
                }
                current = GetNextComboBox(current);
            }
            return vct;
        }

        #endregion

        #region Private

        /// <summary>
        /// Events are suspended because the SelectedIndex changes made here would otherwise start
        /// this method again.
        /// </summary>
        void UpdateSections()
        {
            bSuspendEvents = true;
            ComboBox comboBox = comboBox1;
            ArrayList vct = new ArrayList();

            while (comboBox != null)
            {
                if (comboBox.SelectedIndex == 0)
                {
                    break;
                }
                else
                {
                    if (!vct.Contains(comboBox.SelectedIndex))
                    {
                        vct.Add(comboBox.SelectedIndex);
                    }
                    else
                    {
                        // The earliest combo holding the same index is the other party, whether
                        // the user changed the earlier or the later combo.
                        ComboBox prev = GetFirstComboBoxWithValue(comboBox.SelectedIndex);
                        ComboBox current = comboBox;
                        Swap(prev, current);
                    }
                }
                comboBox = GetNextComboBox(comboBox);
            }

            comboBox = comboBox1;

            // The second pass clears the next combo whenever the current one is empty; because the
            // chain is walked in order, one empty section clears every section below it.
            while (GetNextComboBox(comboBox) != null)
            {
                if (comboBox.SelectedIndex == 0)
                {
                    GetNextComboBox(comboBox).SelectedIndex = 0;
                    GetGroupBox(GetNextComboBox(comboBox)).Enabled = false;
                }
                else
                {
                    GetGroupBox(GetNextComboBox(comboBox)).Enabled = true;
                }
                comboBox = GetNextComboBox(comboBox);
            }
            // Fixes the settled state as the baseline for the next Swap.
            SetPreviousValues();
            bSuspendEvents = false;
        }

        /// <summary>
        /// Works from the values before the change, not the current ones. Example: combo1 held 2
        /// and combo2 held 3, and the user sets combo2 to 2; combo1 becomes 3 and combo2 becomes 2.
        /// </summary>
        void Swap(ComboBox ComboBoxA, ComboBox ComboBoxB)
        {
            // If B was previously empty, B is simply cleared again; a new key that duplicates an
            // existing one is not accepted.
            if (m_previousValues[ComboBoxB] == 0) // Vorher nichts ausgewählt: Leeren
            {
                ComboBoxB.SelectedIndex = 0;
            }
            else
            {
                int iTemp = m_previousValues[ComboBoxA];
                ComboBoxA.SelectedIndex = m_previousValues[ComboBoxB];
                ComboBoxB.SelectedIndex = iTemp;
            }
        }

        /// <summary>
        /// Returns null for the last visible combo and for any hidden one, which ends every chain
        /// walk.
        /// </summary>
        ComboBox GetNextComboBox(ComboBox cb)
        {
            if (m_nextComboDictionary.ContainsKey(cb))
            {
                return m_nextComboDictionary[cb];
            }
            return null;
        }

        /// <summary>
        /// Returns null if no combo in the chain holds the value.
        /// </summary>
        ComboBox GetFirstComboBoxWithValue(int val)
        {
            ComboBox comboBox = comboBox1;
            while (comboBox != null)
            {
                if (comboBox.SelectedIndex == val)
                {
                    return comboBox;
                }
                else
                {
                    comboBox = GetNextComboBox(comboBox);
                }
            }
            return null;
        }

        GroupBox GetGroupBox(ComboBox cb)
        {
            return (GroupBox)cb.Parent;
        }

        /// <summary>
        /// Within the combo's group box, the radio button with the lower TabIndex counts as
        /// ascending and the higher one as descending.
        /// </summary>
        RadioButton GetRadioButton(ComboBox cb, bool Ascending)
        {
            GroupBox currentGroupBox = GetGroupBox(cb);
            if (Ascending)
            {
                return currentGroupBox.Controls.OfType<RadioButton>().OrderBy(x => x.TabIndex).ElementAt(0);
            }
            else
            {
                return currentGroupBox.Controls.OfType<RadioButton>().OrderBy(x => x.TabIndex).ElementAt(1);
            }
        }

        /// <summary>
        /// Only the lower-TabIndex button is checked, so any other state counts as descending.
        /// </summary>
        bool IsAcending(ComboBox cb)
        {
            GroupBox currentGroupBox = GetGroupBox(cb);
            return currentGroupBox.Controls.OfType<RadioButton>().OrderBy(x => x.TabIndex).ElementAt(0).Checked;
        }

        #endregion

        #region EventHandler

        private void comboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!(bSuspendEvents))
            {
                UpdateSections();
            }
        }

        /// <summary>
        /// DialogResult is set before SaveProfile, so SavedSortCriteria is filled only on this path
        /// and not on Cancel.
        /// </summary>
        private void gpButton_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            SaveProfile();
            Close();
        }

        private void gpButton_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Profile

        /// <summary>
        /// Unlike GetSortCriterias, this records every combo in the visible chain, including empty
        /// ones with Criteria 0.
        /// </summary>
        void SaveProfile()
        {
            this.SavedSortCriteria = new List<SortCriterion>();
            ComboBox comboBox = comboBox1;
            while (comboBox != null)
            {
                int criteria = comboBox.SelectedIndex;
                System.ComponentModel.ListSortDirection direction = System.ComponentModel.ListSortDirection.Descending;
                if (IsAcending(comboBox))
                {
                    direction = System.ComponentModel.ListSortDirection.Ascending;
                }
                var sortCrit = new SortCriterion();
                sortCrit.Criteria = criteria;
                sortCrit.Direction = direction;
                this.SavedSortCriteria.Add(sortCrit);
                comboBox = GetNextComboBox(comboBox);
            }
        }

        /// <summary>
        /// Resets all five sections to empty before applying the list, so sections the list does
        /// not reach end up empty.
        /// </summary>
        void LoadProfile(List<SortCriterion> sortCriteria)
        {

            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
            comboBox4.SelectedIndex = 0;
            comboBox5.SelectedIndex = 0;
            // Makes the lower-TabIndex radio button in each group the default before the saved
            // directions are applied.
            gpRadioButton1.Select();
            gpRadioButton3.Select();
            gpRadioButton5.Select();
            gpRadioButton7.Select();
            gpRadioButton9.Select();
            var currentComboBox = comboBox1;
            // Entries beyond the visible sections are ignored, because the loop stops when the
            // chain runs out.
            foreach (var c in sortCriteria)
            {
                if (currentComboBox == null)
                {
                    break;
                }
                currentComboBox.SelectedIndex = c.Criteria;
                if (c.Direction == System.ComponentModel.ListSortDirection.Ascending)
                {
                    this.GetRadioButton(currentComboBox, true).Checked = true;
                }
                else
                {
                    this.GetRadioButton(currentComboBox, false).Checked = true;
                }
                currentComboBox = GetNextComboBox(currentComboBox);
            }
        }

        /// <summary>
        /// Records all five combos, including hidden ones, so every combo has an entry that Swap
        /// can look up.
        /// </summary>
        void SetPreviousValues()
        {
            m_previousValues[comboBox1] = comboBox1.SelectedIndex;
            m_previousValues[comboBox2] = comboBox2.SelectedIndex;
            m_previousValues[comboBox3] = comboBox3.SelectedIndex;
            m_previousValues[comboBox4] = comboBox4.SelectedIndex;
            m_previousValues[comboBox5] = comboBox5.SelectedIndex;
        }

        #endregion
    }
}
