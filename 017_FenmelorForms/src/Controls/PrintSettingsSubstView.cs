/*
 * Builds a two-page print-settings panel from the designer layout, then relabels it and exposes
 * switches to change it. The constructor replaces every designer caption, each of which begins
 * with "$", with a string fetched from LingNet.Instance.Txt by a pair of numbers, passing it
 * through the public TXT setters. Callers can call those setters again later, hide single controls
 * through the boolean properties, or call ShowSmallHeaderExpress to move one checkbox into a
 * different group. The control keeps no state of its own: every property and setter reads or
 * writes a designer-created control directly.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Lingua;
using Fenmelor.Window;

namespace Fenmelor.Forms.Controls
{
    public partial class PrintSettingsSubstView : UserControl
    {
        /// <summary>
        /// The order matters here: every control field is null until InitializeComponent has run,
        /// so the tab call and all TXT calls must come after it.
        /// </summary>
        public PrintSettingsSubstView()
        {
            InitializeComponent();

            // Called after InitializeComponent, because the two tab pages are only added to
            // tabControl1 inside it.
            tabControl1.SetPagesBackground();

            // Each lookup returns an object that is cast to string. Some number pairs are reused
            // on purpose: the room, class and teacher labels share texts with the matching
            // long-name checkboxes, both frame checkboxes share one text, and both group boxes
            // titled with the absence header share one.
            TXTPageSettingsActView((string)LingNet.Instance.Txt(61941, 1));
            TXTGroupBoxHeader((string)LingNet.Instance.Txt(16168, 1));
            TXTGroupBoxArrange((string)LingNet.Instance.Txt(9008, 1));
            TXTGroupBoxGrouping((string)LingNet.Instance.Txt(61940, 7));
            TXTGroupBoxForm((string)LingNet.Instance.Txt(9006, 1));
            TXTGroupBoxSelection((string)LingNet.Instance.Txt(9005, 3));
            TXTCheckHeadAbsWithReason((string)LingNet.Instance.Txt(16169, 1));
            TXTCheckSmallHeaders((string)LingNet.Instance.Txt(22211, 1));
            TXTCheckPagePerElement((string)LingNet.Instance.Txt(9012, 1));
            TXTCheckHeaderPerElem((string)LingNet.Instance.Txt(9012, 2));
            TXTCheckPeriodLabel((string)LingNet.Instance.Txt(19035, 3));
            TXTCheckCombinedClasses((string)LingNet.Instance.Txt(50207, 1));
            TXTCheckStrikethruCancels((string)LingNet.Instance.Txt(22209, 1));
            TXTCheckElementWithoutSubst((string)LingNet.Instance.Txt(22216, 1));
            TXTCheckDontPrintAbsent((string)LingNet.Instance.Txt(22210, 1));
            TXTCheckOnlyNew((string)LingNet.Instance.Txt(22161, 1));
            TXTLabelRoom((string)LingNet.Instance.Txt(6032, 1));
            TXTLabelClass((string)LingNet.Instance.Txt(6030, 1));
            TXTLabelTeachers((string)LingNet.Instance.Txt(6031, 1));
            TXTLabelSubstitution((string)LingNet.Instance.Txt(22103, 4));
            TXTLabelAbsence((string)LingNet.Instance.Txt(22101, 4));
            TXTButtonSort((string)LingNet.Instance.Txt(203110, 2));
            TXTButtonHeader((string)LingNet.Instance.Txt(1021, 2));
            TXTCheckOneElementField((string)LingNet.Instance.Txt(22228, 1));

            TXTPageSettingsGlobal((string)LingNet.Instance.Txt(61941, 2));
            TXTGroupBoxDayText((string)LingNet.Instance.Txt(22173, 1));
            TXTGroupBoxHeaderGlobal((string)LingNet.Instance.Txt(16168, 1));
            TXTGroupBoxFullName((string)LingNet.Instance.Txt(1002, 2));
            // The sliders get their caption through SetText, not Text. The same text pair goes to
            // both sliders; this line sets the day-text slider, and the call two lines down sets
            // the header slider.
            TXTLabelFontSizePercent2((string)LingNet.Instance.Txt(9011, 2));
            TXTCheckDayTextWithFrames((string)LingNet.Instance.Txt(50203, 5));
            TXTLabelFontSizePercent1((string)LingNet.Instance.Txt(9011, 2));
            TXTCheckHeaderNotForEvents((string)LingNet.Instance.Txt(22259, 1));
            TXTCheckHeaderWithFrames((string)LingNet.Instance.Txt(50203, 5));
            TXTCheckLongnameRoom((string)LingNet.Instance.Txt(6032, 1));
            TXTCheckLongnameClass((string)LingNet.Instance.Txt(6030, 1));
            TXTCheckLongnameTeacher((string)LingNet.Instance.Txt(6031, 1));
            TXTCheckVtrBlockZusammenfassen((string)LingNet.Instance.Txt(19950, 1));
            TXTCheckSkipCancelIfReplacement((string)LingNet.Instance.Txt(22228, 2));
        }

        /// <summary>
        /// Each setter writes exactly one control's caption, so a caller can swap a single label
        /// without touching the rest of the panel.
        /// </summary>
        public void TXTPageSettingsActView(string Text) { PageSettingsActView.Text = Text; }
        public void TXTGroupBoxHeader(string Text) { GroupBoxHeader.Text = Text; }
        public void TXTGroupBoxArrange(string Text) { GroupBoxArrange.Text = Text; }
        public void TXTGroupBoxGrouping(string Text) { GroupBoxGrouping.Text = Text; }
        public void TXTGroupBoxForm(string Text) { GroupBoxForm.Text = Text; }
        public void TXTGroupBoxSelection(string Text) { GroupBoxSelection.Text = Text; }
        public void TXTCheckHeadAbsWithReason(string Text) { CheckHeadAbsWithReason.Text = Text; }
        public void TXTCheckSmallHeaders(string Text) { CheckSmallHeaders.Text = Text; }
        public void TXTCheckPagePerElement(string Text) { CheckPagePerElement.Text = Text; }
        public void TXTCheckHeaderPerElem(string Text) { CheckHeaderPerElem.Text = Text; }
        public void TXTCheckPeriodLabel(string Text) { CheckPeriodLabel.Text = Text; }
        public void TXTCheckCombinedClasses(string Text) { CheckCombinedClasses.Text = Text; }
        public void TXTCheckStrikethruCancels(string Text) { CheckStrikethruCancels.Text = Text; }
        public void TXTCheckElementWithoutSubst(string Text) { CheckElementWithoutSubst.Text = Text; }
        public void TXTCheckDontPrintAbsent(string Text) { CheckDontPrintAbsent.Text = Text; }
        public void TXTCheckOnlyNew(string Text) { CheckOnlyNew.Text = Text; }
        public void TXTLabelRoom(string Text) { LabelRoom.Text = Text; }
        public void TXTLabelClass(string Text) { LabelClass.Text = Text; }
        public void TXTLabelTeachers(string Text) { LabelTeachers.Text = Text; }
        public void TXTLabelSubstitution(string Text) { LabelSubstitution.Text = Text; }
        public void TXTLabelAbsence(string Text) { LabelAbsence.Text = Text; }
        public void TXTButtonSort(string Text) { ButtonSort.Text = Text; }
        public void TXTButtonHeader(string Text) { ButtonHeader.Text = Text; }
        public void TXTCheckOneElementField(string Text) { CheckOneElementField.Text = Text; }
        public void TXTPageSettingsGlobal(string Text) { PageSettingsGlobal.Text = Text; }
        public void TXTGroupBoxDayText(string Text) { GroupBoxDayText.Text = Text; }
        public void TXTGroupBoxHeaderGlobal(string Text) { GroupBoxHeaderGlobal.Text = Text; }
        public void TXTGroupBoxFullName(string Text) { GroupBoxFullName.Text = Text; }
        /// <summary>
        /// The numbering is crossed: Percent1 targets the absence-header slider, while Percent2
        /// targets the day-text slider.
        /// </summary>
        public void TXTLabelFontSizePercent1(string Text) { SliderFontsizeAbsHead.SetText(Text); }
        public void TXTLabelFontSizePercent2(string Text) { SliderFontsizeDayText.SetText(Text); }
        public void TXTCheckHeaderWithFrames(string Text) { CheckHeaderWithFrames.Text = Text; }
        public void TXTCheckDayTextWithFrames(string Text) { CheckDayTextWithFrames.Text = Text; }
        public void TXTCheckHeaderNotForEvents(string Text) { CheckHeaderNotForEvents.Text = Text; }
        public void TXTCheckLongnameRoom(string Text) { CheckLongnameRoom.Text = Text; }
        public void TXTCheckLongnameClass(string Text) { CheckLongnameClass.Text = Text; }
        public void TXTCheckLongnameTeacher(string Text) { CheckLongnameTeacher.Text = Text; }
        public void TXTCheckVtrBlockZusammenfassen(string Text) { CheckVtrBlockZusammenfassen.Text = Text; }
        public void TXTCheckSkipCancelIfReplacement(string Text) { CheckSkipCancelIfReplacement.Text = Text; }

        /// <summary>
        /// Hides the only-new checkbox and moves the compressed-header checkbox into the selection
        /// group, where it takes over the freed slot. For example, it lands at (6, 19) with width
        /// 236, the exact position and size of CheckOnlyNew.
        /// </summary>
        public void ShowSmallHeaderExpress()
        {
            CheckboxOnlyNewVisible = false; // Nur Neue ausmachen
            CheckSmallHeaders.Visible = true; // Elementüberschrift komprimiert an
            // Layout is suspended on both groups and on the control itself, so the remove, add,
            // move and resize steps cause one layout pass when layout is resumed, not one pass per
            // step.
            GroupBoxArrange.SuspendLayout();
            GroupBoxSelection.SuspendLayout();
            this.SuspendLayout();
            // The checkbox is removed from the arrange group before it is added to the selection
            // group, so only one group lists it as a child.
            GroupBoxArrange.Controls.Remove(CheckSmallHeaders);
            GroupBoxSelection.Controls.Add(CheckSmallHeaders);
            // Location and size are copied from CheckOnlyNew only after the reparenting, so the
            // coordinates are read in the selection group's own space.
            CheckSmallHeaders.Location = new Point(CheckOnlyNew.Location.X, CheckOnlyNew.Location.Y);
            CheckSmallHeaders.Size = new Size(CheckOnlyNew.Size.Width, CheckOnlyNew.Size.Height);
            GroupBoxArrange.ResumeLayout();
            GroupBoxSelection.ResumeLayout();
            this.ResumeLayout();
        }
        /// <summary>
        /// These properties forward straight to each control's Visible flag. In WinForms the getter
        /// also reads false while any parent is hidden, so reading the value back right after
        /// setting it to true can still give false.
        /// </summary>
        public bool GroupBoxArrangeVisible { get { return GroupBoxArrange.Visible; } set { GroupBoxArrange.Visible = value; } } // Gliederung
        public bool CheckboxOnlyNewVisible { get { return CheckOnlyNew.Visible; } set { CheckOnlyNew.Visible = value; } } // Nur neue Vertretung
        public bool CheckboxPeriodLabelVisible { get { return CheckPeriodLabel.Visible; } set { CheckPeriodLabel.Visible = value; } } // Stundenbezeichnung
        public bool CheckboxBlockZusammenfassenVisible { get { return CheckVtrBlockZusammenfassen.Visible; } set { CheckVtrBlockZusammenfassen.Visible = value; } } // Blockvertretung zusammenfassen
        public bool ButtonHeaderVisible { get { return ButtonHeader.Visible; } set { ButtonHeader.Visible = value; } }
        public bool CheckSkipCancelIfReplacementVisible { get { return CheckSkipCancelIfReplacement.Visible; } set { CheckSkipCancelIfReplacement.Visible = value; } }
    }
}
