/*
 * Base dialog form with OK and cancel buttons: the constructor sets DialogResult OK and Cancel on
 * them, makes OK close the form and loads localized button texts. PlaceOkCancelButtons, callable
 * or overridable by derived dialogs, centers the buttons along the bottom edge.
 */
using Fenmelor.Forms.Controls;
using Fenmelor.Lingua;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms
{
    /// <summary>
    /// Basisklasse für Dialoge mit OK und Abbrechen-Button.
    /// </summary>
    public partial class UntisDialog : Form
    {

        #region Eigenschaften


        /// <summary>
        /// Only PlaceOkCancelButtons reads this, so a change shows after that method runs again.
        /// </summary>
        public bool CancelButtonVisible { get; set; }

        #endregion

        #region Öffentliche Methoden

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UntisDialog()
        {
            StartPosition = FormStartPosition.CenterParent;
            this.BackColor = ColorStore.ThemeBkColor;
            // The button setup below must follow this call, because InitializeComponent creates
            // the buttons.
            InitializeComponent();
            CancelButtonVisible = true;
            Button_OK.Click += new EventHandler(Button_OK_Click);
            Button_OK.DialogResult = DialogResult.OK;
            Button_Abbrechen.DialogResult = DialogResult.Cancel;
            Button_OK.Text = LingNet.Instance.Txt(9002, 1);
            Button_Abbrechen.Text = LingNet.Instance.Txt(9001, 1);
        }


        #endregion

        #region Geschützte Methoden

        /// <summary>
        /// Platziert die OK und Abbrechen Buttons.
        /// </summary>
        protected virtual void PlaceOkCancelButtons()
        {
            Button_Abbrechen.Visible = CancelButtonVisible;
            // The gap is a tenth of the OK width, e.g. 75 gives 7 by integer division, and it also
            // serves as the bottom margin.
            int buttonSpace = Button_OK.Size.Width / 10;
            int bottomSpace = buttonSpace;
            SuspendLayout();
            int center = ClientSize.Width / 2;
            // Example: width 331 gives center 165 and left 165-3-75=87, so cancel lands at
            // 87+75+7=169.
            int left = center - buttonSpace / 2 - Button_OK.Size.Width;
            if (!CancelButtonVisible) {
            	// Without cancel, OK alone is centered; cancel is still moved but stays hidden.
            	left=center-Button_OK.Size.Width/2;
            }
            int top = ClientSize.Height - Button_OK.Size.Height - bottomSpace;
            Button_OK.Location = new Point(left, top);
            Button_Abbrechen.Location = new Point(left + Button_OK.Size.Width + buttonSpace, top);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region Ereignisbehandlungsroutinen

        private void Button_OK_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
