/*
 * Implements a Windows Forms side panel that shows counts and percentages in a fixed summary table
 * at the top and two collapsible groups of subsections below it, each subsection holding a
 * read-only description text box and rows of links. A caller builds the control, calls Init with a
 * calculation engine so that a LessonAssistantController is created and pointed at this view, and
 * then pushes numbers through the public properties, whose setters rebuild the matching label
 * texts. Link clicks are forwarded to that controller as InvokeWindowGroup or InvokeHelp calls
 * carrying a LessonAssistantSection value. Expanding and collapsing is driven by one boolean flag
 * per section. Every show or hide step re-measures the text boxes and re-fits the heading label
 * widths to the current control width.
 */
#pragma warning disable IDE1006

using Fenmelor.Forms.Controls.LessonAssistant;
using Fenmelor.Lingua;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    /// <summary>
    /// The class keeps state in two layers: designer-created controls declared near the end, and
    /// the backing fields and collapse flags declared below. The property setters and toggle
    /// methods keep those fields in step with the controls.
    /// </summary>
    [CppExport.Class(true)]
    public class LessonAssistantView : System.Windows.Forms.UserControl
    {
        #region Instance Variables
        /// <summary>
        /// Stored and echoed as given with no range check, so values below 0 or above 100 are shown
        /// unchanged.
        /// </summary>
        private int m_iUntOhneLehrerPercent;
        private int m_iSollErfuelltPercent;
        /// <summary>
        /// Lehrer and SollErfuellt are both rendered into linkLabel24, so each setter reads the
        /// other's stored value; both are 0 until first set.
        /// </summary>
        private int m_iLehrer;
        private int m_iSollErfuellt;
        /// <summary>
        /// UnterSoll and UeberSoll share label_1_1 in the same way, while each also has its own
        /// summary label.
        /// </summary>
        private int m_iUnterSoll;
        private int m_iUeberSoll;
        /// <summary>
        /// Holds the value after the setter has rounded it to one decimal place, so the getter
        /// returns the rounded figure, not the one passed in.
        /// </summary>
        private decimal m_dAnrechnungenTotal;
        private int m_iAnrechnungenCount;
        /// <summary>
        /// LehrerVorschlagFaecher and LehrerVorschlagStunden together make up the text of
        /// label_2_3.
        /// </summary>
        private int m_iLehrerVorschlagFaecher;
        private int m_iLehrerVorschlagStunden;
        private int m_iUnterrichtsVorschlag;
        private int m_iFachEngpaesse;

        /// <summary>
        /// Collapse flags: true means the section's content is hidden and its arrow shows
        /// RightTransparent. The constructor presets them to the opposite of the wanted start state
        /// and then toggles each one.
        /// </summary>
        private bool Section1Collapsed;
        private bool Section2Collapsed;
        /// <summary>
        /// Subsection flags keep their value while the parent group is collapsed; ShowSection1 and
        /// ShowSection2 read them to restore each subsection as it was.
        /// </summary>
        private bool Section1_1Collapsed;
        private bool Section1_2Collapsed;
        private bool Section1_3Collapsed;
        private bool Section2_1Collapsed;
        private bool Section2_2Collapsed;
        private bool Section2_3Collapsed;
        private bool Section2_4Collapsed;
        private bool Section2_5Collapsed;
        private bool Section2_6Collapsed;

        /// <summary>
        /// Null until Init runs. The UntOhneLehrerPercent setter and every link handler dereference
        /// it, so Init must be called before any of these are used.
        /// </summary>
        private LessonAssistantController m_controller;

        /// <summary>
        /// Every TextBox anywhere under this control, as returned by GetAll. It is still null while
        /// the constructor's toggles run, which makes SetSizeForTextBoxes return early during that
        /// phase.
        /// </summary>
        private IEnumerable<Control> TextBoxes;
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// summary, Unterrichte ohne Lehrer
        /// </summary>
        public int UntOhneLehrerPercent
        {
            get => m_iUntOhneLehrerPercent;
            set
            {
                m_iUntOhneLehrerPercent = value;
                // Appends a percent sign with no number formatting, so 7 becomes "7%".
                label1.Text = value.ToString() + "%";
                // Asks the controller for two counts on every set. If GetLessonWithoutTeacherCount
                // returns 3 and GetLessonCount returns 40, the link reads the looked-up caption
                // followed by " (3/40)".
                linkLabel23.Text = LingNet.Instance.Txt(75621) + " (" + m_controller.GetLessonWithoutTeacherCount().ToString() + "/" + m_controller.GetLessonCount().ToString() + ")";
            }
        }

        /// <summary>
        /// summary, Soll erfüllt
        /// </summary>
        public int Lehrer
        {
            get => m_iLehrer;
            set
            {
                m_iLehrer = value;
                // Uses the stored SollErfuellt: setting SollErfuellt = 47 and then Lehrer = 87
                // gives the caption followed by " (47/87)", and the reverse order produces the
                // same final text.
                linkLabel24.Text = LingNet.Instance.Txt(75622) + " (" + SollErfuellt + "/" + value + ")";
            }
        }

        /// <summary>
        /// summary, Soll erfüllt
        /// </summary>
        public int SollErfuellt
        {
            get => m_iSollErfuellt;
            set
            {
                m_iSollErfuellt = value;
                // Mirror of the Lehrer setter. The new value goes first and the stored Lehrer
                // second, so the link always reads met/total, whichever of the two properties
                // changed last.
                linkLabel24.Text = LingNet.Instance.Txt(75622) + " (" + value + "/" + Lehrer + ")";
            }
        }

        /// <summary>
        /// summary, Soll erfüllt in percent
        /// </summary>
        public int SollErfuelltPercent
        {
            get => m_iSollErfuelltPercent;
            set
            {
                m_iSollErfuelltPercent = value;
                // Only the summary cell is updated; unlike UntOhneLehrerPercent, no link text
                // depends on this value.
                label3.Text = value.ToString() + "%";
            }
        }

        /// <summary>
        /// summary and section 1.1, Sollwerte 
        /// </summary>
        public int UnterSoll
        {
            get => m_iUnterSoll;
            set
            {
                m_iUnterSoll = value;
                // label7 shows the bare number in the summary grid, while label_1_1 in section 1.1
                // is rebuilt from this value and the stored UeberSoll.
                label7.Text = value.ToString();
                // With UnterSoll 4 and UeberSoll 12 the text is caption, ": 4 ", text, ", 12 ",
                // text. Both setters build this identical string, so the order in which they are
                // called does not matter.
                label_1_1.Text = LingNet.Instance.Txt(75626) + ": " + value + " " + LingNet.Instance.Txt(75627) + ", " + UeberSoll + " " + LingNet.Instance.Txt(75628); 
            }
        }

        /// <summary>
        /// summary and section 1.1, Sollwerte
        /// </summary>
        public int UeberSoll
        {
            get => m_iUeberSoll;
            set
            {
                m_iUeberSoll = value;
                // label5 carries the summary number. label_1_1 is rebuilt exactly as in UnterSoll,
                // with the new value in the second slot.
                label5.Text = value.ToString();
                label_1_1.Text = LingNet.Instance.Txt(75626) + ": " + UnterSoll + " " + LingNet.Instance.Txt(75627) + ", " + value + " " + LingNet.Instance.Txt(75628);
            }
        }

        /// <summary>
        /// summary, Anrechnungen
        /// </summary>
        public decimal AnrechnungenTotal
        {
            get => m_dAnrechnungenTotal;
            set
            {
                m_dAnrechnungenTotal = value;
                // decimal Math.Round without a MidpointRounding argument rounds halves to even:
                // 12.25 becomes 12.2 and 12.35 becomes 12.4.
                m_dAnrechnungenTotal = Math.Round(m_dAnrechnungenTotal, 1);
                // decimal.ToString() follows the current culture, so under a comma-decimal culture
                // 12.4 comes out as "12,4".
                string sAnrechungenTotal = m_dAnrechnungenTotal.ToString();
                // The comma is swapped for a point so the summary shows "12.4" under any culture.
                // This relies on the default format emitting no group separators.
                sAnrechungenTotal = sAnrechungenTotal.Replace(',', '.');
                label9.Text = sAnrechungenTotal;
            }
        }

        /// <summary>
        /// section 1.2, Anrechnungen
        /// </summary>
        public int AnrechnungenCount
        {
            get => m_iAnrechnungenCount;
            set
            {
                m_iAnrechnungenCount = value;
                // The count appears in parentheses after the caption, e.g. " (5)", with no further
                // formatting.
                label_1_2.Text = LingNet.Instance.Txt(72635) + " (" + value + ")";
            }
        }

        /// <summary>
        /// section 2.3, Lehrervorschläge
        /// </summary>
        public int LehrerVorschlagFaecher
        {
            get => m_iLehrerVorschlagFaecher;
            set
            {
                m_iLehrerVorschlagFaecher = value;
                // Combines this value with the stored LehrerVorschlagStunden between fixed texts.
                // The LehrerVorschlagStunden setter builds the same string, so the last call
                // leaves both current numbers in the label.
                label_2_3.Text = LingNet.Instance.Txt(72654) + ": " + value + " " + LingNet.Instance.Txt(201204) + ", " + LehrerVorschlagStunden + " " + LingNet.Instance.Txt(200060, 4);
            }
        }

        /// <summary>
        /// section 2.3, Lehrervorschläge
        /// </summary>
        public int LehrerVorschlagStunden
        {
            get => m_iLehrerVorschlagStunden; 
            set 
            { 
                m_iLehrerVorschlagStunden = value;
                // Same string as in LehrerVorschlagFaecher, with the new hour count in the second
                // slot.
                label_2_3.Text = LingNet.Instance.Txt(72654) + ": " + LehrerVorschlagFaecher + " " + LingNet.Instance.Txt(201204) + ", " + value + " " + LingNet.Instance.Txt(200060, 4);
            }
        }

        /// <summary>
        /// section 2.4, Unterrichtsvorschlag
        /// </summary>
        public int Unterrichtsvorschlag
        {
            get => m_iUnterrichtsVorschlag;
            set
            {
                m_iUnterrichtsVorschlag = value;
                // Only one number appears in label_2_4, placed between two looked-up texts.
                label_2_4.Text = LingNet.Instance.Txt(61610) + ": " + value + " " + LingNet.Instance.Txt(201202);
            }
        }

        /// <summary>
        /// section 2.6, Fachengpässe
        /// </summary>
        public int FachEngpaesse
        {
            get => m_iFachEngpaesse;
            set
            {
                m_iFachEngpaesse = value;
                // Only the count is shown; no list of items is built here.
                label_2_6.Text = LingNet.Instance.Txt(72660) + ": " + value + " " + LingNet.Instance.Txt(201204);
            }
        }
        #endregion

        /// <summary>
        /// Builds the controls, applies the looked-up texts, sizes the summary area and sets the
        /// initial expand state. It does not create the controller; that happens in Init.
        /// </summary>
        public LessonAssistantView()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the looked-up texts replace the designer
            // placeholders, including those loaded from the resource file.
            SetTexts();

            // Pins the fixed top panel to the summary table's height plus 5 pixels. With the
            // designer rows (10 + 5 × 20 + 10 = 120) that gives 125, which replaces the designer's
            // 120.
            splitContainer1.SplitterDistance = this.tableLayoutPanel1.Height + 5;

            // Each flag is set to the opposite of the wanted start state because each Toggle call
            // flips it: top-level groups start as collapsed so they get shown, and subsections
            // start as expanded so they get hidden.
            Section1Collapsed = true;
            Section2Collapsed = true;
            Section1_1Collapsed = false;
            Section1_2Collapsed = false;
            Section1_3Collapsed = false;
            Section2_1Collapsed = false;
            Section2_2Collapsed = false;
            Section2_3Collapsed = false;
            Section2_4Collapsed = false;
            Section2_5Collapsed = false;
            Section2_6Collapsed = false;

            // Top-level groups are toggled first. ShowSection1 and ShowSection2 make each content
            // panel visible because its flag is still false, and the following subsection toggles
            // hide those contents again. The end state is both groups open with every subsection
            // folded to its header row.
            ToggleSection1(); ToggleSection2(); ToggleSection1_1(); ToggleSection1_2(); ToggleSection1_3();
            ToggleSection2_1(); ToggleSection2_2(); ToggleSection2_3(); ToggleSection2_4(); ToggleSection2_5(); ToggleSection2_6();

            //cache the textboxes, needed when rearranging textbox size on window resize event
            TextBoxes = GetAll(this, typeof(TextBox));

            // With ResizeRedraw off, a resize does not invalidate the whole client area. Together
            // with OptimizedDoubleBuffer and the composited style from CreateParams, this limits
            // repainting while sections change.
            this.ResizeRedraw = false;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // Fits the heading widths once more, to the size the control has after all the layout
            // work above.
            ShortenLabels();
        }

        /// <summary>
        /// Assigns every static caption and description by numeric key through LingNet, joining the
        /// Txt and MultiTxt results with spaces or blank lines. Labels driven by properties, such
        /// as label_1_1, label_1_2 or linkLabel24, are not set here and keep their designer
        /// placeholder until their property is first assigned.
        /// </summary>
        private void SetTexts()
        {
            linkLabel25.Text = LingNet.Instance.Txt(75623);
            linkLabel26.Text = LingNet.Instance.Txt(75624);
            linkLabel27.Text = LingNet.Instance.Txt(21133);
            label_1.Text = LingNet.Instance.Txt(75625);
            // Paragraphs are separated by two Environment.NewLine each. SetSizeForTextBoxes counts
            // the resulting lines, so the blank lines add to the box height.
            textBox7.Text = LingNet.Instance.Txt(75629) + " " + LingNet.Instance.MultiTxt(72630) + Environment.NewLine + Environment.NewLine + LingNet.Instance.Txt(72631) + Environment.NewLine + Environment.NewLine + LingNet.Instance.Txt(72632);
            //section 1.1
            linkLabel14.Text = LingNet.Instance.Txt(75623);
            linkLabel28.Text = LingNet.Instance.Txt(75624);
            linkLabel29.Text = LingNet.Instance.Txt(72633);
            linkLabel13.Text = LingNet.Instance.Txt(72634);
            textBox3.Text = LingNet.Instance.MultiTxt(72636);
            //section 1.2
            linkLabel6.Text = LingNet.Instance.Txt(21133);
            linkLabel5.Text = LingNet.Instance.Txt(72634);
            //section 1.3
            label_1_3.Text = LingNet.Instance.Txt(40170, 7);
            // Txt and MultiTxt results are mixed freely within one text box; the resizing code
            // treats the whole result as one block of text.
            textBox2.Text = LingNet.Instance.Txt(72638) + " " + LingNet.Instance.MultiTxt(72639);
            linkLabel4.Text = LingNet.Instance.Txt(40170, 7);
            linkLabel3.Text = LingNet.Instance.Txt(72640);
            linkLabel11.Text = LingNet.Instance.Txt(72641);
            //section 2.1
            label_2.Text = LingNet.Instance.Txt(72642);
            label_2_1.Text = LingNet.Instance.Txt(61030, 5);
            textBox4.Text = LingNet.Instance.MultiTxt(72643) + " " + LingNet.Instance.MultiTxt(72644) + Environment.NewLine + Environment.NewLine + LingNet.Instance.MultiTxt(72645);
            linkLabel8.Text = LingNet.Instance.Txt(61030, 5);
            linkLabel7.Text = LingNet.Instance.Txt(72634);
            //section 2.2
            label_2_2.Text = LingNet.Instance.Txt(72647);
            textBox5.Text = LingNet.Instance.Txt(72648) + " " + LingNet.Instance.Txt(72649) + " " + LingNet.Instance.MultiTxt(72650);
            // label2 and the three link labels sit side by side, docked Left in one row, so
            // trailing commas are appended to form a list; linkLabel21, the last one, gets none.
            label2.Text = LingNet.Instance.Txt(72651) + ":";
            linkLabel10.Text = LingNet.Instance.Txt(201202) + ",";
            linkLabel12.Text = LingNet.Instance.Txt(201203) + ",";
            linkLabel21.Text = LingNet.Instance.Txt(201204);
            linkLabel30.Text = LingNet.Instance.Txt(61171);
            linkLabel9.Text = LingNet.Instance.Txt(72652);
            linkLabel31.Text = LingNet.Instance.Txt(72653);
            //sections 2.3 to 2.5
            textBox8.Text = LingNet.Instance.MultiTxt(72655) + " " + LingNet.Instance.MultiTxt(72656);
            linkLabel16.Text = LingNet.Instance.Txt(72654);
            linkLabel15.Text = LingNet.Instance.Txt(72634);
            textBox9.Text = LingNet.Instance.MultiTxt(72657);
            linkLabel18.Text = LingNet.Instance.Txt(61610);
            linkLabel17.Text = LingNet.Instance.Txt(72634);
            label_2_5.Text = LingNet.Instance.Txt(11007);
            textBox1.Text = LingNet.Instance.MultiTxt(72658) + " " + LingNet.Instance.Txt(72659);
            linkLabel1.Text = LingNet.Instance.Txt(11007);
            linkLabel2.Text = LingNet.Instance.Txt(72634);
            //section 2.6
            textBox10.Text = LingNet.Instance.MultiTxt(72661);
            linkLabel20.Text = LingNet.Instance.Txt(72660);
            linkLabel19.Text = LingNet.Instance.Txt(72634);
        }

        /// <summary>
        /// The extended style is read only when the window handle is created. It makes Windows
        /// paint this control and all its children bottom-to-top through one off-screen buffer, and
        /// a later change takes effect only if the handle is recreated.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams result = base.CreateParams;
                result.ExStyle |= 0x02000000; //WS_EX_COMPOSITED
                return result;
            }
        }

        /// <summary>
        /// Creates a new controller around the given engine and gives it this view. Calling Init
        /// again replaces the previous controller, and the view keeps only the newest one.
        /// </summary>
        [CppExport.Member]
        public void Init(ILessonAssistantCalculationEngine engine)
        {
            m_controller = new LessonAssistantController(engine);
            m_controller.View = this;
        }

        /// <summary>
        /// Returns null before Init has run.
        /// </summary>
        [CppExport.Member]
        public LessonAssistantController GetController()
        {
            return m_controller;
        }

        #region Toggling Sections
        /// <summary>
        /// All Toggle methods share one pattern: a set collapsed flag leads to the Show method,
        /// otherwise the Hide method runs. The flag itself is updated inside those methods, not
        /// here.
        /// </summary>
        private void ToggleSection1()
        {
            if (this.Section1Collapsed)
            {
                this.ShowSection1();
            }
            else
            {
                this.HideSection1();
            }
        }

        private void ToggleSection2()
        {
            if (this.Section2Collapsed)
            {
                this.ShowSection2();
            }
            else
            {
                this.HideSection2();
            }
        }

        private void ToggleSection1_1()
        {
            if (this.Section1_1Collapsed)
            {
                this.ShowSection1_1();
            }
            else
            {
                this.HideSection1_1();
            }
        }

        private void ToggleSection1_2()
        {
            if (this.Section1_2Collapsed)
            {
                this.ShowSection1_2();
            }
            else
            {
                this.HideSection1_2();
            }
        }

        private void ToggleSection1_3()
        {
            if (this.Section1_3Collapsed)
            {
                this.ShowSection1_3();
            }
            else
            {
                this.HideSection1_3();
            }
        }

        private void ToggleSection2_1()
        {
            if (this.Section2_1Collapsed)
            {
                this.ShowSection2_1();
            }
            else
            {
                this.HideSection2_1();
            }
        }

        private void ToggleSection2_2()
        {
            if (this.Section2_2Collapsed)
            {
                this.ShowSection2_2();
            }
            else
            {
                this.HideSection2_2();
            }
        }

        private void ToggleSection2_3()
        {
            if (this.Section2_3Collapsed)
            {
                this.ShowSection2_3();
            }
            else
            {
                this.HideSection2_3();
            }
        }

        private void ToggleSection2_4()
        {
            if (Section2_4Collapsed)
            {
                ShowSection2_4();
            }
            else
            {
                HideSection2_4();
            }
        }

        private void ToggleSection2_5()
        {
            if (Section2_5Collapsed)
            {
                ShowSection2_5();
            }
            else
            {
                HideSection2_5();
            }
        }

        private void ToggleSection2_6()
        {
            if(Section2_6Collapsed)
            {
                ShowSection2_6();
            }
            else
            {
                HideSection2_6();
            }
        }

        /// <summary>
        /// Hides the three subsection headers and their contents but leaves the Section1_x flags
        /// alone, so ShowSection1 can restore each subsection later. Afterwards the text boxes are
        /// re-measured and the label widths recomputed, because hiding content can remove Panel2's
        /// scrollbar.
        /// </summary>
        private void HideSection1()
        {
            this.Section1Collapsed = true;
            this.panel_1_3.Hide();
            this.panel_content_1_3.Hide();
            this.panel_1_2.Hide();
            this.panel_content_1_2.Hide();
            this.panel_1_1.Hide();
            this.panel_content_1_1.Hide();
            this.pictureBox_1.Image = ValbeRaResource.RightTransparent;
            this.Section1Collapsed = true;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        /// <summary>
        /// Same pattern as HideSection1, applied to the six subsections of group 2, with their
        /// flags left untouched.
        /// </summary>
        private void HideSection2()
        {
            this.Section2Collapsed = true;
            this.panel_2_1.Hide();
            this.panel_content_2_1.Hide();
            this.panel_2_2.Hide();
            this.panel_content_2_2.Hide();
            this.panel_2_3.Hide();
            this.panel_content_2_3.Hide();
            this.panel_2_4.Hide();
            this.panel_content_2_4.Hide();
            this.panel_2_5.Hide();
            this.panel_content_2_5.Hide();
            this.panel_2_6.Hide();
            this.panel_content_2_6.Hide();
            this.pictureBox_2.Image = ValbeRaResource.RightTransparent;
            this.Section2Collapsed = true;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        /// <summary>
        /// A subsection hide touches only its content panel. The header row stays visible so the
        /// user can open it again.
        /// </summary>
        private void HideSection1_1()
        {
            this.panel_content_1_1.Hide();
            this.pictureBox_1_1.Image = ValbeRaResource.RightTransparent;
            this.Section1_1Collapsed = true;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        /// <summary>
        /// The flag is set last here and first in the sibling methods. This makes no difference,
        /// because neither SetSizeForTextBoxes nor ShortenLabels reads any flag.
        /// </summary>
        private void HideSection1_2()
        {
            this.panel_content_1_2.Hide();
            this.pictureBox_1_2.Image = ValbeRaResource.RightTransparent;
            SetSizeForTextBoxes();
            ShortenLabels();
            this.Section1_2Collapsed = true;
        }

        private void HideSection1_3()
        {
            this.panel_content_1_3.Hide();
            this.pictureBox_1_3.Image = ValbeRaResource.RightTransparent;
            this.Section1_3Collapsed = true;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void HideSection2_1()
        {
            this.panel_content_2_1.Hide();
            this.pictureBox_2_1.Image = ValbeRaResource.RightTransparent;
            this.Section2_1Collapsed = true;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void HideSection2_2()
        {
            this.panel_content_2_2.Hide();
            this.pictureBox_2_2.Image = ValbeRaResource.RightTransparent;
            this.Section2_2Collapsed = true;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void HideSection2_3()
        {
            this.panel_content_2_3.Hide();
            this.pictureBox_2_3.Image = ValbeRaResource.RightTransparent;
            this.Section2_3Collapsed = true;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void HideSection2_4()
        {
            this.panel_content_2_4.Hide();
            this.pictureBox_2_4.Image = ValbeRaResource.RightTransparent;
            this.Section2_4Collapsed = true;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void HideSection2_5()
        {
            this.panel_content_2_5.Hide();
            this.pictureBox_2_5.Image = ValbeRaResource.RightTransparent;
            this.Section2_5Collapsed = true;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void HideSection2_6()
        {
            this.panel_content_2_6.Hide();
            this.pictureBox_2_6.Image = ValbeRaResource.RightTransparent;
            this.Section2_6Collapsed = true;
            SetSizeForTextBoxes();
            ShortenLabels();
        }


        /// <summary>
        /// Starts from a fully hidden state through HideSection1, then shows each header and sets
        /// each content panel's visibility from its own flag. A subsection that was collapsed
        /// before the group was closed therefore stays collapsed when the group reopens.
        /// </summary>
        private void ShowSection1()
        {
            HideSection1();
            // Visible is assigned directly so one line covers both the shown and the hidden case.
            this.panel_content_1_3.Visible = !this.Section1_3Collapsed;
            this.panel_1_3.Show();
            this.panel_content_1_2.Visible = !this.Section1_2Collapsed;
            this.panel_1_2.Show();
            this.panel_content_1_1.Visible = !this.Section1_1Collapsed;
            this.panel_1_1.Show();
            this.pictureBox_1.Image = ValbeRaResource.DownTransparent;
            // Set only after the panels are back, because HideSection1 above has just set it to
            // true.
            this.Section1Collapsed = false;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        /// <summary>
        /// Same pattern as ShowSection1 across the six subsections of group 2.
        /// </summary>
        private void ShowSection2()
        {
            HideSection2();
            this.panel_content_2_6.Visible = !this.Section2_6Collapsed;
            this.panel_2_6.Show();
            this.panel_content_2_5.Visible = !this.Section2_5Collapsed;
            this.panel_2_5.Show();
            this.panel_content_2_4.Visible = !this.Section2_4Collapsed;
            this.panel_2_4.Show();
            this.panel_content_2_3.Visible = !this.Section2_3Collapsed;
            this.panel_2_3.Show();
            this.panel_content_2_2.Visible = !this.Section2_2Collapsed;
            this.panel_2_2.Show();
            this.panel_content_2_1.Visible = !this.Section2_1Collapsed;
            this.panel_2_1.Show();
            this.pictureBox_2.Image = ValbeRaResource.DownTransparent;
            this.Section2Collapsed = false;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        /// <summary>
        /// A subsection show first runs the matching Hide, which resets arrow and flag, and then
        /// reverses it. This costs one extra layout pass compared with showing it directly.
        /// </summary>
        private void ShowSection1_1()
        {
            HideSection1_1();
            this.panel_content_1_1.Show();
            this.pictureBox_1_1.Image = ValbeRaResource.DownTransparent;
            this.Section1_1Collapsed = false;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void ShowSection1_2()
        {
            HideSection1_2();
            this.panel_content_1_2.Show();
            this.pictureBox_1_2.Image = ValbeRaResource.DownTransparent;
            this.Section1_2Collapsed = false;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void ShowSection1_3()
        {
            HideSection1_3();
            this.panel_content_1_3.Show();
            this.pictureBox_1_3.Image = ValbeRaResource.DownTransparent;
            this.Section1_3Collapsed = false;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void ShowSection2_1()
        {
            HideSection2_1();
            this.panel_content_2_1.Show();
            this.pictureBox_2_1.Image = ValbeRaResource.DownTransparent;
            this.Section2_1Collapsed = false;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void ShowSection2_2()
        {
            HideSection2_2();
            this.panel_content_2_2.Show();
            this.pictureBox_2_2.Image = ValbeRaResource.DownTransparent;
            this.Section2_2Collapsed = false;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void ShowSection2_3()
        {
            HideSection2_3();
            this.panel_content_2_3.Show();
            this.pictureBox_2_3.Image = ValbeRaResource.DownTransparent;
            this.Section2_3Collapsed = false;
            ShortenLabels(); //fixes glitch whereby second call to label text is not applied when section is showing
            SetSizeForTextBoxes();
        }

        private void ShowSection2_4()
        {
            HideSection2_4();
            this.panel_content_2_4.Show();
            this.pictureBox_2_4.Image = ValbeRaResource.DownTransparent;
            this.Section2_4Collapsed = false;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void ShowSection2_5()
        {
            HideSection2_5();
            this.panel_content_2_5.Show();
            this.pictureBox_2_5.Image = ValbeRaResource.DownTransparent;
            this.Section2_5Collapsed = false;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        private void ShowSection2_6()
        {
            HideSection2_6();
            this.panel_content_2_6.Show();
            this.pictureBox_2_6.Image = ValbeRaResource.DownTransparent;
            this.Section2_6Collapsed = false;
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        /// <summary>
        /// Wired to Panel2's MouseEnter and to the Enter event of most section panels. It moves
        /// focus to the scrollable Panel2 and recomputes the label widths each time.
        /// </summary>
        private void MouseEnter(object sender, EventArgs e)
        {
            splitContainer1.Panel2.Focus();
            ShortenLabels(); //fixes glitch whereby second call to label text is not applied
        }
        #endregion

        #region SizeChanged

        private void textBox1_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Determines the correct size for every textbox in the control and sets it, taking its text into account.
        /// </summary>
        public void SetSizeForTextBoxes()
        {
            // TextBoxes is null while the constructor toggles sections, before GetAll has run;
            // returning here keeps those early calls harmless.
            if (TextBoxes == null)
                return;

            // Every text box is resized, including those inside currently hidden content panels.
            foreach (Control textBox in TextBoxes)
            {                
                // GetAll yields only objects whose exact type is TextBox, so this check passes for
                // every item it returns.
                if (textBox is TextBox)
                {
                    TextBox ctrl = (TextBox)textBox;
                    // GetLineFromCharIndex at the end of the text returns the zero-based line
                    // holding it, so adding 1 gives the number of wrapped lines at the current
                    // width. An empty box counts as one line.
                    int visibleLineCount = ctrl.GetLineFromCharIndex(ctrl.TextLength) + 1;
                    // The difference between outer and client height covers whatever border the
                    // box has, and is added back so the client area receives the full computed
                    // text height.
                    int ctrlPadding = ctrl.Height - ctrl.ClientSize.Height;
                    // Worked example: Font.Height 13, four wrapped lines and a padding of 0 give
                    // 13 × 4 + 3 + 0 = 55 pixels. The boxes are docked Top inside AutoSize panels,
                    // so the surrounding panels grow or shrink with them.
                    ctrl.Height = (ctrl.Font.Height
                                         * visibleLineCount) + 3
                                        + ctrlPadding;
                } 
            }
        }
        
        /// <summary>
        /// Recursively collects descendants of control whose runtime type equals type exactly, so
        /// subclasses of type are not matched. At each level, results from deeper levels come
        /// before the direct children. The result is a deferred LINQ query, so each enumeration
        /// walks the control tree as it stands at that moment.
        /// </summary>
        private IEnumerable<Control> GetAll(Control control, Type type)
        {
            var enumerable = control.Controls.Cast<Control>();

            return enumerable.SelectMany(ctrl => GetAll(ctrl, type))
                                      .Concat(enumerable)
                                      .Where(c => c.GetType() == type);
        }
        #endregion

        #region SectionButtonClicked Handlers
        private void textBox6_SizeChanged(object sender, EventArgs e)
        {

        }

        private void textBox7_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each arrow picture box, header panel double-click and header label double-click routes
        /// to the Toggle method of its own section, giving three ways to fold each section.
        /// </summary>
        private void pictureBox_1_Click(object sender, EventArgs e)
        {
            ToggleSection1();
        }

        private void pictureBox_1_1_Click(object sender, EventArgs e)
        {
            ToggleSection1_1();
        }

        private void pictureBox_1_2_Click(object sender, EventArgs e)
        {
            ToggleSection1_2();
        }

        private void pictureBox_1_3_Click(object sender, EventArgs e)
        {
            ToggleSection1_3();
        }

        private void pictureBox_2_Click(object sender, EventArgs e)
        {
            ToggleSection2();
        }

        private void pictureBox_2_1_Click(object sender, EventArgs e)
        {
            ToggleSection2_1();
        }

        private void pictureBox_2_2_Click(object sender, EventArgs e)
        {
            ToggleSection2_2();
        }

        private void pictureBox_2_3_Click(object sender, EventArgs e)
        {
            ToggleSection2_3();
        }

        private void pictureBox_2_4_Click(object sender, EventArgs e)
        {
            ToggleSection2_4();
        }

        private void pictureBox_2_5_Click(object sender, EventArgs e)
        {
            ToggleSection2_5();
        }

        private void pictureBox_2_6_Click(object sender, EventArgs e)
        {
            ToggleSection2_6();
        }

        /// <summary>
        /// Double-clicks on the header panels themselves; a click on a child label is handled by
        /// the label handlers further down.
        /// </summary>
        private void panel_1_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection1();
        }

        private void panel_1_1_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection1_1();
        }

        private void panel_1_2_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection1_2();
        }

        private void panel_1_3_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection1_3();
        }

        private void panel_2_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2();
        }

        private void panel_2_1_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_1();
        }

        private void panel_2_2_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_2();
        }

        private void panel_2_3_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_3();
        }

        private void panel_2_4_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_4();
        }

        private void panel_2_5_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_5();
        }

        private void panel_2_6_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_6();
        }

        /// <summary>
        /// Label double-clicks duplicate the panel handlers, because clicks on a child label do not
        /// reach the panel's DoubleClick event.
        /// </summary>
        private void label_1_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection1();
        }

        private void label_1_1_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection1_1();
        }

        private void label_1_2_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection1_2();
        }

        private void label_1_3_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection1_3();
        }

        private void label_2_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2();
        }

        private void label_2_1_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_1();
        }

        private void label_2_2_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_2();
        }

        private void label_2_3_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_3();
        }

        private void label_2_4_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_4();
        }

        private void label_2_5_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_5();
        }

        private void label_2_6_DoubleClick(object sender, EventArgs e)
        {
            ToggleSection2_6();
        }
        #endregion

        /// <summary>
        /// Link handlers pass the controller one LessonAssistantSection value. In the section
        /// contents, links next to the NewWindow icon call InvokeWindowGroup, and links next to the
        /// question-mark icon call InvokeHelp.
        /// </summary>
        private void linkLabel23_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.UNT_OHNE_LEH);
        }

        private void linkLabel13_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeHelp(LessonAssistantSection.LEHRER_SOLLWERTE);
        }

        private void linkLabel16_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.LEHRERVORSCHLAG);
        }

        /// <summary>
        /// A width change moves where text wraps, so both the text box heights and the label widths
        /// are recomputed.
        /// </summary>
        private void LessonAssistantView_SizeChanged(object sender, EventArgs e)
        {
            SetSizeForTextBoxes();
            ShortenLabels();
        }

        /// <summary>
        /// Sets fixed widths on the AutoEllipsis heading labels so that long text is cut with an
        /// ellipsis instead of running past the edge. Top-level headings get Width − 50 and
        /// subsection headings Width − 60, each reduced by 20 more while Panel2's vertical
        /// scrollbar is showing.
        /// </summary>
        private void ShortenLabels()
        {
            int scrollbarWidth = 0;
            // The 20-pixel allowance is a fixed figure, not read from the system scrollbar width.
            if (splitContainer1.Panel2.VerticalScroll.Visible)
            {
                scrollbarWidth = 20;
            }

            // Example: a control width of 343 with no scrollbar gives 293 here and 283 for
            // subsection labels; with the scrollbar shown, 273 and 263.
            label_1.Width = Width - 50 - scrollbarWidth;
            label_2.Width = Width - 50 - scrollbarWidth;
            label_1_1.Width = Width - 60 - scrollbarWidth;
            label_1_2.Width = Width - 60 - scrollbarWidth;
            label_1_3.Width = Width - 60 - scrollbarWidth;
            label_2_1.Width = Width - 60 - scrollbarWidth;
            label_2_2.Width = Width - 60 - scrollbarWidth;
            label_2_3.Width = Width - 60 - scrollbarWidth;
            label_2_4.Width = Width - 60 - scrollbarWidth;
            label_2_5.Width = Width - 60 - scrollbarWidth;
            label_2_6.Width = Width - 60 - scrollbarWidth;
        }

        private void LessonAssistantView_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// linkLabel24 in the summary and linkLabel29 in section 1.1 both open SOLL_ERFUELLT. The
        /// pairs 25/14, 26/28 and 27/6 likewise link a summary row and a section link to the same
        /// target.
        /// </summary>
        private void linkLabel24_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.SOLL_ERFUELLT);
        }

        private void linkLabel25_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.SOLL_UEBER);
        }

        private void linkLabel26_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.SOLL_UNTER);
        }

        private void linkLabel27_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.ANRECHNUNGEN);
        }

        private void linkLabel14_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.SOLL_UEBER);
        }

        private void linkLabel28_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.SOLL_UNTER);
        }

        private void linkLabel29_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.SOLL_ERFUELLT);
        }

        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.ANRECHNUNGEN);
        }

        /// <summary>
        /// The help link uses the same enum value as the window link above it; only the controller
        /// method differs.
        /// </summary>
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeHelp(LessonAssistantSection.ANRECHNUNGEN);
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.LEHRBEFAEHIGUNGEN);
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeHelp(LessonAssistantSection.LEHRBEFAEHIGUNGEN);
        }

        private void linkLabel8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.STUNDENTAFELN);
        }

        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeHelp(LessonAssistantSection.STUNDENTAFELN);
        }

        private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.UNTERRICHT_LEHRER);
        }

        private void linkLabel30_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.UNTERRICHTSMATRIX);
        }

        private void linkLabel9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeHelp(LessonAssistantSection.UNTERRICHTE);
        }

        private void linkLabel31_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeHelp(LessonAssistantSection.UNTERRICHTSMATRIX);
        }

        private void linkLabel18_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.UNTERRICHTSVORSCHLAG);
        }

        private void linkLabel17_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeHelp(LessonAssistantSection.UNTERRICHTSVORSCHLAG);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.m_controller.InvokeWindowGroup(LessonAssistantSection.LEHRERZUORDNUNG);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeHelp(LessonAssistantSection.LEHRERZUORDNUNG);
        }

        private void linkLabel15_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeHelp(LessonAssistantSection.LEHRERVORSCHLAG);
        }

        private void linkLabel20_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.FACHENGPAESSE);
        }

        private void linkLabel19_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeHelp(LessonAssistantSection.FACHENGPAESSE);
        }

        private void linkLabel11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeHelp(LessonAssistantSection.FACHGRUPPEN);
        }

        /// <summary>
        /// This is the handler the designer attaches to linkLabel10.
        /// </summary>
        private void linkLabel10_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.UNTERRICHT_LEHRER);
        }

        /// <summary>
        /// panel42 holds one row of three links, each opening a different window group:
        /// UNTERRICHT_LEHRER, UNTERRICHT_KLASSEN and UNTERRICHT_FAECHER.
        /// </summary>
        private void linkLabel12_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.UNTERRICHT_KLASSEN);
        }

        private void linkLabel21_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            m_controller.InvokeWindowGroup(LessonAssistantSection.UNTERRICHT_FAECHER);
        }

        #region Component Designer generated code

        /// <summary>
        /// Stays null because InitializeComponent never creates it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Horizontal split: the fixed Panel1 holds the summary table, and the AutoScroll Panel2
        /// holds both section groups.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Container for the six subsections of group 2; AutoSize lets it grow as content expands.
        /// </summary>
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel3;
        /// <summary>
        /// Each subsection has a header panel_x_y (arrow and caption) and a panel_content_x_y
        /// (description text box and link rows); the hide and show methods switch these pairs.
        /// </summary>
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_content_2_4;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_2_4;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_content_2_3;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_2_3;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_content_2_2;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_2_2;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_content_2_1;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_2_1;
        /// <summary>
        /// Header bar of group 2 with arrow pictureBox_2 and caption label_2.
        /// </summary>
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_2;
        /// <summary>
        /// Container for the three subsections of group 1 plus the spacer panel5.
        /// </summary>
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel2;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_content_1_3;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_1_3;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_content_1_2;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_1_2;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_content_1_1;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_1_1;
        /// <summary>
        /// Header bar of group 1. It is not wired to MouseEnter, unlike the group 2 header.
        /// </summary>
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_1;
        /// <summary>
        /// The arrow images switch between RightTransparent (collapsed) and DownTransparent
        /// (expanded) in the hide and show methods.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_1;
        private System.Windows.Forms.PictureBox pictureBox_2_4;
        private System.Windows.Forms.PictureBox pictureBox_2_3;
        private System.Windows.Forms.PictureBox pictureBox_2_2;
        private System.Windows.Forms.PictureBox pictureBox_2_1;
        private System.Windows.Forms.PictureBox pictureBox_2;
        private System.Windows.Forms.PictureBox pictureBox_1_3;
        private System.Windows.Forms.PictureBox pictureBox_1_2;
        private System.Windows.Forms.PictureBox pictureBox_1_1;
        private System.Windows.Forms.Label label_2_4;
        private System.Windows.Forms.Label label_2_3;
        private System.Windows.Forms.Label label_2_2;
        private System.Windows.Forms.Label label_2_1;
        private System.Windows.Forms.Label label_2;
        private System.Windows.Forms.Label label_1_3;
        private System.Windows.Forms.Label label_1_2;
        private System.Windows.Forms.Label label_1_1;
        private System.Windows.Forms.Label label_1;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_content_2_5;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_2_5;
        private System.Windows.Forms.Label label_2_5;
        private System.Windows.Forms.PictureBox pictureBox_2_5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.LinkLabel linkLabel8;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.LinkLabel linkLabel14;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.LinkLabel linkLabel15;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.LinkLabel linkLabel16;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.LinkLabel linkLabel17;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.Panel panel56;
        private System.Windows.Forms.LinkLabel linkLabel18;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Panel panel68;
        private System.Windows.Forms.LinkLabel linkLabel31;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.Panel panel67;
        private System.Windows.Forms.LinkLabel linkLabel30;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.Panel panel66;
        private System.Windows.Forms.LinkLabel linkLabel29;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.LinkLabel linkLabel28;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.LinkLabel linkLabel13;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.LinkLabel linkLabel9;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.PictureBox pictureBox_2_6;
        private System.Windows.Forms.Label label_2_6;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_2_6;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.LinkLabel linkLabel20;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.LinkLabel linkLabel19;
        private System.Windows.Forms.Panel panel59;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel_content_2_6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabel11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkLabel21;
        private System.Windows.Forms.LinkLabel linkLabel12;
        private System.Windows.Forms.LinkLabel linkLabel10;
        private System.Windows.Forms.Label label2;
        private Fenmelor.Forms.Controls.LessonAssistant.CustomPanel panel4;
        /// <summary>
        /// Summary grid with a 60-pixel number column and a fill column for links, seven rows of
        /// 10, 5 × 20 and 10 pixels. Its height feeds the splitter distance in the constructor.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Summary numbers: label1 shows UntOhneLehrerPercent, label3 SollErfuelltPercent, label5
        /// UeberSoll, label7 UnterSoll and label9 AnrechnungenTotal.
        /// </summary>
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Summary links in grid rows 1 to 5, beside the number labels of the same rows.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel23;
        private System.Windows.Forms.LinkLabel linkLabel24;
        private System.Windows.Forms.LinkLabel linkLabel25;
        private System.Windows.Forms.LinkLabel linkLabel26;
        private System.Windows.Forms.LinkLabel linkLabel27;
        /// <summary>
        /// A 15-pixel white spacer at the bottom of group 1, which the hide and show methods never
        /// touch.
        /// </summary>
        private System.Windows.Forms.Panel panel5;

        /// <summary>
        /// Disposes the components container when disposing, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all child controls, suspends layout while their properties are set, then resumes
        /// it. Controls docked Top stack in reverse order of addition: Panel2 adds panel3, panel_2,
        /// panel2 and panel_1, which appear from the top as panel_1, panel2, panel_2 and panel3.
        /// Several description texts come from the resource file, and SetTexts overwrites them
        /// afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LessonAssistantView));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel4 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel23 = new System.Windows.Forms.LinkLabel();
            this.linkLabel24 = new System.Windows.Forms.LinkLabel();
            this.linkLabel25 = new System.Windows.Forms.LinkLabel();
            this.linkLabel26 = new System.Windows.Forms.LinkLabel();
            this.linkLabel27 = new System.Windows.Forms.LinkLabel();
            this.panel3 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.panel_content_2_6 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.panel59 = new System.Windows.Forms.Panel();
            this.linkLabel19 = new System.Windows.Forms.LinkLabel();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.panel60 = new System.Windows.Forms.Panel();
            this.linkLabel20 = new System.Windows.Forms.LinkLabel();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.panel62 = new System.Windows.Forms.Panel();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.panel_2_6 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.label_2_6 = new System.Windows.Forms.Label();
            this.pictureBox_2_6 = new System.Windows.Forms.PictureBox();
            this.panel_content_2_5 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel_2_5 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.label_2_5 = new System.Windows.Forms.Label();
            this.pictureBox_2_5 = new System.Windows.Forms.PictureBox();
            this.panel_content_2_4 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.panel55 = new System.Windows.Forms.Panel();
            this.linkLabel17 = new System.Windows.Forms.LinkLabel();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.panel56 = new System.Windows.Forms.Panel();
            this.linkLabel18 = new System.Windows.Forms.LinkLabel();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.panel58 = new System.Windows.Forms.Panel();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.panel_2_4 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.label_2_4 = new System.Windows.Forms.Label();
            this.pictureBox_2_4 = new System.Windows.Forms.PictureBox();
            this.panel_content_2_3 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.panel53 = new System.Windows.Forms.Panel();
            this.linkLabel15 = new System.Windows.Forms.LinkLabel();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.panel54 = new System.Windows.Forms.Panel();
            this.linkLabel16 = new System.Windows.Forms.LinkLabel();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.panel51 = new System.Windows.Forms.Panel();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.panel_2_3 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.label_2_3 = new System.Windows.Forms.Label();
            this.pictureBox_2_3 = new System.Windows.Forms.PictureBox();
            this.panel_content_2_2 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.panel68 = new System.Windows.Forms.Panel();
            this.linkLabel31 = new System.Windows.Forms.LinkLabel();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.panel41 = new System.Windows.Forms.Panel();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.panel67 = new System.Windows.Forms.Panel();
            this.linkLabel30 = new System.Windows.Forms.LinkLabel();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.panel42 = new System.Windows.Forms.Panel();
            this.linkLabel21 = new System.Windows.Forms.LinkLabel();
            this.linkLabel12 = new System.Windows.Forms.LinkLabel();
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.panel43 = new System.Windows.Forms.Panel();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.panel_2_2 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.label_2_2 = new System.Windows.Forms.Label();
            this.pictureBox_2_2 = new System.Windows.Forms.PictureBox();
            this.panel_content_2_1 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.panel39 = new System.Windows.Forms.Panel();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.panel40 = new System.Windows.Forms.Panel();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.panel_2_1 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.label_2_1 = new System.Windows.Forms.Label();
            this.pictureBox_2_1 = new System.Windows.Forms.PictureBox();
            this.panel_2 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.label_2 = new System.Windows.Forms.Label();
            this.pictureBox_2 = new System.Windows.Forms.PictureBox();
            this.panel2 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel_content_1_3 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel11 = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel32 = new System.Windows.Forms.Panel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.panel33 = new System.Windows.Forms.Panel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.panel34 = new System.Windows.Forms.Panel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.panel_1_3 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.label_1_3 = new System.Windows.Forms.Label();
            this.pictureBox_1_3 = new System.Windows.Forms.PictureBox();
            this.panel_content_1_2 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.panel36 = new System.Windows.Forms.Panel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.panel37 = new System.Windows.Forms.Panel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.panel_1_2 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.label_1_2 = new System.Windows.Forms.Label();
            this.pictureBox_1_2 = new System.Windows.Forms.PictureBox();
            this.panel_content_1_1 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.linkLabel13 = new System.Windows.Forms.LinkLabel();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.panel66 = new System.Windows.Forms.Panel();
            this.linkLabel29 = new System.Windows.Forms.LinkLabel();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.panel48 = new System.Windows.Forms.Panel();
            this.linkLabel28 = new System.Windows.Forms.LinkLabel();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.panel50 = new System.Windows.Forms.Panel();
            this.linkLabel14 = new System.Windows.Forms.LinkLabel();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.panel47 = new System.Windows.Forms.Panel();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.panel_1_1 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.label_1_1 = new System.Windows.Forms.Label();
            this.pictureBox_1_1 = new System.Windows.Forms.PictureBox();
            this.panel_1 = new Fenmelor.Forms.Controls.LessonAssistant.CustomPanel();
            this.label_1 = new System.Windows.Forms.Label();
            this.pictureBox_1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel_content_2_6.SuspendLayout();
            this.panel59.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            this.panel60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            this.panel62.SuspendLayout();
            this.panel_2_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_6)).BeginInit();
            this.panel_content_2_5.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel_2_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_5)).BeginInit();
            this.panel_content_2_4.SuspendLayout();
            this.panel55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            this.panel56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            this.panel58.SuspendLayout();
            this.panel_2_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_4)).BeginInit();
            this.panel_content_2_3.SuspendLayout();
            this.panel53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            this.panel54.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            this.panel51.SuspendLayout();
            this.panel_2_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_3)).BeginInit();
            this.panel_content_2_2.SuspendLayout();
            this.panel68.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            this.panel41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            this.panel67.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            this.panel42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            this.panel43.SuspendLayout();
            this.panel_2_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_2)).BeginInit();
            this.panel_content_2_1.SuspendLayout();
            this.panel38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            this.panel39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            this.panel40.SuspendLayout();
            this.panel_2_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_1)).BeginInit();
            this.panel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel_content_1_3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.panel33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.panel34.SuspendLayout();
            this.panel_1_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_1_3)).BeginInit();
            this.panel_content_1_2.SuspendLayout();
            this.panel35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            this.panel36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            this.panel37.SuspendLayout();
            this.panel_1_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_1_2)).BeginInit();
            this.panel_content_1_1.SuspendLayout();
            this.panel49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            this.panel66.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            this.panel48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            this.panel50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            this.panel47.SuspendLayout();
            this.panel_1_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_1_1)).BeginInit();
            this.panel_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(10, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.panel4);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel_2);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.panel_1);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.splitContainer1.Panel2.MouseEnter += new System.EventHandler(this.MouseEnter);
            this.splitContainer1.Size = new System.Drawing.Size(323, 868);
            this.splitContainer1.SplitterDistance = 120;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tableLayoutPanel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.DrawBottomBorder = true;
            this.panel4.DrawTopBorder = true;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(1);
            this.panel4.Size = new System.Drawing.Size(323, 120);
            this.panel4.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.linkLabel23, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.linkLabel24, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.linkLabel25, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.linkLabel26, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.linkLabel27, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(321, 120);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(44, 93);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "0";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "12";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "4";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "86%";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "7%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // linkLabel23
            // 
            this.linkLabel23.Location = new System.Drawing.Point(63, 10);
            this.linkLabel23.Name = "linkLabel23";
            this.linkLabel23.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.linkLabel23.Size = new System.Drawing.Size(250, 16);
            this.linkLabel23.TabIndex = 9;
            this.linkLabel23.TabStop = true;
            this.linkLabel23.Text = "$Unterrichte ohne Lehrer";
            this.linkLabel23.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel23_LinkClicked);
            // 
            // linkLabel24
            // 
            this.linkLabel24.Location = new System.Drawing.Point(63, 30);
            this.linkLabel24.Name = "linkLabel24";
            this.linkLabel24.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.linkLabel24.Size = new System.Drawing.Size(250, 16);
            this.linkLabel24.TabIndex = 10;
            this.linkLabel24.TabStop = true;
            this.linkLabel24.Text = "$Soll erfüllt (47 von 87)";
            this.linkLabel24.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel24_LinkClicked);
            // 
            // linkLabel25
            // 
            this.linkLabel25.Location = new System.Drawing.Point(63, 50);
            this.linkLabel25.Name = "linkLabel25";
            this.linkLabel25.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.linkLabel25.Size = new System.Drawing.Size(250, 16);
            this.linkLabel25.TabIndex = 11;
            this.linkLabel25.TabStop = true;
            this.linkLabel25.Text = "$Überbeschäftigte Lehrer";
            this.linkLabel25.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel25_LinkClicked);
            // 
            // linkLabel26
            // 
            this.linkLabel26.Location = new System.Drawing.Point(63, 70);
            this.linkLabel26.Name = "linkLabel26";
            this.linkLabel26.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.linkLabel26.Size = new System.Drawing.Size(250, 16);
            this.linkLabel26.TabIndex = 12;
            this.linkLabel26.TabStop = true;
            this.linkLabel26.Text = "$Unterbeschäftigte Lehrer";
            this.linkLabel26.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel26_LinkClicked);
            // 
            // linkLabel27
            // 
            this.linkLabel27.Location = new System.Drawing.Point(63, 90);
            this.linkLabel27.Name = "linkLabel27";
            this.linkLabel27.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.linkLabel27.Size = new System.Drawing.Size(250, 16);
            this.linkLabel27.TabIndex = 13;
            this.linkLabel27.TabStop = true;
            this.linkLabel27.Text = "$Anrechnungen";
            this.linkLabel27.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel27_LinkClicked);
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.panel_content_2_6);
            this.panel3.Controls.Add(this.panel_2_6);
            this.panel3.Controls.Add(this.panel_content_2_5);
            this.panel3.Controls.Add(this.panel_2_5);
            this.panel3.Controls.Add(this.panel_content_2_4);
            this.panel3.Controls.Add(this.panel_2_4);
            this.panel3.Controls.Add(this.panel_content_2_3);
            this.panel3.Controls.Add(this.panel_2_3);
            this.panel3.Controls.Add(this.panel_content_2_2);
            this.panel3.Controls.Add(this.panel_2_2);
            this.panel3.Controls.Add(this.panel_content_2_1);
            this.panel3.Controls.Add(this.panel_2_1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.DrawBottomBorder = false;
            this.panel3.DrawTopBorder = false;
            this.panel3.Location = new System.Drawing.Point(0, 560);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(306, 880);
            this.panel3.TabIndex = 3;
            // 
            // panel_content_2_6
            // 
            this.panel_content_2_6.AutoSize = true;
            this.panel_content_2_6.BackColor = System.Drawing.Color.White;
            this.panel_content_2_6.Controls.Add(this.panel59);
            this.panel_content_2_6.Controls.Add(this.panel60);
            this.panel_content_2_6.Controls.Add(this.panel62);
            this.panel_content_2_6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_content_2_6.DrawBottomBorder = true;
            this.panel_content_2_6.DrawTopBorder = false;
            this.panel_content_2_6.Location = new System.Drawing.Point(0, 765);
            this.panel_content_2_6.Name = "panel_content_2_6";
            this.panel_content_2_6.Padding = new System.Windows.Forms.Padding(5);
            this.panel_content_2_6.Size = new System.Drawing.Size(306, 115);
            this.panel_content_2_6.TabIndex = 19;
            // 
            // panel59
            // 
            this.panel59.BackColor = System.Drawing.Color.White;
            this.panel59.Controls.Add(this.linkLabel19);
            this.panel59.Controls.Add(this.pictureBox33);
            this.panel59.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel59.Location = new System.Drawing.Point(5, 90);
            this.panel59.Name = "panel59";
            this.panel59.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel59.Size = new System.Drawing.Size(296, 20);
            this.panel59.TabIndex = 24;
            // 
            // linkLabel19
            // 
            this.linkLabel19.Location = new System.Drawing.Point(51, 3);
            this.linkLabel19.Name = "linkLabel19";
            this.linkLabel19.Size = new System.Drawing.Size(250, 13);
            this.linkLabel19.TabIndex = 14;
            this.linkLabel19.TabStop = true;
            this.linkLabel19.Text = "$Hilfe";
            this.linkLabel19.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel19_LinkClicked);
            // 
            // pictureBox33
            // 
            this.pictureBox33.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox33.Image = ValbeRaResource.QuestionMarkBlue;
            this.pictureBox33.InitialImage = null;
            this.pictureBox33.Location = new System.Drawing.Point(25, 0);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(20, 20);
            this.pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox33.TabIndex = 1;
            this.pictureBox33.TabStop = false;
            // 
            // panel60
            // 
            this.panel60.BackColor = System.Drawing.Color.White;
            this.panel60.Controls.Add(this.linkLabel20);
            this.panel60.Controls.Add(this.pictureBox34);
            this.panel60.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel60.Location = new System.Drawing.Point(5, 70);
            this.panel60.Name = "panel60";
            this.panel60.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel60.Size = new System.Drawing.Size(296, 20);
            this.panel60.TabIndex = 23;
            // 
            // linkLabel20
            // 
            this.linkLabel20.Location = new System.Drawing.Point(51, 3);
            this.linkLabel20.Name = "linkLabel20";
            this.linkLabel20.Size = new System.Drawing.Size(250, 13);
            this.linkLabel20.TabIndex = 13;
            this.linkLabel20.TabStop = true;
            this.linkLabel20.Text = "$Fachengpässe";
            this.linkLabel20.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel20_LinkClicked);
            // 
            // pictureBox34
            // 
            this.pictureBox34.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox34.Image = ValbeRaResource.NewWindow;
            this.pictureBox34.InitialImage = null;
            this.pictureBox34.Location = new System.Drawing.Point(25, 0);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(20, 20);
            this.pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox34.TabIndex = 1;
            this.pictureBox34.TabStop = false;
            // 
            // panel62
            // 
            this.panel62.AutoSize = true;
            this.panel62.BackColor = System.Drawing.Color.White;
            this.panel62.Controls.Add(this.textBox10);
            this.panel62.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel62.Location = new System.Drawing.Point(5, 5);
            this.panel62.Name = "panel62";
            this.panel62.Padding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            this.panel62.Size = new System.Drawing.Size(296, 65);
            this.panel62.TabIndex = 21;
            // 
            // textBox10
            // 
            this.textBox10.BackColor = System.Drawing.Color.White;
            this.textBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox10.Location = new System.Drawing.Point(25, 5);
            this.textBox10.Multiline = true;
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(271, 60);
            this.textBox10.TabIndex = 5;
            this.textBox10.Text = "$Diese Kontroll-Funktion hilf Ihnen im Vorfeld der Lehrerzuteilung systemimmanente Schwachstellen frühzeitig zu erkennen, so dass Sie Ihre Unterrichtsverteilung entsprechend anpassen können.";
            // 
            // panel_2_6
            // 
            this.panel_2_6.BackColor = System.Drawing.Color.White;
            this.panel_2_6.Controls.Add(this.label_2_6);
            this.panel_2_6.Controls.Add(this.pictureBox_2_6);
            this.panel_2_6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_2_6.DrawBottomBorder = false;
            this.panel_2_6.DrawTopBorder = false;
            this.panel_2_6.Location = new System.Drawing.Point(0, 740);
            this.panel_2_6.Name = "panel_2_6";
            this.panel_2_6.Padding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.panel_2_6.Size = new System.Drawing.Size(306, 25);
            this.panel_2_6.TabIndex = 18;
            this.panel_2_6.DoubleClick += new System.EventHandler(this.panel_2_6_DoubleClick);
            // 
            // label_2_6
            // 
            this.label_2_6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_2_6.AutoEllipsis = true;
            this.label_2_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2_6.Location = new System.Drawing.Point(37, 5);
            this.label_2_6.Name = "label_2_6";
            this.label_2_6.Size = new System.Drawing.Size(213, 13);
            this.label_2_6.TabIndex = 12;
            this.label_2_6.Text = "$Fachengpässe: 4 Engpässe - PH, LuK, L, E";
            this.label_2_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_2_6.DoubleClick += new System.EventHandler(this.label_2_6_DoubleClick);
            // 
            // pictureBox_2_6
            // 
            this.pictureBox_2_6.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_2_6.InitialImage = null;
            this.pictureBox_2_6.Location = new System.Drawing.Point(10, 2);
            this.pictureBox_2_6.Name = "pictureBox_2_6";
            this.pictureBox_2_6.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_2_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_2_6.TabIndex = 1;
            this.pictureBox_2_6.TabStop = false;
            this.pictureBox_2_6.Click += new System.EventHandler(this.pictureBox_2_6_Click);
            // 
            // panel_content_2_5
            // 
            this.panel_content_2_5.AutoSize = true;
            this.panel_content_2_5.BackColor = System.Drawing.Color.White;
            this.panel_content_2_5.Controls.Add(this.panel8);
            this.panel_content_2_5.Controls.Add(this.panel7);
            this.panel_content_2_5.Controls.Add(this.panel6);
            this.panel_content_2_5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_content_2_5.DrawBottomBorder = false;
            this.panel_content_2_5.DrawTopBorder = false;
            this.panel_content_2_5.Location = new System.Drawing.Point(0, 625);
            this.panel_content_2_5.Name = "panel_content_2_5";
            this.panel_content_2_5.Padding = new System.Windows.Forms.Padding(5);
            this.panel_content_2_5.Size = new System.Drawing.Size(306, 115);
            this.panel_content_2_5.TabIndex = 17;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.linkLabel2);
            this.panel8.Controls.Add(this.pictureBox16);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(5, 90);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel8.Size = new System.Drawing.Size(296, 20);
            this.panel8.TabIndex = 12;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(51, 3);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(250, 13);
            this.linkLabel2.TabIndex = 14;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "$Hilfe";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // pictureBox16
            // 
            this.pictureBox16.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox16.Image = ValbeRaResource.QuestionMarkBlue;
            this.pictureBox16.InitialImage = null;
            this.pictureBox16.Location = new System.Drawing.Point(25, 0);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(20, 20);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox16.TabIndex = 1;
            this.pictureBox16.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.linkLabel1);
            this.panel7.Controls.Add(this.pictureBox2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(5, 70);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel7.Size = new System.Drawing.Size(296, 20);
            this.panel7.TabIndex = 11;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(51, 3);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(250, 13);
            this.linkLabel1.TabIndex = 13;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "$Lehrerzuordnung";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Image = ValbeRaResource.NewWindow;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(25, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.AutoSize = true;
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.textBox1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(5, 5);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            this.panel6.Size = new System.Drawing.Size(296, 65);
            this.panel6.TabIndex = 10;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.Location = new System.Drawing.Point(25, 5);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(271, 60);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = "$Diese Funktion sucht für alle Unterrichte, bei denen noch kein Lehrer zugeordnet ist, einen geeigneten Lehrer. Die Kriterien für diese Zuordnung sind die Lehrbefähigungen und das Wochensoll.";
            this.textBox1.SizeChanged += new System.EventHandler(this.textBox7_SizeChanged);
            // 
            // panel_2_5
            // 
            this.panel_2_5.BackColor = System.Drawing.Color.White;
            this.panel_2_5.Controls.Add(this.label_2_5);
            this.panel_2_5.Controls.Add(this.pictureBox_2_5);
            this.panel_2_5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_2_5.DrawBottomBorder = false;
            this.panel_2_5.DrawTopBorder = false;
            this.panel_2_5.Location = new System.Drawing.Point(0, 600);
            this.panel_2_5.Name = "panel_2_5";
            this.panel_2_5.Padding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.panel_2_5.Size = new System.Drawing.Size(306, 25);
            this.panel_2_5.TabIndex = 16;
            this.panel_2_5.DoubleClick += new System.EventHandler(this.panel_2_5_DoubleClick);
            // 
            // label_2_5
            // 
            this.label_2_5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_2_5.AutoEllipsis = true;
            this.label_2_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2_5.Location = new System.Drawing.Point(36, 5);
            this.label_2_5.Name = "label_2_5";
            this.label_2_5.Size = new System.Drawing.Size(87, 13);
            this.label_2_5.TabIndex = 12;
            this.label_2_5.Text = "$Lehrerzuordnung";
            this.label_2_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_2_5.DoubleClick += new System.EventHandler(this.label_2_5_DoubleClick);
            // 
            // pictureBox_2_5
            // 
            this.pictureBox_2_5.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_2_5.InitialImage = null;
            this.pictureBox_2_5.Location = new System.Drawing.Point(10, 2);
            this.pictureBox_2_5.Name = "pictureBox_2_5";
            this.pictureBox_2_5.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_2_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_2_5.TabIndex = 1;
            this.pictureBox_2_5.TabStop = false;
            this.pictureBox_2_5.Click += new System.EventHandler(this.pictureBox_2_5_Click);
            // 
            // panel_content_2_4
            // 
            this.panel_content_2_4.AutoSize = true;
            this.panel_content_2_4.BackColor = System.Drawing.Color.White;
            this.panel_content_2_4.Controls.Add(this.panel55);
            this.panel_content_2_4.Controls.Add(this.panel56);
            this.panel_content_2_4.Controls.Add(this.panel58);
            this.panel_content_2_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_content_2_4.DrawBottomBorder = false;
            this.panel_content_2_4.DrawTopBorder = false;
            this.panel_content_2_4.Location = new System.Drawing.Point(0, 485);
            this.panel_content_2_4.Name = "panel_content_2_4";
            this.panel_content_2_4.Padding = new System.Windows.Forms.Padding(5);
            this.panel_content_2_4.Size = new System.Drawing.Size(306, 115);
            this.panel_content_2_4.TabIndex = 15;
            this.panel_content_2_4.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // panel55
            // 
            this.panel55.BackColor = System.Drawing.Color.White;
            this.panel55.Controls.Add(this.linkLabel17);
            this.panel55.Controls.Add(this.pictureBox31);
            this.panel55.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel55.Location = new System.Drawing.Point(5, 90);
            this.panel55.Name = "panel55";
            this.panel55.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel55.Size = new System.Drawing.Size(296, 20);
            this.panel55.TabIndex = 27;
            // 
            // linkLabel17
            // 
            this.linkLabel17.Location = new System.Drawing.Point(51, 3);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new System.Drawing.Size(250, 13);
            this.linkLabel17.TabIndex = 14;
            this.linkLabel17.TabStop = true;
            this.linkLabel17.Text = "$Hilfe";
            this.linkLabel17.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel17_LinkClicked);
            // 
            // pictureBox31
            // 
            this.pictureBox31.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox31.Image = ValbeRaResource.QuestionMarkBlue;
            this.pictureBox31.InitialImage = null;
            this.pictureBox31.Location = new System.Drawing.Point(25, 0);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(20, 20);
            this.pictureBox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox31.TabIndex = 1;
            this.pictureBox31.TabStop = false;
            // 
            // panel56
            // 
            this.panel56.BackColor = System.Drawing.Color.White;
            this.panel56.Controls.Add(this.linkLabel18);
            this.panel56.Controls.Add(this.pictureBox32);
            this.panel56.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel56.Location = new System.Drawing.Point(5, 70);
            this.panel56.Name = "panel56";
            this.panel56.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel56.Size = new System.Drawing.Size(296, 20);
            this.panel56.TabIndex = 26;
            // 
            // linkLabel18
            // 
            this.linkLabel18.Location = new System.Drawing.Point(51, 3);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new System.Drawing.Size(250, 13);
            this.linkLabel18.TabIndex = 13;
            this.linkLabel18.TabStop = true;
            this.linkLabel18.Text = "$Unterrichtsvorschlag";
            this.linkLabel18.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel18_LinkClicked);
            // 
            // pictureBox32
            // 
            this.pictureBox32.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox32.Image = ValbeRaResource.NewWindow;
            this.pictureBox32.InitialImage = null;
            this.pictureBox32.Location = new System.Drawing.Point(25, 0);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(20, 20);
            this.pictureBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox32.TabIndex = 1;
            this.pictureBox32.TabStop = false;
            // 
            // panel58
            // 
            this.panel58.AutoSize = true;
            this.panel58.BackColor = System.Drawing.Color.White;
            this.panel58.Controls.Add(this.textBox9);
            this.panel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel58.Location = new System.Drawing.Point(5, 5);
            this.panel58.Name = "panel58";
            this.panel58.Padding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            this.panel58.Size = new System.Drawing.Size(296, 65);
            this.panel58.TabIndex = 24;
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.Color.White;
            this.textBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox9.Location = new System.Drawing.Point(25, 5);
            this.textBox9.Multiline = true;
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(271, 60);
            this.textBox9.TabIndex = 5;
            this.textBox9.Text = "$Ist ein Lehrer unterbeschäftigt, so hilft der Unterrichtsvorschlag bei der Suche nach geeigneten Unterrichten, die dieser Lehrer halten kann.";
            this.textBox9.SizeChanged += new System.EventHandler(this.textBox7_SizeChanged);
            // 
            // panel_2_4
            // 
            this.panel_2_4.BackColor = System.Drawing.Color.White;
            this.panel_2_4.Controls.Add(this.label_2_4);
            this.panel_2_4.Controls.Add(this.pictureBox_2_4);
            this.panel_2_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_2_4.DrawBottomBorder = false;
            this.panel_2_4.DrawTopBorder = false;
            this.panel_2_4.Location = new System.Drawing.Point(0, 460);
            this.panel_2_4.Name = "panel_2_4";
            this.panel_2_4.Padding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.panel_2_4.Size = new System.Drawing.Size(306, 25);
            this.panel_2_4.TabIndex = 14;
            this.panel_2_4.DoubleClick += new System.EventHandler(this.panel_2_4_DoubleClick);
            this.panel_2_4.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // label_2_4
            // 
            this.label_2_4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_2_4.AutoEllipsis = true;
            this.label_2_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2_4.Location = new System.Drawing.Point(36, 5);
            this.label_2_4.Name = "label_2_4";
            this.label_2_4.Size = new System.Drawing.Size(164, 13);
            this.label_2_4.TabIndex = 12;
            this.label_2_4.Text = "$Unterrichtsvorschlag: für 7 Lehrer";
            this.label_2_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_2_4.DoubleClick += new System.EventHandler(this.label_2_4_DoubleClick);
            // 
            // pictureBox_2_4
            // 
            this.pictureBox_2_4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_2_4.InitialImage = null;
            this.pictureBox_2_4.Location = new System.Drawing.Point(10, 2);
            this.pictureBox_2_4.Name = "pictureBox_2_4";
            this.pictureBox_2_4.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_2_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_2_4.TabIndex = 1;
            this.pictureBox_2_4.TabStop = false;
            this.pictureBox_2_4.Click += new System.EventHandler(this.pictureBox_2_4_Click);
            // 
            // panel_content_2_3
            // 
            this.panel_content_2_3.AutoSize = true;
            this.panel_content_2_3.BackColor = System.Drawing.Color.White;
            this.panel_content_2_3.Controls.Add(this.panel53);
            this.panel_content_2_3.Controls.Add(this.panel54);
            this.panel_content_2_3.Controls.Add(this.panel51);
            this.panel_content_2_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_content_2_3.DrawBottomBorder = false;
            this.panel_content_2_3.DrawTopBorder = false;
            this.panel_content_2_3.Location = new System.Drawing.Point(0, 345);
            this.panel_content_2_3.Name = "panel_content_2_3";
            this.panel_content_2_3.Padding = new System.Windows.Forms.Padding(5);
            this.panel_content_2_3.Size = new System.Drawing.Size(306, 115);
            this.panel_content_2_3.TabIndex = 13;
            this.panel_content_2_3.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // panel53
            // 
            this.panel53.BackColor = System.Drawing.Color.White;
            this.panel53.Controls.Add(this.linkLabel15);
            this.panel53.Controls.Add(this.pictureBox29);
            this.panel53.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel53.Location = new System.Drawing.Point(5, 90);
            this.panel53.Name = "panel53";
            this.panel53.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel53.Size = new System.Drawing.Size(296, 20);
            this.panel53.TabIndex = 23;
            // 
            // linkLabel15
            // 
            this.linkLabel15.Location = new System.Drawing.Point(51, 3);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(250, 13);
            this.linkLabel15.TabIndex = 14;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Text = "$Hilfe";
            this.linkLabel15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel15_LinkClicked);
            // 
            // pictureBox29
            // 
            this.pictureBox29.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox29.Image = ValbeRaResource.QuestionMarkBlue;
            this.pictureBox29.InitialImage = null;
            this.pictureBox29.Location = new System.Drawing.Point(25, 0);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(20, 20);
            this.pictureBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox29.TabIndex = 1;
            this.pictureBox29.TabStop = false;
            // 
            // panel54
            // 
            this.panel54.BackColor = System.Drawing.Color.White;
            this.panel54.Controls.Add(this.linkLabel16);
            this.panel54.Controls.Add(this.pictureBox30);
            this.panel54.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel54.Location = new System.Drawing.Point(5, 70);
            this.panel54.Name = "panel54";
            this.panel54.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel54.Size = new System.Drawing.Size(296, 20);
            this.panel54.TabIndex = 21;
            // 
            // linkLabel16
            // 
            this.linkLabel16.Location = new System.Drawing.Point(51, 3);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new System.Drawing.Size(250, 13);
            this.linkLabel16.TabIndex = 13;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Text = "$Lehrervorschlag";
            this.linkLabel16.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel16_LinkClicked);
            // 
            // pictureBox30
            // 
            this.pictureBox30.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox30.Image = ValbeRaResource.NewWindow;
            this.pictureBox30.InitialImage = null;
            this.pictureBox30.Location = new System.Drawing.Point(25, 0);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(20, 20);
            this.pictureBox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox30.TabIndex = 1;
            this.pictureBox30.TabStop = false;
            // 
            // panel51
            // 
            this.panel51.AutoSize = true;
            this.panel51.BackColor = System.Drawing.Color.White;
            this.panel51.Controls.Add(this.textBox8);
            this.panel51.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel51.Location = new System.Drawing.Point(5, 5);
            this.panel51.Name = "panel51";
            this.panel51.Padding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            this.panel51.Size = new System.Drawing.Size(296, 65);
            this.panel51.TabIndex = 18;
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.Color.White;
            this.textBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox8.Location = new System.Drawing.Point(25, 5);
            this.textBox8.Multiline = true;
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(271, 60);
            this.textBox8.TabIndex = 5;
            this.textBox8.Text = resources.GetString("textBox8.Text");
            this.textBox8.SizeChanged += new System.EventHandler(this.textBox7_SizeChanged);
            // 
            // panel_2_3
            // 
            this.panel_2_3.BackColor = System.Drawing.Color.White;
            this.panel_2_3.Controls.Add(this.label_2_3);
            this.panel_2_3.Controls.Add(this.pictureBox_2_3);
            this.panel_2_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_2_3.DrawBottomBorder = false;
            this.panel_2_3.DrawTopBorder = false;
            this.panel_2_3.Location = new System.Drawing.Point(0, 320);
            this.panel_2_3.Name = "panel_2_3";
            this.panel_2_3.Padding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.panel_2_3.Size = new System.Drawing.Size(306, 25);
            this.panel_2_3.TabIndex = 12;
            this.panel_2_3.DoubleClick += new System.EventHandler(this.panel_2_3_DoubleClick);
            this.panel_2_3.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // label_2_3
            // 
            this.label_2_3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_2_3.AutoEllipsis = true;
            this.label_2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2_3.Location = new System.Drawing.Point(36, 5);
            this.label_2_3.Name = "label_2_3";
            this.label_2_3.Size = new System.Drawing.Size(225, 13);
            this.label_2_3.TabIndex = 12;
            this.label_2_3.Text = "$Lehrervorschlag: für 3 Fächer und 12 Stunden";
            this.label_2_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_2_3.DoubleClick += new System.EventHandler(this.label_2_3_DoubleClick);
            // 
            // pictureBox_2_3
            // 
            this.pictureBox_2_3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_2_3.InitialImage = null;
            this.pictureBox_2_3.Location = new System.Drawing.Point(10, 2);
            this.pictureBox_2_3.Name = "pictureBox_2_3";
            this.pictureBox_2_3.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_2_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_2_3.TabIndex = 1;
            this.pictureBox_2_3.TabStop = false;
            this.pictureBox_2_3.Click += new System.EventHandler(this.pictureBox_2_3_Click);
            // 
            // panel_content_2_2
            // 
            this.panel_content_2_2.AutoSize = true;
            this.panel_content_2_2.BackColor = System.Drawing.Color.White;
            this.panel_content_2_2.Controls.Add(this.panel68);
            this.panel_content_2_2.Controls.Add(this.panel41);
            this.panel_content_2_2.Controls.Add(this.panel67);
            this.panel_content_2_2.Controls.Add(this.panel42);
            this.panel_content_2_2.Controls.Add(this.panel43);
            this.panel_content_2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_content_2_2.DrawBottomBorder = false;
            this.panel_content_2_2.DrawTopBorder = false;
            this.panel_content_2_2.Location = new System.Drawing.Point(0, 165);
            this.panel_content_2_2.Name = "panel_content_2_2";
            this.panel_content_2_2.Padding = new System.Windows.Forms.Padding(5);
            this.panel_content_2_2.Size = new System.Drawing.Size(306, 155);
            this.panel_content_2_2.TabIndex = 11;
            this.panel_content_2_2.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // panel68
            // 
            this.panel68.BackColor = System.Drawing.Color.White;
            this.panel68.Controls.Add(this.linkLabel31);
            this.panel68.Controls.Add(this.pictureBox40);
            this.panel68.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel68.Location = new System.Drawing.Point(5, 130);
            this.panel68.Name = "panel68";
            this.panel68.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel68.Size = new System.Drawing.Size(296, 20);
            this.panel68.TabIndex = 21;
            // 
            // linkLabel31
            // 
            this.linkLabel31.Location = new System.Drawing.Point(51, 3);
            this.linkLabel31.Name = "linkLabel31";
            this.linkLabel31.Size = new System.Drawing.Size(250, 13);
            this.linkLabel31.TabIndex = 14;
            this.linkLabel31.TabStop = true;
            this.linkLabel31.Text = "$Hilfe zur Unterrichtsmatrix";
            this.linkLabel31.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel31_LinkClicked);
            // 
            // pictureBox40
            // 
            this.pictureBox40.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox40.Image = ValbeRaResource.QuestionMarkBlue;
            this.pictureBox40.InitialImage = null;
            this.pictureBox40.Location = new System.Drawing.Point(25, 0);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(20, 20);
            this.pictureBox40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox40.TabIndex = 1;
            this.pictureBox40.TabStop = false;
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.White;
            this.panel41.Controls.Add(this.linkLabel9);
            this.panel41.Controls.Add(this.pictureBox23);
            this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel41.Location = new System.Drawing.Point(5, 110);
            this.panel41.Name = "panel41";
            this.panel41.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel41.Size = new System.Drawing.Size(296, 20);
            this.panel41.TabIndex = 20;
            // 
            // linkLabel9
            // 
            this.linkLabel9.Location = new System.Drawing.Point(51, 3);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(250, 13);
            this.linkLabel9.TabIndex = 14;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "$Hilfe zu Unterrichte";
            this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
            // 
            // pictureBox23
            // 
            this.pictureBox23.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox23.Image = ValbeRaResource.QuestionMarkBlue;
            this.pictureBox23.InitialImage = null;
            this.pictureBox23.Location = new System.Drawing.Point(25, 0);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(20, 20);
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox23.TabIndex = 1;
            this.pictureBox23.TabStop = false;
            // 
            // panel67
            // 
            this.panel67.BackColor = System.Drawing.Color.White;
            this.panel67.Controls.Add(this.linkLabel30);
            this.panel67.Controls.Add(this.pictureBox39);
            this.panel67.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel67.Location = new System.Drawing.Point(5, 90);
            this.panel67.Name = "panel67";
            this.panel67.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel67.Size = new System.Drawing.Size(296, 20);
            this.panel67.TabIndex = 19;
            // 
            // linkLabel30
            // 
            this.linkLabel30.Location = new System.Drawing.Point(51, 3);
            this.linkLabel30.Name = "linkLabel30";
            this.linkLabel30.Size = new System.Drawing.Size(250, 13);
            this.linkLabel30.TabIndex = 13;
            this.linkLabel30.TabStop = true;
            this.linkLabel30.Text = "$Unterrichtsmatrix";
            this.linkLabel30.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel30_LinkClicked);
            // 
            // pictureBox39
            // 
            this.pictureBox39.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox39.Image = ValbeRaResource.NewWindow;
            this.pictureBox39.InitialImage = null;
            this.pictureBox39.Location = new System.Drawing.Point(25, 0);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(20, 20);
            this.pictureBox39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox39.TabIndex = 1;
            this.pictureBox39.TabStop = false;
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.White;
            this.panel42.Controls.Add(this.linkLabel21);
            this.panel42.Controls.Add(this.linkLabel12);
            this.panel42.Controls.Add(this.linkLabel10);
            this.panel42.Controls.Add(this.label2);
            this.panel42.Controls.Add(this.pictureBox24);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel42.Location = new System.Drawing.Point(5, 70);
            this.panel42.Name = "panel42";
            this.panel42.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel42.Size = new System.Drawing.Size(296, 20);
            this.panel42.TabIndex = 17;
            // 
            // linkLabel21
            // 
            this.linkLabel21.AutoSize = true;
            this.linkLabel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.linkLabel21.Location = new System.Drawing.Point(217, 0);
            this.linkLabel21.Name = "linkLabel21";
            this.linkLabel21.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.linkLabel21.Size = new System.Drawing.Size(46, 16);
            this.linkLabel21.TabIndex = 19;
            this.linkLabel21.TabStop = true;
            this.linkLabel21.Text = "$Fächer";
            this.linkLabel21.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel21_LinkClicked);
            // 
            // linkLabel12
            // 
            this.linkLabel12.AutoSize = true;
            this.linkLabel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.linkLabel12.Location = new System.Drawing.Point(164, 0);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.linkLabel12.Size = new System.Drawing.Size(53, 16);
            this.linkLabel12.TabIndex = 18;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Text = "$Klassen,";
            this.linkLabel12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel12_LinkClicked);
            // 
            // linkLabel10
            // 
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.linkLabel10.Location = new System.Drawing.Point(118, 0);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.linkLabel10.Size = new System.Drawing.Size(46, 16);
            this.linkLabel10.TabIndex = 17;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Text = "$Lehrer,";
            this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel10_LinkClicked_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(45, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5, 3, 0, 0);
            this.label2.Size = new System.Drawing.Size(73, 16);
            this.label2.TabIndex = 16;
            this.label2.Text = "$Unterrichte:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox24
            // 
            this.pictureBox24.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox24.Image = ValbeRaResource.NewWindow;
            this.pictureBox24.InitialImage = null;
            this.pictureBox24.Location = new System.Drawing.Point(25, 0);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(20, 20);
            this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox24.TabIndex = 1;
            this.pictureBox24.TabStop = false;
            // 
            // panel43
            // 
            this.panel43.AutoSize = true;
            this.panel43.BackColor = System.Drawing.Color.White;
            this.panel43.Controls.Add(this.textBox5);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel43.Location = new System.Drawing.Point(5, 5);
            this.panel43.Name = "panel43";
            this.panel43.Padding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            this.panel43.Size = new System.Drawing.Size(296, 65);
            this.panel43.TabIndex = 16;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.Color.White;
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox5.Location = new System.Drawing.Point(25, 5);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(271, 60);
            this.textBox5.TabIndex = 5;
            this.textBox5.Text = resources.GetString("textBox5.Text");
            this.textBox5.SizeChanged += new System.EventHandler(this.textBox7_SizeChanged);
            // 
            // panel_2_2
            // 
            this.panel_2_2.BackColor = System.Drawing.Color.White;
            this.panel_2_2.Controls.Add(this.label_2_2);
            this.panel_2_2.Controls.Add(this.pictureBox_2_2);
            this.panel_2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_2_2.DrawBottomBorder = false;
            this.panel_2_2.DrawTopBorder = false;
            this.panel_2_2.Location = new System.Drawing.Point(0, 140);
            this.panel_2_2.Name = "panel_2_2";
            this.panel_2_2.Padding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.panel_2_2.Size = new System.Drawing.Size(306, 25);
            this.panel_2_2.TabIndex = 10;
            this.panel_2_2.DoubleClick += new System.EventHandler(this.panel_2_2_DoubleClick);
            this.panel_2_2.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // label_2_2
            // 
            this.label_2_2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_2_2.AutoEllipsis = true;
            this.label_2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2_2.Location = new System.Drawing.Point(36, 5);
            this.label_2_2.Name = "label_2_2";
            this.label_2_2.Size = new System.Drawing.Size(112, 13);
            this.label_2_2.TabIndex = 12;
            this.label_2_2.Text = "$Unterrichte bearbeiten";
            this.label_2_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_2_2.DoubleClick += new System.EventHandler(this.label_2_2_DoubleClick);
            // 
            // pictureBox_2_2
            // 
            this.pictureBox_2_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_2_2.InitialImage = null;
            this.pictureBox_2_2.Location = new System.Drawing.Point(10, 2);
            this.pictureBox_2_2.Name = "pictureBox_2_2";
            this.pictureBox_2_2.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_2_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_2_2.TabIndex = 1;
            this.pictureBox_2_2.TabStop = false;
            this.pictureBox_2_2.Click += new System.EventHandler(this.pictureBox_2_2_Click);
            // 
            // panel_content_2_1
            // 
            this.panel_content_2_1.AutoSize = true;
            this.panel_content_2_1.BackColor = System.Drawing.Color.White;
            this.panel_content_2_1.Controls.Add(this.panel38);
            this.panel_content_2_1.Controls.Add(this.panel39);
            this.panel_content_2_1.Controls.Add(this.panel40);
            this.panel_content_2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_content_2_1.DrawBottomBorder = false;
            this.panel_content_2_1.DrawTopBorder = false;
            this.panel_content_2_1.Location = new System.Drawing.Point(0, 25);
            this.panel_content_2_1.Name = "panel_content_2_1";
            this.panel_content_2_1.Padding = new System.Windows.Forms.Padding(5);
            this.panel_content_2_1.Size = new System.Drawing.Size(306, 115);
            this.panel_content_2_1.TabIndex = 9;
            this.panel_content_2_1.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.White;
            this.panel38.Controls.Add(this.linkLabel7);
            this.panel38.Controls.Add(this.pictureBox21);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel38.Location = new System.Drawing.Point(5, 90);
            this.panel38.Name = "panel38";
            this.panel38.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel38.Size = new System.Drawing.Size(296, 20);
            this.panel38.TabIndex = 18;
            // 
            // linkLabel7
            // 
            this.linkLabel7.Location = new System.Drawing.Point(51, 3);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(250, 13);
            this.linkLabel7.TabIndex = 14;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "$Hilfe";
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
            // 
            // pictureBox21
            // 
            this.pictureBox21.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox21.Image = ValbeRaResource.QuestionMarkBlue;
            this.pictureBox21.InitialImage = null;
            this.pictureBox21.Location = new System.Drawing.Point(25, 0);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(20, 20);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox21.TabIndex = 1;
            this.pictureBox21.TabStop = false;
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.White;
            this.panel39.Controls.Add(this.linkLabel8);
            this.panel39.Controls.Add(this.pictureBox22);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel39.Location = new System.Drawing.Point(5, 70);
            this.panel39.Name = "panel39";
            this.panel39.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel39.Size = new System.Drawing.Size(296, 20);
            this.panel39.TabIndex = 17;
            // 
            // linkLabel8
            // 
            this.linkLabel8.Location = new System.Drawing.Point(51, 3);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(250, 13);
            this.linkLabel8.TabIndex = 13;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "$Stundentafeln";
            this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
            // 
            // pictureBox22
            // 
            this.pictureBox22.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox22.Image = ValbeRaResource.NewWindow;
            this.pictureBox22.InitialImage = null;
            this.pictureBox22.Location = new System.Drawing.Point(25, 0);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(20, 20);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox22.TabIndex = 1;
            this.pictureBox22.TabStop = false;
            // 
            // panel40
            // 
            this.panel40.AutoSize = true;
            this.panel40.BackColor = System.Drawing.Color.White;
            this.panel40.Controls.Add(this.textBox4);
            this.panel40.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel40.Location = new System.Drawing.Point(5, 5);
            this.panel40.Name = "panel40";
            this.panel40.Padding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            this.panel40.Size = new System.Drawing.Size(296, 65);
            this.panel40.TabIndex = 16;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.White;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox4.Location = new System.Drawing.Point(25, 5);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(271, 60);
            this.textBox4.TabIndex = 5;
            this.textBox4.Text = resources.GetString("textBox4.Text");
            this.textBox4.SizeChanged += new System.EventHandler(this.textBox7_SizeChanged);
            // 
            // panel_2_1
            // 
            this.panel_2_1.BackColor = System.Drawing.Color.White;
            this.panel_2_1.Controls.Add(this.label_2_1);
            this.panel_2_1.Controls.Add(this.pictureBox_2_1);
            this.panel_2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_2_1.DrawBottomBorder = false;
            this.panel_2_1.DrawTopBorder = false;
            this.panel_2_1.Location = new System.Drawing.Point(0, 0);
            this.panel_2_1.Name = "panel_2_1";
            this.panel_2_1.Padding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.panel_2_1.Size = new System.Drawing.Size(306, 25);
            this.panel_2_1.TabIndex = 8;
            this.panel_2_1.DoubleClick += new System.EventHandler(this.panel_2_1_DoubleClick);
            this.panel_2_1.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // label_2_1
            // 
            this.label_2_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_2_1.AutoEllipsis = true;
            this.label_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2_1.Location = new System.Drawing.Point(36, 5);
            this.label_2_1.Name = "label_2_1";
            this.label_2_1.Size = new System.Drawing.Size(73, 13);
            this.label_2_1.TabIndex = 12;
            this.label_2_1.Text = "$Stundentafeln";
            this.label_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_2_1.DoubleClick += new System.EventHandler(this.label_2_1_DoubleClick);
            // 
            // pictureBox_2_1
            // 
            this.pictureBox_2_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_2_1.InitialImage = null;
            this.pictureBox_2_1.Location = new System.Drawing.Point(10, 2);
            this.pictureBox_2_1.Name = "pictureBox_2_1";
            this.pictureBox_2_1.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_2_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_2_1.TabIndex = 1;
            this.pictureBox_2_1.TabStop = false;
            this.pictureBox_2_1.Click += new System.EventHandler(this.pictureBox_2_1_Click);
            // 
            // panel_2
            // 
            this.panel_2.BackColor = System.Drawing.Color.FromArgb(219, 234, 255);
            this.panel_2.Controls.Add(this.label_2);
            this.panel_2.Controls.Add(this.pictureBox_2);
            this.panel_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_2.DrawBottomBorder = true;
            this.panel_2.DrawTopBorder = true;
            this.panel_2.Location = new System.Drawing.Point(0, 535);
            this.panel_2.Name = "panel_2";
            this.panel_2.Padding = new System.Windows.Forms.Padding(2);
            this.panel_2.Size = new System.Drawing.Size(306, 25);
            this.panel_2.TabIndex = 2;
            this.panel_2.DoubleClick += new System.EventHandler(this.panel_2_DoubleClick);
            this.panel_2.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // label_2
            // 
            this.label_2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_2.AutoEllipsis = true;
            this.label_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label_2.Location = new System.Drawing.Point(28, 5);
            this.label_2.Name = "label_2";
            this.label_2.Size = new System.Drawing.Size(46, 13);
            this.label_2.TabIndex = 11;
            this.label_2.Text = "$Planen";
            this.label_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_2.DoubleClick += new System.EventHandler(this.label_2_DoubleClick);
            // 
            // pictureBox_2
            // 
            this.pictureBox_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_2.InitialImage = null;
            this.pictureBox_2.Location = new System.Drawing.Point(2, 2);
            this.pictureBox_2.Name = "pictureBox_2";
            this.pictureBox_2.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_2.TabIndex = 1;
            this.pictureBox_2.TabStop = false;
            this.pictureBox_2.Click += new System.EventHandler(this.pictureBox_2_Click);
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel_content_1_3);
            this.panel2.Controls.Add(this.panel_1_3);
            this.panel2.Controls.Add(this.panel_content_1_2);
            this.panel2.Controls.Add(this.panel_1_2);
            this.panel2.Controls.Add(this.panel_content_1_1);
            this.panel2.Controls.Add(this.panel_1_1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.DrawBottomBorder = false;
            this.panel2.DrawTopBorder = false;
            this.panel2.Location = new System.Drawing.Point(0, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(306, 500);
            this.panel2.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 485);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel5.Size = new System.Drawing.Size(306, 15);
            this.panel5.TabIndex = 25;
            // 
            // panel_content_1_3
            // 
            this.panel_content_1_3.AutoSize = true;
            this.panel_content_1_3.BackColor = System.Drawing.Color.White;
            this.panel_content_1_3.Controls.Add(this.panel1);
            this.panel_content_1_3.Controls.Add(this.panel32);
            this.panel_content_1_3.Controls.Add(this.panel33);
            this.panel_content_1_3.Controls.Add(this.panel34);
            this.panel_content_1_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_content_1_3.DrawBottomBorder = false;
            this.panel_content_1_3.DrawTopBorder = false;
            this.panel_content_1_3.Location = new System.Drawing.Point(0, 350);
            this.panel_content_1_3.Name = "panel_content_1_3";
            this.panel_content_1_3.Padding = new System.Windows.Forms.Padding(5);
            this.panel_content_1_3.Size = new System.Drawing.Size(306, 135);
            this.panel_content_1_3.TabIndex = 7;
            this.panel_content_1_3.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.linkLabel11);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 110);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(296, 20);
            this.panel1.TabIndex = 16;
            // 
            // linkLabel11
            // 
            this.linkLabel11.Location = new System.Drawing.Point(51, 3);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(250, 13);
            this.linkLabel11.TabIndex = 14;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Text = "$Hilfe zu Fachgruppen";
            this.linkLabel11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel11_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ValbeRaResource.QuestionMarkBlue;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(25, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.White;
            this.panel32.Controls.Add(this.linkLabel3);
            this.panel32.Controls.Add(this.pictureBox17);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel32.Location = new System.Drawing.Point(5, 90);
            this.panel32.Name = "panel32";
            this.panel32.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel32.Size = new System.Drawing.Size(296, 20);
            this.panel32.TabIndex = 15;
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(51, 3);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(250, 13);
            this.linkLabel3.TabIndex = 14;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "$Hilfe zu Lehrbefähigungen";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox17.Image = ValbeRaResource.QuestionMarkBlue;
            this.pictureBox17.InitialImage = null;
            this.pictureBox17.Location = new System.Drawing.Point(25, 0);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(20, 20);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox17.TabIndex = 1;
            this.pictureBox17.TabStop = false;
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.White;
            this.panel33.Controls.Add(this.linkLabel4);
            this.panel33.Controls.Add(this.pictureBox18);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Location = new System.Drawing.Point(5, 70);
            this.panel33.Name = "panel33";
            this.panel33.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel33.Size = new System.Drawing.Size(296, 20);
            this.panel33.TabIndex = 14;
            // 
            // linkLabel4
            // 
            this.linkLabel4.Location = new System.Drawing.Point(51, 3);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(250, 13);
            this.linkLabel4.TabIndex = 13;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "$Lehrbefähigungen";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // pictureBox18
            // 
            this.pictureBox18.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox18.Image = ValbeRaResource.NewWindow;
            this.pictureBox18.InitialImage = null;
            this.pictureBox18.Location = new System.Drawing.Point(25, 0);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(20, 20);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox18.TabIndex = 1;
            this.pictureBox18.TabStop = false;
            // 
            // panel34
            // 
            this.panel34.AutoSize = true;
            this.panel34.BackColor = System.Drawing.Color.White;
            this.panel34.Controls.Add(this.textBox2);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Location = new System.Drawing.Point(5, 5);
            this.panel34.Name = "panel34";
            this.panel34.Padding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            this.panel34.Size = new System.Drawing.Size(296, 65);
            this.panel34.TabIndex = 13;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.White;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox2.Location = new System.Drawing.Point(25, 5);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(271, 60);
            this.textBox2.TabIndex = 5;
            this.textBox2.Text = resources.GetString("textBox2.Text");
            this.textBox2.SizeChanged += new System.EventHandler(this.textBox7_SizeChanged);
            // 
            // panel_1_3
            // 
            this.panel_1_3.BackColor = System.Drawing.Color.White;
            this.panel_1_3.Controls.Add(this.label_1_3);
            this.panel_1_3.Controls.Add(this.pictureBox_1_3);
            this.panel_1_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_1_3.DrawBottomBorder = false;
            this.panel_1_3.DrawTopBorder = false;
            this.panel_1_3.Location = new System.Drawing.Point(0, 325);
            this.panel_1_3.Name = "panel_1_3";
            this.panel_1_3.Padding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.panel_1_3.Size = new System.Drawing.Size(306, 25);
            this.panel_1_3.TabIndex = 6;
            this.panel_1_3.DoubleClick += new System.EventHandler(this.panel_1_3_DoubleClick);
            this.panel_1_3.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // label_1_3
            // 
            this.label_1_3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_1_3.AutoEllipsis = true;
            this.label_1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1_3.Location = new System.Drawing.Point(36, 6);
            this.label_1_3.Name = "label_1_3";
            this.label_1_3.Size = new System.Drawing.Size(93, 13);
            this.label_1_3.TabIndex = 12;
            this.label_1_3.Text = "$Lehrbefähigungen";
            this.label_1_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_1_3.DoubleClick += new System.EventHandler(this.label_1_3_DoubleClick);
            // 
            // pictureBox_1_3
            // 
            this.pictureBox_1_3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_1_3.InitialImage = null;
            this.pictureBox_1_3.Location = new System.Drawing.Point(10, 2);
            this.pictureBox_1_3.Name = "pictureBox_1_3";
            this.pictureBox_1_3.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_1_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_1_3.TabIndex = 1;
            this.pictureBox_1_3.TabStop = false;
            this.pictureBox_1_3.Click += new System.EventHandler(this.pictureBox_1_3_Click);
            // 
            // panel_content_1_2
            // 
            this.panel_content_1_2.AutoSize = true;
            this.panel_content_1_2.BackColor = System.Drawing.Color.White;
            this.panel_content_1_2.Controls.Add(this.panel35);
            this.panel_content_1_2.Controls.Add(this.panel36);
            this.panel_content_1_2.Controls.Add(this.panel37);
            this.panel_content_1_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_content_1_2.DrawBottomBorder = false;
            this.panel_content_1_2.DrawTopBorder = false;
            this.panel_content_1_2.Location = new System.Drawing.Point(0, 210);
            this.panel_content_1_2.Name = "panel_content_1_2";
            this.panel_content_1_2.Padding = new System.Windows.Forms.Padding(5);
            this.panel_content_1_2.Size = new System.Drawing.Size(306, 115);
            this.panel_content_1_2.TabIndex = 5;
            this.panel_content_1_2.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.White;
            this.panel35.Controls.Add(this.linkLabel5);
            this.panel35.Controls.Add(this.pictureBox19);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel35.Location = new System.Drawing.Point(5, 90);
            this.panel35.Name = "panel35";
            this.panel35.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel35.Size = new System.Drawing.Size(296, 20);
            this.panel35.TabIndex = 18;
            // 
            // linkLabel5
            // 
            this.linkLabel5.Location = new System.Drawing.Point(51, 3);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(250, 13);
            this.linkLabel5.TabIndex = 14;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "$Hilfe";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // pictureBox19
            // 
            this.pictureBox19.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox19.Image = ValbeRaResource.QuestionMarkBlue;
            this.pictureBox19.InitialImage = null;
            this.pictureBox19.Location = new System.Drawing.Point(25, 0);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(20, 20);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox19.TabIndex = 1;
            this.pictureBox19.TabStop = false;
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.White;
            this.panel36.Controls.Add(this.linkLabel6);
            this.panel36.Controls.Add(this.pictureBox20);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel36.Location = new System.Drawing.Point(5, 70);
            this.panel36.Name = "panel36";
            this.panel36.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel36.Size = new System.Drawing.Size(296, 20);
            this.panel36.TabIndex = 17;
            // 
            // linkLabel6
            // 
            this.linkLabel6.Location = new System.Drawing.Point(51, 3);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(250, 13);
            this.linkLabel6.TabIndex = 13;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "$Anrechnungen";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // pictureBox20
            // 
            this.pictureBox20.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox20.Image = ValbeRaResource.NewWindow;
            this.pictureBox20.InitialImage = null;
            this.pictureBox20.Location = new System.Drawing.Point(25, 0);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(20, 20);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox20.TabIndex = 1;
            this.pictureBox20.TabStop = false;
            // 
            // panel37
            // 
            this.panel37.AutoSize = true;
            this.panel37.BackColor = System.Drawing.Color.White;
            this.panel37.Controls.Add(this.textBox3);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Location = new System.Drawing.Point(5, 5);
            this.panel37.Name = "panel37";
            this.panel37.Padding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            this.panel37.Size = new System.Drawing.Size(296, 65);
            this.panel37.TabIndex = 16;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.White;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox3.Location = new System.Drawing.Point(25, 5);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(271, 60);
            this.textBox3.TabIndex = 5;
            this.textBox3.Text = resources.GetString("textBox3.Text");
            this.textBox3.SizeChanged += new System.EventHandler(this.textBox7_SizeChanged);
            // 
            // panel_1_2
            // 
            this.panel_1_2.BackColor = System.Drawing.Color.White;
            this.panel_1_2.Controls.Add(this.label_1_2);
            this.panel_1_2.Controls.Add(this.pictureBox_1_2);
            this.panel_1_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_1_2.DrawBottomBorder = false;
            this.panel_1_2.DrawTopBorder = false;
            this.panel_1_2.Location = new System.Drawing.Point(0, 185);
            this.panel_1_2.Name = "panel_1_2";
            this.panel_1_2.Padding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.panel_1_2.Size = new System.Drawing.Size(306, 25);
            this.panel_1_2.TabIndex = 4;
            this.panel_1_2.DoubleClick += new System.EventHandler(this.panel_1_2_DoubleClick);
            this.panel_1_2.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // label_1_2
            // 
            this.label_1_2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_1_2.AutoEllipsis = true;
            this.label_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1_2.Location = new System.Drawing.Point(36, 5);
            this.label_1_2.Name = "label_1_2";
            this.label_1_2.Size = new System.Drawing.Size(125, 13);
            this.label_1_2.TabIndex = 12;
            this.label_1_2.Text = "$Lehrer Anrechnungen (0)";
            this.label_1_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_1_2.DoubleClick += new System.EventHandler(this.label_1_2_DoubleClick);
            // 
            // pictureBox_1_2
            // 
            this.pictureBox_1_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_1_2.InitialImage = null;
            this.pictureBox_1_2.Location = new System.Drawing.Point(10, 2);
            this.pictureBox_1_2.Name = "pictureBox_1_2";
            this.pictureBox_1_2.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_1_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_1_2.TabIndex = 1;
            this.pictureBox_1_2.TabStop = false;
            this.pictureBox_1_2.Click += new System.EventHandler(this.pictureBox_1_2_Click);
            // 
            // panel_content_1_1
            // 
            this.panel_content_1_1.AutoSize = true;
            this.panel_content_1_1.BackColor = System.Drawing.Color.White;
            this.panel_content_1_1.Controls.Add(this.panel49);
            this.panel_content_1_1.Controls.Add(this.panel66);
            this.panel_content_1_1.Controls.Add(this.panel48);
            this.panel_content_1_1.Controls.Add(this.panel50);
            this.panel_content_1_1.Controls.Add(this.panel47);
            this.panel_content_1_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_content_1_1.DrawBottomBorder = false;
            this.panel_content_1_1.DrawTopBorder = false;
            this.panel_content_1_1.Location = new System.Drawing.Point(0, 25);
            this.panel_content_1_1.Name = "panel_content_1_1";
            this.panel_content_1_1.Padding = new System.Windows.Forms.Padding(5);
            this.panel_content_1_1.Size = new System.Drawing.Size(306, 160);
            this.panel_content_1_1.TabIndex = 3;
            this.panel_content_1_1.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // panel49
            // 
            this.panel49.BackColor = System.Drawing.Color.White;
            this.panel49.Controls.Add(this.linkLabel13);
            this.panel49.Controls.Add(this.pictureBox27);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel49.Location = new System.Drawing.Point(5, 135);
            this.panel49.Name = "panel49";
            this.panel49.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel49.Size = new System.Drawing.Size(296, 20);
            this.panel49.TabIndex = 23;
            // 
            // linkLabel13
            // 
            this.linkLabel13.Location = new System.Drawing.Point(51, 3);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(250, 13);
            this.linkLabel13.TabIndex = 14;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Text = "$Hilfe";
            this.linkLabel13.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel13_LinkClicked);
            // 
            // pictureBox27
            // 
            this.pictureBox27.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox27.Image = ValbeRaResource.QuestionMarkBlue;
            this.pictureBox27.InitialImage = null;
            this.pictureBox27.Location = new System.Drawing.Point(25, 0);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(20, 20);
            this.pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox27.TabIndex = 1;
            this.pictureBox27.TabStop = false;
            // 
            // panel66
            // 
            this.panel66.BackColor = System.Drawing.Color.White;
            this.panel66.Controls.Add(this.linkLabel29);
            this.panel66.Controls.Add(this.pictureBox38);
            this.panel66.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel66.Location = new System.Drawing.Point(5, 115);
            this.panel66.Name = "panel66";
            this.panel66.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel66.Size = new System.Drawing.Size(296, 20);
            this.panel66.TabIndex = 22;
            // 
            // linkLabel29
            // 
            this.linkLabel29.Location = new System.Drawing.Point(51, 3);
            this.linkLabel29.Name = "linkLabel29";
            this.linkLabel29.Size = new System.Drawing.Size(250, 13);
            this.linkLabel29.TabIndex = 13;
            this.linkLabel29.TabStop = true;
            this.linkLabel29.Text = "$Lehrer mit erfülltem Soll";
            this.linkLabel29.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel29_LinkClicked);
            // 
            // pictureBox38
            // 
            this.pictureBox38.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox38.Image = ValbeRaResource.NewWindow;
            this.pictureBox38.InitialImage = null;
            this.pictureBox38.Location = new System.Drawing.Point(25, 0);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(20, 20);
            this.pictureBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox38.TabIndex = 1;
            this.pictureBox38.TabStop = false;
            // 
            // panel48
            // 
            this.panel48.BackColor = System.Drawing.Color.White;
            this.panel48.Controls.Add(this.linkLabel28);
            this.panel48.Controls.Add(this.pictureBox37);
            this.panel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel48.Location = new System.Drawing.Point(5, 95);
            this.panel48.Name = "panel48";
            this.panel48.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel48.Size = new System.Drawing.Size(296, 20);
            this.panel48.TabIndex = 21;
            // 
            // linkLabel28
            // 
            this.linkLabel28.Location = new System.Drawing.Point(51, 3);
            this.linkLabel28.Name = "linkLabel28";
            this.linkLabel28.Size = new System.Drawing.Size(250, 13);
            this.linkLabel28.TabIndex = 13;
            this.linkLabel28.TabStop = true;
            this.linkLabel28.Text = "$Unterbeschäftigte Lehrer";
            this.linkLabel28.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel28_LinkClicked);
            // 
            // pictureBox37
            // 
            this.pictureBox37.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox37.Image = ValbeRaResource.NewWindow;
            this.pictureBox37.InitialImage = null;
            this.pictureBox37.Location = new System.Drawing.Point(25, 0);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(20, 20);
            this.pictureBox37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox37.TabIndex = 1;
            this.pictureBox37.TabStop = false;
            // 
            // panel50
            // 
            this.panel50.BackColor = System.Drawing.Color.White;
            this.panel50.Controls.Add(this.linkLabel14);
            this.panel50.Controls.Add(this.pictureBox28);
            this.panel50.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel50.Location = new System.Drawing.Point(5, 75);
            this.panel50.Name = "panel50";
            this.panel50.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.panel50.Size = new System.Drawing.Size(296, 20);
            this.panel50.TabIndex = 19;
            // 
            // linkLabel14
            // 
            this.linkLabel14.Location = new System.Drawing.Point(51, 3);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(250, 13);
            this.linkLabel14.TabIndex = 13;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Text = "$Überbeschäftigte Lehrer";
            this.linkLabel14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel14_LinkClicked);
            // 
            // pictureBox28
            // 
            this.pictureBox28.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox28.Image = ValbeRaResource.NewWindow;
            this.pictureBox28.InitialImage = null;
            this.pictureBox28.Location = new System.Drawing.Point(25, 0);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(20, 20);
            this.pictureBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox28.TabIndex = 1;
            this.pictureBox28.TabStop = false;
            // 
            // panel47
            // 
            this.panel47.AutoSize = true;
            this.panel47.BackColor = System.Drawing.Color.White;
            this.panel47.Controls.Add(this.textBox7);
            this.panel47.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel47.Location = new System.Drawing.Point(5, 5);
            this.panel47.Name = "panel47";
            this.panel47.Padding = new System.Windows.Forms.Padding(25, 5, 0, 5);
            this.panel47.Size = new System.Drawing.Size(296, 70);
            this.panel47.TabIndex = 17;
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.Color.White;
            this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox7.Location = new System.Drawing.Point(25, 5);
            this.textBox7.Multiline = true;
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(271, 60);
            this.textBox7.TabIndex = 5;
            this.textBox7.Text = resources.GetString("textBox7.Text");
            this.textBox7.SizeChanged += new System.EventHandler(this.textBox7_SizeChanged);
            // 
            // panel_1_1
            // 
            this.panel_1_1.BackColor = System.Drawing.Color.White;
            this.panel_1_1.Controls.Add(this.label_1_1);
            this.panel_1_1.Controls.Add(this.pictureBox_1_1);
            this.panel_1_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_1_1.DrawBottomBorder = false;
            this.panel_1_1.DrawTopBorder = false;
            this.panel_1_1.Location = new System.Drawing.Point(0, 0);
            this.panel_1_1.Name = "panel_1_1";
            this.panel_1_1.Padding = new System.Windows.Forms.Padding(10, 2, 2, 2);
            this.panel_1_1.Size = new System.Drawing.Size(306, 25);
            this.panel_1_1.TabIndex = 2;
            this.panel_1_1.DoubleClick += new System.EventHandler(this.panel_1_1_DoubleClick);
            this.panel_1_1.Enter += new System.EventHandler(this.MouseEnter);
            // 
            // label_1_1
            // 
            this.label_1_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_1_1.AutoEllipsis = true;
            this.label_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1_1.Location = new System.Drawing.Point(36, 6);
            this.label_1_1.Name = "label_1_1";
            this.label_1_1.Size = new System.Drawing.Size(245, 16);
            this.label_1_1.TabIndex = 12;
            this.label_1_1.Text = "$Lehrer Sollwerte: 4 unterbeschäftigt, 12 überbeschäftigt";
            this.label_1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_1_1.DoubleClick += new System.EventHandler(this.label_1_1_DoubleClick);
            // 
            // pictureBox_1_1
            // 
            this.pictureBox_1_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_1_1.InitialImage = null;
            this.pictureBox_1_1.Location = new System.Drawing.Point(10, 2);
            this.pictureBox_1_1.Name = "pictureBox_1_1";
            this.pictureBox_1_1.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_1_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_1_1.TabIndex = 1;
            this.pictureBox_1_1.TabStop = false;
            this.pictureBox_1_1.Click += new System.EventHandler(this.pictureBox_1_1_Click);
            // 
            // panel_1
            // 
            this.panel_1.BackColor = System.Drawing.Color.FromArgb(219, 234, 255);
            this.panel_1.Controls.Add(this.label_1);
            this.panel_1.Controls.Add(this.pictureBox_1);
            this.panel_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_1.DrawBottomBorder = true;
            this.panel_1.DrawTopBorder = true;
            this.panel_1.Location = new System.Drawing.Point(0, 10);
            this.panel_1.Name = "panel_1";
            this.panel_1.Padding = new System.Windows.Forms.Padding(2);
            this.panel_1.Size = new System.Drawing.Size(306, 25);
            this.panel_1.TabIndex = 0;
            this.panel_1.DoubleClick += new System.EventHandler(this.panel_1_DoubleClick);
            // 
            // label_1
            // 
            this.label_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_1.AutoEllipsis = true;
            this.label_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label_1.Location = new System.Drawing.Point(28, 6);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(122, 13);
            this.label_1.TabIndex = 10;
            this.label_1.Text = "$Stammdaten pflegen";
            this.label_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_1.DoubleClick += new System.EventHandler(this.label_1_DoubleClick);
            // 
            // pictureBox_1
            // 
            this.pictureBox_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_1.Image = ValbeRaResource.RightTransparent;
            this.pictureBox_1.InitialImage = null;
            this.pictureBox_1.Location = new System.Drawing.Point(2, 2);
            this.pictureBox_1.Name = "pictureBox_1";
            this.pictureBox_1.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_1.TabIndex = 0;
            this.pictureBox_1.TabStop = false;
            this.pictureBox_1.Click += new System.EventHandler(this.pictureBox_1_Click);
            // 
            // LessonAssistantView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Name = "LessonAssistantView";
            this.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Size = new System.Drawing.Size(343, 868);
            this.SizeChanged += new System.EventHandler(this.LessonAssistantView_SizeChanged);
            this.Resize += new System.EventHandler(this.LessonAssistantView_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel_content_2_6.ResumeLayout(false);
            this.panel_content_2_6.PerformLayout();
            this.panel59.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            this.panel60.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            this.panel62.ResumeLayout(false);
            this.panel62.PerformLayout();
            this.panel_2_6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_6)).EndInit();
            this.panel_content_2_5.ResumeLayout(false);
            this.panel_content_2_5.PerformLayout();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel_2_5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_5)).EndInit();
            this.panel_content_2_4.ResumeLayout(false);
            this.panel_content_2_4.PerformLayout();
            this.panel55.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            this.panel56.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            this.panel58.ResumeLayout(false);
            this.panel58.PerformLayout();
            this.panel_2_4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_4)).EndInit();
            this.panel_content_2_3.ResumeLayout(false);
            this.panel_content_2_3.PerformLayout();
            this.panel53.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            this.panel54.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.panel_2_3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_3)).EndInit();
            this.panel_content_2_2.ResumeLayout(false);
            this.panel_content_2_2.PerformLayout();
            this.panel68.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            this.panel41.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            this.panel67.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.panel_2_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_2)).EndInit();
            this.panel_content_2_1.ResumeLayout(false);
            this.panel_content_2_1.PerformLayout();
            this.panel38.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            this.panel39.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panel_2_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2_1)).EndInit();
            this.panel_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_content_1_3.ResumeLayout(false);
            this.panel_content_1_3.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.panel33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel_1_3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_1_3)).EndInit();
            this.panel_content_1_2.ResumeLayout(false);
            this.panel_content_1_2.PerformLayout();
            this.panel35.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            this.panel36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.panel_1_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_1_2)).EndInit();
            this.panel_content_1_1.ResumeLayout(false);
            this.panel_content_1_1.PerformLayout();
            this.panel49.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            this.panel66.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            this.panel48.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            this.panel50.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            this.panel_1_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_1_1)).EndInit();
            this.panel_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

#pragma warning restore IDE1006 // Benennungsstile
