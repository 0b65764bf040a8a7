/*
 * Builds a property page of labelled value fields (GpStatic, GpEdit, GpLink) whose captions come
 * from LingNet. UpdateValues refreshes every field and colours the two difference rows red when
 * their text parses as negative. Edit boxes filter keystrokes in HandleInput and, on losing focus,
 * pass the typed text and field data to the host through WertEingetragen, then refresh. Link
 * labels report which row was clicked through LinkAngeklickt. The three mode flags are shared
 * state: two of them add or remove rows and swap captions, the third widens the keystroke filter,
 * and UpdateValues reads the calendar flag. Draggable captions start a copy drag of their m_Data,
 * and OnPaint draws connector lines beside the two target edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Fenmelor.PseudoDataModel;
using Fenmelor.Lingua;

namespace Fenmelor.Forms.Controls
{
	[CppExport.Class(true, false, false, false, false, false, false)]
	public class PropertyPageLehrerWerte : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Backing flag for JahreswerteAktiv; it starts false, but the constructor never runs the
		/// setter, so rows and captions stay as the designer and constructor left them until a host
		/// assigns the property.
		/// </summary>
		private bool m_bJahreswerteAktiv;
		/// <summary>
		/// Backing flag read by HandleInput; when true, ':' is also accepted in the edit boxes.
		/// </summary>
		private bool m_bMinutenabrechnungAktiv;
		/// <summary>
		/// Backing flag for KalenderplanungAktiv, also checked by UpdateValues so the Jahresstunden
		/// field is refreshed only while that row is shown.
		/// </summary>
		private bool m_bKalenderplanungAktiv;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public GpStatic gpStatic_IstWoche_Value;
		public GpStatic gpStatic_IstWoche_Text;
		public GpEdit gpEdit_Faktor_Value;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		public GpStatic gpStatic_SollWoche_Text;
		public GpEdit gpEdit_MaximalWoche_Value;
		public GpEdit gpEdit_SollWoche_Value;
		public GpStatic gpStatic_Differenz_Value;
		public GpStatic gpStatic_Differenz_Text;
		private GpGroupBox gpGroupBox_Werteinheiten;
		public GpLink gpLink_Anrechnungen_Text;
		public GpStatic gpStatic_Anrechnungen_Value;
		public GpLink gpLink_Anrechnungen_Jahresmittel_Text;
		public GpStatic gpStatic_Anrechnungen_Jahresmittel_Value;
		public GpStatic gpStatic_Wochenstunden_Value;
		public GpLink gpLink_Jahresmittel_Text;
		public GpStatic gpStatic_Jahresmittel_Value;
		private GpGroupBox gpGroupBox_KontextInfo;
		public GpLink gpLink_Geeignete_Text;
		private GpStatic gpStatic_KlammerAuf2;
		public GpStatic gpStatic_Geeignete_Value;
		public GpLink gpLink_Wochenstunden_Text;
		public GpStatic gpStatic_Geeignete_Faktorisiert_Text;
		public GpStatic gpStatic_Geeignete_Faktorisiert_Value;
		private GpStatic gpStatic_KlammerZu2;
		public GpStatic gpStatic_Faktor_Text;
		public GpStatic gpStatic1;
		public GpStatic gpStatic2;
		public GpStatic gpStatic_SollWocheMaximal_Text;
		private FlowLayoutPanel flowLayoutPanel5;
		private GpStatic gpStatic3;
		public GpStatic gpStatic_ProzentVomSoll_Text;
		public GpStatic gpStatic_ProzentVomSoll_Value;
		public GpStatic gpStatic4;
		private GpStatic gpStatic5;
		public GpStatic gpStatic_Lehrbefaehigung_Text;
		private FlowLayoutPanel flowLayoutPanel11;
		private FlowLayoutPanel flowLayoutPanel12;
		private FlowLayoutPanel flowLayoutPanel3;
		private FlowLayoutPanel flowLayoutPanel_Jahresstunden;
		public GpStatic gpStatic_Jahresstunden_Value;
		public GpLink gpLink_Jahresstunden_Text;
		private FlowLayoutPanel flowLayoutPanel8;
		private FlowLayoutPanel flowLayoutPanel9;
		private FlowLayoutPanel flowLayoutPanel10;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel14;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel15;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel16;
		public GpStatic gpStatic8;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel17;
		private FlowLayoutPanel flowLayoutPanel4;
		public GpStatic gpStatic_Unterrichtswert_Value;
      public GpLink gpLink_Unterrichtswert_Text;
      public GpStatic gpStatic_DifferenzAbt_Value;
		public GpStatic gpStatic_DifferenzAbt_Text;
		public GpEdit gpEdit_SollWocheAbt_Value;
		public GpStatic gpStatic_IstWocheAbt_Value;
		public GpStatic gpStatic_IstWocheAbt_Text;
		public GpStatic gpStatic_SollWocheAbt_Text;
		private GpStatic gpStatic12;
		public GpStatic gpStatic_ProzentVomSollAbt_Text;
		public GpStatic gpStatic_ProzentVomSollAbt_Value;
		public GpStatic gpStatic15;
		private GpStatic gpStatic16;
		private FlowLayoutPanel flowLayoutPanel6;
		private FlowLayoutPanel flowLayoutPanel7;
		private FlowLayoutPanel flowLayoutPanel18;
		private GroupBox groupBox_IstSollAbt;
		private FlowLayoutPanel flowLayoutPanel19;
		public GpStatic gpStatic_Wertkorrektur_Value;
		public GpStatic gpStatic_Wertkorrektur_Text;

		/// <summary>
		/// MinutenabrechnungAktiv
		/// </summary>
		[CppExport.Member]
		public bool MinutenabrechnungAktiv
		{
			// Stores the flag only; nothing is re-laid out or repainted, and the new rule applies
			// from the next keystroke handled by HandleInput.
			set
			{
				m_bMinutenabrechnungAktiv = value;
			}
			get
			{
				return m_bMinutenabrechnungAktiv;
			}
		}

		/// <summary>
		/// JahreswerteAktiv
		/// </summary>
		[CppExport.Member]
		public bool JahreswerteAktiv
		{
			set
			{
				// The flag is stored before any controls are touched, so the getter already
				// reports the new mode while the rows are being rebuilt.
				m_bJahreswerteAktiv = value;
				if (m_bJahreswerteAktiv)
				{   // - J a h r e s w e r t e - 
					// Each Remove is guarded by Contains, so assigning true twice in a row is
					// harmless and removes nothing a second time.
					if (flowLayoutPanel12.Controls.Contains(gpLink_Jahresmittel_Text))
						flowLayoutPanel12.Controls.Remove(gpLink_Jahresmittel_Text);
					if (flowLayoutPanel12.Controls.Contains(gpStatic_Jahresmittel_Value))
						flowLayoutPanel12.Controls.Remove(gpStatic_Jahresmittel_Value);
					// Replaces the caption set in the constructor; whichever branch runs last
					// decides which text is shown.
					gpStatic_IstWoche_Text.Text = LingNet.Instance.Txt(75000,2);
					gpStatic_SollWoche_Text.Text = LingNet.Instance.Txt(11307,2);
				}
				else
				{   // - W o c h e n w e r t e - 
					// Re-adds value first, then link, so FlowLayoutPanel, which lays out children
					// in collection order, restores the designer order of number followed by
					// caption.
					if (!flowLayoutPanel12.Controls.Contains(gpStatic_Jahresmittel_Value))
						flowLayoutPanel12.Controls.Add(gpStatic_Jahresmittel_Value);
					if (!flowLayoutPanel12.Controls.Contains(gpLink_Jahresmittel_Text))
						flowLayoutPanel12.Controls.Add(gpLink_Jahresmittel_Text);
					gpStatic_IstWoche_Text.Text = LingNet.Instance.Txt(75000,1);
					gpStatic_SollWoche_Text.Text = LingNet.Instance.Txt(11306,2);
				}
			}//set
			get
			{
				return m_bJahreswerteAktiv;
			}//get
		}


		[CppExport.Member]
		public bool KalenderplanungAktiv
		{
			// Works like JahreswerteAktiv but on flowLayoutPanel_Jahresstunden, and it changes no
			// captions.
			set
			{
				m_bKalenderplanungAktiv = value;
				if (m_bKalenderplanungAktiv)
				{ // - A k t i v -
					// Value is added before link so the row reads number then caption, as the
					// designer built it; the Contains guards make repeated assignments of true
					// harmless.
					if (!flowLayoutPanel_Jahresstunden.Controls.Contains(gpStatic_Jahresstunden_Value))
						flowLayoutPanel_Jahresstunden.Controls.Add(gpStatic_Jahresstunden_Value);
					if (!flowLayoutPanel_Jahresstunden.Controls.Contains(gpLink_Jahresstunden_Text))
						flowLayoutPanel_Jahresstunden.Controls.Add(gpLink_Jahresstunden_Text);
				}
				else
				{ // - I n a k t i v -
					// The link is removed before the value; removal order does not affect layout,
					// but both guards are needed because either control may already be gone.
					if (flowLayoutPanel_Jahresstunden.Controls.Contains(gpLink_Jahresstunden_Text))
						flowLayoutPanel_Jahresstunden.Controls.Remove(gpLink_Jahresstunden_Text);
					if (flowLayoutPanel_Jahresstunden.Controls.Contains(gpStatic_Jahresstunden_Value))
						flowLayoutPanel_Jahresstunden.Controls.Remove(gpStatic_Jahresstunden_Value);
				}
			}//set
			get
			{
				return m_bKalenderplanungAktiv;
			}//get
		}

		/// <summary>
		/// Runs InitializeComponent first, because every caption, handler and colour assignment
		/// below dereferences fields that the designer code creates.
		/// </summary>
		public PropertyPageLehrerWerte()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The Ist caption joins two localized texts with a slash; the department row gets the
			// same text so both groups read alike.
			gpStatic_IstWoche_Text.Text = LingNet.Instance.Txt(6076, 2) + "/" + LingNet.Instance.Txt(22125, 3);
			gpStatic_IstWocheAbt_Text.Text = LingNet.Instance.Txt(6076, 2) + "/" + LingNet.Instance.Txt(22125, 3);
			gpStatic_Faktor_Text.Text = LingNet.Instance.Txt(75001, 1);
			gpStatic_SollWoche_Text.Text = LingNet.Instance.Txt(11306, 2);
			gpStatic_SollWocheAbt_Text.Text = LingNet.Instance.Txt(11306, 2);
			gpStatic_SollWocheMaximal_Text.Text = LingNet.Instance.Txt(204016, 2);
			// The Differenz caption joins two localized texts with a space, again identically for
			// the main row and the department row.
			gpStatic_Differenz_Text.Text = LingNet.Instance.Txt(22012, 1) + " "+ LingNet.Instance.Txt(6514, 1);
			gpStatic_DifferenzAbt_Text.Text = LingNet.Instance.Txt(22012, 1) + " " + LingNet.Instance.Txt(6514, 1);
			gpStatic_ProzentVomSoll_Text.Text = LingNet.Instance.Txt(11332, 2) + ":";
			gpStatic_ProzentVomSollAbt_Text.Text = LingNet.Instance.Txt(11332, 2) + ":";
			gpGroupBox_Werteinheiten.Text = LingNet.Instance.Txt(21063, 3);

			gpLink_Jahresmittel_Text.Text = LingNet.Instance.Txt(11320, 2);
			gpLink_Wochenstunden_Text.Text = LingNet.Instance.Txt(73081, 2);
			gpLink_Anrechnungen_Text.Text = LingNet.Instance.Txt(201940, 2);
			// Unlike the other captions, this one is looked up by text key instead of numeric id
			// and index.
			gpLink_Anrechnungen_Jahresmittel_Text.Text = LingNet.Instance.GetText("DATAFIELD_IMPUTATIONS_ANNUAL_AVERAGE_SHORT");
			gpGroupBox_KontextInfo.Text = LingNet.Instance.Txt(75004, 1);
			gpLink_Geeignete_Text.Text = LingNet.Instance.Txt(75005, 1);
			gpStatic_Geeignete_Faktorisiert_Text.Text = LingNet.Instance.Txt(75006, 1);
			gpStatic_Lehrbefaehigung_Text.Text = LingNet.Instance.Txt(75007, 1);
			gpLink_Jahresstunden_Text.Text = LingNet.Instance.Txt(200062, 1);
			gpLink_Unterrichtswert_Text.Text = LingNet.Instance.Txt(11334, 3);
			gpStatic_Wertkorrektur_Text.Text = LingNet.Instance.Txt(22160, 1);
			groupBox_IstSollAbt.Text = LingNet.Instance.Txt(1201, 1);

			// ColorStore.Init is called before ThemeBkColor is read, so the page background comes
			// from the initialized theme, not from the designer's SystemColors.Control.
			ColorStore.Init();
			BackColor = ColorStore.ThemeBkColor;

			//-------------------------------------------------------------------
			// Drag & Drop - just available here
			{
				// Dragging is enabled only here, since the designer sets bIsDragable to false on
				// every caption. Each draggable caption gets a MouseDown handler that records the
				// press point and a MouseMove handler that may start the drag.
				gpStatic_Faktor_Text.bIsDragable = true;
				gpStatic_Faktor_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpStatic_Faktor_Text);
				gpStatic_Faktor_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_Faktor_Text);

				gpStatic_IstWoche_Text.bIsDragable = true;
				gpStatic_IstWoche_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpStatic_IstWoche_Text);
				gpStatic_IstWoche_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_IstWoche_Text);

				gpStatic_SollWoche_Text.bIsDragable = true;
				gpStatic_SollWoche_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpStatic_SollWoche_Text);
				gpStatic_SollWoche_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_SollWoche_Text);

				gpStatic_SollWocheMaximal_Text.bIsDragable = true;
				gpStatic_SollWocheMaximal_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpStatic_SollWocheMaximal_Text);
				gpStatic_SollWocheMaximal_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_SollWocheMaximal_Text);

				gpStatic_Differenz_Text.bIsDragable = true;
				gpStatic_Differenz_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpStatic_Differenz_Text);
				gpStatic_Differenz_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_Differenz_Text);
				
				gpLink_Jahresmittel_Text.bIsDragable = true;
				gpLink_Jahresmittel_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpLink_Jahresmittel_Text);
				gpLink_Jahresmittel_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpLink_Jahresmittel_Text);

				gpLink_Wochenstunden_Text.bIsDragable = true;
				gpLink_Wochenstunden_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpLink_Wochenstunden_Text);
				gpLink_Wochenstunden_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpLink_Wochenstunden_Text);

				gpLink_Anrechnungen_Text.bIsDragable = true;
				gpLink_Anrechnungen_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpLink_Anrechnungen_Text);
				gpLink_Anrechnungen_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpLink_Anrechnungen_Text);

				gpLink_Anrechnungen_Jahresmittel_Text.bIsDragable = true;
				gpLink_Anrechnungen_Jahresmittel_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpLink_Anrechnungen_Jahresmittel_Text);
				gpLink_Anrechnungen_Jahresmittel_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpLink_Anrechnungen_Jahresmittel_Text);

				gpLink_Unterrichtswert_Text.bIsDragable = true;
				gpLink_Unterrichtswert_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpLink_Unterrichtswert_Text);
				gpLink_Unterrichtswert_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpLink_Unterrichtswert_Text);

				gpStatic_ProzentVomSoll_Text.bIsDragable = true;
				gpStatic_ProzentVomSoll_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpStatic_ProzentVomSoll_Text);
				gpStatic_ProzentVomSoll_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_ProzentVomSoll_Text);

				gpStatic_IstWocheAbt_Text.bIsDragable = true;
				gpStatic_IstWocheAbt_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpStatic_IstWocheAbt_Text);
				gpStatic_IstWocheAbt_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_IstWocheAbt_Text);

				gpStatic_SollWocheAbt_Text.bIsDragable = true;
				gpStatic_SollWocheAbt_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpStatic_SollWocheAbt_Text);
				gpStatic_SollWocheAbt_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_SollWocheAbt_Text);

				gpStatic_DifferenzAbt_Text.bIsDragable = true;
				gpStatic_DifferenzAbt_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpStatic_DifferenzAbt_Text);
				gpStatic_DifferenzAbt_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_DifferenzAbt_Text);
				
				gpStatic_ProzentVomSollAbt_Text.bIsDragable = true;
				gpStatic_ProzentVomSollAbt_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpStatic_ProzentVomSollAbt_Text);
				gpStatic_ProzentVomSollAbt_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_ProzentVomSollAbt_Text);

				gpStatic_Wertkorrektur_Text.bIsDragable = true;
				gpStatic_Wertkorrektur_Text.MouseDown += new MouseEventHandler(this.OnMouseDown_gpStatic_Wertkorrektur_Text);
				gpStatic_Wertkorrektur_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove_gpStatic_Wertkorrektur_Text);

			}

			//------------------------------------------------------
			flowLayoutPanel5.BackColor = Color.Transparent;
            // These panels and the department group box sit over the themed page background;
            // making them transparent lets ColorStore.ThemeBkColor show through.
            flowLayoutPanel2.BackColor = Color.Transparent;
			flowLayoutPanel7.BackColor = Color.Transparent;
			flowLayoutPanel18.BackColor = Color.Transparent;
			groupBox_IstSollAbt.BackColor = Color.Transparent;
      }

		[CppExport.Member]
		public void SetGroupBoxAbteilungVisible(bool bVisible)
		{
			// Hides or shows the whole department group. OnPaint checks the same Visible flag, so
			// its connector lines are drawn only while the group is shown.
			groupBox_IstSollAbt.Visible = bVisible;
		}

		[CppExport.Member]
		public void SetGroupBoxAbteilungText(string Text)
		{
			// Replaces the localized group title that the constructor set.
			groupBox_IstSollAbt.Text = Text;
		}

		#region "OnMouseDown"

		/// <summary>
		/// Every MouseMove handler below passes its own caption to one of the two DoDragDrop
		/// overloads, which decides whether the move is far enough to start a drag.
		/// </summary>
		private void OnMouseMove_gpStatic_ProzentVomSoll_Text(object sender, MouseEventArgs e)
		{
            DoDragDrop(sender, e, gpStatic_ProzentVomSoll_Text);
		}

		/// <summary>
		/// Every MouseDown handler stores the press point in the caption's iMouseDownPosX and
		/// iMouseDownPosY; DoDragDrop measures the later movement from this point.
		/// </summary>
		private void OnMouseDown_gpStatic_ProzentVomSoll_Text(object sender, MouseEventArgs e)
		{
			gpStatic_ProzentVomSoll_Text.iMouseDownPosX = e.Location.X;
			gpStatic_ProzentVomSoll_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseMove_gpLink_Anrechnungen_Text(object sender, MouseEventArgs e)
		{
            DoDragDrop(sender, e, gpLink_Anrechnungen_Text);
		}
		
        private void OnMouseMove_gpLink_Anrechnungen_Jahresmittel_Text(object sender, MouseEventArgs e)
		{
            DoDragDrop(sender, e, gpLink_Anrechnungen_Jahresmittel_Text);
		}

        private void OnMouseMove_gpLink_Unterrichtswert_Text(object sender, MouseEventArgs e)
		{
            DoDragDrop(sender, e, gpLink_Unterrichtswert_Text);
		}

		private void OnMouseDown_gpLink_Anrechnungen_Text(object sender, MouseEventArgs e)
		{
			// Coordinates come from e.Location, which is relative to the caption itself, the same
			// space as the e.X and e.Y that DoDragDrop compares against.
			gpLink_Anrechnungen_Text.iMouseDownPosX = e.Location.X;
			gpLink_Anrechnungen_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseDown_gpLink_Anrechnungen_Jahresmittel_Text(object sender, MouseEventArgs e)
		{
			gpLink_Anrechnungen_Jahresmittel_Text.iMouseDownPosX = e.Location.X;
			gpLink_Anrechnungen_Jahresmittel_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseDown_gpLink_Unterrichtswert_Text(object sender, MouseEventArgs e)
		{
			gpLink_Unterrichtswert_Text.iMouseDownPosX = e.Location.X;
			gpLink_Unterrichtswert_Text.iMouseDownPosY = e.Location.Y;
		}

        private void OnMouseMove_gpLink_Wochenstunden_Text(object sender, MouseEventArgs e)
        {
            DoDragDrop(sender, e, gpLink_Wochenstunden_Text);
        }
		
        private void OnMouseDown_gpLink_Wochenstunden_Text(object sender, MouseEventArgs e)
        {
            gpLink_Wochenstunden_Text.iMouseDownPosX = e.Location.X;
            gpLink_Wochenstunden_Text.iMouseDownPosY = e.Location.Y;
        }

		private void OnMouseMove_gpLink_Jahresmittel_Text(object sender, MouseEventArgs e)
		{
            DoDragDrop(sender, e, gpLink_Jahresmittel_Text);
		}
		
        private void OnMouseDown_gpLink_Jahresmittel_Text(object sender, MouseEventArgs e)
		{
			gpLink_Jahresmittel_Text.iMouseDownPosX = e.Location.X;
			gpLink_Jahresmittel_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseMove_gpStatic_Differenz_Text(object sender, MouseEventArgs e)
		{
            DoDragDrop(sender, e, gpStatic_Differenz_Text);
		}
		
        private void OnMouseDown_gpStatic_Differenz_Text(object sender, MouseEventArgs e)
		{
			gpStatic_Differenz_Text.iMouseDownPosX = e.Location.X;
			gpStatic_Differenz_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseMove_gpStatic_SollWocheMaximal_Text(object sender, MouseEventArgs e)
		{
            DoDragDrop(sender, e, gpStatic_SollWocheMaximal_Text);
		}
		
        private void OnMouseDown_gpStatic_SollWocheMaximal_Text(object sender, MouseEventArgs e)
		{
			gpStatic_SollWocheMaximal_Text.iMouseDownPosX = e.Location.X;
			gpStatic_SollWocheMaximal_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseMove_gpStatic_SollWoche_Text(object sender, MouseEventArgs e)
		{
            DoDragDrop(sender, e, gpStatic_SollWoche_Text);
		}
		
        private void OnMouseDown_gpStatic_SollWoche_Text(object sender, MouseEventArgs e)
		{
			gpStatic_SollWoche_Text.iMouseDownPosX = e.Location.X;
			gpStatic_SollWoche_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseMove_gpStatic_IstWoche_Text(object sender, MouseEventArgs e)
		{
            DoDragDrop(sender, e, gpStatic_IstWoche_Text);
		}
		
        private void OnMouseDown_gpStatic_IstWoche_Text(object sender, MouseEventArgs e)
		{
			gpStatic_IstWoche_Text.iMouseDownPosX = e.Location.X;
			gpStatic_IstWoche_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseMove_gpStatic_Faktor_Text(object sender, MouseEventArgs e)
		{
            DoDragDrop(sender, e, gpStatic_Faktor_Text);
		}
		
        private void OnMouseDown_gpStatic_Faktor_Text(object sender, MouseEventArgs e)
		{
			gpStatic_Faktor_Text.iMouseDownPosX = e.Location.X;
			gpStatic_Faktor_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseMove_gpStatic_IstWocheAbt_Text(object sender, MouseEventArgs e)
		{
			DoDragDrop(sender, e, gpStatic_IstWocheAbt_Text);
		}

		private void OnMouseDown_gpStatic_IstWocheAbt_Text(object sender, MouseEventArgs e)
		{
			gpStatic_IstWocheAbt_Text.iMouseDownPosX = e.Location.X;
			gpStatic_IstWocheAbt_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseMove_gpStatic_SollWocheAbt_Text(object sender, MouseEventArgs e)
		{
			DoDragDrop(sender, e, gpStatic_SollWocheAbt_Text);
		}

		private void OnMouseDown_gpStatic_SollWocheAbt_Text(object sender, MouseEventArgs e)
		{
			gpStatic_SollWocheAbt_Text.iMouseDownPosX = e.Location.X;
			gpStatic_SollWocheAbt_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseMove_gpStatic_DifferenzAbt_Text(object sender, MouseEventArgs e)
		{
			DoDragDrop(sender, e, gpStatic_DifferenzAbt_Text);
		}

		private void OnMouseDown_gpStatic_DifferenzAbt_Text(object sender, MouseEventArgs e)
		{
			gpStatic_DifferenzAbt_Text.iMouseDownPosX = e.Location.X;
			gpStatic_DifferenzAbt_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseMove_gpStatic_ProzentVomSollAbt_Text(object sender, MouseEventArgs e)
		{
			DoDragDrop(sender, e, gpStatic_ProzentVomSollAbt_Text);
		}
		private void OnMouseDown_gpStatic_ProzentVomSollAbt_Text(object sender, MouseEventArgs e)
		{
			gpStatic_ProzentVomSollAbt_Text.iMouseDownPosX = e.Location.X;
			gpStatic_ProzentVomSollAbt_Text.iMouseDownPosY = e.Location.Y;
		}

		private void OnMouseMove_gpStatic_Wertkorrektur_Text(object sender, MouseEventArgs e)
		{
			DoDragDrop(sender, e, gpStatic_Wertkorrektur_Text);
		}

		private void OnMouseDown_gpStatic_Wertkorrektur_Text(object sender, MouseEventArgs e)
		{
			gpStatic_Wertkorrektur_Text.iMouseDownPosX = e.Location.X;
			gpStatic_Wertkorrektur_Text.iMouseDownPosY = e.Location.Y;
		}

		#endregion "OnMouseDown"

		/// <summary>
		/// Drag & Drop
		/// </summary>
		private void DoDragDrop(object sender, MouseEventArgs e, GpStatic s)
		{
			// Only a move with the left button held can start a drag; plain hovering, or moving
			// with another button, does nothing.
			if (((e.Button & MouseButtons.Left) == MouseButtons.Left))
			{
				// If the mouse moves outside the rectangle, start the drag.
				if (Math.Abs(e.X - s.iMouseDownPosX) >= SystemInformation.DoubleClickSize.Width || 
					Math.Abs(e.Y - s.iMouseDownPosY) >= SystemInformation.DoubleClickSize.Height)
				{
					//Set up our data package
					// Creates a new DataObject-instance
					DataObject picpack = new DataObject();
					
					// Adds the data field to the DataObject-instance.
					picpack.SetData(typeof(IDataField), s.m_Data);		
				
					// Control.DoDragDrop runs a modal drag loop and returns when the drop ends.
					// The payload is the caption's m_Data, stored under the IDataField type, so a
					// drop target must ask for that type to read it.
					s.DoDragDrop(picpack, DragDropEffects.Copy);
				}
			}
		}

        /// <summary>
        /// Same logic as the GpStatic overload, for link captions; the two overloads differ only in
        /// the parameter type.
        /// </summary>
        private void DoDragDrop(object sender, MouseEventArgs e, GpLink l)
        {
            if (((e.Button & MouseButtons.Left) == MouseButtons.Left))
            {
                // If the mouse moves outside the rectangle, start the drag.
                if (Math.Abs(e.X - l.iMouseDownPosX) >= SystemInformation.DoubleClickSize.Width ||
                    Math.Abs(e.Y - l.iMouseDownPosY) >= SystemInformation.DoubleClickSize.Height)
                {
                    //Set up our data package
                    // Creates a new DataObject-instance
                    DataObject picpack = new DataObject();

                    // Adds the data field to the DataObject-instance.
                    picpack.SetData(typeof(IDataField), l.m_Data);

                    // Offers a copy only, so a drop target cannot move the data field away from
                    // this caption.
                    l.DoDragDrop(picpack, DragDropEffects.Copy);
                }
            }
        }


		/// <summary>
		/// UpdateValues
		/// </summary>
		[CppExport.Member]
		public void UpdateValues()
		{
			// Jahresstunden is refreshed only in calendar mode, the same mode in which
			// KalenderplanungAktiv keeps its row on the page.
			if (m_bKalenderplanungAktiv)
				gpStatic_Jahresstunden_Value.UpdateValue();

			// Each field refreshes itself through its own UpdateValue; this method only triggers
			// them and adds nothing to the values.
			gpEdit_MaximalWoche_Value.UpdateValue();
			gpEdit_SollWoche_Value.UpdateValue();
			gpEdit_Faktor_Value.UpdateValue();
			gpStatic_Differenz_Value.UpdateValue();
			gpStatic_Geeignete_Faktorisiert_Value.UpdateValue();
			gpStatic_Geeignete_Value.UpdateValue();
			gpStatic_IstWoche_Value.UpdateValue();
			gpStatic_Jahresmittel_Value.UpdateValue();
			gpStatic_Wochenstunden_Value.UpdateValue();
			gpStatic_Anrechnungen_Value.UpdateValue();
			gpStatic_Anrechnungen_Jahresmittel_Value.UpdateValue();
			gpStatic_ProzentVomSoll_Value.UpdateValue();
			gpStatic_Unterrichtswert_Value.UpdateValue();
			gpStatic_IstWocheAbt_Value.UpdateValue();
			gpEdit_SollWocheAbt_Value.UpdateValue();
			gpStatic_DifferenzAbt_Value.UpdateValue();
			gpStatic_ProzentVomSollAbt_Value.UpdateValue();

			// Colouring runs after the refresh above because SetDifferenzFieldColor reads the Text
			// just written; run earlier, it would colour by the previous value.
			SetDifferenzFieldColor(gpStatic_Differenz_Value, gpStatic_Differenz_Text);
			SetDifferenzFieldColor(gpStatic_DifferenzAbt_Value, gpStatic_DifferenzAbt_Text);
		}

		/// <summary>
		/// Sets both the value and its caption to red for a negative number and to black otherwise;
		/// the designer's initial red lasts only until the first UpdateValues.
		/// </summary>
		private void SetDifferenzFieldColor(GpStatic ValueField, GpStatic TextField)
		{
			string sDifferenz = ValueField.Text;
			// null, empty and "..." (the designer placeholder) are treated as no value and shown
			// black without trying to parse.
			if (sDifferenz != null && !sDifferenz.Equals("") && !sDifferenz.Equals("..."))
			{
				try
				{
					// double.Parse uses the current culture. Example: "-2.5" where '.' is the
					// decimal separator gives -2.5, so the row turns red; "3" or "0" stays black.
					double dDifferenz = double.Parse(sDifferenz);
					if (dDifferenz < 0d)
					{
						ValueField.ForeColor = Color.Red;
						TextField.ForeColor = Color.Red;
					}
					else
					{
						ValueField.ForeColor = Color.Black;
						TextField.ForeColor = Color.Black;
					}
				}
				catch (Exception)
				{
					ValueField.ForeColor = Color.Black;
					TextField.ForeColor = Color.Black;
				}
			}
			else
			{
				ValueField.ForeColor = Color.Black;
				TextField.ForeColor = Color.Black;
			}
		}

		#region "KeyPress"

		/// <summary>
		/// All four edit boxes share HandleInput, so one set of keystroke rules applies to factor,
		/// target, maximum and department target.
		/// </summary>
		private void gpEdit_Faktor_KeyPress(object sender, KeyPressEventArgs e)
		{
            HandleInput(sender, e);
		}

		private void gpEdit_SollWoche_Value_KeyPress(object sender, KeyPressEventArgs e)
		{
            HandleInput(sender, e);
		}

		private void gpEdit_MaximalWoche_Value_KeyPress(object sender, KeyPressEventArgs e)
		{
            HandleInput(sender, e);
		}

		private void gpEdit_SollWocheAbt_Value_KeyPress(object sender, KeyPressEventArgs e)
		{
			HandleInput(sender, e);
		}

		#endregion "KeyPress"

		private void HandleInput(object sender, KeyPressEventArgs e)
		{
			// In minute mode the allowed keys are digits, control keys such as Backspace, '.', ','
			// and ':'; any other key is swallowed by setting Handled.
			if (m_bMinutenabrechnungAktiv)
			{
				// Only '0'-'9', '.', ',' and ':' are valid
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != ':')
				{
					e.Handled = true;
				}

				// only one ':' you know
				if (e.KeyChar == ':')
				{
					// A second ':' is refused by checking the box's current text, so "7:30" blocks
					// another ':'. The cast means the sender must be a TextBox.
					if (((TextBox)sender).Text.IndexOf(e.KeyChar) != -1) e.Handled = true;
					if (((TextBox)sender).Text.Contains(":")) e.Handled = true;
				}
			}
			else
				// Only '0'-'9', '.' and ',' are valid
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',')
            {
				e.Handled = true;
            }

			// only one '.' and not next to a ','
			if (e.KeyChar == '.')
            {
				// A '.' is refused if the text already holds a '.' or a ','. Example: with "7,5"
				// in the box, typing '.' is swallowed, and the same holds the other way for ','.
				if (((TextBox)sender).Text.IndexOf(e.KeyChar) != -1) e.Handled = true;
				if (((TextBox)sender).Text.Contains(",")) e.Handled = true;
			}

			// only one ',' and not next to a '.'
			if (e.KeyChar == ',')
            {
				if (((TextBox)sender).Text.IndexOf(e.KeyChar) != -1) e.Handled = true;
				if (((TextBox)sender).Text.Contains(".")) e.Handled = true;
			}

			// Passes the event on to the page's own OnKeyPress, so KeyPress handlers on this
			// control see each key with Handled already decided.
			base.OnKeyPress(e);
		}


		#region "Leave"

		/// <summary>
		/// Wired to LostFocus in InitializeComponent. Sends the edit control, its raw text and its
		/// m_Data to the host; the text is not parsed or checked here beyond the keystroke filter.
		/// </summary>
		private void gpEdit_Faktor_Leave(object sender, EventArgs e)
		{
			WertEingetragenEventArgs val = new WertEingetragenEventArgs(gpEdit_Faktor_Value, gpEdit_Faktor_Value.Text, gpEdit_Faktor_Value.m_Data);
			// Both raising the event and the refresh are skipped when nobody subscribes, so with
			// no host the typed text stays in the box and no field is recomputed.
			if (WertEingetragen != null)
			{
				WertEingetragen(this, val);
				// UpdateValues runs after the handler returns, so any values the host stores
				// during WertEingetragen already show in the refreshed fields.
				UpdateValues();
			}

		}

		private void gpEdit_SollWoche_Value_Leave(object sender, EventArgs e)
		{
			WertEingetragenEventArgs val = new WertEingetragenEventArgs(gpEdit_SollWoche_Value, gpEdit_SollWoche_Value.Text, gpEdit_SollWoche_Value.m_Data);
			if (WertEingetragen != null)
			{
				WertEingetragen(this, val);
				UpdateValues();
			}

		}

		private void gpEdit_MaximalWoche_Value_Leave(object sender, EventArgs e)
		{
			WertEingetragenEventArgs val = new WertEingetragenEventArgs(gpEdit_MaximalWoche_Value, gpEdit_MaximalWoche_Value.Text, gpEdit_MaximalWoche_Value.m_Data);
			if (WertEingetragen != null)
			{
				WertEingetragen(this, val);
				UpdateValues();
			}

		}

		private void gpEdit_SollWocheAbt_Value_Leave(object sender, EventArgs e)
		{
			WertEingetragenEventArgs val = new WertEingetragenEventArgs(gpEdit_SollWocheAbt_Value, gpEdit_SollWocheAbt_Value.Text, gpEdit_SollWocheAbt_Value.m_Data);
			if (WertEingetragen != null)
			{
				WertEingetragen(this, val);
				UpdateValues();
			}
		}

		#endregion "Leave"

		#region "LinkAngeklickt"


		private void gpLink_Wochenstunden_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Every link handler below only raises LinkAngeklickt with a LinkEnumeration value
			// naming the row; what the click opens is left to the subscriber.
			LinkAngeklicktEventArgs val = new LinkAngeklicktEventArgs(LinkEnumeration.WOCHENSTUNDEN);
			if (LinkAngeklickt != null)
				LinkAngeklickt(this, val);
		}

		private void gpLink_Geeignete_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkAngeklicktEventArgs val = new LinkAngeklicktEventArgs(LinkEnumeration.OFFENE);
			if (LinkAngeklickt != null)
				LinkAngeklickt(this, val);
		}

		private void gpLink_Lehrbefaehigung_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkAngeklicktEventArgs val = new LinkAngeklicktEventArgs(LinkEnumeration.LEHRBEFAEHIGUNG);
			if (LinkAngeklickt != null)
				LinkAngeklickt(this, val);
		}

		private void gpLink_Anrechnungen_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The Anrechnungen link and its annual-average link both report ANRECHNUNGEN, so a
			// subscriber cannot tell the two apart by the event value alone.
			LinkAngeklicktEventArgs val = new LinkAngeklicktEventArgs(LinkEnumeration.ANRECHNUNGEN);
			if (LinkAngeklickt != null)
				LinkAngeklickt(this, val);
		}

		private void gpLink_Anrechnungen_Jahresmittel_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkAngeklicktEventArgs val = new LinkAngeklicktEventArgs(LinkEnumeration.ANRECHNUNGEN);
			if (LinkAngeklickt != null)
				LinkAngeklickt(this, val);
		}

		private void gpLink_Jahresmittel_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkAngeklicktEventArgs val = new LinkAngeklicktEventArgs(LinkEnumeration.JAHRESMITTEL);
			if (LinkAngeklickt != null)
				LinkAngeklickt(this, val);
		}

		private void button1_Click(object sender, EventArgs e)
		{
		}

		#endregion "LinkAngeklickt"

		private void gpLink_Jahresstunden_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkAngeklicktEventArgs val = new LinkAngeklicktEventArgs(LinkEnumeration.JAHRESSTUNDEN);
			if (LinkAngeklickt != null)
				LinkAngeklickt(this, val);
		}

		private void gpLink_Unterrichtswert_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkAngeklicktEventArgs val = new LinkAngeklicktEventArgs(LinkEnumeration.UNTERRICHTSWERT);
			if (LinkAngeklickt != null)
				LinkAngeklickt(this, val);
		}


		/// <summary>
		/// Raised by the Leave handlers whenever a subscriber exists; the subscriber is expected to
		/// take over the entered value.
		/// </summary>
		[CppExport.Member]
		public event WertEingetragenEventHandler WertEingetragen;
		/// <summary>
		/// Raised by the link handlers; with no subscriber, clicking a link has no effect.
		/// </summary>
		[CppExport.Member]
		public event LinkAngeklicktEventHandler LinkAngeklickt;

		/// <summary>
		/// OnPaint
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			// The base paint runs first, so the lines drawn afterwards sit on top of the control's
			// background.
			base.OnPaint(e);
			DrawLines(new Point(0, 0), gpEdit_SollWoche_Value, flowLayoutPanel2, e);
			if (groupBox_IstSollAbt.Visible)
			{
				// The department lines are offset by the group box's location because the edit and
				// panel coordinates are relative to that box, while drawing happens on the page.
				DrawLines(groupBox_IstSollAbt.Location, gpEdit_SollWocheAbt_Value, flowLayoutPanel7, e);
			}
		}

		/// <summary>
		/// Draws two short black lines relative to StartControl: one horizontal rule 4 pixels below
		/// it, reaching to the right edge of PanelForWidth, and one 5-pixel tick to its left at
		/// half its height.
		/// </summary>
		private void DrawLines(Point topleft, GpEdit StartControl, FlowLayoutPanel PanelForWidth, PaintEventArgs e)
		{
			Point Start = new Point(0, 0);
			Point Ende = new Point(0, 0);

			// With the designer layout the main target edit sits at (15,33) sized 50x20 and
			// flowLayoutPanel2 at X=74 with width 272, so the rule runs from X=15 to X=346 at
			// Y=33+20+4=57.
			Start.X = StartControl.Location.X + topleft.X;
			Ende.X = PanelForWidth.Location.X + PanelForWidth.Width + topleft.X;
			Start.Y = Ende.Y = StartControl.Location.Y + StartControl.Height + 4 + topleft.Y;
			e.Graphics.DrawLine(new Pen(new SolidBrush(Color.Black)), Start, Ende);

			// The tick starts 10 pixels left of the edit and is 5 pixels long. With the main edit
			// at (15,33) it goes from X=5 to X=10 at Y=33+20/2=43.
			Start.X = StartControl.Location.X -10 + topleft.X;
			Ende.X = Start.X + 5;
			Start.Y = Ende.Y = StartControl.Location.Y + StartControl.Height / 2 + topleft.Y;

			e.Graphics.DrawLine(new Pen(new SolidBrush(Color.Black)), Start, Ende);
		}		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a call from Dispose() releases the designer components; a finalizer call, where
			// disposing is false, skips straight to the base class.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call runs in both cases, so the child controls are torn down by UserControl
			// itself.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_IstWoche_Text = new GpStatic();
            this.gpStatic1 = new GpStatic();
            this.gpStatic_Faktor_Text = new GpStatic();
            this.gpEdit_Faktor_Value = new GpEdit();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_SollWoche_Text = new GpStatic();
            this.gpStatic2 = new GpStatic();
            this.gpStatic_SollWocheMaximal_Text = new GpStatic();
            this.gpEdit_MaximalWoche_Value = new GpEdit();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Differenz_Text = new GpStatic();
            this.gpStatic3 = new GpStatic();
            this.gpStatic_ProzentVomSoll_Text = new GpStatic();
            this.gpStatic_ProzentVomSoll_Value = new GpStatic();
            this.gpStatic4 = new GpStatic();
            this.gpStatic5 = new GpStatic();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpGroupBox_Werteinheiten = new GpGroupBox();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Jahresmittel_Value = new GpStatic();
            this.gpLink_Jahresmittel_Text = new GpLink();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Wochenstunden_Value = new GpStatic();
            this.gpLink_Wochenstunden_Text = new GpLink();
            this.flowLayoutPanel_Jahresstunden = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Jahresstunden_Value = new GpStatic();
            this.gpLink_Jahresstunden_Text = new GpLink();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Anrechnungen_Value = new GpStatic();
            this.gpLink_Anrechnungen_Text = new GpLink();
            this.gpStatic_Anrechnungen_Jahresmittel_Value = new GpStatic();
            this.gpLink_Anrechnungen_Jahresmittel_Text = new GpLink();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Unterrichtswert_Value = new GpStatic();
            this.gpLink_Unterrichtswert_Text = new GpLink();
            this.flowLayoutPanel19 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Wertkorrektur_Value = new GpStatic();
            this.gpStatic_Wertkorrektur_Text = new GpStatic();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpGroupBox_KontextInfo = new GpGroupBox();
            this.flowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel15 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Geeignete_Value = new GpStatic();
            this.gpLink_Geeignete_Text = new GpLink();
            this.gpStatic_KlammerAuf2 = new GpStatic();
            this.gpStatic_Geeignete_Faktorisiert_Text = new GpStatic();
            this.gpStatic_Geeignete_Faktorisiert_Value = new GpStatic();
            this.gpStatic_KlammerZu2 = new GpStatic();
            this.flowLayoutPanel16 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic8 = new GpStatic();
            this.gpStatic_Lehrbefaehigung_Text = new GpStatic();
            this.flowLayoutPanel17 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_IstWocheAbt_Text = new GpStatic();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_SollWocheAbt_Text = new GpStatic();
            this.flowLayoutPanel18 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_DifferenzAbt_Text = new GpStatic();
            this.gpStatic12 = new GpStatic();
            this.gpStatic_ProzentVomSollAbt_Text = new GpStatic();
            this.gpStatic_ProzentVomSollAbt_Value = new GpStatic();
            this.gpStatic15 = new GpStatic();
            this.gpStatic16 = new GpStatic();
            this.groupBox_IstSollAbt = new System.Windows.Forms.GroupBox();
            this.gpStatic_DifferenzAbt_Value = new GpStatic();
            this.gpStatic_IstWocheAbt_Value = new GpStatic();
            this.gpEdit_SollWocheAbt_Value = new GpEdit();
            this.gpStatic_Differenz_Value = new GpStatic();
            this.gpEdit_SollWoche_Value = new GpEdit();
            this.gpStatic_IstWoche_Value = new GpStatic();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.gpGroupBox_Werteinheiten.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel_Jahresstunden.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel19.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.gpGroupBox_KontextInfo.SuspendLayout();
            this.flowLayoutPanel14.SuspendLayout();
            this.flowLayoutPanel15.SuspendLayout();
            this.flowLayoutPanel16.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel18.SuspendLayout();
            this.groupBox_IstSollAbt.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gpStatic_IstWoche_Text);
            this.flowLayoutPanel1.Controls.Add(this.gpStatic1);
            this.flowLayoutPanel1.Controls.Add(this.gpStatic_Faktor_Text);
            this.flowLayoutPanel1.Controls.Add(this.gpEdit_Faktor_Value);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(74, 13);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(272, 20);
            this.flowLayoutPanel1.TabIndex = 15;
            // 
            // gpStatic_IstWoche_Text
            // 
            this.gpStatic_IstWoche_Text.AutoSize = true;
            this.gpStatic_IstWoche_Text.bIsDragable = false;
            this.gpStatic_IstWoche_Text.iMouseDownPosX = 0;
            this.gpStatic_IstWoche_Text.iMouseDownPosY = 0;
            this.gpStatic_IstWoche_Text.Location = new System.Drawing.Point(0, 3);
            this.gpStatic_IstWoche_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_IstWoche_Text.Name = "gpStatic_IstWoche_Text";
            this.gpStatic_IstWoche_Text.Size = new System.Drawing.Size(66, 13);
            this.gpStatic_IstWoche_Text.TabIndex = 13;
            this.gpStatic_IstWoche_Text.Text = "%Ist/Woche";
            // 
            // gpStatic1
            // 
            this.gpStatic1.AutoSize = true;
            this.gpStatic1.bIsDragable = false;
            this.gpStatic1.iMouseDownPosX = 0;
            this.gpStatic1.iMouseDownPosY = 0;
            this.gpStatic1.Location = new System.Drawing.Point(66, 3);
            this.gpStatic1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic1.Name = "gpStatic1";
            this.gpStatic1.Size = new System.Drawing.Size(10, 13);
            this.gpStatic1.TabIndex = 27;
            this.gpStatic1.Text = " ";
            // 
            // gpStatic_Faktor_Text
            // 
            this.gpStatic_Faktor_Text.AutoSize = true;
            this.gpStatic_Faktor_Text.bIsDragable = false;
            this.gpStatic_Faktor_Text.iMouseDownPosX = 0;
            this.gpStatic_Faktor_Text.iMouseDownPosY = 0;
            this.gpStatic_Faktor_Text.Location = new System.Drawing.Point(76, 3);
            this.gpStatic_Faktor_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Faktor_Text.Name = "gpStatic_Faktor_Text";
            this.gpStatic_Faktor_Text.Size = new System.Drawing.Size(130, 13);
            this.gpStatic_Faktor_Text.TabIndex = 27;
            this.gpStatic_Faktor_Text.Text = "%Werteinheiten mit Faktor";
            // 
            // gpEdit_Faktor_Value
            // 
            this.gpEdit_Faktor_Value.ForeColor = System.Drawing.Color.Black;
            this.gpEdit_Faktor_Value.iMouseDownPosX = 0;
            this.gpEdit_Faktor_Value.iMouseDownPosY = 0;
            this.gpEdit_Faktor_Value.Location = new System.Drawing.Point(209, 0);
            this.gpEdit_Faktor_Value.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.gpEdit_Faktor_Value.Name = "gpEdit_Faktor_Value";
            this.gpEdit_Faktor_Value.Size = new System.Drawing.Size(50, 20);
            this.gpEdit_Faktor_Value.TabIndex = 14;
            this.gpEdit_Faktor_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gpEdit_Faktor_KeyPress);
            this.gpEdit_Faktor_Value.LostFocus += new System.EventHandler(this.gpEdit_Faktor_Leave);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.gpStatic_SollWoche_Text);
            this.flowLayoutPanel2.Controls.Add(this.gpStatic2);
            this.flowLayoutPanel2.Controls.Add(this.gpStatic_SollWocheMaximal_Text);
            this.flowLayoutPanel2.Controls.Add(this.gpEdit_MaximalWoche_Value);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(74, 33);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(272, 20);
            this.flowLayoutPanel2.TabIndex = 17;
            // 
            // gpStatic_SollWoche_Text
            // 
            this.gpStatic_SollWoche_Text.AutoSize = true;
            this.gpStatic_SollWoche_Text.bIsDragable = false;
            this.gpStatic_SollWoche_Text.iMouseDownPosX = 0;
            this.gpStatic_SollWoche_Text.iMouseDownPosY = 0;
            this.gpStatic_SollWoche_Text.Location = new System.Drawing.Point(0, 3);
            this.gpStatic_SollWoche_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_SollWoche_Text.Name = "gpStatic_SollWoche_Text";
            this.gpStatic_SollWoche_Text.Size = new System.Drawing.Size(64, 13);
            this.gpStatic_SollWoche_Text.TabIndex = 18;
            this.gpStatic_SollWoche_Text.Text = "Soll/Woche";
            // 
            // gpStatic2
            // 
            this.gpStatic2.AutoSize = true;
            this.gpStatic2.bIsDragable = false;
            this.gpStatic2.iMouseDownPosX = 0;
            this.gpStatic2.iMouseDownPosY = 0;
            this.gpStatic2.Location = new System.Drawing.Point(64, 3);
            this.gpStatic2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic2.Name = "gpStatic2";
            this.gpStatic2.Size = new System.Drawing.Size(13, 13);
            this.gpStatic2.TabIndex = 28;
            this.gpStatic2.Text = " ,";
            // 
            // gpStatic_SollWocheMaximal_Text
            // 
            this.gpStatic_SollWocheMaximal_Text.AutoSize = true;
            this.gpStatic_SollWocheMaximal_Text.bIsDragable = false;
            this.gpStatic_SollWocheMaximal_Text.iMouseDownPosX = 0;
            this.gpStatic_SollWocheMaximal_Text.iMouseDownPosY = 0;
            this.gpStatic_SollWocheMaximal_Text.Location = new System.Drawing.Point(77, 3);
            this.gpStatic_SollWocheMaximal_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_SollWocheMaximal_Text.Name = "gpStatic_SollWocheMaximal_Text";
            this.gpStatic_SollWocheMaximal_Text.Size = new System.Drawing.Size(44, 13);
            this.gpStatic_SollWocheMaximal_Text.TabIndex = 19;
            this.gpStatic_SollWocheMaximal_Text.Text = "maximal";
            // 
            // gpEdit_MaximalWoche_Value
            // 
            this.gpEdit_MaximalWoche_Value.ForeColor = System.Drawing.Color.Black;
            this.gpEdit_MaximalWoche_Value.iMouseDownPosX = 0;
            this.gpEdit_MaximalWoche_Value.iMouseDownPosY = 0;
            this.gpEdit_MaximalWoche_Value.Location = new System.Drawing.Point(124, 0);
            this.gpEdit_MaximalWoche_Value.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.gpEdit_MaximalWoche_Value.Name = "gpEdit_MaximalWoche_Value";
            this.gpEdit_MaximalWoche_Value.Size = new System.Drawing.Size(50, 20);
            this.gpEdit_MaximalWoche_Value.TabIndex = 18;
            this.gpEdit_MaximalWoche_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gpEdit_MaximalWoche_Value_KeyPress);
            this.gpEdit_MaximalWoche_Value.LostFocus += new System.EventHandler(this.gpEdit_MaximalWoche_Value_Leave);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.gpStatic_Differenz_Text);
            this.flowLayoutPanel5.Controls.Add(this.gpStatic3);
            this.flowLayoutPanel5.Controls.Add(this.gpStatic_ProzentVomSoll_Text);
            this.flowLayoutPanel5.Controls.Add(this.gpStatic_ProzentVomSoll_Value);
            this.flowLayoutPanel5.Controls.Add(this.gpStatic4);
            this.flowLayoutPanel5.Controls.Add(this.gpStatic5);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(74, 59);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(272, 20);
            this.flowLayoutPanel5.TabIndex = 28;
            // 
            // gpStatic_Differenz_Text
            // 
            this.gpStatic_Differenz_Text.AutoSize = true;
            this.gpStatic_Differenz_Text.bIsDragable = false;
            this.gpStatic_Differenz_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_Differenz_Text.ForeColor = System.Drawing.Color.Red;
            this.gpStatic_Differenz_Text.iMouseDownPosX = 0;
            this.gpStatic_Differenz_Text.iMouseDownPosY = 0;
            this.gpStatic_Differenz_Text.Location = new System.Drawing.Point(3, 0);
            this.gpStatic_Differenz_Text.Name = "gpStatic_Differenz_Text";
            this.gpStatic_Differenz_Text.Size = new System.Drawing.Size(110, 13);
            this.gpStatic_Differenz_Text.TabIndex = 20;
            this.gpStatic_Differenz_Text.Text = "%Ist-Soll Differenz";
            // 
            // gpStatic3
            // 
            this.gpStatic3.AutoSize = true;
            this.gpStatic3.bIsDragable = false;
            this.gpStatic3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic3.iMouseDownPosX = 0;
            this.gpStatic3.iMouseDownPosY = 0;
            this.gpStatic3.Location = new System.Drawing.Point(116, 0);
            this.gpStatic3.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic3.Name = "gpStatic3";
            this.gpStatic3.Size = new System.Drawing.Size(11, 13);
            this.gpStatic3.TabIndex = 31;
            this.gpStatic3.Text = "(";
            // 
            // gpStatic_ProzentVomSoll_Text
            // 
            this.gpStatic_ProzentVomSoll_Text.AutoSize = true;
            this.gpStatic_ProzentVomSoll_Text.bIsDragable = false;
            this.gpStatic_ProzentVomSoll_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_ProzentVomSoll_Text.iMouseDownPosX = 0;
            this.gpStatic_ProzentVomSoll_Text.iMouseDownPosY = 0;
            this.gpStatic_ProzentVomSoll_Text.Location = new System.Drawing.Point(127, 0);
            this.gpStatic_ProzentVomSoll_Text.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic_ProzentVomSoll_Text.Name = "gpStatic_ProzentVomSoll_Text";
            this.gpStatic_ProzentVomSoll_Text.Size = new System.Drawing.Size(81, 13);
            this.gpStatic_ProzentVomSoll_Text.TabIndex = 32;
            this.gpStatic_ProzentVomSoll_Text.Text = "%% vom Soll:";
            // 
            // gpStatic_ProzentVomSoll_Value
            // 
            this.gpStatic_ProzentVomSoll_Value.AutoSize = true;
            this.gpStatic_ProzentVomSoll_Value.bIsDragable = false;
            this.gpStatic_ProzentVomSoll_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_ProzentVomSoll_Value.iMouseDownPosX = 0;
            this.gpStatic_ProzentVomSoll_Value.iMouseDownPosY = 0;
            this.gpStatic_ProzentVomSoll_Value.Location = new System.Drawing.Point(208, 0);
            this.gpStatic_ProzentVomSoll_Value.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic_ProzentVomSoll_Value.Name = "gpStatic_ProzentVomSoll_Value";
            this.gpStatic_ProzentVomSoll_Value.Size = new System.Drawing.Size(19, 13);
            this.gpStatic_ProzentVomSoll_Value.TabIndex = 33;
            this.gpStatic_ProzentVomSoll_Value.Text = "...";
            // 
            // gpStatic4
            // 
            this.gpStatic4.AutoSize = true;
            this.gpStatic4.bIsDragable = false;
            this.gpStatic4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic4.iMouseDownPosX = 0;
            this.gpStatic4.iMouseDownPosY = 0;
            this.gpStatic4.Location = new System.Drawing.Point(227, 0);
            this.gpStatic4.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic4.Name = "gpStatic4";
            this.gpStatic4.Size = new System.Drawing.Size(16, 13);
            this.gpStatic4.TabIndex = 33;
            this.gpStatic4.Text = "%";
            // 
            // gpStatic5
            // 
            this.gpStatic5.AutoSize = true;
            this.gpStatic5.bIsDragable = false;
            this.gpStatic5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic5.iMouseDownPosX = 0;
            this.gpStatic5.iMouseDownPosY = 0;
            this.gpStatic5.Location = new System.Drawing.Point(243, 0);
            this.gpStatic5.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic5.Name = "gpStatic5";
            this.gpStatic5.Size = new System.Drawing.Size(11, 13);
            this.gpStatic5.TabIndex = 33;
            this.gpStatic5.Text = ")";
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel9.Controls.Add(this.flowLayoutPanel10);
            this.flowLayoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(3, 90);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(366, 163);
            this.flowLayoutPanel9.TabIndex = 32;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel10.Controls.Add(this.gpGroupBox_Werteinheiten);
            this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(366, 163);
            this.flowLayoutPanel10.TabIndex = 31;
            // 
            // gpGroupBox_Werteinheiten
            // 
            this.gpGroupBox_Werteinheiten.AutoSize = true;
            this.gpGroupBox_Werteinheiten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpGroupBox_Werteinheiten.Controls.Add(this.flowLayoutPanel11);
            this.gpGroupBox_Werteinheiten.iMouseDownPosX = 0;
            this.gpGroupBox_Werteinheiten.iMouseDownPosY = 0;
            this.gpGroupBox_Werteinheiten.Location = new System.Drawing.Point(3, 3);
            this.gpGroupBox_Werteinheiten.Name = "gpGroupBox_Werteinheiten";
            this.gpGroupBox_Werteinheiten.Size = new System.Drawing.Size(360, 157);
            this.gpGroupBox_Werteinheiten.TabIndex = 21;
            this.gpGroupBox_Werteinheiten.TabStop = false;
            this.gpGroupBox_Werteinheiten.Text = "Werteinheiten";
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.AutoSize = true;
            this.flowLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel11.Controls.Add(this.flowLayoutPanel12);
            this.flowLayoutPanel11.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel11.Controls.Add(this.flowLayoutPanel_Jahresstunden);
            this.flowLayoutPanel11.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel11.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel11.Controls.Add(this.flowLayoutPanel19);
            this.flowLayoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(2, 19);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(352, 119);
            this.flowLayoutPanel11.TabIndex = 31;
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.Controls.Add(this.gpStatic_Jahresmittel_Value);
            this.flowLayoutPanel12.Controls.Add(this.gpLink_Jahresmittel_Text);
            this.flowLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel12.TabIndex = 31;
            // 
            // gpStatic_Jahresmittel_Value
            // 
            this.gpStatic_Jahresmittel_Value.bIsDragable = false;
            this.gpStatic_Jahresmittel_Value.iMouseDownPosX = 0;
            this.gpStatic_Jahresmittel_Value.iMouseDownPosY = 0;
            this.gpStatic_Jahresmittel_Value.Location = new System.Drawing.Point(3, 2);
            this.gpStatic_Jahresmittel_Value.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gpStatic_Jahresmittel_Value.Name = "gpStatic_Jahresmittel_Value";
            this.gpStatic_Jahresmittel_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_Jahresmittel_Value.TabIndex = 22;
            this.gpStatic_Jahresmittel_Value.Text = "...";
            this.gpStatic_Jahresmittel_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpLink_Jahresmittel_Text
            // 
            this.gpLink_Jahresmittel_Text.AutoSize = true;
            this.gpLink_Jahresmittel_Text.bIsDragable = false;
            this.gpLink_Jahresmittel_Text.iMouseDownPosX = 0;
            this.gpLink_Jahresmittel_Text.iMouseDownPosY = 0;
            this.gpLink_Jahresmittel_Text.Location = new System.Drawing.Point(59, 3);
            this.gpLink_Jahresmittel_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpLink_Jahresmittel_Text.Name = "gpLink_Jahresmittel_Text";
            this.gpLink_Jahresmittel_Text.Size = new System.Drawing.Size(62, 13);
            this.gpLink_Jahresmittel_Text.TabIndex = 23;
            this.gpLink_Jahresmittel_Text.TabStop = true;
            this.gpLink_Jahresmittel_Text.Text = "Jahresmittel";
            this.gpLink_Jahresmittel_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Jahresmittel_Text_LinkClicked);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.gpStatic_Wochenstunden_Value);
            this.flowLayoutPanel3.Controls.Add(this.gpLink_Wochenstunden_Text);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 20);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel3.TabIndex = 32;
            // 
            // gpStatic_Wochenstunden_Value
            // 
            this.gpStatic_Wochenstunden_Value.bIsDragable = false;
            this.gpStatic_Wochenstunden_Value.iMouseDownPosX = 0;
            this.gpStatic_Wochenstunden_Value.iMouseDownPosY = 0;
            this.gpStatic_Wochenstunden_Value.Location = new System.Drawing.Point(3, 2);
            this.gpStatic_Wochenstunden_Value.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gpStatic_Wochenstunden_Value.Name = "gpStatic_Wochenstunden_Value";
            this.gpStatic_Wochenstunden_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_Wochenstunden_Value.TabIndex = 24;
            this.gpStatic_Wochenstunden_Value.Text = "...";
            this.gpStatic_Wochenstunden_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpLink_Wochenstunden_Text
            // 
            this.gpLink_Wochenstunden_Text.AutoSize = true;
            this.gpLink_Wochenstunden_Text.bIsDragable = false;
            this.gpLink_Wochenstunden_Text.iMouseDownPosX = 0;
            this.gpLink_Wochenstunden_Text.iMouseDownPosY = 0;
            this.gpLink_Wochenstunden_Text.Location = new System.Drawing.Point(59, 3);
            this.gpLink_Wochenstunden_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpLink_Wochenstunden_Text.Name = "gpLink_Wochenstunden_Text";
            this.gpLink_Wochenstunden_Text.Size = new System.Drawing.Size(86, 13);
            this.gpLink_Wochenstunden_Text.TabIndex = 27;
            this.gpLink_Wochenstunden_Text.TabStop = true;
            this.gpLink_Wochenstunden_Text.Text = "Wochenstunden";
            this.gpLink_Wochenstunden_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Wochenstunden_Text_LinkClicked);
            // 
            // flowLayoutPanel_Jahresstunden
            // 
            this.flowLayoutPanel_Jahresstunden.AutoSize = true;
            this.flowLayoutPanel_Jahresstunden.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_Jahresstunden.Controls.Add(this.gpStatic_Jahresstunden_Value);
            this.flowLayoutPanel_Jahresstunden.Controls.Add(this.gpLink_Jahresstunden_Text);
            this.flowLayoutPanel_Jahresstunden.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel_Jahresstunden.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_Jahresstunden.Name = "flowLayoutPanel_Jahresstunden";
            this.flowLayoutPanel_Jahresstunden.Size = new System.Drawing.Size(138, 19);
            this.flowLayoutPanel_Jahresstunden.TabIndex = 32;
            // 
            // gpStatic_Jahresstunden_Value
            // 
            this.gpStatic_Jahresstunden_Value.bIsDragable = false;
            this.gpStatic_Jahresstunden_Value.iMouseDownPosX = 0;
            this.gpStatic_Jahresstunden_Value.iMouseDownPosY = 0;
            this.gpStatic_Jahresstunden_Value.Location = new System.Drawing.Point(3, 2);
            this.gpStatic_Jahresstunden_Value.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gpStatic_Jahresstunden_Value.Name = "gpStatic_Jahresstunden_Value";
            this.gpStatic_Jahresstunden_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_Jahresstunden_Value.TabIndex = 33;
            this.gpStatic_Jahresstunden_Value.Text = "0.00";
            this.gpStatic_Jahresstunden_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpLink_Jahresstunden_Text
            // 
            this.gpLink_Jahresstunden_Text.AutoSize = true;
            this.gpLink_Jahresstunden_Text.bIsDragable = false;
            this.gpLink_Jahresstunden_Text.iMouseDownPosX = 0;
            this.gpLink_Jahresstunden_Text.iMouseDownPosY = 0;
            this.gpLink_Jahresstunden_Text.Location = new System.Drawing.Point(59, 3);
            this.gpLink_Jahresstunden_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpLink_Jahresstunden_Text.Name = "gpLink_Jahresstunden_Text";
            this.gpLink_Jahresstunden_Text.Size = new System.Drawing.Size(76, 13);
            this.gpLink_Jahresstunden_Text.TabIndex = 30;
            this.gpLink_Jahresstunden_Text.TabStop = true;
            this.gpLink_Jahresstunden_Text.Text = "Jahresstunden";
            this.gpLink_Jahresstunden_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Jahresstunden_Text_LinkClicked);
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.gpStatic_Anrechnungen_Value);
            this.flowLayoutPanel8.Controls.Add(this.gpLink_Anrechnungen_Text);
            this.flowLayoutPanel8.Controls.Add(this.gpStatic_Anrechnungen_Jahresmittel_Value);
            this.flowLayoutPanel8.Controls.Add(this.gpLink_Anrechnungen_Jahresmittel_Text);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 59);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel8.TabIndex = 32;
            // 
            // gpStatic_Anrechnungen_Value
            // 
            this.gpStatic_Anrechnungen_Value.bIsDragable = false;
            this.gpStatic_Anrechnungen_Value.iMouseDownPosX = 0;
            this.gpStatic_Anrechnungen_Value.iMouseDownPosY = 0;
            this.gpStatic_Anrechnungen_Value.Location = new System.Drawing.Point(3, 2);
            this.gpStatic_Anrechnungen_Value.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gpStatic_Anrechnungen_Value.Name = "gpStatic_Anrechnungen_Value";
            this.gpStatic_Anrechnungen_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_Anrechnungen_Value.TabIndex = 25;
            this.gpStatic_Anrechnungen_Value.Text = "...";
            this.gpStatic_Anrechnungen_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpLink_Anrechnungen_Text
            // 
            this.gpLink_Anrechnungen_Text.AutoSize = true;
            this.gpLink_Anrechnungen_Text.bIsDragable = false;
            this.gpLink_Anrechnungen_Text.iMouseDownPosX = 0;
            this.gpLink_Anrechnungen_Text.iMouseDownPosY = 0;
            this.gpLink_Anrechnungen_Text.Location = new System.Drawing.Point(59, 3);
            this.gpLink_Anrechnungen_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpLink_Anrechnungen_Text.Name = "gpLink_Anrechnungen_Text";
            this.gpLink_Anrechnungen_Text.Size = new System.Drawing.Size(77, 13);
            this.gpLink_Anrechnungen_Text.TabIndex = 22;
            this.gpLink_Anrechnungen_Text.TabStop = true;
            this.gpLink_Anrechnungen_Text.Text = "Anrechnungen";
            this.gpLink_Anrechnungen_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Anrechnungen_Text_LinkClicked);
            // 
            // gpStatic_Anrechnungen_Jahresmittel_Value
            // 
            this.gpStatic_Anrechnungen_Jahresmittel_Value.bIsDragable = false;
            this.gpStatic_Anrechnungen_Jahresmittel_Value.iMouseDownPosX = 0;
            this.gpStatic_Anrechnungen_Jahresmittel_Value.iMouseDownPosY = 0;
            this.gpStatic_Anrechnungen_Jahresmittel_Value.Location = new System.Drawing.Point(103, 2);
            this.gpStatic_Anrechnungen_Jahresmittel_Value.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gpStatic_Anrechnungen_Jahresmittel_Value.Name = "gpStatic_Anrechnungen_Jahresmittel_Value";
            this.gpStatic_Anrechnungen_Jahresmittel_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_Anrechnungen_Jahresmittel_Value.TabIndex = 25;
            this.gpStatic_Anrechnungen_Jahresmittel_Value.Text = "...";
            this.gpStatic_Anrechnungen_Jahresmittel_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpLink_Anrechnungen_Jahresmittel_Text
            // 
            this.gpLink_Anrechnungen_Jahresmittel_Text.AutoSize = true;
            this.gpLink_Anrechnungen_Jahresmittel_Text.bIsDragable = false;
            this.gpLink_Anrechnungen_Jahresmittel_Text.iMouseDownPosX = 0;
            this.gpLink_Anrechnungen_Jahresmittel_Text.iMouseDownPosY = 0;
            this.gpLink_Anrechnungen_Jahresmittel_Text.Location = new System.Drawing.Point(59, 3);
            this.gpLink_Anrechnungen_Jahresmittel_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpLink_Anrechnungen_Jahresmittel_Text.Name = "gpLink_Anrechnungen_Jahresmittel_Text";
            this.gpLink_Anrechnungen_Jahresmittel_Text.Size = new System.Drawing.Size(77, 13);
            this.gpLink_Anrechnungen_Jahresmittel_Text.TabIndex = 22;
            this.gpLink_Anrechnungen_Jahresmittel_Text.TabStop = true;
            this.gpLink_Anrechnungen_Jahresmittel_Text.Text = "Anrechnungen Jahresmittel";
            this.gpLink_Anrechnungen_Jahresmittel_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Anrechnungen_Jahresmittel_Text_LinkClicked);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.gpStatic_Unterrichtswert_Value);
            this.flowLayoutPanel4.Controls.Add(this.gpLink_Unterrichtswert_Text);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 79);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel4.TabIndex = 33;
            // 
            // gpStatic_Unterrichtswert_Value
            // 
            this.gpStatic_Unterrichtswert_Value.bIsDragable = false;
            this.gpStatic_Unterrichtswert_Value.iMouseDownPosX = 0;
            this.gpStatic_Unterrichtswert_Value.iMouseDownPosY = 0;
            this.gpStatic_Unterrichtswert_Value.Location = new System.Drawing.Point(3, 2);
            this.gpStatic_Unterrichtswert_Value.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gpStatic_Unterrichtswert_Value.Name = "gpStatic_Unterrichtswert_Value";
            this.gpStatic_Unterrichtswert_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_Unterrichtswert_Value.TabIndex = 25;
            this.gpStatic_Unterrichtswert_Value.Text = "...";
            this.gpStatic_Unterrichtswert_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpLink_Unterrichtswert_Text
            // 
            this.gpLink_Unterrichtswert_Text.AutoSize = true;
            this.gpLink_Unterrichtswert_Text.bIsDragable = false;
            this.gpLink_Unterrichtswert_Text.iMouseDownPosX = 0;
            this.gpLink_Unterrichtswert_Text.iMouseDownPosY = 0;
            this.gpLink_Unterrichtswert_Text.Location = new System.Drawing.Point(59, 3);
            this.gpLink_Unterrichtswert_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpLink_Unterrichtswert_Text.Name = "gpLink_Unterrichtswert_Text";
            this.gpLink_Unterrichtswert_Text.Size = new System.Drawing.Size(78, 13);
            this.gpLink_Unterrichtswert_Text.TabIndex = 22;
            this.gpLink_Unterrichtswert_Text.TabStop = true;
            this.gpLink_Unterrichtswert_Text.Text = "Unterrichtswert";
            this.gpLink_Unterrichtswert_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Unterrichtswert_Text_LinkClicked);
            // 
            // flowLayoutPanel19
            // 
            this.flowLayoutPanel19.Controls.Add(this.gpStatic_Wertkorrektur_Value);
            this.flowLayoutPanel19.Controls.Add(this.gpStatic_Wertkorrektur_Text);
            this.flowLayoutPanel19.Location = new System.Drawing.Point(0, 99);
            this.flowLayoutPanel19.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel19.Name = "flowLayoutPanel19";
            this.flowLayoutPanel19.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel19.TabIndex = 34;
            // 
            // gpStatic_Wertkorrektur_Value
            // 
            this.gpStatic_Wertkorrektur_Value.bIsDragable = false;
            this.gpStatic_Wertkorrektur_Value.iMouseDownPosX = 0;
            this.gpStatic_Wertkorrektur_Value.iMouseDownPosY = 0;
            this.gpStatic_Wertkorrektur_Value.Location = new System.Drawing.Point(3, 2);
            this.gpStatic_Wertkorrektur_Value.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gpStatic_Wertkorrektur_Value.Name = "gpStatic_Wertkorrektur_Value";
            this.gpStatic_Wertkorrektur_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_Wertkorrektur_Value.TabIndex = 25;
            this.gpStatic_Wertkorrektur_Value.Text = "...";
            this.gpStatic_Wertkorrektur_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpStatic_Wertkorrektur_Text
            // 
            this.gpStatic_Wertkorrektur_Text.AutoSize = true;
            this.gpStatic_Wertkorrektur_Text.bIsDragable = false;
            this.gpStatic_Wertkorrektur_Text.iMouseDownPosX = 0;
            this.gpStatic_Wertkorrektur_Text.iMouseDownPosY = 0;
            this.gpStatic_Wertkorrektur_Text.Location = new System.Drawing.Point(59, 3);
            this.gpStatic_Wertkorrektur_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpStatic_Wertkorrektur_Text.Name = "gpStatic_Wertkorrektur_Text";
            this.gpStatic_Wertkorrektur_Text.Size = new System.Drawing.Size(72, 13);
            this.gpStatic_Wertkorrektur_Text.TabIndex = 22;
            this.gpStatic_Wertkorrektur_Text.TabStop = true;
            this.gpStatic_Wertkorrektur_Text.Text = "Wertkorrektur";
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.AutoSize = true;
            this.flowLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel13.Controls.Add(this.gpGroupBox_KontextInfo);
            this.flowLayoutPanel13.Location = new System.Drawing.Point(3, 236);
            this.flowLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(366, 102);
            this.flowLayoutPanel13.TabIndex = 32;
            // 
            // gpGroupBox_KontextInfo
            // 
            this.gpGroupBox_KontextInfo.AutoSize = true;
            this.gpGroupBox_KontextInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpGroupBox_KontextInfo.Controls.Add(this.flowLayoutPanel14);
            this.gpGroupBox_KontextInfo.iMouseDownPosX = 0;
            this.gpGroupBox_KontextInfo.iMouseDownPosY = 0;
            this.gpGroupBox_KontextInfo.Location = new System.Drawing.Point(3, 3);
            this.gpGroupBox_KontextInfo.MaximumSize = new System.Drawing.Size(360, 0);
            this.gpGroupBox_KontextInfo.Name = "gpGroupBox_KontextInfo";
            this.gpGroupBox_KontextInfo.Size = new System.Drawing.Size(360, 96);
            this.gpGroupBox_KontextInfo.TabIndex = 26;
            this.gpGroupBox_KontextInfo.TabStop = false;
            this.gpGroupBox_KontextInfo.Text = "%KontextInfo";
            // 
            // flowLayoutPanel14
            // 
            this.flowLayoutPanel14.AutoSize = true;
            this.flowLayoutPanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel14.Controls.Add(this.flowLayoutPanel15);
            this.flowLayoutPanel14.Controls.Add(this.flowLayoutPanel16);
            this.flowLayoutPanel14.Controls.Add(this.flowLayoutPanel17);
            this.flowLayoutPanel14.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel14.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Size = new System.Drawing.Size(355, 56);
            this.flowLayoutPanel14.TabIndex = 33;
            // 
            // flowLayoutPanel15
            // 
            this.flowLayoutPanel15.Controls.Add(this.gpStatic_Geeignete_Value);
            this.flowLayoutPanel15.Controls.Add(this.gpLink_Geeignete_Text);
            this.flowLayoutPanel15.Controls.Add(this.gpStatic_KlammerAuf2);
            this.flowLayoutPanel15.Controls.Add(this.gpStatic_Geeignete_Faktorisiert_Text);
            this.flowLayoutPanel15.Controls.Add(this.gpStatic_Geeignete_Faktorisiert_Value);
            this.flowLayoutPanel15.Controls.Add(this.gpStatic_KlammerZu2);
            this.flowLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            this.flowLayoutPanel15.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel15.TabIndex = 31;
            // 
            // gpStatic_Geeignete_Value
            // 
            this.gpStatic_Geeignete_Value.bIsDragable = false;
            this.gpStatic_Geeignete_Value.iMouseDownPosX = 0;
            this.gpStatic_Geeignete_Value.iMouseDownPosY = 0;
            this.gpStatic_Geeignete_Value.Location = new System.Drawing.Point(3, 2);
            this.gpStatic_Geeignete_Value.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gpStatic_Geeignete_Value.Name = "gpStatic_Geeignete_Value";
            this.gpStatic_Geeignete_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_Geeignete_Value.TabIndex = 22;
            this.gpStatic_Geeignete_Value.Text = "...";
            this.gpStatic_Geeignete_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpLink_Geeignete_Text
            // 
            this.gpLink_Geeignete_Text.AutoSize = true;
            this.gpLink_Geeignete_Text.bIsDragable = false;
            this.gpLink_Geeignete_Text.iMouseDownPosX = 0;
            this.gpLink_Geeignete_Text.iMouseDownPosY = 0;
            this.gpLink_Geeignete_Text.Location = new System.Drawing.Point(59, 3);
            this.gpLink_Geeignete_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpLink_Geeignete_Text.Name = "gpLink_Geeignete_Text";
            this.gpLink_Geeignete_Text.Size = new System.Drawing.Size(150, 13);
            this.gpLink_Geeignete_Text.TabIndex = 27;
            this.gpLink_Geeignete_Text.TabStop = true;
            this.gpLink_Geeignete_Text.Text = "%geeignete offene Unterrichte";
            this.gpLink_Geeignete_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Geeignete_Text_LinkClicked);
            // 
            // gpStatic_KlammerAuf2
            // 
            this.gpStatic_KlammerAuf2.AutoSize = true;
            this.gpStatic_KlammerAuf2.bIsDragable = false;
            this.gpStatic_KlammerAuf2.iMouseDownPosX = 0;
            this.gpStatic_KlammerAuf2.iMouseDownPosY = 0;
            this.gpStatic_KlammerAuf2.Location = new System.Drawing.Point(215, 3);
            this.gpStatic_KlammerAuf2.Margin = new System.Windows.Forms.Padding(3);
            this.gpStatic_KlammerAuf2.Name = "gpStatic_KlammerAuf2";
            this.gpStatic_KlammerAuf2.Size = new System.Drawing.Size(10, 13);
            this.gpStatic_KlammerAuf2.TabIndex = 15;
            this.gpStatic_KlammerAuf2.Text = "(";
            // 
            // gpStatic_Geeignete_Faktorisiert_Text
            // 
            this.gpStatic_Geeignete_Faktorisiert_Text.AutoSize = true;
            this.gpStatic_Geeignete_Faktorisiert_Text.bIsDragable = false;
            this.gpStatic_Geeignete_Faktorisiert_Text.iMouseDownPosX = 0;
            this.gpStatic_Geeignete_Faktorisiert_Text.iMouseDownPosY = 0;
            this.gpStatic_Geeignete_Faktorisiert_Text.Location = new System.Drawing.Point(231, 3);
            this.gpStatic_Geeignete_Faktorisiert_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpStatic_Geeignete_Faktorisiert_Text.Name = "gpStatic_Geeignete_Faktorisiert_Text";
            this.gpStatic_Geeignete_Faktorisiert_Text.Size = new System.Drawing.Size(66, 13);
            this.gpStatic_Geeignete_Faktorisiert_Text.TabIndex = 28;
            this.gpStatic_Geeignete_Faktorisiert_Text.Text = "%faktorisiert:";
            // 
            // gpStatic_Geeignete_Faktorisiert_Value
            // 
            this.gpStatic_Geeignete_Faktorisiert_Value.AutoSize = true;
            this.gpStatic_Geeignete_Faktorisiert_Value.bIsDragable = false;
            this.gpStatic_Geeignete_Faktorisiert_Value.iMouseDownPosX = 0;
            this.gpStatic_Geeignete_Faktorisiert_Value.iMouseDownPosY = 0;
            this.gpStatic_Geeignete_Faktorisiert_Value.Location = new System.Drawing.Point(303, 3);
            this.gpStatic_Geeignete_Faktorisiert_Value.Margin = new System.Windows.Forms.Padding(3);
            this.gpStatic_Geeignete_Faktorisiert_Value.Name = "gpStatic_Geeignete_Faktorisiert_Value";
            this.gpStatic_Geeignete_Faktorisiert_Value.Size = new System.Drawing.Size(16, 13);
            this.gpStatic_Geeignete_Faktorisiert_Value.TabIndex = 29;
            this.gpStatic_Geeignete_Faktorisiert_Value.Text = "...";
            // 
            // gpStatic_KlammerZu2
            // 
            this.gpStatic_KlammerZu2.AutoSize = true;
            this.gpStatic_KlammerZu2.bIsDragable = false;
            this.gpStatic_KlammerZu2.iMouseDownPosX = 0;
            this.gpStatic_KlammerZu2.iMouseDownPosY = 0;
            this.gpStatic_KlammerZu2.Location = new System.Drawing.Point(325, 3);
            this.gpStatic_KlammerZu2.Margin = new System.Windows.Forms.Padding(3);
            this.gpStatic_KlammerZu2.Name = "gpStatic_KlammerZu2";
            this.gpStatic_KlammerZu2.Size = new System.Drawing.Size(10, 13);
            this.gpStatic_KlammerZu2.TabIndex = 30;
            this.gpStatic_KlammerZu2.Text = ")";
            // 
            // flowLayoutPanel16
            // 
            this.flowLayoutPanel16.AutoSize = true;
            this.flowLayoutPanel16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel16.Controls.Add(this.gpStatic8);
            this.flowLayoutPanel16.Controls.Add(this.gpStatic_Lehrbefaehigung_Text);
            this.flowLayoutPanel16.Location = new System.Drawing.Point(0, 20);
            this.flowLayoutPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel16.Name = "flowLayoutPanel16";
            this.flowLayoutPanel16.Size = new System.Drawing.Size(355, 36);
            this.flowLayoutPanel16.TabIndex = 32;
            // 
            // gpStatic8
            // 
            this.gpStatic8.bIsDragable = false;
            this.gpStatic8.iMouseDownPosX = 0;
            this.gpStatic8.iMouseDownPosY = 0;
            this.gpStatic8.Location = new System.Drawing.Point(3, 2);
            this.gpStatic8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gpStatic8.Name = "gpStatic8";
            this.gpStatic8.Size = new System.Drawing.Size(50, 13);
            this.gpStatic8.TabIndex = 24;
            this.gpStatic8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpStatic_Lehrbefaehigung_Text
            // 
            this.gpStatic_Lehrbefaehigung_Text.bIsDragable = false;
            this.gpStatic_Lehrbefaehigung_Text.iMouseDownPosX = 0;
            this.gpStatic_Lehrbefaehigung_Text.iMouseDownPosY = 0;
            this.gpStatic_Lehrbefaehigung_Text.Location = new System.Drawing.Point(59, 3);
            this.gpStatic_Lehrbefaehigung_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpStatic_Lehrbefaehigung_Text.Name = "gpStatic_Lehrbefaehigung_Text";
            this.gpStatic_Lehrbefaehigung_Text.Size = new System.Drawing.Size(293, 30);
            this.gpStatic_Lehrbefaehigung_Text.TabIndex = 30;
            this.gpStatic_Lehrbefaehigung_Text.Text = "%(Unterrichte, für die der Lehrer die Lehrbefähigung hat)";
            // 
            // flowLayoutPanel17
            // 
            this.flowLayoutPanel17.AutoSize = true;
            this.flowLayoutPanel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel17.Location = new System.Drawing.Point(0, 56);
            this.flowLayoutPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel17.Name = "flowLayoutPanel17";
            this.flowLayoutPanel17.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel17.TabIndex = 32;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.gpStatic_IstWocheAbt_Text);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(64, 13);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(272, 20);
            this.flowLayoutPanel6.TabIndex = 28;
            // 
            // gpStatic_IstWocheAbt_Text
            // 
            this.gpStatic_IstWocheAbt_Text.AutoSize = true;
            this.gpStatic_IstWocheAbt_Text.bIsDragable = false;
            this.gpStatic_IstWocheAbt_Text.iMouseDownPosX = 0;
            this.gpStatic_IstWocheAbt_Text.iMouseDownPosY = 0;
            this.gpStatic_IstWocheAbt_Text.Location = new System.Drawing.Point(0, 3);
            this.gpStatic_IstWocheAbt_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_IstWocheAbt_Text.Name = "gpStatic_IstWocheAbt_Text";
            this.gpStatic_IstWocheAbt_Text.Size = new System.Drawing.Size(66, 13);
            this.gpStatic_IstWocheAbt_Text.TabIndex = 34;
            this.gpStatic_IstWocheAbt_Text.Text = "%Ist/Woche";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.gpStatic_SollWocheAbt_Text);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(64, 32);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(272, 20);
            this.flowLayoutPanel7.TabIndex = 35;
            // 
            // gpStatic_SollWocheAbt_Text
            // 
            this.gpStatic_SollWocheAbt_Text.AutoSize = true;
            this.gpStatic_SollWocheAbt_Text.bIsDragable = false;
            this.gpStatic_SollWocheAbt_Text.iMouseDownPosX = 0;
            this.gpStatic_SollWocheAbt_Text.iMouseDownPosY = 0;
            this.gpStatic_SollWocheAbt_Text.Location = new System.Drawing.Point(0, 3);
            this.gpStatic_SollWocheAbt_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_SollWocheAbt_Text.Name = "gpStatic_SollWocheAbt_Text";
            this.gpStatic_SollWocheAbt_Text.Size = new System.Drawing.Size(64, 13);
            this.gpStatic_SollWocheAbt_Text.TabIndex = 36;
            this.gpStatic_SollWocheAbt_Text.Text = "Soll/Woche";
            // 
            // flowLayoutPanel18
            // 
            this.flowLayoutPanel18.Controls.Add(this.gpStatic_DifferenzAbt_Text);
            this.flowLayoutPanel18.Controls.Add(this.gpStatic12);
            this.flowLayoutPanel18.Controls.Add(this.gpStatic_ProzentVomSollAbt_Text);
            this.flowLayoutPanel18.Controls.Add(this.gpStatic_ProzentVomSollAbt_Value);
            this.flowLayoutPanel18.Controls.Add(this.gpStatic15);
            this.flowLayoutPanel18.Controls.Add(this.gpStatic16);
            this.flowLayoutPanel18.Location = new System.Drawing.Point(64, 58);
            this.flowLayoutPanel18.Name = "flowLayoutPanel18";
            this.flowLayoutPanel18.Size = new System.Drawing.Size(272, 20);
            this.flowLayoutPanel18.TabIndex = 37;
            // 
            // gpStatic_DifferenzAbt_Text
            // 
            this.gpStatic_DifferenzAbt_Text.AutoSize = true;
            this.gpStatic_DifferenzAbt_Text.bIsDragable = false;
            this.gpStatic_DifferenzAbt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_DifferenzAbt_Text.ForeColor = System.Drawing.Color.Red;
            this.gpStatic_DifferenzAbt_Text.iMouseDownPosX = 0;
            this.gpStatic_DifferenzAbt_Text.iMouseDownPosY = 0;
            this.gpStatic_DifferenzAbt_Text.Location = new System.Drawing.Point(3, 0);
            this.gpStatic_DifferenzAbt_Text.Name = "gpStatic_DifferenzAbt_Text";
            this.gpStatic_DifferenzAbt_Text.Size = new System.Drawing.Size(110, 13);
            this.gpStatic_DifferenzAbt_Text.TabIndex = 38;
            this.gpStatic_DifferenzAbt_Text.Text = "%Ist-Soll Differenz";
            // 
            // gpStatic12
            // 
            this.gpStatic12.AutoSize = true;
            this.gpStatic12.bIsDragable = false;
            this.gpStatic12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic12.iMouseDownPosX = 0;
            this.gpStatic12.iMouseDownPosY = 0;
            this.gpStatic12.Location = new System.Drawing.Point(116, 0);
            this.gpStatic12.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic12.Name = "gpStatic12";
            this.gpStatic12.Size = new System.Drawing.Size(11, 13);
            this.gpStatic12.TabIndex = 34;
            this.gpStatic12.Text = "(";
            // 
            // gpStatic_ProzentVomSollAbt_Text
            // 
            this.gpStatic_ProzentVomSollAbt_Text.AutoSize = true;
            this.gpStatic_ProzentVomSollAbt_Text.bIsDragable = false;
            this.gpStatic_ProzentVomSollAbt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_ProzentVomSollAbt_Text.iMouseDownPosX = 0;
            this.gpStatic_ProzentVomSollAbt_Text.iMouseDownPosY = 0;
            this.gpStatic_ProzentVomSollAbt_Text.Location = new System.Drawing.Point(127, 0);
            this.gpStatic_ProzentVomSollAbt_Text.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic_ProzentVomSollAbt_Text.Name = "gpStatic_ProzentVomSollAbt_Text";
            this.gpStatic_ProzentVomSollAbt_Text.Size = new System.Drawing.Size(81, 13);
            this.gpStatic_ProzentVomSollAbt_Text.TabIndex = 35;
            this.gpStatic_ProzentVomSollAbt_Text.Text = "%% vom Soll:";
            // 
            // gpStatic_ProzentVomSollAbt_Value
            // 
            this.gpStatic_ProzentVomSollAbt_Value.AutoSize = true;
            this.gpStatic_ProzentVomSollAbt_Value.bIsDragable = false;
            this.gpStatic_ProzentVomSollAbt_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_ProzentVomSollAbt_Value.iMouseDownPosX = 0;
            this.gpStatic_ProzentVomSollAbt_Value.iMouseDownPosY = 0;
            this.gpStatic_ProzentVomSollAbt_Value.Location = new System.Drawing.Point(208, 0);
            this.gpStatic_ProzentVomSollAbt_Value.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic_ProzentVomSollAbt_Value.Name = "gpStatic_ProzentVomSollAbt_Value";
            this.gpStatic_ProzentVomSollAbt_Value.Size = new System.Drawing.Size(19, 13);
            this.gpStatic_ProzentVomSollAbt_Value.TabIndex = 36;
            this.gpStatic_ProzentVomSollAbt_Value.Text = "...";
            // 
            // gpStatic15
            // 
            this.gpStatic15.AutoSize = true;
            this.gpStatic15.bIsDragable = false;
            this.gpStatic15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic15.iMouseDownPosX = 0;
            this.gpStatic15.iMouseDownPosY = 0;
            this.gpStatic15.Location = new System.Drawing.Point(227, 0);
            this.gpStatic15.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic15.Name = "gpStatic15";
            this.gpStatic15.Size = new System.Drawing.Size(16, 13);
            this.gpStatic15.TabIndex = 37;
            this.gpStatic15.Text = "%";
            // 
            // gpStatic16
            // 
            this.gpStatic16.AutoSize = true;
            this.gpStatic16.bIsDragable = false;
            this.gpStatic16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic16.iMouseDownPosX = 0;
            this.gpStatic16.iMouseDownPosY = 0;
            this.gpStatic16.Location = new System.Drawing.Point(243, 0);
            this.gpStatic16.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic16.Name = "gpStatic16";
            this.gpStatic16.Size = new System.Drawing.Size(11, 13);
            this.gpStatic16.TabIndex = 38;
            this.gpStatic16.Text = ")";
            // 
            // groupBox_IstSollAbt
            // 
            this.groupBox_IstSollAbt.Controls.Add(this.flowLayoutPanel6);
            this.groupBox_IstSollAbt.Controls.Add(this.gpStatic_DifferenzAbt_Value);
            this.groupBox_IstSollAbt.Controls.Add(this.gpStatic_IstWocheAbt_Value);
            this.groupBox_IstSollAbt.Controls.Add(this.flowLayoutPanel7);
            this.groupBox_IstSollAbt.Controls.Add(this.gpEdit_SollWocheAbt_Value);
            this.groupBox_IstSollAbt.Controls.Add(this.flowLayoutPanel18);
            this.groupBox_IstSollAbt.Location = new System.Drawing.Point(355, 0);
            this.groupBox_IstSollAbt.Name = "groupBox_IstSollAbt";
            this.groupBox_IstSollAbt.Size = new System.Drawing.Size(350, 84);
            this.groupBox_IstSollAbt.TabIndex = 38;
            this.groupBox_IstSollAbt.TabStop = false;
            this.groupBox_IstSollAbt.Text = "%Abteilung";
            // 
            // gpStatic_DifferenzAbt_Value
            // 
            this.gpStatic_DifferenzAbt_Value.bIsDragable = false;
            this.gpStatic_DifferenzAbt_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_DifferenzAbt_Value.ForeColor = System.Drawing.Color.Red;
            this.gpStatic_DifferenzAbt_Value.iMouseDownPosX = 0;
            this.gpStatic_DifferenzAbt_Value.iMouseDownPosY = 0;
            this.gpStatic_DifferenzAbt_Value.Location = new System.Drawing.Point(8, 58);
            this.gpStatic_DifferenzAbt_Value.Name = "gpStatic_DifferenzAbt_Value";
            this.gpStatic_DifferenzAbt_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_DifferenzAbt_Value.TabIndex = 37;
            this.gpStatic_DifferenzAbt_Value.Text = "...";
            this.gpStatic_DifferenzAbt_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpStatic_IstWocheAbt_Value
            // 
            this.gpStatic_IstWocheAbt_Value.bIsDragable = false;
            this.gpStatic_IstWocheAbt_Value.iMouseDownPosX = 0;
            this.gpStatic_IstWocheAbt_Value.iMouseDownPosY = 0;
            this.gpStatic_IstWocheAbt_Value.Location = new System.Drawing.Point(11, 16);
            this.gpStatic_IstWocheAbt_Value.Name = "gpStatic_IstWocheAbt_Value";
            this.gpStatic_IstWocheAbt_Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpStatic_IstWocheAbt_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_IstWocheAbt_Value.TabIndex = 33;
            this.gpStatic_IstWocheAbt_Value.Text = "...";
            this.gpStatic_IstWocheAbt_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpEdit_SollWocheAbt_Value
            // 
            this.gpEdit_SollWocheAbt_Value.ForeColor = System.Drawing.Color.Black;
            this.gpEdit_SollWocheAbt_Value.iMouseDownPosX = 0;
            this.gpEdit_SollWocheAbt_Value.iMouseDownPosY = 0;
            this.gpEdit_SollWocheAbt_Value.Location = new System.Drawing.Point(11, 32);
            this.gpEdit_SollWocheAbt_Value.Name = "gpEdit_SollWocheAbt_Value";
            this.gpEdit_SollWocheAbt_Value.Size = new System.Drawing.Size(50, 20);
            this.gpEdit_SollWocheAbt_Value.TabIndex = 35;
            this.gpEdit_SollWocheAbt_Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpEdit_SollWocheAbt_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gpEdit_SollWocheAbt_Value_KeyPress);
            this.gpEdit_SollWocheAbt_Value.LostFocus += new System.EventHandler(this.gpEdit_SollWocheAbt_Value_Leave);
            // 
            // gpStatic_Differenz_Value
            // 
            this.gpStatic_Differenz_Value.bIsDragable = false;
            this.gpStatic_Differenz_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_Differenz_Value.ForeColor = System.Drawing.Color.Red;
            this.gpStatic_Differenz_Value.iMouseDownPosX = 0;
            this.gpStatic_Differenz_Value.iMouseDownPosY = 0;
            this.gpStatic_Differenz_Value.Location = new System.Drawing.Point(15, 59);
            this.gpStatic_Differenz_Value.Name = "gpStatic_Differenz_Value";
            this.gpStatic_Differenz_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_Differenz_Value.TabIndex = 19;
            this.gpStatic_Differenz_Value.Text = "...";
            this.gpStatic_Differenz_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpEdit_SollWoche_Value
            // 
            this.gpEdit_SollWoche_Value.ForeColor = System.Drawing.Color.Black;
            this.gpEdit_SollWoche_Value.iMouseDownPosX = 0;
            this.gpEdit_SollWoche_Value.iMouseDownPosY = 0;
            this.gpEdit_SollWoche_Value.Location = new System.Drawing.Point(15, 33);
            this.gpEdit_SollWoche_Value.Name = "gpEdit_SollWoche_Value";
            this.gpEdit_SollWoche_Value.Size = new System.Drawing.Size(50, 20);
            this.gpEdit_SollWoche_Value.TabIndex = 18;
            this.gpEdit_SollWoche_Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gpEdit_SollWoche_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gpEdit_SollWoche_Value_KeyPress);
            this.gpEdit_SollWoche_Value.LostFocus += new System.EventHandler(this.gpEdit_SollWoche_Value_Leave);
            // 
            // gpStatic_IstWoche_Value
            // 
            this.gpStatic_IstWoche_Value.bIsDragable = false;
            this.gpStatic_IstWoche_Value.iMouseDownPosX = 0;
            this.gpStatic_IstWoche_Value.iMouseDownPosY = 0;
            this.gpStatic_IstWoche_Value.Location = new System.Drawing.Point(15, 16);
            this.gpStatic_IstWoche_Value.Name = "gpStatic_IstWoche_Value";
            this.gpStatic_IstWoche_Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpStatic_IstWoche_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_IstWoche_Value.TabIndex = 12;
            this.gpStatic_IstWoche_Value.Text = "...";
            this.gpStatic_IstWoche_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PropertyPageLehrerWerte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.flowLayoutPanel13);
            this.Controls.Add(this.groupBox_IstSollAbt);
            this.Controls.Add(this.flowLayoutPanel9);
            this.Controls.Add(this.flowLayoutPanel5);
            this.Controls.Add(this.gpStatic_Differenz_Value);
            this.Controls.Add(this.gpEdit_SollWoche_Value);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.gpStatic_IstWoche_Value);
            this.Name = "PropertyPageLehrerWerte";
            this.Size = new System.Drawing.Size(711, 352);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.gpGroupBox_Werteinheiten.ResumeLayout(false);
            this.gpGroupBox_Werteinheiten.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel_Jahresstunden.ResumeLayout(false);
            this.flowLayoutPanel_Jahresstunden.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel19.ResumeLayout(false);
            this.flowLayoutPanel19.PerformLayout();
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.gpGroupBox_KontextInfo.ResumeLayout(false);
            this.gpGroupBox_KontextInfo.PerformLayout();
            this.flowLayoutPanel14.ResumeLayout(false);
            this.flowLayoutPanel14.PerformLayout();
            this.flowLayoutPanel15.ResumeLayout(false);
            this.flowLayoutPanel15.PerformLayout();
            this.flowLayoutPanel16.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel18.ResumeLayout(false);
            this.flowLayoutPanel18.PerformLayout();
            this.groupBox_IstSollAbt.ResumeLayout(false);
            this.groupBox_IstSollAbt.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion 
	}
}
