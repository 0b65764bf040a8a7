/*
 * Lays out a row of flat bordered buttons side by side inside one user control and draws each
 * button from a stored base caption, background colour and text colour plus a style. Each entry in
 * the button list pairs the child button with those base values, so SetButtonStyle can recompute
 * the look from scratch; SetButton, AddButton and Emphasize all go through it. Whenever the
 * control's bounds are set, the buttons get equal widths with a one-pixel gap between neighbours,
 * and OnPaint draws a separator line into each gap. Fonts come from the optional CellStyle,
 * per-button data travels in each button's Tag, and the handler helpers attach events to the
 * buttons present at the time of the call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Fenmelor.Forms.UntisGrid;

using C1.Win.C1FlexGrid;

namespace Fenmelor.Forms
{
    /// <summary>
    /// A multi button with a border
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class PelratroGridC1FlexMultiButton : UserControl
    {
        #region Data members

        /// <summary>
        /// Store formatting information
        /// </summary>
        private CellStyle m_cellStyle;

        /// <summary>
        /// List containing set of buttons in this multibutton
        /// </summary>
        private List<ButtonElementInformation> m_arButtonElements;

        #endregion

        #region Properties

        /// <summary>
        /// Property to access the CellStyle
        /// </summary>
        [CppExport.Member]
        public CellStyle CellStyle
        {
            get
            {
                return m_cellStyle;
            }
            set
            {
                // The style is stored even when null, but only a non-null style pushes its font
                // onto the existing buttons; AddButton reads the stored style later for buttons
                // created afterwards.
                m_cellStyle = value;
                if (value != null)
                {
                    for (int i = 0; i < m_arButtonElements.Count; i++)
                    {
                        // Buttons of any other type are skipped; AddButton only ever creates this
                        // type.
                        CUntisGridC1FlexFlatBorderButton button = m_arButtonElements[i].Button as CUntisGridC1FlexFlatBorderButton;
                        if (button != null)
                            button.Font = value.Font;
                    }
                }
            }
        }

        /// <summary>
        /// Color of the separators in a multibutton
        /// </summary>
        [CppExport.Member]
        public System.Drawing.Color SeparatorColor { get; set; }

        #endregion

        #region Constructor and destructor

        /// <summary>
        /// Default constructor
        /// </summary>
        [CppExport.Member]
        public PelratroGridC1FlexMultiButton()
        {
            // The list must exist before anything else touches it, since every member indexes into
            // it.
            m_arButtonElements = new List<ButtonElementInformation>();
            // The control starts hidden, so a caller has to make it visible itself.
            Visible = false;
            // The three-argument overload gives opaque black as the default separator colour.
            SeparatorColor = Color.FromArgb(0, 0, 0);
        }

        /// <summary>
        /// Constructor with initialization
        /// </summary>
        /// <param name="nButtons">number of buttons</param>
        [CppExport.Member]
        public PelratroGridC1FlexMultiButton(int nButtons)
        {
            m_arButtonElements = new List<ButtonElementInformation>();
            Visible = false;
            SeparatorColor = Color.FromArgb(0, 0, 0);
            Color backColor = Color.White;
            Color textColor = Color.Black;
            PelratroGridMultiButtonStyle style = PelratroGridMultiButtonStyle.PelratroGridMultiButtonRegular;
            // Each button starts with an empty caption, white background, black text and the
            // regular style.
            for (int i = 0; i < nButtons; i++)
                AddButton("", backColor, textColor, style);
        }

        #endregion

        #region Functions

        #region Button functions

        [CppExport.Member]
        public virtual object GetButtonData(int i)
        {
            // The index is not range-checked here; an out-of-range value makes the list indexer
            // throw.
            return m_arButtonElements[i].Button.Tag;
        }

        [CppExport.Member]
        public virtual void SetButtonData(int i, object o)
        {
            m_arButtonElements[i].Button.Tag = o;
        }

        //-------------------------------------------------------------------
        [CppExport.Member]
        public virtual int IndexOf(object o)
        {
            // Anything that is not a Button, including null, can never be one of the elements, so
            // the search is skipped.
            if (!(o is Button))
                return -1;
            else
                return m_arButtonElements.FindIndex(
                       delegate (ButtonElementInformation el)
                       {
                           // Reference comparison: a match means this exact button instance, not
                           // an equal-looking one.
                           return (object)el.Button == o;
                       }
                   );
        }

        //-------------------------------------------------------------------
        [CppExport.Member]
        public virtual int GetSize()
        {
            return m_arButtonElements.Count;
        }

        //-------------------------------------------------------------------
        [CppExport.Member]
        public virtual void Emphasize(int iButton)
        {
            // Each style has a full and a faint variant; the chosen button is moved to its full
            // variant and every other button to its faint one. Invisible buttons, and buttons
            // already in the target variant, are left unchanged. With an index outside the list,
            // for example -1, no button matches, so all of them turn faint.
            for (int i = 0; i < m_arButtonElements.Count; i++)
            {
                PelratroGridMultiButtonStyle style = m_arButtonElements[i].Style;
                if (i == iButton)
                {
                    if (style == PelratroGridMultiButtonStyle.PelratroGridMultiButtonCanceledFaint)
                        SetButtonStyle(i, PelratroGridMultiButtonStyle.PelratroGridMultiButtonCanceled);
                    else
                        if (style == PelratroGridMultiButtonStyle.PelratroGridMultiButtonFaint)
                            SetButtonStyle(i, PelratroGridMultiButtonStyle.PelratroGridMultiButtonRegular);
                    else
                        if (style == PelratroGridMultiButtonStyle.PelratroGridMultiButtonAlteredFaint)
                            SetButtonStyle(i, PelratroGridMultiButtonStyle.PelratroGridMultiButtonAltered);
                }
                else
                {
                    if (style == PelratroGridMultiButtonStyle.PelratroGridMultiButtonCanceled)
                        SetButtonStyle(i, PelratroGridMultiButtonStyle.PelratroGridMultiButtonCanceledFaint);
                    else
                        if (style == PelratroGridMultiButtonStyle.PelratroGridMultiButtonRegular)
                            SetButtonStyle(i, PelratroGridMultiButtonStyle.PelratroGridMultiButtonFaint);
                    else
                        if (style == PelratroGridMultiButtonStyle.PelratroGridMultiButtonAltered)
                            SetButtonStyle(i, PelratroGridMultiButtonStyle.PelratroGridMultiButtonAlteredFaint);
                }
            }
        }

        [CppExport.Member]
        public virtual void SetMarkBox(int iButton, UntisGridMultiButtonMarkBox b)
        {
            // Unlike the other index-based members, an out-of-range index is silently ignored
            // here.
            if (iButton >= 0 && iButton < m_arButtonElements.Count)
            {
                CUntisGridC1FlexFlatBorderButton button = m_arButtonElements[iButton].Button as CUntisGridC1FlexFlatBorderButton;
                if (button != null)
                    button.SetMarkBox(b);
            }
        }

        //-------------------------------------------------------------------
        [CppExport.Member]
        public virtual void SetButton(int iButton, string caption, Color backColor, Color textColor)
        {
            // Only the stored base values change here; the button's current style is then
            // reapplied, so a faint or cancelled button stays faint or cancelled with the new
            // colours.
            m_arButtonElements[iButton].Caption = caption;
            m_arButtonElements[iButton].BackColor = backColor;
            m_arButtonElements[iButton].TextColor = textColor;
            SetButtonStyle(iButton, m_arButtonElements[iButton].Style);
        }

        //-------------------------------------------------------------------
        [CppExport.Member]
        public void AddButton(string caption, Color backColor, Color textColor, PelratroGridMultiButtonStyle style)
        {
            // The flat style with a zero border hides the standard border, leaving the border to
            // the custom BorderColor and BorderSize that SetButtonStyle sets.
            Button b = new CUntisGridC1FlexFlatBorderButton();
            b.FlatStyle = FlatStyle.Flat;
            b.Text = caption;
            b.FlatAppearance.BorderSize = 0;
            b.Padding = new Padding(0);
            b.Tag = null;

            if (m_cellStyle != null)
                b.Font = m_cellStyle.Font;

            // The element has to be in the list before SetButtonStyle runs, because that method
            // reads the caption and colours back from the list entry.
            m_arButtonElements.Add(new ButtonElementInformation
            {
                Button = b,
                Caption = caption,
                BackColor = backColor,
                TextColor = textColor,
                Style = style
            });

            // IndexOf finds the button that was just appended, so this is the last index.
            SetButtonStyle(IndexOf(b), style);
            this.Controls.Add(b);
        }

        //-------------------------------------------------------------------
        [CppExport.Member]
        public void RemoveButton(int iButton)
        {
            // The remaining buttons keep their bounds until the control's bounds are set again,
            // which is when the layout is recomputed.
            this.Controls.Remove(m_arButtonElements[iButton].Button);
            m_arButtonElements.RemoveAt(iButton);
        }

        //-------------------------------------------------------------------
        [CppExport.Member]
        public virtual void SetButtonStyle(int iButton, PelratroGridMultiButtonStyle style)
        {
            // Set-up things
            CUntisGridC1FlexFlatBorderButton pButton = m_arButtonElements[iButton].Button as CUntisGridC1FlexFlatBorderButton;

            // The stored base values are the only input besides the style, so each call rebuilds
            // the look completely rather than adjusting the previous one.
            Color backColor = m_arButtonElements[iButton].BackColor;
            Color textColor = m_arButtonElements[iButton].TextColor;
            string caption = m_arButtonElements[iButton].Caption;

            Color newBackColor = backColor;
            Color newTextColor = textColor;
            // By default the border takes the background colour and has zero thickness, so it does
            // not show.
            Color newBorderColor = newBackColor;
            int borderThickness = 0;
            bool visible = true;

            switch (style)
            {
                case PelratroGridMultiButtonStyle.PelratroGridMultiButtonRegular:
                    {
                        newBackColor = backColor;
                        newTextColor = textColor;
                        newBorderColor = newBackColor;
                        // Building a font from the current one with an explicit style keeps its
                        // family and size but replaces any previous style, so a strikeout from a
                        // cancelled style is cleared again.
                        pButton.Font = new Font(pButton.Font, FontStyle.Regular);
                        break;
                    }
                // Only visibility changes here; the base colours are still applied below, so
                // switching back to a visible style needs no other state.
                case PelratroGridMultiButtonStyle.PelratroGridMultiButtonInvisible:
                    {
                        visible = false;
                        break;
                    }
                case PelratroGridMultiButtonStyle.PelratroGridMultiButtonFaint:
                    {
                        // Alpha 63 out of 255 renders the base colours at roughly a quarter
                        // opacity.
                        newBackColor = Color.FromArgb(63, backColor);
                        newTextColor = Color.FromArgb(63, textColor);
                        borderThickness = 0;
                        pButton.Font = new Font(pButton.Font, FontStyle.Regular);
                        break;
                    }
                // Cancelled and altered variants share white text on a red-on-white face with a
                // 2-pixel border in the base background colour; only cancelled adds strikeout, and
                // the faint versions fade just the border.
                case PelratroGridMultiButtonStyle.PelratroGridMultiButtonCanceled:
                    {
                        newBackColor = Color.White;
                        newTextColor = Color.Red;
                        newBorderColor = backColor;
                        borderThickness = 2;
                        pButton.Font = new Font(pButton.Font, FontStyle.Strikeout);
                        break;
                    }
                case PelratroGridMultiButtonStyle.PelratroGridMultiButtonCanceledFaint:
                    {
                        newBackColor = Color.White;
                        newTextColor = Color.Red;
                        newBorderColor = Color.FromArgb(63, backColor);
                        borderThickness = 2;
                        pButton.Font = new Font(pButton.Font, FontStyle.Strikeout);
                        break;
                    }
                case PelratroGridMultiButtonStyle.PelratroGridMultiButtonAltered:
                    {
                        newBackColor = Color.White;
                        newTextColor = Color.Red;
                        newBorderColor = backColor;
                        borderThickness = 2;
                        pButton.Font = new Font(pButton.Font, FontStyle.Regular);
                        break;
                    }
                case PelratroGridMultiButtonStyle.PelratroGridMultiButtonAlteredFaint:
                    {
                        newBackColor = Color.White;
                        newTextColor = Color.Red;
                        newBorderColor = Color.FromArgb(63, backColor);
                        borderThickness = 2;
                        pButton.Font = new Font(pButton.Font, FontStyle.Regular);
                        break;
                    }
            }

            pButton.BackColor = newBackColor;
            pButton.ForeColor = newTextColor;
            // Pressed and hover colours are set to the same background so the flat button does not
            // change colour on mouse interaction.
            pButton.FlatAppearance.MouseDownBackColor = newBackColor;
            pButton.FlatAppearance.MouseOverBackColor = newBackColor;

            // Change border
            pButton.FlatAppearance.BorderColor = newBorderColor;
            pButton.BorderColor = newBorderColor;
            pButton.BorderSize = borderThickness;

            pButton.Visible = visible;
            pButton.Text = caption;
            // The style is recorded last, which lets Emphasize and SetButton read the current
            // style back.
            m_arButtonElements[iButton].Style = style;
        }

        //-------------------------------------------------------------------
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Layout goes through a public virtual step, so a derived class can change how
            // children are placed before the base bounds are applied.
            SetBoundsCoreBeforeBase(
                x, y, width, height, specified);
        }

        //-------------------------------------------------------------------
        [CppExport.Member]
        public virtual void SetBoundsCoreBeforeBase(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Child positions are relative to this control, so x and y do not affect the layout.
            // Example for width 100 and 3 buttons: each button is 100/3-1 = 32 wide and they start
            // at 0, 33 and 66, leaving one-pixel gaps at 32 and 65.
            int left = 0;
            int widthI = width - 1;
            if (m_arButtonElements.Count > 0)
                widthI = width / m_arButtonElements.Count - 1;
            for (int i = 0; i < m_arButtonElements.Count; i++)
            {
                m_arButtonElements[i].Button.SetBounds(left, 0, widthI, height, BoundsSpecified.All);
                left += widthI + 1;
            }


            // After the loop, left is one past the last button plus the gap; in the example left
            // is 99, so the used width is 98. With no buttons it is -1, but the count check below
            // skips the adjustment.
            int usedWidth = left - 1;
            if (usedWidth != width)
                if (m_arButtonElements.Count > 0)
                {
                    // The rounding remainder goes to the last button; in the example it grows by 2
                    // to 34 pixels, so its right edge ends exactly at 100.
                    int remaining = width - usedWidth;
                    Button lastButton = m_arButtonElements[m_arButtonElements.Count - 1].Button;
                    Rectangle bounds = lastButton.Bounds;
                    bounds.Width += remaining;
                    lastButton.Bounds = bounds;
                }

            SetBoundsCoreCallBase(
                x, y, width, height, specified);
        }

        [CppExport.Member]
        public void SetBoundsCoreCallBase(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Call the base bounds to ensure the resize event occurs after the child elements have been set
            base.SetBoundsCore(x, y, width, height, specified);
        }

        //-------------------------------------------------------------------
        [CppExport.Member]
        public EventHandler SetButtonDelegateClick(EventHandler pHandler)
        {
            // Only buttons that exist now receive the handler; buttons added later do not, so this
            // has to run after all AddButton calls.
            for (int i = 0; i < m_arButtonElements.Count; i++)
            {
                Button pButton = m_arButtonElements[i].Button;
                if (pButton != null)
                    pButton.Click += pHandler;
            }
            // The same delegate is returned so the caller can hold on to it.
            return pHandler;
        }

        [CppExport.Member]
        public System.Windows.Forms.MouseEventHandler SetButtonDelegateDoubleClick(System.Windows.Forms.MouseEventHandler pHandler)
        {
            // Same wiring as the click helper, for mouse double-clicks on the current buttons.
            for (int i = 0; i < m_arButtonElements.Count; i++)
            {
                Button pButton = m_arButtonElements[i].Button;
                if (pButton != null)
                    pButton.MouseDoubleClick += pHandler;
            }
            return pHandler;
        }

        [CppExport.Member]
        public EventHandler SetButtonDelegateAfterResize(EventHandler pHandler)
        {
            for (int i = 0; i < m_arButtonElements.Count; i++)
            {
                // Only CUntisGridC1FlexFlatBorderButton provides AfterResize; other buttons are
                // skipped.
                CUntisGridC1FlexFlatBorderButton pButton = m_arButtonElements[i].Button as CUntisGridC1FlexFlatBorderButton;
                if (pButton != null)
                    pButton.AfterResize += pHandler;
            }
            return pHandler;
        }

        #endregion

        /// <summary>
        /// The separators are drawn on this control's own surface, which is visible only through
        /// the one-pixel gaps the layout leaves between buttons.
        /// </summary>
        protected override void OnPaint(PaintEventArgs args)
        {
            base.OnPaint(args);

            Pen pen = new Pen(SeparatorColor);
            pen.Width = 1;
            // The first button has no left neighbour, so the loop starts at index 1.
            for (int i = 1; i < m_arButtonElements.Count; i++)
            {
                Button pThisButton = m_arButtonElements[i].Button;
                // One pixel left of each button is exactly the gap the layout left; in the example
                // the lines fall at x = 32 and x = 65.
                int x = pThisButton.Bounds.X - 1;
                int y = pThisButton.Bounds.Y;
                int lenY = pThisButton.Bounds.Height;

                Point point1 = new Point(x, y);
                Point point2 = new Point(x, y + lenY);

                args.Graphics.DrawLine(pen, point1, point2);
            }
        }

        #endregion
    }
}
