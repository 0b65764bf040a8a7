/*
 * Shows a page of lesson and teacher values for a selected item and lets the user edit three of
 * them. InitializeComponent builds the controls first; the constructor then puts in localized
 * texts from LingNet and makes six labels draggable. Three switch properties show, hide, add or
 * remove parts of the layout. UpdateValues tells each display control to reload its value and
 * colours the difference red or black. Each link raises LinkAngeklickt with a LinkEnumeration
 * value, and each edit field filters keystrokes, then raises WertEingetragen and refreshes when it
 * loses focus. OnPaint draws three black lines between rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Lingua;
using CppExport;
using Fenmelor.PseudoDataModel;

namespace Fenmelor.Forms.Controls
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public partial class PropertyPageUntLehWerte : UserControl
    {
        #region Boolsche Variablen (Properties)
        /// <summary>
        /// Mehrwochenstundenplan aktiv (an, aus)
        /// </summary>
        private bool m_bMehrwochenstundenplanAktiv = false;
        /// <summary>
        /// Only the Befristung value and link are shown or hidden; the Befristung caption label
        /// next to them keeps its visibility in both states. The controls stay in their panels, so
        /// the layout keeps their space.
        /// </summary>
        [CppExport.Member]
        public bool MehrwochenstundenplanAktiv
        {
            get { return m_bMehrwochenstundenplanAktiv; }
            set
            {
                m_bMehrwochenstundenplanAktiv = value;

                // The backing field is set before this branch runs, so the getter already returns
                // the new value while visibility changes.
                if (m_bMehrwochenstundenplanAktiv == true)
                {
                    //Befristung sichtbar machen
                    gpStatic_Faktor_Befristung_Value.Visible = true;
                    gpLink_Faktor_Befristung_Text.Visible = true;
                }
                else
                {
                    //Befristung unsichtbar machen
                    gpStatic_Faktor_Befristung_Value.Visible = false;
                    gpLink_Faktor_Befristung_Text.Visible = false;
                }
            }
        }

        /// <summary>
        /// Kalenderplanung aktiv (an, aus)
        /// </summary>
        private bool m_bKalenderplanungAktiv = false;
        /// <summary>
        /// Unlike the Befristung switch, this one takes the Jahresstunden value and link out of
        /// their panel's Controls collection instead of setting Visible. The Contains checks make
        /// setting the same value twice harmless: nothing is added twice, and nothing absent is
        /// removed.
        /// </summary>
        [CppExport.Member]
        public bool KalenderplanungAktiv
        {
            get { return m_bKalenderplanungAktiv; }
            set
            {
                m_bKalenderplanungAktiv = value;
                
                if (m_bKalenderplanungAktiv == true)
                {
                    //Jahresstunden-Feld wieder hinzufuegen
                    if (!flowLayoutPanel_Jahresstunden.Controls.Contains(gpStatic_Jahresstunden_Value))
                    {
                        // The value is added before the link so the flow panel lays them out as in
                        // the designer, with the number on the left and the link text on the
                        // right.
                        flowLayoutPanel_Jahresstunden.Controls.Add(gpStatic_Jahresstunden_Value);
                    }
                    if (!flowLayoutPanel_Jahresstunden.Controls.Contains(gpLink_Jahresstunden_Text))
                    {
                        flowLayoutPanel_Jahresstunden.Controls.Add(gpLink_Jahresstunden_Text);
                    }
                }
                else
                {
                    //Jahresstunden-Feld unsichtbar machen
                    if (flowLayoutPanel_Jahresstunden.Controls.Contains(gpLink_Jahresstunden_Text))
                    {
                        // The link is removed before the value. Either order leaves the panel
                        // empty; only the re-add order above affects the layout.
                        flowLayoutPanel_Jahresstunden.Controls.Remove(gpLink_Jahresstunden_Text);
                    }
                    if (flowLayoutPanel_Jahresstunden.Controls.Contains(gpStatic_Jahresstunden_Value))
                    {
                        flowLayoutPanel_Jahresstunden.Controls.Remove(gpStatic_Jahresstunden_Value);
                    }
                }
            }
        }

        /// <summary>
        /// Jahreswerte aktiv (an, aus)
        /// </summary>
        private bool m_bJahreswerteAktiv = false;
        /// <summary>
        /// The logic is inverted compared with the other switches. true removes the Jahresmittel
        /// row's controls from flowLayoutPanel15, and false puts them back. Both branches also
        /// replace the Ist/Woche and Soll/Woche link captions, overwriting the texts the
        /// constructor set.
        /// </summary>
        [CppExport.Member]
        public bool JahreswerteAktiv
        {
            get { return m_bJahreswerteAktiv; }
            set
            {
                m_bJahreswerteAktiv = value;
                
                if (m_bJahreswerteAktiv == true)
                {
                    //Jahresmittel aus flowLayoutPanel15 entfernen
                    if (flowLayoutPanel15.Controls.Contains(gpStatic_Jahresmittel_Value))
                    {
                        flowLayoutPanel15.Controls.Remove(gpStatic_Jahresmittel_Value);
                    }
                    if (flowLayoutPanel15.Controls.Contains(gpLink_Jahresmittel_Text))
                    {
                        flowLayoutPanel15.Controls.Remove(gpLink_Jahresmittel_Text);
                    }
                    
                    // These captions use text variant 2 for Ist/Woche and id 11307 for Soll/Woche.
                    // The false branch uses variant 1 and id 11306.
                    gpLink_IstWoche_Text.Text = LingNet.Instance.Txt(75000, 2);
                    gpLink_SollWoche_Text.Text = LingNet.Instance.Txt(11307, 2);
                }
                else
                {
                    //Jahresmittel zu flowLayoutPanel15 hinzufuegen
                    if (!flowLayoutPanel15.Controls.Contains(gpStatic_Jahresmittel_Value))
                    {
                        flowLayoutPanel15.Controls.Add(gpStatic_Jahresmittel_Value);
                    }
                    if (!flowLayoutPanel15.Controls.Contains(gpLink_Jahresmittel_Text))
                    {
                        flowLayoutPanel15.Controls.Add(gpLink_Jahresmittel_Text);
                    }

                    // The Soll/Woche caption here is the same text the constructor sets. The
                    // Ist/Woche caption differs from the constructor's two-part "x/y" text, so the
                    // first set of this property, even to false, changes that link.
                    gpLink_IstWoche_Text.Text = LingNet.Instance.Txt(75000, 1);
                    gpLink_SollWoche_Text.Text = LingNet.Instance.Txt(11306, 2);
                }
            }
        }
        #endregion

        #region Events (Anzeigen der Werte in den Statictexten)
        /// <summary>
        /// Raised by the link handlers below, each passing the LinkEnumeration member for its link.
        /// It stays null until a caller subscribes, which is why each handler checks for null
        /// first.
        /// </summary>
        [CppExport.Member]
        public event LinkAngeklicktEventHandler LinkAngeklickt;
        /// <summary>
        /// Raised when one of the three edit fields loses focus, with that field, its text and its
        /// m_Data.
        /// </summary>
        [CppExport.Member]
        public event WertEingetragenEventHandler WertEingetragen;
        #endregion
        
        #region Konstruktor
        /// <summary>
        /// InitializeComponent must run first, because every control field used below is created
        /// there. The text assignments that follow replace the designer's placeholder captions,
        /// such as those starting with '%'.
        /// </summary>
        public PropertyPageUntLehWerte()
        {
            InitializeComponent();
            
            #region Textanzeigen des Static- und Linktext setzen
            //gpStatic-Texteigenschaften setzen
            gpStatic_UnterrichtswerteVon_Text.Text = LingNet.Instance.Txt(75010, 1);
            gpLink_Unterrichtswochen_Text.Text = LingNet.Instance.Txt(21135);
            gpStatic_WertBzwFaktor_Text.Text = LingNet.Instance.Txt(11057, 3);
            gpStatic_Zeilenwert_Text.Text = LingNet.Instance.Txt(11058, 3);
            gpStatic_Werteinheiten_Text.Text = LingNet.Instance.Txt(11059, 3);
            gpStatic_SollstdJahr_Text.Text = LingNet.Instance.Txt(11315, 2);
            gpGroupBox1.Text = LingNet.Instance.Txt(75008);
            gpStatic_Faktor_Fach_Text.Text = LingNet.Instance.Txt(18134, 1);
            gpStatic_Faktor_Klasse_Text.Text = LingNet.Instance.Txt(21115, 2);
            gpStatic_Faktor_Lehrer_Text.Text = LingNet.Instance.Txt(22174, 4);
            gpStatic_Faktor_Befristung_Text.Text = LingNet.Instance.Txt(61348, 2);
            gpStatic_Faktor_Gesamt_Text.Text = LingNet.Instance.Txt(70100, 1);
            gpStatic_LehrerwerteVon_Text.Text = LingNet.Instance.Txt(75009, 1);
            gpLink_LehrerwerteVon_Value.Text = LingNet.Instance.Txt(22174, 4); // Lehrer
            gpLink_IstWoche_Text.Text = LingNet.Instance.Txt(6076, 2) + "/" + LingNet.Instance.Txt(22125, 3);
            gpLink_SollWoche_Text.Text = LingNet.Instance.Txt(11306, 2);
            gpLink_SollWocheMaximal_Text.Text = LingNet.Instance.Txt(204016, 2);
            gpStatic_Differenz_Text.Text = LingNet.Instance.Txt(22012, 1) + " " + LingNet.Instance.Txt(6514, 1);
            gpStatic_ProzentVomSoll_Text.Text = LingNet.Instance.Txt(11332, 2) + ":"; // "% vom Soll*:";
            gpGroupBox_Werteinheiten.Text = LingNet.Instance.Txt(21063, 3); // "Werteinheiten";
            gpLink_Jahresmittel_Text.Text = LingNet.Instance.Txt(11320, 2); // "Jahresmittel*"
            gpLink_Wochenstunden_Text.Text = LingNet.Instance.Txt(73081, 2); // "Wochenstunden";
            gpLink_Anrechnungen_Text.Text = LingNet.Instance.Txt(201940, 2); // "Anrechnungen*"
            gpGroupBox_KontextInfo.Text = LingNet.Instance.Txt(75004, 1); // "%KontextInfo"
            gpLink_Geeignete_Text.Text = LingNet.Instance.Txt(75005, 1);// "%geeignete offene Unterrichte";
            gpStatic_Geeignete_Faktorisiert_Text.Text = LingNet.Instance.Txt(75006, 1); // "%faktorisiert:";
            gpStatic_Lehrbefaehigung_Text.Text = LingNet.Instance.Txt(75007, 1); //"%(Unterrichte, für die der Lehrer die Lehrbefähigung hat)";
            gpLink_Jahresstunden_Text.Text = LingNet.Instance.Txt(200062, 1); //"Jahresstunden";
            gpLink_Wertkorrektur_Text.Text = LingNet.Instance.Txt(22160, 1);
            #endregion

            // Init is called before ThemeBkColor is read, so the colour store is initialized when
            // this control takes its background from it.
            ColorStore.Init();
            //Hintergrundfarbe setzen
            this.BackColor = ColorStore.ThemeBkColor;

            // The designer sets bIsDragable to false on every label; only these six caption labels
            // are switched on here. Each gets a MouseDown handler that records the press point and
            // a MouseMove handler that may start the drag from that point.
            this.gpStatic_WertBzwFaktor_Text.bIsDragable = true;
            this.gpStatic_WertBzwFaktor_Text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown_gpStatic_WertBzwFaktor_Text);
            this.gpStatic_WertBzwFaktor_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_WertBzwFaktor_Text);

            this.gpStatic_Zeilenwert_Text.bIsDragable = true;
            this.gpStatic_Zeilenwert_Text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown_gpStatic_Zeilenwert_Text);
            this.gpStatic_Zeilenwert_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_Zeilenwert_Text);

            this.gpStatic_Werteinheiten_Text.bIsDragable = true;
            this.gpStatic_Werteinheiten_Text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown_gpStatic_Werteinheiten_Text);
            this.gpStatic_Werteinheiten_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_Werteinheiten_Text);

            this.gpStatic_SollstdJahr_Text.bIsDragable = true;
            this.gpStatic_SollstdJahr_Text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown_gpStatic_SollstdJahr_Text);
            this.gpStatic_SollstdJahr_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_SollstdJahr_Text);

            this.gpStatic_Faktor_Fach_Text.bIsDragable = true;
            this.gpStatic_Faktor_Fach_Text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown_gpStatic_Faktor_Fach_Text);
            this.gpStatic_Faktor_Fach_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_Faktor_Fach_Text);

            this.gpStatic_Faktor_Klasse_Text.bIsDragable = true;
            this.gpStatic_Faktor_Klasse_Text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown_gpStatic_Faktor_Klasse_Text);
            this.gpStatic_Faktor_Klasse_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_Faktor_Klasse_Text);
        }
        #endregion
       
        #region Methode: UpdateValues
        
     
        /// <summary>
        /// Refreshes the listed labels and fields, then recolours the Ist-Soll difference.
        /// Wertkorrektur and Faktor_Befristung are not in this list.
        /// </summary>
        [CppExport.Member]
        public void UpdateValues()
        {
            // gpStatic_Differenz_Value must be refreshed before its Text is read further down;
            // otherwise the colour would follow the previous value.
            gpStatic_IstWoche_Value.UpdateValue();
            gpStatic_ProzentVomSoll_Value.UpdateValue();
            gpStatic_MaximalWoche_Value.UpdateValue();
            gpStatic_SollWoche_Value.UpdateValue();
            gpStatic_Faktor_Gesamt_Value.UpdateValue();
            gpStatic_Differenz_Value.UpdateValue();
            gpStatic_Geeignete_Faktorisiert_Value.UpdateValue();
            gpStatic_Geeignete_Value.UpdateValue();
            gpStatic_Differenz_Text.UpdateValue();
            gpStatic_Jahresmittel_Value.UpdateValue();
            gpStatic_Jahresstunden_Value.UpdateValue();
            gpStatic_Wochenstunden_Value.UpdateValue();
            gpStatic_Anrechnungen_Value.UpdateValue();
            gpStatic_Unterrichtswochen_Value.UpdateValue();
            gpEdit_WertBzwFaktor_Value.UpdateValue();
            gpEdit_Zeilenwert_Value.UpdateValue();
            gpEdit_SollstdJahr_Value.UpdateValue();
            gpStatic_Werteinheiten_Value.UpdateValue();
            gpStatic_Faktor_Fach_Value.UpdateValue();
            gpStatic_Faktor_Klasse_Value.UpdateValue();
            gpStatic_Faktor_Lehrer_Value.UpdateValue();
            

            //Differenz negativ? --> dann rot, ansonsten schwarz
            string sDifferenz = gpStatic_Differenz_Value.Text;
            // An empty text or the designer placeholder "..." skips recolouring, so the labels
            // keep their current colour. At startup that colour is the red set in the designer.
            if (    sDifferenz != null 
                 && !sDifferenz.Equals("") 
                 && !sDifferenz.Equals("...")
                )
            {
                // double.Parse uses the current culture. Under a German culture, "-1,5" parses as
                // -1.5 and turns both labels red. "2,0" turns them black, and text that cannot be
                // parsed throws and falls to the black branch.
                try
                {
                    // Zero is not negative, so a difference of exactly 0 is shown in black.
                    if (double.Parse(sDifferenz) < 0)
                    {
                        gpStatic_Differenz_Value.ForeColor = Color.Red;
                        gpStatic_Differenz_Text.ForeColor = Color.Red;
                    }
                    else
                    {
                        gpStatic_Differenz_Value.ForeColor = Color.Black;
                        gpStatic_Differenz_Text.ForeColor = Color.Black;
                    }
                }
                catch(Exception)
                {   //ist es fehlgeschlagen, dann schwarze Farbe
                    gpStatic_Differenz_Value.ForeColor = Color.Black;
                    gpStatic_Differenz_Text.ForeColor = Color.Black;
                }
            }
        }

        #endregion
        
        #region Methode: Methoden zur kontrollierten Eingabe

        /// <summary>
        /// Erlaubt Ziffern, Steuerzeichen sowie Punkt und Komma.
        /// In den Feldern Wert bzw. Faktor und Zeilenwert sind zusaetzlich '=', '+', '-', '*' und '/' erlaubt.
        /// </summary>
        private bool IsCharAllowed(object control, char KeyChar)
        {


            // The event is not handled if the character entered
            // is a digit or a control character.
            if (!(Char.IsDigit(KeyChar)
               || Char.IsControl(KeyChar)
               || KeyChar == '.'
                || KeyChar == ','))
            {
                // Only the Wert bzw. Faktor and Zeilenwert fields also accept the operators below.
                // For the Sollstd./Jahr field, any character other than a digit, a control
                // character, '.' or ',' is rejected. For example, '+' is accepted in Zeilenwert
                // but rejected in Sollstd./Jahr, and 'a' is rejected everywhere.
                if (control == this.gpEdit_WertBzwFaktor_Value
                    || control == this.gpEdit_Zeilenwert_Value)
                {
                    if (KeyChar != '='
                        && KeyChar != '+'
                        && KeyChar != '-'
                        && KeyChar != '*'
                        && KeyChar != '-'
                        && KeyChar != '/'
                        )
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }


          
            // Digits, control characters such as Backspace, the two separators and, in the formula
            // fields, the listed operators all reach this point.
            return true;
        }

        /// <summary>
        /// Blocks a keystroke by setting e.Handled, which stops the character from reaching the
        /// text box. After the character filter, it keeps the text to at most one decimal separator
        /// and never both '.' and ','. sender must be castable to TextBox for the separator checks.
        /// </summary>
        private void HandleInput(object sender, KeyPressEventArgs e)
        {
            if (!IsCharAllowed(sender, e.KeyChar))
            {
                e.Handled = true;
            }

            // The check looks at the text before the new character is inserted. Typing '.' into
            // "12.5" or into "12,5" is blocked, while typing it into "125" is allowed.
            if (e.KeyChar == '.')
            {
                if ((sender as TextBox).Text.IndexOf(e.KeyChar) != -1)
                {
                    e.Handled = true;
                }

                if ((sender as TextBox).Text.Contains(","))
                {
                    e.Handled = true;
                }
                    
            }
            if (e.KeyChar == ',')
            {
                if ((sender as TextBox).Text.IndexOf(e.KeyChar) != -1)
                {
                    e.Handled = true;
                }
                if ((sender as TextBox).Text.Contains("."))
                {
                    e.Handled = true;
                }
            }
            // Passes the same args on to this UserControl's own KeyPress subscribers, after
            // Handled has already been decided above.
            base.OnKeyPress(e);
        }



        #endregion


        #region Methode: DoDragDrop
        /// <summary>
        /// Starts a copy drag only while the left button is held and the pointer has moved at least
        /// the system double-click rectangle away from the point stored on MouseDown. For example,
        /// with a 4×4 rectangle and a press at (10,5), a move to (13,5) does nothing and a move to
        /// (14,5) starts the drag. The dragged DataObject holds the label's m_Data under the
        /// IDataField type key.
        /// </summary>
        private void DoDragDrop(object sender, MouseEventArgs e, GpStatic s)
        {
            if((e.Button & System.Windows.Forms.MouseButtons.Left) == System.Windows.Forms.MouseButtons.Left)
            {
                //If the mouse moves outside the rectangle, start the drag..
				if( (Math.Abs(e.X - s.iMouseDownPosX) >= System.Windows.Forms.SystemInformation.DoubleClickSize.Width) ||
					(Math.Abs(e.Y - s.iMouseDownPosY) >= System.Windows.Forms.SystemInformation.DoubleClickSize.Height) )
                {
                    System.Windows.Forms.DataObject oDataObject = new System.Windows.Forms.DataObject();
                    oDataObject.SetData(typeof(IDataField), s.m_Data);
                    s.DoDragDrop(oDataObject, DragDropEffects.Copy);
                }
            }
        }

        /// <summary>
        /// Same rule as the GpStatic overload, using the link's stored press point and m_Data.
        /// </summary>
        private void DoDragDrop(object sender, MouseEventArgs e, GpLink l)
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Left) == System.Windows.Forms.MouseButtons.Left)
            {
                //If the mouse moves outside the rectangle, start the drag..
                if( (Math.Abs(e.X - l.iMouseDownPosX) >= System.Windows.Forms.SystemInformation.DoubleClickSize.Width) ||
                    (Math.Abs(e.Y - l.iMouseDownPosY) >= System.Windows.Forms.SystemInformation.DoubleClickSize.Height) )
                {
                    System.Windows.Forms.DataObject oDataObject = new System.Windows.Forms.DataObject();
                    oDataObject.SetData(typeof(IDataField), l.m_Data);
                    l.DoDragDrop(oDataObject, DragDropEffects.Copy);
                }
            }
        }
        #endregion

        #region Methode: Mousedown- und Mousemove-Events
        /// <summary>
        /// Each MouseMove handler below passes its own label to DoDragDrop. The handler ignores
        /// sender and uses the named field.
        /// </summary>
        private void OnMouseMove_gpStatic_Faktor_Klasse_Text(object sender, MouseEventArgs e)
        {
            DoDragDrop(sender, e, this.gpStatic_Faktor_Klasse_Text);
        }

        private void OnMouseDown_gpStatic_Faktor_Klasse_Text(object sender, MouseEventArgs e)
        {
            // The stored point is in the label's client coordinates, the same coordinates
            // MouseMove reports, so DoDragDrop can subtract them directly.
            this.gpStatic_Faktor_Klasse_Text.iMouseDownPosX = e.Location.X; 
            this.gpStatic_Faktor_Klasse_Text.iMouseDownPosY = e.Location.Y;
        }

        private void OnMouseMove_gpStatic_Faktor_Fach_Text(object sender, MouseEventArgs e)
        {
            DoDragDrop(sender, e, this.gpStatic_Faktor_Fach_Text);

        }

        private void OnMouseDown_gpStatic_Faktor_Fach_Text(object sender, MouseEventArgs e)
        {
            this.gpStatic_Faktor_Fach_Text.iMouseDownPosX = e.Location.X; 
            this.gpStatic_Faktor_Fach_Text.iMouseDownPosY = e.Location.Y;
        }

        private void OnMouseMove_gpStatic_SollstdJahr_Text(object sender, MouseEventArgs e)
        {
            DoDragDrop(sender, e, this.gpStatic_SollstdJahr_Text);
        }

        private void OnMouseDown_gpStatic_SollstdJahr_Text(object sender, MouseEventArgs e)
        {
            this.gpStatic_SollstdJahr_Text.iMouseDownPosX = e.Location.X; 
            this.gpStatic_SollstdJahr_Text.iMouseDownPosY = e.Location.Y;
        }

        private void OnMouseMove_gpStatic_Werteinheiten_Text(object sender, MouseEventArgs e)
        {
            DoDragDrop(sender, e, this.gpStatic_Werteinheiten_Text);
        }

        private void OnMouseDown_gpStatic_Werteinheiten_Text(object sender, MouseEventArgs e)
        {
            this.gpStatic_Werteinheiten_Text.iMouseDownPosX = e.Location.X; 
            this.gpStatic_Werteinheiten_Text.iMouseDownPosY = e.Location.Y;
        }

        private void OnMouseMove_gpStatic_Zeilenwert_Text(object sender, MouseEventArgs e)
        {
            DoDragDrop(sender, e, this.gpStatic_Zeilenwert_Text);

        }

        private void OnMouseDown_gpStatic_Zeilenwert_Text(object sender, MouseEventArgs e)
        {
            this.gpStatic_Zeilenwert_Text.iMouseDownPosX = e.Location.X; 
            this.gpStatic_Zeilenwert_Text.iMouseDownPosY = e.Location.Y;
        }
	
        private void OnMouseMove_gpStatic_WertBzwFaktor_Text(object sender, MouseEventArgs e)
        {
            DoDragDrop(sender, e, this.gpStatic_WertBzwFaktor_Text);
        }

        private void OnMouseDown_gpStatic_WertBzwFaktor_Text(object sender, MouseEventArgs e)
        {
            this.gpStatic_WertBzwFaktor_Text.iMouseDownPosX = e.Location.X; 
            this.gpStatic_WertBzwFaktor_Text.iMouseDownPosY = e.Location.Y;
        }
        #endregion
        
        #region Eventmethode: Eingabe von Werten (nach dem Loslassen der Taste), zuweisen dieser zur vorgesehenen Datenvariablen und anschliessende Rueckgabe
        /// <summary>
        /// Prueft beim Eingeben, ob eine bestimmtem Eingabevorgabe (zB nur Zahlen ohne Buchstaben) uebereinstimmt.
        /// </summary>
        private void gpEdit_WertBzwFaktor_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All three KeyPress handlers share HandleInput. The difference in allowed characters
            // comes only from IsCharAllowed comparing sender against the two formula fields.
            HandleInput(sender, e);
        }

        /// <summary>
        /// Prueft beim Eingeben, ob eine bestimmtem Eingabevorgabe (zB nur Zahlen ohne Buchstaben) uebereinstimmt.
        /// </summary>
        private void gpEdit_Zeilenwert_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            HandleInput(sender, e);
        }

        /// <summary>
        /// Prueft beim Eingeben, ob eine bestimmtem Eingabevorgabe (zB nur Zahlen ohne Buchstaben) uebereinstimmt.
        /// </summary>
        private void gpEdit_SollstdJahr_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            HandleInput(sender, e);
        }

        /// <summary>
        /// Beim Verlassen des Eingabefeldes wird das Event 'WertEingetragen' ausgeloest
        /// und anschliessend werden die Werte aktualisiert.
        /// </summary>
        private void gpEdit_WertBzwFaktor_Value_Leave(object sender, System.EventArgs e)
        {
            // Wired to LostFocus in the designer. The args hold the control, the text as typed,
            // and its m_Data.
            WertEingetragenEventArgs args = new WertEingetragenEventArgs(gpEdit_WertBzwFaktor_Value,
                                                                         gpEdit_WertBzwFaktor_Value.Text,
                                                                         gpEdit_WertBzwFaktor_Value.m_Data
                                                                         );
            // With no subscriber, the entered text is neither passed on nor followed by a refresh.
            // The field then keeps whatever the user typed.
            if(WertEingetragen != null)
            {
                WertEingetragen(this,args);
                // The refresh runs after the subscriber has handled the entry, so every value on
                // the page, including this field, is reloaded from its data afterwards.
                UpdateValues();
            }

        }

        /// <summary>
        /// Beim Verlassen des Eingabefeldes wird das Event 'WertEingetragen' ausgeloest
        /// und anschliessend werden die Werte aktualisiert.
        /// </summary>
        private void gpEdit_Zeilenwert_Value_Leave(object sender, System.EventArgs e)
        {
            WertEingetragenEventArgs args = new WertEingetragenEventArgs(gpEdit_Zeilenwert_Value,
                                                                         gpEdit_Zeilenwert_Value.Text,
                                                                         gpEdit_Zeilenwert_Value.m_Data
                                                                        );
            if(WertEingetragen != null)
            {
                WertEingetragen(this,args);
                // Same order as for Wert bzw. Faktor: notify first, then reload all values.
                UpdateValues();
            }
        }

        /// <summary>
        /// Beim Verlassen des Eingabefeldes wird das Event 'WertEingetragen' ausgeloest
        /// und anschliessend werden die Werte aktualisiert.
        /// </summary>
        private void gpEdit_SollstdJahr_Value_Leave(object sender, System.EventArgs e)
        {
            WertEingetragenEventArgs args = new WertEingetragenEventArgs(gpEdit_SollstdJahr_Value,
                gpEdit_SollstdJahr_Value.Text,
                gpEdit_SollstdJahr_Value.m_Data
                );
            if (WertEingetragen != null)
            {
                // Same order for Sollstd./Jahr; this field allows only digits and separators while
                // typing.
                WertEingetragen(this, args);
                UpdateValues();
            }
        }
        #endregion

        private void gpLink_UnterrichtswerteVon_Value_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each link handler follows the same pattern: build args naming the link, then raise
            // LinkAngeklickt only if a subscriber exists. The subscriber decides what the click
            // does.
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.UNTERRICHTSWERTE);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this,args);
            }
        }

        private void gpLink_Faktor_Fach_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Identifies the Fach factor link; the Klasse, Lehrer and Befristung factor links
            // below use their own members.
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.FACH);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_Faktor_Klasse_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.KLASSE);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_Faktor_Lehrer_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.LEHRER);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_LehrerwerteVon_Value_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.LEHRERWERTE);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this,args);
            }
        }

        private void gpLink_Wochenstunden_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void gpLink_Anrechnungen_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.ANRECHNUNGEN);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this,args);
            }

        }

        private void gpLink_Unterrichtswochen_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.UNTERRICHTSWOCHEN);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this,args);
            }
        }

        private void gpLink_Geeignete_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.OFFENE);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_Lehrbefaehigung_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.LEHRBEFAEHIGUNG);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_SollWoche_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.SOLLWOCHE);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_SollWocheMaximal_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.SOLLWOCHEMAX);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_Faktor_Befristung_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This link can only be clicked while MehrwochenstundenplanAktiv is true, because
            // otherwise it is hidden.
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.BEFRISTUNGSFAKTOR);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this,args);
            }
        }

        private void gpLink_IstWoche_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.ISTWOCHE);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_Wochenstunden_Text_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This _1 variant is the handler the designer attaches to the Wochenstunden link.
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.WOCHENSTUNDEN);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_Jahresmittel_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reachable only while JahreswerteAktiv is false, because that is the only state in
            // which the Jahresmittel link is in its panel.
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.JAHRESMITTEL);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_Geeignete_Text_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.OFFENE);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }


        private void gpLink_Anrechnungen_Text_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.ANRECHNUNGEN);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_Wertkorrektur_Text_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The Wertkorrektur value is not refreshed by UpdateValues, so clicking this link does
            // not change its number here until it is updated elsewhere.
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.WERTKORREKTUR);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void gpLink_Jahresstunden_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reachable only while KalenderplanungAktiv keeps the Jahresstunden link in its panel.
            LinkAngeklicktEventArgs args = new LinkAngeklicktEventArgs(LinkEnumeration.JAHRESSTUNDEN);
            if(LinkAngeklickt != null)
            {
                LinkAngeklickt(this, args);
            }
        }

        private void PropertyPageUntLehWerte_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws on this control's surface, beneath its children. Setting the involved panels and
        /// labels to a transparent background makes WinForms paint this parent's drawing behind
        /// them, so the lines show through.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Point pStart = new Point(0, 0);
            Point pEnd = new Point(0, 0);

            //Ist-Soll-Differenz: Strich:
            pEnd = pStart = gpStatic_Differenz_Value.Location;
            // With the designer layout, the value is at (318,70) and flowLayoutPanel25 is at
            // (377,70) with width 295. The line therefore runs from (318,68) to (672,68), two
            // pixels above the difference row.
            pEnd.X = flowLayoutPanel25.Location.X + flowLayoutPanel25.Width;
            pStart.Y -= 2;
            pEnd.Y -= 2;
            flowLayoutPanel25.BackColor = Color.Transparent;
            gpStatic_Differenz_Value.BackColor = Color.Transparent;
            e.Graphics.DrawLine(new Pen(new SolidBrush(Color.Black)), pStart, pEnd);

            
            // A 5-pixel tick just left of the Soll/Woche value. With the value at (318,48) and
            // height 13, integer division gives Y = 48 + 6 = 54, and X runs from 311 to 316.
            pStart.X = gpStatic_SollWoche_Value.Location.X - 7;
            pStart.Y = gpStatic_SollWoche_Value.Location.Y + (gpStatic_SollWoche_Value.Height/2);
            pEnd.X = pStart.X + 5;
            pEnd.Y = pStart.Y;
            e.Graphics.DrawLine(new Pen(new SolidBrush(Color.Black)), pStart, pEnd);


            //Gesamt - Faktor: Strich:
            pStart.Y = pEnd.Y = gpGroupBox1.Location.Y + gpStatic_Faktor_Gesamt_Value.Location.Y - 2;
            // The start adds the group box offset to the Gesamt value's position: (14+8, 135+97−2)
            // = (22,230). The end X uses flowLayoutPanel2's position inside the group box, 56 +
            // 214 = 270, without adding the group box offset.
            pStart.X = gpGroupBox1.Location.X + gpStatic_Faktor_Gesamt_Value.Location.X;
            pEnd.X = flowLayoutPanel2.Location.X + flowLayoutPanel2.Width;
            gpGroupBox1.BackColor = Color.Transparent;
            flowLayoutPanel2.BackColor = Color.Transparent;
            gpStatic_Faktor_Gesamt_Value.BackColor = Color.Transparent;
            e.Graphics.DrawLine(new Pen(new SolidBrush(Color.Black)), pStart, pEnd);
        }

    }
}
