namespace Fenmelor.Forms.Controls
{
    partial class PropertyPageUntLehWerte
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_UnterrichtswerteVon_Text = new GpStatic();
            this.gpLink_UnterrichtswerteVon_Value = new GpLink();
            this.flowLayoutPanel17 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_LehrerwerteVon_Text = new GpStatic();
            this.gpLink_LehrerwerteVon_Value = new GpLink();
            this.flowLayoutPanel19 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel20 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpGroupBox_Werteinheiten = new GpGroupBox();
            this.flowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel15 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Jahresmittel_Value = new GpStatic();
            this.gpLink_Jahresmittel_Text = new GpLink();
            this.flowLayoutPanel16 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Wochenstunden_Value = new GpStatic();
            this.gpLink_Wochenstunden_Text = new GpLink();
            this.flowLayoutPanel_Jahresstunden = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Jahresstunden_Value = new GpStatic();
            this.gpLink_Jahresstunden_Text = new GpLink();
            this.flowLayoutPanel18 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Anrechnungen_Value = new GpStatic();
            this.gpLink_Anrechnungen_Text = new GpLink();
            this.flowLayoutPanel30 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Wertkorrektur_Value = new GpStatic();
            this.gpLink_Wertkorrektur_Text = new GpLink();
            this.flowLayoutPanel21 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpGroupBox_KontextInfo = new GpGroupBox();
            this.flowLayoutPanel22 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel23 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Unterrichtswochen_Value = new GpStatic();
            this.gpLink_Unterrichtswochen_Text = new GpLink();
            this.flowLayoutPanel29 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Geeignete_Value = new GpStatic();
            this.gpLink_Geeignete_Text = new GpLink();
            this.gpStatic6 = new GpStatic();
            this.gpStatic_Geeignete_Faktorisiert_Text = new GpStatic();
            this.gpStatic_Geeignete_Faktorisiert_Value = new GpStatic();
            this.gpStatic10 = new GpStatic();
            this.flowLayoutPanel24 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel28 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic3 = new GpStatic();
            this.gpStatic_Lehrbefaehigung_Text = new GpStatic();
            this.flowLayoutPanel25 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Differenz_Text = new GpStatic();
            this.gpStatic18 = new GpStatic();
            this.gpStatic_ProzentVomSoll_Text = new GpStatic();
            this.gpStatic_ProzentVomSoll_Value = new GpStatic();
            this.gpStatic19 = new GpStatic();
            this.gpStatic21 = new GpStatic();
            this.flowLayoutPanel26 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpLink_SollWoche_Text = new GpLink();
            this.gpStatic25 = new GpStatic();
            this.gpLink_SollWocheMaximal_Text = new GpLink();
            this.gpStatic_MaximalWoche_Value = new GpStatic();
            this.flowLayoutPanel27 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpLink_IstWoche_Text = new GpLink();
            this.gpStatic23 = new GpStatic();
            this.toolTip_Befristungsfaktor = new System.Windows.Forms.ToolTip(this.components);
            this.gpStatic_Differenz_Value = new GpStatic();
            this.gpStatic_IstWoche_Value = new GpStatic();
            this.gpStatic_Werteinheiten_Value = new GpStatic();
            this.gpStatic_Werteinheiten_Text = new GpStatic();
            this.gpGroupBox1 = new GpGroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Faktor_Gesamt_Text = new GpStatic();
            this.gpStatic_Faktor_Gesamt_Value = new GpStatic();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpLink_Faktor_Befristung_Text = new GpLink();
            this.gpStatic26 = new GpStatic();
            this.gpStatic_Faktor_Befristung_Text = new GpStatic();
            this.gpStatic_Faktor_Lehrer_Value = new GpStatic();
            this.gpStatic_Faktor_Befristung_Value = new GpStatic();
            this.gpStatic_Faktor_Klasse_Value = new GpStatic();
            this.gpStatic_Faktor_Fach_Value = new GpStatic();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Faktor_Lehrer_Text = new GpStatic();
            this.gpStatic20 = new GpStatic();
            this.gpLink_Faktor_Lehrer_Text = new GpLink();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Faktor_Fach_Text = new GpStatic();
            this.gpStatic12 = new GpStatic();
            this.gpLink_Faktor_Fach_Text = new GpLink();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpStatic_Faktor_Klasse_Text = new GpStatic();
            this.gpStatic16 = new GpStatic();
            this.gpLink_Faktor_Klasse_Text = new GpLink();
            this.gpStatic_SollstdJahr_Text = new GpStatic();
            this.gpEdit_SollstdJahr_Value = new GpEdit();
            this.gpStatic_Zeilenwert_Text = new GpStatic();
            this.gpEdit_Zeilenwert_Value = new GpEdit();
            this.gpStatic_WertBzwFaktor_Text = new GpStatic();
            this.gpEdit_WertBzwFaktor_Value = new GpEdit();
            this.gpStatic_SollWoche_Value = new GpStatic();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel17.SuspendLayout();
            this.flowLayoutPanel19.SuspendLayout();
            this.flowLayoutPanel20.SuspendLayout();
            this.gpGroupBox_Werteinheiten.SuspendLayout();
            this.flowLayoutPanel14.SuspendLayout();
            this.flowLayoutPanel15.SuspendLayout();
            this.flowLayoutPanel16.SuspendLayout();
            this.flowLayoutPanel_Jahresstunden.SuspendLayout();
            this.flowLayoutPanel18.SuspendLayout();
            this.flowLayoutPanel30.SuspendLayout();
            this.flowLayoutPanel21.SuspendLayout();
            this.gpGroupBox_KontextInfo.SuspendLayout();
            this.flowLayoutPanel22.SuspendLayout();
            this.flowLayoutPanel23.SuspendLayout();
            this.flowLayoutPanel29.SuspendLayout();
            this.flowLayoutPanel28.SuspendLayout();
            this.flowLayoutPanel25.SuspendLayout();
            this.flowLayoutPanel26.SuspendLayout();
            this.flowLayoutPanel27.SuspendLayout();
            this.gpGroupBox1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel8.Controls.Add(this.gpStatic_UnterrichtswerteVon_Text);
            this.flowLayoutPanel8.Controls.Add(this.gpLink_UnterrichtswerteVon_Value);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(14, 5);
            this.flowLayoutPanel8.MaximumSize = new System.Drawing.Size(276, 0);
            this.flowLayoutPanel8.MinimumSize = new System.Drawing.Size(276, 0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(276, 13);
            this.flowLayoutPanel8.TabIndex = 41;
            // 
            // gpStatic_UnterrichtswerteVon_Text
            // 
            this.gpStatic_UnterrichtswerteVon_Text.AutoSize = true;
            this.gpStatic_UnterrichtswerteVon_Text.bIsDragable = false;
            this.gpStatic_UnterrichtswerteVon_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_UnterrichtswerteVon_Text.iMouseDownPosX = 0;
            this.gpStatic_UnterrichtswerteVon_Text.iMouseDownPosY = 0;
            this.gpStatic_UnterrichtswerteVon_Text.Location = new System.Drawing.Point(3, 0);
            this.gpStatic_UnterrichtswerteVon_Text.Name = "gpStatic_UnterrichtswerteVon_Text";
            this.gpStatic_UnterrichtswerteVon_Text.Size = new System.Drawing.Size(134, 13);
            this.gpStatic_UnterrichtswerteVon_Text.TabIndex = 37;
            this.gpStatic_UnterrichtswerteVon_Text.Text = "%Unterrichtswerte von";
            // 
            // gpLink_UnterrichtswerteVon_Value
            // 
            this.gpLink_UnterrichtswerteVon_Value.AutoSize = true;
            this.gpLink_UnterrichtswerteVon_Value.bIsDragable = false;
            this.gpLink_UnterrichtswerteVon_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpLink_UnterrichtswerteVon_Value.iMouseDownPosX = 0;
            this.gpLink_UnterrichtswerteVon_Value.iMouseDownPosY = 0;
            this.gpLink_UnterrichtswerteVon_Value.Location = new System.Drawing.Point(143, 0);
            this.gpLink_UnterrichtswerteVon_Value.Name = "gpLink_UnterrichtswerteVon_Value";
            this.gpLink_UnterrichtswerteVon_Value.Size = new System.Drawing.Size(63, 13);
            this.gpLink_UnterrichtswerteVon_Value.TabIndex = 38;
            this.gpLink_UnterrichtswerteVon_Value.TabStop = true;
            this.gpLink_UnterrichtswerteVon_Value.Text = "Unterricht";
            this.gpLink_UnterrichtswerteVon_Value.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_UnterrichtswerteVon_Value_LinkClicked);
            // 
            // flowLayoutPanel17
            // 
            this.flowLayoutPanel17.AutoSize = true;
            this.flowLayoutPanel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel17.Controls.Add(this.gpStatic_LehrerwerteVon_Text);
            this.flowLayoutPanel17.Controls.Add(this.gpLink_LehrerwerteVon_Value);
            this.flowLayoutPanel17.Location = new System.Drawing.Point(312, 5);
            this.flowLayoutPanel17.MaximumSize = new System.Drawing.Size(360, 0);
            this.flowLayoutPanel17.MinimumSize = new System.Drawing.Size(360, 0);
            this.flowLayoutPanel17.Name = "flowLayoutPanel17";
            this.flowLayoutPanel17.Size = new System.Drawing.Size(360, 13);
            this.flowLayoutPanel17.TabIndex = 40;
            // 
            // gpStatic_LehrerwerteVon_Text
            // 
            this.gpStatic_LehrerwerteVon_Text.AutoSize = true;
            this.gpStatic_LehrerwerteVon_Text.bIsDragable = false;
            this.gpStatic_LehrerwerteVon_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_LehrerwerteVon_Text.iMouseDownPosX = 0;
            this.gpStatic_LehrerwerteVon_Text.iMouseDownPosY = 0;
            this.gpStatic_LehrerwerteVon_Text.Location = new System.Drawing.Point(3, 0);
            this.gpStatic_LehrerwerteVon_Text.Name = "gpStatic_LehrerwerteVon_Text";
            this.gpStatic_LehrerwerteVon_Text.Size = new System.Drawing.Size(108, 13);
            this.gpStatic_LehrerwerteVon_Text.TabIndex = 37;
            this.gpStatic_LehrerwerteVon_Text.Text = "%Lehrerwerte von";
            // 
            // gpLink_LehrerwerteVon_Value
            // 
            this.gpLink_LehrerwerteVon_Value.AutoSize = true;
            this.gpLink_LehrerwerteVon_Value.bIsDragable = false;
            this.gpLink_LehrerwerteVon_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpLink_LehrerwerteVon_Value.iMouseDownPosX = 0;
            this.gpLink_LehrerwerteVon_Value.iMouseDownPosY = 0;
            this.gpLink_LehrerwerteVon_Value.Location = new System.Drawing.Point(117, 0);
            this.gpLink_LehrerwerteVon_Value.Name = "gpLink_LehrerwerteVon_Value";
            this.gpLink_LehrerwerteVon_Value.Size = new System.Drawing.Size(43, 13);
            this.gpLink_LehrerwerteVon_Value.TabIndex = 38;
            this.gpLink_LehrerwerteVon_Value.TabStop = true;
            this.gpLink_LehrerwerteVon_Value.Text = "Lehrer";
            this.gpLink_LehrerwerteVon_Value.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_LehrerwerteVon_Value_LinkClicked);
            // 
            // flowLayoutPanel19
            // 
            this.flowLayoutPanel19.AutoSize = true;
            this.flowLayoutPanel19.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel19.Controls.Add(this.flowLayoutPanel20);
            this.flowLayoutPanel19.Controls.Add(this.flowLayoutPanel21);
            this.flowLayoutPanel19.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel19.Location = new System.Drawing.Point(309, 96);
            this.flowLayoutPanel19.Name = "flowLayoutPanel19";
            this.flowLayoutPanel19.Size = new System.Drawing.Size(366, 235);
            this.flowLayoutPanel19.TabIndex = 66;
            // 
            // flowLayoutPanel20
            // 
            this.flowLayoutPanel20.AutoSize = true;
            this.flowLayoutPanel20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel20.Controls.Add(this.gpGroupBox_Werteinheiten);
            this.flowLayoutPanel20.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel20.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel20.Name = "flowLayoutPanel20";
            this.flowLayoutPanel20.Size = new System.Drawing.Size(366, 137);
            this.flowLayoutPanel20.TabIndex = 31;
            // 
            // gpGroupBox_Werteinheiten
            // 
            this.gpGroupBox_Werteinheiten.AutoSize = true;
            this.gpGroupBox_Werteinheiten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpGroupBox_Werteinheiten.Controls.Add(this.flowLayoutPanel14);
            this.gpGroupBox_Werteinheiten.iMouseDownPosX = 0;
            this.gpGroupBox_Werteinheiten.iMouseDownPosY = 0;
            this.gpGroupBox_Werteinheiten.Location = new System.Drawing.Point(3, 3);
            this.gpGroupBox_Werteinheiten.Name = "gpGroupBox_Werteinheiten";
            this.gpGroupBox_Werteinheiten.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.gpGroupBox_Werteinheiten.Size = new System.Drawing.Size(360, 131);
            this.gpGroupBox_Werteinheiten.TabIndex = 21;
            this.gpGroupBox_Werteinheiten.TabStop = false;
            this.gpGroupBox_Werteinheiten.Text = "Werteinheiten";
            // 
            // flowLayoutPanel14
            // 
            this.flowLayoutPanel14.AutoSize = true;
            this.flowLayoutPanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel14.Controls.Add(this.flowLayoutPanel15);
            this.flowLayoutPanel14.Controls.Add(this.flowLayoutPanel16);
            this.flowLayoutPanel14.Controls.Add(this.flowLayoutPanel_Jahresstunden);
            this.flowLayoutPanel14.Controls.Add(this.flowLayoutPanel18);
            this.flowLayoutPanel14.Controls.Add(this.flowLayoutPanel30);
            this.flowLayoutPanel14.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel14.Location = new System.Drawing.Point(2, 18);
            this.flowLayoutPanel14.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Size = new System.Drawing.Size(352, 100);
            this.flowLayoutPanel14.TabIndex = 31;
            // 
            // flowLayoutPanel15
            // 
            this.flowLayoutPanel15.Controls.Add(this.gpStatic_Jahresmittel_Value);
            this.flowLayoutPanel15.Controls.Add(this.gpLink_Jahresmittel_Text);
            this.flowLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            this.flowLayoutPanel15.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel15.TabIndex = 31;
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
            // flowLayoutPanel16
            // 
            this.flowLayoutPanel16.Controls.Add(this.gpStatic_Wochenstunden_Value);
            this.flowLayoutPanel16.Controls.Add(this.gpLink_Wochenstunden_Text);
            this.flowLayoutPanel16.Location = new System.Drawing.Point(0, 20);
            this.flowLayoutPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel16.Name = "flowLayoutPanel16";
            this.flowLayoutPanel16.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel16.TabIndex = 32;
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
            this.gpLink_Wochenstunden_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Wochenstunden_Text_LinkClicked_1);
            // 
            // flowLayoutPanel_Jahresstunden
            // 
            this.flowLayoutPanel_Jahresstunden.Controls.Add(this.gpStatic_Jahresstunden_Value);
            this.flowLayoutPanel_Jahresstunden.Controls.Add(this.gpLink_Jahresstunden_Text);
            this.flowLayoutPanel_Jahresstunden.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel_Jahresstunden.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_Jahresstunden.Name = "flowLayoutPanel_Jahresstunden";
            this.flowLayoutPanel_Jahresstunden.Size = new System.Drawing.Size(352, 20);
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
            // flowLayoutPanel18
            // 
            this.flowLayoutPanel18.Controls.Add(this.gpStatic_Anrechnungen_Value);
            this.flowLayoutPanel18.Controls.Add(this.gpLink_Anrechnungen_Text);
            this.flowLayoutPanel18.Location = new System.Drawing.Point(0, 60);
            this.flowLayoutPanel18.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel18.Name = "flowLayoutPanel18";
            this.flowLayoutPanel18.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel18.TabIndex = 32;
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
            this.gpLink_Anrechnungen_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Anrechnungen_Text_LinkClicked_1);
            // 
            // flowLayoutPanel30
            // 
            this.flowLayoutPanel30.Controls.Add(this.gpStatic_Wertkorrektur_Value);
            this.flowLayoutPanel30.Controls.Add(this.gpLink_Wertkorrektur_Text);
            this.flowLayoutPanel30.Location = new System.Drawing.Point(0, 80);
            this.flowLayoutPanel30.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel30.Name = "flowLayoutPanel30";
            this.flowLayoutPanel30.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel30.TabIndex = 32;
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
            // gpLink_Wertkorrektur_Text
            // 
            this.gpLink_Wertkorrektur_Text.AutoSize = true;
            this.gpLink_Wertkorrektur_Text.bIsDragable = false;
            this.gpLink_Wertkorrektur_Text.iMouseDownPosX = 0;
            this.gpLink_Wertkorrektur_Text.iMouseDownPosY = 0;
            this.gpLink_Wertkorrektur_Text.Location = new System.Drawing.Point(59, 3);
            this.gpLink_Wertkorrektur_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpLink_Wertkorrektur_Text.Name = "gpLink_Wertkorrektur_Text";
            this.gpLink_Wertkorrektur_Text.Size = new System.Drawing.Size(72, 13);
            this.gpLink_Wertkorrektur_Text.TabIndex = 22;
            this.gpLink_Wertkorrektur_Text.TabStop = true;
            this.gpLink_Wertkorrektur_Text.Text = "Wertkorrektur";
            this.gpLink_Wertkorrektur_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Wertkorrektur_Text_LinkClicked_1);
            // 
            // flowLayoutPanel21
            // 
            this.flowLayoutPanel21.AutoSize = true;
            this.flowLayoutPanel21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel21.Controls.Add(this.gpGroupBox_KontextInfo);
            this.flowLayoutPanel21.Location = new System.Drawing.Point(0, 137);
            this.flowLayoutPanel21.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel21.Name = "flowLayoutPanel21";
            this.flowLayoutPanel21.Size = new System.Drawing.Size(366, 98);
            this.flowLayoutPanel21.TabIndex = 32;
            // 
            // gpGroupBox_KontextInfo
            // 
            this.gpGroupBox_KontextInfo.AutoSize = true;
            this.gpGroupBox_KontextInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpGroupBox_KontextInfo.Controls.Add(this.flowLayoutPanel22);
            this.gpGroupBox_KontextInfo.iMouseDownPosX = 0;
            this.gpGroupBox_KontextInfo.iMouseDownPosY = 0;
            this.gpGroupBox_KontextInfo.Location = new System.Drawing.Point(3, 3);
            this.gpGroupBox_KontextInfo.MaximumSize = new System.Drawing.Size(360, 0);
            this.gpGroupBox_KontextInfo.Name = "gpGroupBox_KontextInfo";
            this.gpGroupBox_KontextInfo.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.gpGroupBox_KontextInfo.Size = new System.Drawing.Size(360, 92);
            this.gpGroupBox_KontextInfo.TabIndex = 26;
            this.gpGroupBox_KontextInfo.TabStop = false;
            this.gpGroupBox_KontextInfo.Text = "%KontextInfo";
            // 
            // flowLayoutPanel22
            // 
            this.flowLayoutPanel22.AutoSize = true;
            this.flowLayoutPanel22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel22.Controls.Add(this.flowLayoutPanel23);
            this.flowLayoutPanel22.Controls.Add(this.flowLayoutPanel29);
            this.flowLayoutPanel22.Controls.Add(this.flowLayoutPanel24);
            this.flowLayoutPanel22.Controls.Add(this.flowLayoutPanel10);
            this.flowLayoutPanel22.Controls.Add(this.flowLayoutPanel28);
            this.flowLayoutPanel22.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel22.Location = new System.Drawing.Point(2, 20);
            this.flowLayoutPanel22.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.flowLayoutPanel22.Name = "flowLayoutPanel22";
            this.flowLayoutPanel22.Size = new System.Drawing.Size(352, 59);
            this.flowLayoutPanel22.TabIndex = 33;
            // 
            // flowLayoutPanel23
            // 
            this.flowLayoutPanel23.Controls.Add(this.gpStatic_Unterrichtswochen_Value);
            this.flowLayoutPanel23.Controls.Add(this.gpLink_Unterrichtswochen_Text);
            this.flowLayoutPanel23.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel23.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel23.Name = "flowLayoutPanel23";
            this.flowLayoutPanel23.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel23.TabIndex = 31;
            // 
            // gpStatic_Unterrichtswochen_Value
            // 
            this.gpStatic_Unterrichtswochen_Value.bIsDragable = false;
            this.gpStatic_Unterrichtswochen_Value.iMouseDownPosX = 0;
            this.gpStatic_Unterrichtswochen_Value.iMouseDownPosY = 0;
            this.gpStatic_Unterrichtswochen_Value.Location = new System.Drawing.Point(3, 2);
            this.gpStatic_Unterrichtswochen_Value.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gpStatic_Unterrichtswochen_Value.Name = "gpStatic_Unterrichtswochen_Value";
            this.gpStatic_Unterrichtswochen_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_Unterrichtswochen_Value.TabIndex = 29;
            this.gpStatic_Unterrichtswochen_Value.Text = "...";
            this.gpStatic_Unterrichtswochen_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpLink_Unterrichtswochen_Text
            // 
            this.gpLink_Unterrichtswochen_Text.AutoSize = true;
            this.gpLink_Unterrichtswochen_Text.bIsDragable = false;
            this.gpLink_Unterrichtswochen_Text.iMouseDownPosX = 0;
            this.gpLink_Unterrichtswochen_Text.iMouseDownPosY = 0;
            this.gpLink_Unterrichtswochen_Text.Location = new System.Drawing.Point(59, 3);
            this.gpLink_Unterrichtswochen_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpLink_Unterrichtswochen_Text.Name = "gpLink_Unterrichtswochen_Text";
            this.gpLink_Unterrichtswochen_Text.Size = new System.Drawing.Size(96, 13);
            this.gpLink_Unterrichtswochen_Text.TabIndex = 28;
            this.gpLink_Unterrichtswochen_Text.TabStop = true;
            this.gpLink_Unterrichtswochen_Text.Text = "Unterrichtswochen";
            this.gpLink_Unterrichtswochen_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Unterrichtswochen_Text_LinkClicked);
            // 
            // flowLayoutPanel29
            // 
            this.flowLayoutPanel29.Controls.Add(this.gpStatic_Geeignete_Value);
            this.flowLayoutPanel29.Controls.Add(this.gpLink_Geeignete_Text);
            this.flowLayoutPanel29.Controls.Add(this.gpStatic6);
            this.flowLayoutPanel29.Controls.Add(this.gpStatic_Geeignete_Faktorisiert_Text);
            this.flowLayoutPanel29.Controls.Add(this.gpStatic_Geeignete_Faktorisiert_Value);
            this.flowLayoutPanel29.Controls.Add(this.gpStatic10);
            this.flowLayoutPanel29.Location = new System.Drawing.Point(0, 20);
            this.flowLayoutPanel29.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel29.Name = "flowLayoutPanel29";
            this.flowLayoutPanel29.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel29.TabIndex = 67;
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
            this.gpLink_Geeignete_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Geeignete_Text_LinkClicked_1);
            // 
            // gpStatic6
            // 
            this.gpStatic6.AutoSize = true;
            this.gpStatic6.bIsDragable = false;
            this.gpStatic6.iMouseDownPosX = 0;
            this.gpStatic6.iMouseDownPosY = 0;
            this.gpStatic6.Location = new System.Drawing.Point(215, 3);
            this.gpStatic6.Margin = new System.Windows.Forms.Padding(3);
            this.gpStatic6.Name = "gpStatic6";
            this.gpStatic6.Size = new System.Drawing.Size(10, 13);
            this.gpStatic6.TabIndex = 15;
            this.gpStatic6.Text = "(";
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
            // gpStatic10
            // 
            this.gpStatic10.AutoSize = true;
            this.gpStatic10.bIsDragable = false;
            this.gpStatic10.iMouseDownPosX = 0;
            this.gpStatic10.iMouseDownPosY = 0;
            this.gpStatic10.Location = new System.Drawing.Point(325, 3);
            this.gpStatic10.Margin = new System.Windows.Forms.Padding(3);
            this.gpStatic10.Name = "gpStatic10";
            this.gpStatic10.Size = new System.Drawing.Size(10, 13);
            this.gpStatic10.TabIndex = 30;
            this.gpStatic10.Text = ")";
            // 
            // flowLayoutPanel24
            // 
            this.flowLayoutPanel24.AutoSize = true;
            this.flowLayoutPanel24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel24.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel24.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel24.Name = "flowLayoutPanel24";
            this.flowLayoutPanel24.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel24.TabIndex = 32;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel10.TabIndex = 32;
            // 
            // flowLayoutPanel28
            // 
            this.flowLayoutPanel28.AutoSize = true;
            this.flowLayoutPanel28.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel28.Controls.Add(this.gpStatic3);
            this.flowLayoutPanel28.Controls.Add(this.gpStatic_Lehrbefaehigung_Text);
            this.flowLayoutPanel28.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel28.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel28.Name = "flowLayoutPanel28";
            this.flowLayoutPanel28.Size = new System.Drawing.Size(333, 19);
            this.flowLayoutPanel28.TabIndex = 67;
            // 
            // gpStatic3
            // 
            this.gpStatic3.bIsDragable = false;
            this.gpStatic3.iMouseDownPosX = 0;
            this.gpStatic3.iMouseDownPosY = 0;
            this.gpStatic3.Location = new System.Drawing.Point(3, 2);
            this.gpStatic3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.gpStatic3.Name = "gpStatic3";
            this.gpStatic3.Size = new System.Drawing.Size(50, 13);
            this.gpStatic3.TabIndex = 24;
            this.gpStatic3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpStatic_Lehrbefaehigung_Text
            // 
            this.gpStatic_Lehrbefaehigung_Text.AutoSize = true;
            this.gpStatic_Lehrbefaehigung_Text.bIsDragable = false;
            this.gpStatic_Lehrbefaehigung_Text.iMouseDownPosX = 0;
            this.gpStatic_Lehrbefaehigung_Text.iMouseDownPosY = 0;
            this.gpStatic_Lehrbefaehigung_Text.Location = new System.Drawing.Point(59, 3);
            this.gpStatic_Lehrbefaehigung_Text.Margin = new System.Windows.Forms.Padding(3);
            this.gpStatic_Lehrbefaehigung_Text.MaximumSize = new System.Drawing.Size(290, 0);
            this.gpStatic_Lehrbefaehigung_Text.Name = "gpStatic_Lehrbefaehigung_Text";
            this.gpStatic_Lehrbefaehigung_Text.Size = new System.Drawing.Size(271, 13);
            this.gpStatic_Lehrbefaehigung_Text.TabIndex = 30;
            this.gpStatic_Lehrbefaehigung_Text.Text = "%(Unterrichte, für die der Lehrer die Lehrbefähigung hat)";
            // 
            // flowLayoutPanel25
            // 
            this.flowLayoutPanel25.Controls.Add(this.gpStatic_Differenz_Text);
            this.flowLayoutPanel25.Controls.Add(this.gpStatic18);
            this.flowLayoutPanel25.Controls.Add(this.gpStatic_ProzentVomSoll_Text);
            this.flowLayoutPanel25.Controls.Add(this.gpStatic_ProzentVomSoll_Value);
            this.flowLayoutPanel25.Controls.Add(this.gpStatic19);
            this.flowLayoutPanel25.Controls.Add(this.gpStatic21);
            this.flowLayoutPanel25.Location = new System.Drawing.Point(377, 70);
            this.flowLayoutPanel25.Name = "flowLayoutPanel25";
            this.flowLayoutPanel25.Size = new System.Drawing.Size(295, 20);
            this.flowLayoutPanel25.TabIndex = 65;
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
            // gpStatic18
            // 
            this.gpStatic18.AutoSize = true;
            this.gpStatic18.bIsDragable = false;
            this.gpStatic18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic18.iMouseDownPosX = 0;
            this.gpStatic18.iMouseDownPosY = 0;
            this.gpStatic18.Location = new System.Drawing.Point(116, 0);
            this.gpStatic18.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic18.Name = "gpStatic18";
            this.gpStatic18.Size = new System.Drawing.Size(11, 13);
            this.gpStatic18.TabIndex = 31;
            this.gpStatic18.Text = "(";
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
            // gpStatic19
            // 
            this.gpStatic19.AutoSize = true;
            this.gpStatic19.bIsDragable = false;
            this.gpStatic19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic19.iMouseDownPosX = 0;
            this.gpStatic19.iMouseDownPosY = 0;
            this.gpStatic19.Location = new System.Drawing.Point(227, 0);
            this.gpStatic19.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic19.Name = "gpStatic19";
            this.gpStatic19.Size = new System.Drawing.Size(16, 13);
            this.gpStatic19.TabIndex = 33;
            this.gpStatic19.Text = "%";
            // 
            // gpStatic21
            // 
            this.gpStatic21.AutoSize = true;
            this.gpStatic21.bIsDragable = false;
            this.gpStatic21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic21.iMouseDownPosX = 0;
            this.gpStatic21.iMouseDownPosY = 0;
            this.gpStatic21.Location = new System.Drawing.Point(243, 0);
            this.gpStatic21.Margin = new System.Windows.Forms.Padding(0);
            this.gpStatic21.Name = "gpStatic21";
            this.gpStatic21.Size = new System.Drawing.Size(11, 13);
            this.gpStatic21.TabIndex = 33;
            this.gpStatic21.Text = ")";
            // 
            // flowLayoutPanel26
            // 
            this.flowLayoutPanel26.AutoSize = true;
            this.flowLayoutPanel26.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel26.Controls.Add(this.gpLink_SollWoche_Text);
            this.flowLayoutPanel26.Controls.Add(this.gpStatic25);
            this.flowLayoutPanel26.Controls.Add(this.gpLink_SollWocheMaximal_Text);
            this.flowLayoutPanel26.Controls.Add(this.gpStatic_MaximalWoche_Value);
            this.flowLayoutPanel26.Location = new System.Drawing.Point(377, 44);
            this.flowLayoutPanel26.MaximumSize = new System.Drawing.Size(295, 0);
            this.flowLayoutPanel26.MinimumSize = new System.Drawing.Size(295, 0);
            this.flowLayoutPanel26.Name = "flowLayoutPanel26";
            this.flowLayoutPanel26.Size = new System.Drawing.Size(295, 16);
            this.flowLayoutPanel26.TabIndex = 62;
            // 
            // gpLink_SollWoche_Text
            // 
            this.gpLink_SollWoche_Text.AutoSize = true;
            this.gpLink_SollWoche_Text.bIsDragable = false;
            this.gpLink_SollWoche_Text.iMouseDownPosX = 0;
            this.gpLink_SollWoche_Text.iMouseDownPosY = 0;
            this.gpLink_SollWoche_Text.Location = new System.Drawing.Point(0, 3);
            this.gpLink_SollWoche_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpLink_SollWoche_Text.Name = "gpLink_SollWoche_Text";
            this.gpLink_SollWoche_Text.Size = new System.Drawing.Size(64, 13);
            this.gpLink_SollWoche_Text.TabIndex = 61;
            this.gpLink_SollWoche_Text.TabStop = true;
            this.gpLink_SollWoche_Text.Text = "Soll/Woche";
            this.gpLink_SollWoche_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_SollWoche_Text_LinkClicked);
            // 
            // gpStatic25
            // 
            this.gpStatic25.AutoSize = true;
            this.gpStatic25.bIsDragable = false;
            this.gpStatic25.iMouseDownPosX = 0;
            this.gpStatic25.iMouseDownPosY = 0;
            this.gpStatic25.Location = new System.Drawing.Point(64, 3);
            this.gpStatic25.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic25.Name = "gpStatic25";
            this.gpStatic25.Size = new System.Drawing.Size(13, 13);
            this.gpStatic25.TabIndex = 28;
            this.gpStatic25.Text = " ,";
            // 
            // gpLink_SollWocheMaximal_Text
            // 
            this.gpLink_SollWocheMaximal_Text.AutoSize = true;
            this.gpLink_SollWocheMaximal_Text.bIsDragable = false;
            this.gpLink_SollWocheMaximal_Text.iMouseDownPosX = 0;
            this.gpLink_SollWocheMaximal_Text.iMouseDownPosY = 0;
            this.gpLink_SollWocheMaximal_Text.Location = new System.Drawing.Point(77, 3);
            this.gpLink_SollWocheMaximal_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpLink_SollWocheMaximal_Text.Name = "gpLink_SollWocheMaximal_Text";
            this.gpLink_SollWocheMaximal_Text.Size = new System.Drawing.Size(44, 13);
            this.gpLink_SollWocheMaximal_Text.TabIndex = 62;
            this.gpLink_SollWocheMaximal_Text.TabStop = true;
            this.gpLink_SollWocheMaximal_Text.Text = "maximal";
            this.gpLink_SollWocheMaximal_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_SollWocheMaximal_Text_LinkClicked);
            // 
            // gpStatic_MaximalWoche_Value
            // 
            this.gpStatic_MaximalWoche_Value.AutoSize = true;
            this.gpStatic_MaximalWoche_Value.bIsDragable = false;
            this.gpStatic_MaximalWoche_Value.ForeColor = System.Drawing.Color.Black;
            this.gpStatic_MaximalWoche_Value.iMouseDownPosX = 0;
            this.gpStatic_MaximalWoche_Value.iMouseDownPosY = 0;
            this.gpStatic_MaximalWoche_Value.Location = new System.Drawing.Point(121, 3);
            this.gpStatic_MaximalWoche_Value.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_MaximalWoche_Value.Name = "gpStatic_MaximalWoche_Value";
            this.gpStatic_MaximalWoche_Value.Size = new System.Drawing.Size(16, 13);
            this.gpStatic_MaximalWoche_Value.TabIndex = 18;
            this.gpStatic_MaximalWoche_Value.Text = "...";
            // 
            // flowLayoutPanel27
            // 
            this.flowLayoutPanel27.Controls.Add(this.gpLink_IstWoche_Text);
            this.flowLayoutPanel27.Controls.Add(this.gpStatic23);
            this.flowLayoutPanel27.Location = new System.Drawing.Point(377, 24);
            this.flowLayoutPanel27.Name = "flowLayoutPanel27";
            this.flowLayoutPanel27.Size = new System.Drawing.Size(295, 20);
            this.flowLayoutPanel27.TabIndex = 61;
            // 
            // gpLink_IstWoche_Text
            // 
            this.gpLink_IstWoche_Text.AutoSize = true;
            this.gpLink_IstWoche_Text.bIsDragable = false;
            this.gpLink_IstWoche_Text.iMouseDownPosX = 0;
            this.gpLink_IstWoche_Text.iMouseDownPosY = 0;
            this.gpLink_IstWoche_Text.Location = new System.Drawing.Point(0, 3);
            this.gpLink_IstWoche_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpLink_IstWoche_Text.Name = "gpLink_IstWoche_Text";
            this.gpLink_IstWoche_Text.Size = new System.Drawing.Size(66, 13);
            this.gpLink_IstWoche_Text.TabIndex = 13;
            this.gpLink_IstWoche_Text.TabStop = true;
            this.gpLink_IstWoche_Text.Text = "%Ist/Woche";
            this.gpLink_IstWoche_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_IstWoche_Text_LinkClicked);
            // 
            // gpStatic23
            // 
            this.gpStatic23.AutoSize = true;
            this.gpStatic23.bIsDragable = false;
            this.gpStatic23.iMouseDownPosX = 0;
            this.gpStatic23.iMouseDownPosY = 0;
            this.gpStatic23.Location = new System.Drawing.Point(66, 3);
            this.gpStatic23.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic23.Name = "gpStatic23";
            this.gpStatic23.Size = new System.Drawing.Size(10, 13);
            this.gpStatic23.TabIndex = 27;
            this.gpStatic23.Text = " ";
            // 
            // gpStatic_Differenz_Value
            // 
            this.gpStatic_Differenz_Value.bIsDragable = false;
            this.gpStatic_Differenz_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_Differenz_Value.ForeColor = System.Drawing.Color.Red;
            this.gpStatic_Differenz_Value.iMouseDownPosX = 0;
            this.gpStatic_Differenz_Value.iMouseDownPosY = 0;
            this.gpStatic_Differenz_Value.Location = new System.Drawing.Point(318, 70);
            this.gpStatic_Differenz_Value.Name = "gpStatic_Differenz_Value";
            this.gpStatic_Differenz_Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpStatic_Differenz_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_Differenz_Value.TabIndex = 64;
            this.gpStatic_Differenz_Value.Text = "...";
            this.gpStatic_Differenz_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpStatic_IstWoche_Value
            // 
            this.gpStatic_IstWoche_Value.bIsDragable = false;
            this.gpStatic_IstWoche_Value.iMouseDownPosX = 0;
            this.gpStatic_IstWoche_Value.iMouseDownPosY = 0;
            this.gpStatic_IstWoche_Value.Location = new System.Drawing.Point(318, 28);
            this.gpStatic_IstWoche_Value.Name = "gpStatic_IstWoche_Value";
            this.gpStatic_IstWoche_Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpStatic_IstWoche_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_IstWoche_Value.TabIndex = 60;
            this.gpStatic_IstWoche_Value.Text = "...";
            this.gpStatic_IstWoche_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpStatic_Werteinheiten_Value
            // 
            this.gpStatic_Werteinheiten_Value.bIsDragable = false;
            this.gpStatic_Werteinheiten_Value.iMouseDownPosX = 0;
            this.gpStatic_Werteinheiten_Value.iMouseDownPosY = 0;
            this.gpStatic_Werteinheiten_Value.Location = new System.Drawing.Point(22, 77);
            this.gpStatic_Werteinheiten_Value.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Werteinheiten_Value.Name = "gpStatic_Werteinheiten_Value";
            this.gpStatic_Werteinheiten_Value.Size = new System.Drawing.Size(40, 13);
            this.gpStatic_Werteinheiten_Value.TabIndex = 13;
            this.gpStatic_Werteinheiten_Value.Text = "...";
            // 
            // gpStatic_Werteinheiten_Text
            // 
            this.gpStatic_Werteinheiten_Text.AutoSize = true;
            this.gpStatic_Werteinheiten_Text.bIsDragable = false;
            this.gpStatic_Werteinheiten_Text.iMouseDownPosX = 0;
            this.gpStatic_Werteinheiten_Text.iMouseDownPosY = 0;
            this.gpStatic_Werteinheiten_Text.Location = new System.Drawing.Point(67, 77);
            this.gpStatic_Werteinheiten_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Werteinheiten_Text.Name = "gpStatic_Werteinheiten_Text";
            this.gpStatic_Werteinheiten_Text.Size = new System.Drawing.Size(73, 13);
            this.gpStatic_Werteinheiten_Text.TabIndex = 27;
            this.gpStatic_Werteinheiten_Text.Text = "Werteinheiten";
            // 
            // gpGroupBox1
            // 
            this.gpGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.gpGroupBox1.Controls.Add(this.flowLayoutPanel2);
            this.gpGroupBox1.Controls.Add(this.gpStatic_Faktor_Gesamt_Value);
            this.gpGroupBox1.Controls.Add(this.flowLayoutPanel1);
            this.gpGroupBox1.Controls.Add(this.gpStatic_Faktor_Lehrer_Value);
            this.gpGroupBox1.Controls.Add(this.gpStatic_Faktor_Befristung_Value);
            this.gpGroupBox1.Controls.Add(this.gpStatic_Faktor_Klasse_Value);
            this.gpGroupBox1.Controls.Add(this.gpStatic_Faktor_Fach_Value);
            this.gpGroupBox1.Controls.Add(this.flowLayoutPanel13);
            this.gpGroupBox1.Controls.Add(this.flowLayoutPanel11);
            this.gpGroupBox1.Controls.Add(this.flowLayoutPanel12);
            this.gpGroupBox1.iMouseDownPosX = 0;
            this.gpGroupBox1.iMouseDownPosY = 0;
            this.gpGroupBox1.Location = new System.Drawing.Point(14, 135);
            this.gpGroupBox1.Name = "gpGroupBox1";
            this.gpGroupBox1.Size = new System.Drawing.Size(276, 144);
            this.gpGroupBox1.TabIndex = 59;
            this.gpGroupBox1.TabStop = false;
            this.gpGroupBox1.Text = "%Faktoren";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.gpStatic_Faktor_Gesamt_Text);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(56, 94);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(214, 20);
            this.flowLayoutPanel2.TabIndex = 63;
            // 
            // gpStatic_Faktor_Gesamt_Text
            // 
            this.gpStatic_Faktor_Gesamt_Text.AutoSize = true;
            this.gpStatic_Faktor_Gesamt_Text.bIsDragable = false;
            this.gpStatic_Faktor_Gesamt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_Faktor_Gesamt_Text.iMouseDownPosX = 0;
            this.gpStatic_Faktor_Gesamt_Text.iMouseDownPosY = 0;
            this.gpStatic_Faktor_Gesamt_Text.Location = new System.Drawing.Point(0, 3);
            this.gpStatic_Faktor_Gesamt_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Faktor_Gesamt_Text.Name = "gpStatic_Faktor_Gesamt_Text";
            this.gpStatic_Faktor_Gesamt_Text.Size = new System.Drawing.Size(49, 13);
            this.gpStatic_Faktor_Gesamt_Text.TabIndex = 27;
            this.gpStatic_Faktor_Gesamt_Text.Text = "Gesamt";
            // 
            // gpStatic_Faktor_Gesamt_Value
            // 
            this.gpStatic_Faktor_Gesamt_Value.bIsDragable = false;
            this.gpStatic_Faktor_Gesamt_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpStatic_Faktor_Gesamt_Value.iMouseDownPosX = 0;
            this.gpStatic_Faktor_Gesamt_Value.iMouseDownPosY = 0;
            this.gpStatic_Faktor_Gesamt_Value.Location = new System.Drawing.Point(8, 97);
            this.gpStatic_Faktor_Gesamt_Value.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Faktor_Gesamt_Value.Name = "gpStatic_Faktor_Gesamt_Value";
            this.gpStatic_Faktor_Gesamt_Value.Size = new System.Drawing.Size(40, 13);
            this.gpStatic_Faktor_Gesamt_Value.TabIndex = 67;
            this.gpStatic_Faktor_Gesamt_Value.Text = "...";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gpStatic_Faktor_Befristung_Text);
            this.flowLayoutPanel1.Controls.Add(this.gpStatic26);
            this.flowLayoutPanel1.Controls.Add(this.gpLink_Faktor_Befristung_Text);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(56, 75);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(214, 20);
            this.flowLayoutPanel1.TabIndex = 67;
            // 
            // gpStatic_Faktor_Lehrer_Value
            // 
            this.gpStatic_Faktor_Lehrer_Value.bIsDragable = false;
            this.gpStatic_Faktor_Lehrer_Value.iMouseDownPosX = 0;
            this.gpStatic_Faktor_Lehrer_Value.iMouseDownPosY = 0;
            this.gpStatic_Faktor_Lehrer_Value.Location = new System.Drawing.Point(8, 59);
            this.gpStatic_Faktor_Lehrer_Value.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Faktor_Lehrer_Value.Name = "gpStatic_Faktor_Lehrer_Value";
            this.gpStatic_Faktor_Lehrer_Value.Size = new System.Drawing.Size(40, 13);
            this.gpStatic_Faktor_Lehrer_Value.TabIndex = 13;
            this.gpStatic_Faktor_Lehrer_Value.Text = "...";
            // 
            // gpStatic_Faktor_Befristung_Value
            // 
            this.gpStatic_Faktor_Befristung_Value.bIsDragable = false;
            this.gpStatic_Faktor_Befristung_Value.iMouseDownPosX = 0;
            this.gpStatic_Faktor_Befristung_Value.iMouseDownPosY = 0;
            this.gpStatic_Faktor_Befristung_Value.Location = new System.Drawing.Point(8, 78);
            this.gpStatic_Faktor_Befristung_Value.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Faktor_Befristung_Value.Name = "gpStatic_Faktor_Befristung_Value";
            this.gpStatic_Faktor_Befristung_Value.Size = new System.Drawing.Size(40, 13);
            this.gpStatic_Faktor_Befristung_Value.TabIndex = 63;
            this.gpStatic_Faktor_Befristung_Value.Text = "...";
            // 
            // gpStatic_Faktor_Klasse_Value
            // 
            this.gpStatic_Faktor_Klasse_Value.bIsDragable = false;
            this.gpStatic_Faktor_Klasse_Value.iMouseDownPosX = 0;
            this.gpStatic_Faktor_Klasse_Value.iMouseDownPosY = 0;
            this.gpStatic_Faktor_Klasse_Value.Location = new System.Drawing.Point(8, 40);
            this.gpStatic_Faktor_Klasse_Value.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Faktor_Klasse_Value.Name = "gpStatic_Faktor_Klasse_Value";
            this.gpStatic_Faktor_Klasse_Value.Size = new System.Drawing.Size(40, 13);
            this.gpStatic_Faktor_Klasse_Value.TabIndex = 13;
            this.gpStatic_Faktor_Klasse_Value.Text = "...";
            // 
            // gpStatic_Faktor_Fach_Value
            // 
            this.gpStatic_Faktor_Fach_Value.bIsDragable = false;
            this.gpStatic_Faktor_Fach_Value.iMouseDownPosX = 0;
            this.gpStatic_Faktor_Fach_Value.iMouseDownPosY = 0;
            this.gpStatic_Faktor_Fach_Value.Location = new System.Drawing.Point(8, 21);
            this.gpStatic_Faktor_Fach_Value.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Faktor_Fach_Value.Name = "gpStatic_Faktor_Fach_Value";
            this.gpStatic_Faktor_Fach_Value.Size = new System.Drawing.Size(40, 13);
            this.gpStatic_Faktor_Fach_Value.TabIndex = 13;
            this.gpStatic_Faktor_Fach_Value.Text = "...";
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.Controls.Add(this.gpStatic_Faktor_Lehrer_Text);
            this.flowLayoutPanel13.Controls.Add(this.gpStatic20);
            this.flowLayoutPanel13.Controls.Add(this.gpLink_Faktor_Lehrer_Text);
            this.flowLayoutPanel13.Location = new System.Drawing.Point(56, 56);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(214, 20);
            this.flowLayoutPanel13.TabIndex = 62;
            // 
            // gpStatic_Faktor_Lehrer_Text
            // 
            this.gpStatic_Faktor_Lehrer_Text.AutoSize = true;
            this.gpStatic_Faktor_Lehrer_Text.bIsDragable = false;
            this.gpStatic_Faktor_Lehrer_Text.iMouseDownPosX = 0;
            this.gpStatic_Faktor_Lehrer_Text.iMouseDownPosY = 0;
            this.gpStatic_Faktor_Lehrer_Text.Location = new System.Drawing.Point(0, 3);
            this.gpStatic_Faktor_Lehrer_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Faktor_Lehrer_Text.Name = "gpStatic_Faktor_Lehrer_Text";
            this.gpStatic_Faktor_Lehrer_Text.Size = new System.Drawing.Size(37, 13);
            this.gpStatic_Faktor_Lehrer_Text.TabIndex = 27;
            this.gpStatic_Faktor_Lehrer_Text.Text = "Lehrer";
            // 
            // gpStatic20
            // 
            this.gpStatic20.AutoSize = true;
            this.gpStatic20.bIsDragable = false;
            this.gpStatic20.iMouseDownPosX = 0;
            this.gpStatic20.iMouseDownPosY = 0;
            this.gpStatic20.Location = new System.Drawing.Point(37, 3);
            this.gpStatic20.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic20.Name = "gpStatic20";
            this.gpStatic20.Size = new System.Drawing.Size(13, 13);
            this.gpStatic20.TabIndex = 58;
            this.gpStatic20.Text = " :";
            // 
            // gpLink_Faktor_Lehrer_Text
            // 
            this.gpLink_Faktor_Lehrer_Text.AutoSize = true;
            this.gpLink_Faktor_Lehrer_Text.bIsDragable = false;
            this.gpLink_Faktor_Lehrer_Text.iMouseDownPosX = 0;
            this.gpLink_Faktor_Lehrer_Text.iMouseDownPosY = 0;
            this.gpLink_Faktor_Lehrer_Text.Location = new System.Drawing.Point(50, 3);
            this.gpLink_Faktor_Lehrer_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpLink_Faktor_Lehrer_Text.Name = "gpLink_Faktor_Lehrer_Text";
            this.gpLink_Faktor_Lehrer_Text.Size = new System.Drawing.Size(16, 13);
            this.gpLink_Faktor_Lehrer_Text.TabIndex = 60;
            this.gpLink_Faktor_Lehrer_Text.TabStop = true;
            this.gpLink_Faktor_Lehrer_Text.Text = "...";
            this.gpLink_Faktor_Lehrer_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Faktor_Lehrer_Text_LinkClicked);
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.gpStatic_Faktor_Fach_Text);
            this.flowLayoutPanel11.Controls.Add(this.gpStatic12);
            this.flowLayoutPanel11.Controls.Add(this.gpLink_Faktor_Fach_Text);
            this.flowLayoutPanel11.Location = new System.Drawing.Point(56, 18);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(214, 20);
            this.flowLayoutPanel11.TabIndex = 57;
            // 
            // gpStatic_Faktor_Fach_Text
            // 
            this.gpStatic_Faktor_Fach_Text.AutoSize = true;
            this.gpStatic_Faktor_Fach_Text.bIsDragable = false;
            this.gpStatic_Faktor_Fach_Text.iMouseDownPosX = 0;
            this.gpStatic_Faktor_Fach_Text.iMouseDownPosY = 0;
            this.gpStatic_Faktor_Fach_Text.Location = new System.Drawing.Point(0, 3);
            this.gpStatic_Faktor_Fach_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Faktor_Fach_Text.Name = "gpStatic_Faktor_Fach_Text";
            this.gpStatic_Faktor_Fach_Text.Size = new System.Drawing.Size(31, 13);
            this.gpStatic_Faktor_Fach_Text.TabIndex = 27;
            this.gpStatic_Faktor_Fach_Text.Text = "Fach";
            // 
            // gpStatic12
            // 
            this.gpStatic12.AutoSize = true;
            this.gpStatic12.bIsDragable = false;
            this.gpStatic12.iMouseDownPosX = 0;
            this.gpStatic12.iMouseDownPosY = 0;
            this.gpStatic12.Location = new System.Drawing.Point(31, 3);
            this.gpStatic12.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic12.Name = "gpStatic12";
            this.gpStatic12.Size = new System.Drawing.Size(13, 13);
            this.gpStatic12.TabIndex = 58;
            this.gpStatic12.Text = " :";
            // 
            // gpLink_Faktor_Fach_Text
            // 
            this.gpLink_Faktor_Fach_Text.AutoSize = true;
            this.gpLink_Faktor_Fach_Text.bIsDragable = false;
            this.gpLink_Faktor_Fach_Text.iMouseDownPosX = 0;
            this.gpLink_Faktor_Fach_Text.iMouseDownPosY = 0;
            this.gpLink_Faktor_Fach_Text.Location = new System.Drawing.Point(44, 3);
            this.gpLink_Faktor_Fach_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpLink_Faktor_Fach_Text.Name = "gpLink_Faktor_Fach_Text";
            this.gpLink_Faktor_Fach_Text.Size = new System.Drawing.Size(16, 13);
            this.gpLink_Faktor_Fach_Text.TabIndex = 60;
            this.gpLink_Faktor_Fach_Text.TabStop = true;
            this.gpLink_Faktor_Fach_Text.Text = "...";
            this.gpLink_Faktor_Fach_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Faktor_Fach_Text_LinkClicked);
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.Controls.Add(this.gpStatic_Faktor_Klasse_Text);
            this.flowLayoutPanel12.Controls.Add(this.gpStatic16);
            this.flowLayoutPanel12.Controls.Add(this.gpLink_Faktor_Klasse_Text);
            this.flowLayoutPanel12.Location = new System.Drawing.Point(56, 37);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(214, 20);
            this.flowLayoutPanel12.TabIndex = 61;
            // 
            // gpStatic_Faktor_Klasse_Text
            // 
            this.gpStatic_Faktor_Klasse_Text.AutoSize = true;
            this.gpStatic_Faktor_Klasse_Text.bIsDragable = false;
            this.gpStatic_Faktor_Klasse_Text.iMouseDownPosX = 0;
            this.gpStatic_Faktor_Klasse_Text.iMouseDownPosY = 0;
            this.gpStatic_Faktor_Klasse_Text.Location = new System.Drawing.Point(0, 3);
            this.gpStatic_Faktor_Klasse_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Faktor_Klasse_Text.Name = "gpStatic_Faktor_Klasse_Text";
            this.gpStatic_Faktor_Klasse_Text.Size = new System.Drawing.Size(38, 13);
            this.gpStatic_Faktor_Klasse_Text.TabIndex = 27;
            this.gpStatic_Faktor_Klasse_Text.Text = "Klasse";
            // 
            // gpStatic16
            // 
            this.gpStatic16.AutoSize = true;
            this.gpStatic16.bIsDragable = false;
            this.gpStatic16.iMouseDownPosX = 0;
            this.gpStatic16.iMouseDownPosY = 0;
            this.gpStatic16.Location = new System.Drawing.Point(38, 3);
            this.gpStatic16.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic16.Name = "gpStatic16";
            this.gpStatic16.Size = new System.Drawing.Size(13, 13);
            this.gpStatic16.TabIndex = 58;
            this.gpStatic16.Text = " :";
            // 
            // gpLink_Faktor_Klasse_Text
            // 
            this.gpLink_Faktor_Klasse_Text.AutoSize = true;
            this.gpLink_Faktor_Klasse_Text.bIsDragable = false;
            this.gpLink_Faktor_Klasse_Text.iMouseDownPosX = 0;
            this.gpLink_Faktor_Klasse_Text.iMouseDownPosY = 0;
            this.gpLink_Faktor_Klasse_Text.Location = new System.Drawing.Point(51, 3);
            this.gpLink_Faktor_Klasse_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpLink_Faktor_Klasse_Text.Name = "gpLink_Faktor_Klasse_Text";
            this.gpLink_Faktor_Klasse_Text.Size = new System.Drawing.Size(16, 13);
            this.gpLink_Faktor_Klasse_Text.TabIndex = 60;
            this.gpLink_Faktor_Klasse_Text.TabStop = true;
            this.gpLink_Faktor_Klasse_Text.Text = "...";
            this.gpLink_Faktor_Klasse_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Faktor_Klasse_Text_LinkClicked);
            // 
            // gpStatic_Faktor_Befristung_Text
            // 
            this.gpStatic_Faktor_Befristung_Text.AutoSize = true;
            this.gpStatic_Faktor_Befristung_Text.bIsDragable = false;
            this.gpStatic_Faktor_Befristung_Text.iMouseDownPosX = 0;
            this.gpStatic_Faktor_Befristung_Text.iMouseDownPosY = 0;
            this.gpStatic_Faktor_Befristung_Text.Location = new System.Drawing.Point(0, 3);
            this.gpStatic_Faktor_Befristung_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Faktor_Befristung_Text.Name = "gpStatic_Faktor_Befristung_Text";
            this.gpStatic_Faktor_Befristung_Text.Size = new System.Drawing.Size(54, 13);
            this.gpStatic_Faktor_Befristung_Text.TabIndex = 27;
            this.gpStatic_Faktor_Befristung_Text.Text = "Befristung";
            // 
            // gpStatic26
            // 
            this.gpStatic26.AutoSize = true;
            this.gpStatic26.bIsDragable = false;
            this.gpStatic26.iMouseDownPosX = 0;
            this.gpStatic26.iMouseDownPosY = 0;
            this.gpStatic26.Location = new System.Drawing.Point(54, 3);
            this.gpStatic26.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic26.Name = "gpStatic26";
            this.gpStatic26.Size = new System.Drawing.Size(13, 13);
            this.gpStatic26.TabIndex = 58;
            this.gpStatic26.Text = " :";
            // 
            // gpLink_Faktor_Befristung_Text
            // 
            this.gpLink_Faktor_Befristung_Text.AutoSize = true;
            this.gpLink_Faktor_Befristung_Text.bIsDragable = false;
            this.gpLink_Faktor_Befristung_Text.iMouseDownPosX = 0;
            this.gpLink_Faktor_Befristung_Text.iMouseDownPosY = 0;
            this.gpLink_Faktor_Befristung_Text.Location = new System.Drawing.Point(67, 3);
            this.gpLink_Faktor_Befristung_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpLink_Faktor_Befristung_Text.Name = "gpLink_Faktor_Befristung_Text";
            this.gpLink_Faktor_Befristung_Text.Size = new System.Drawing.Size(54, 13);
            this.gpLink_Faktor_Befristung_Text.TabIndex = 27;
            this.gpLink_Faktor_Befristung_Text.TabStop = true;
            this.gpLink_Faktor_Befristung_Text.Text = "...";
            this.gpLink_Faktor_Befristung_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gpLink_Faktor_Befristung_Text_LinkClicked);
            // 
            // gpStatic_SollstdJahr_Text
            // 
            this.gpStatic_SollstdJahr_Text.AutoSize = true;
            this.gpStatic_SollstdJahr_Text.bIsDragable = false;
            this.gpStatic_SollstdJahr_Text.iMouseDownPosX = 0;
            this.gpStatic_SollstdJahr_Text.iMouseDownPosY = 0;
            this.gpStatic_SollstdJahr_Text.Location = new System.Drawing.Point(67, 103);
            this.gpStatic_SollstdJahr_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_SollstdJahr_Text.Name = "gpStatic_SollstdJahr_Text";
            this.gpStatic_SollstdJahr_Text.Size = new System.Drawing.Size(66, 13);
            this.gpStatic_SollstdJahr_Text.TabIndex = 58;
            this.gpStatic_SollstdJahr_Text.Text = "Sollstd./Jahr";
            // 
            // gpEdit_SollstdJahr_Value
            // 
            this.gpEdit_SollstdJahr_Value.ForeColor = System.Drawing.Color.Black;
            this.gpEdit_SollstdJahr_Value.iMouseDownPosX = 0;
            this.gpEdit_SollstdJahr_Value.iMouseDownPosY = 0;
            this.gpEdit_SollstdJahr_Value.Location = new System.Drawing.Point(14, 100);
            this.gpEdit_SollstdJahr_Value.Name = "gpEdit_SollstdJahr_Value";
            this.gpEdit_SollstdJahr_Value.Size = new System.Drawing.Size(50, 20);
            this.gpEdit_SollstdJahr_Value.TabIndex = 57;
            this.gpEdit_SollstdJahr_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gpEdit_SollstdJahr_Value_KeyPress);
            this.gpEdit_SollstdJahr_Value.LostFocus += new System.EventHandler(this.gpEdit_SollstdJahr_Value_Leave);
            // 
            // gpStatic_Zeilenwert_Text
            // 
            this.gpStatic_Zeilenwert_Text.AutoSize = true;
            this.gpStatic_Zeilenwert_Text.bIsDragable = false;
            this.gpStatic_Zeilenwert_Text.iMouseDownPosX = 0;
            this.gpStatic_Zeilenwert_Text.iMouseDownPosY = 0;
            this.gpStatic_Zeilenwert_Text.Location = new System.Drawing.Point(67, 51);
            this.gpStatic_Zeilenwert_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_Zeilenwert_Text.Name = "gpStatic_Zeilenwert_Text";
            this.gpStatic_Zeilenwert_Text.Size = new System.Drawing.Size(123, 13);
            this.gpStatic_Zeilenwert_Text.TabIndex = 55;
            this.gpStatic_Zeilenwert_Text.Text = "Zeilen-Wert bzw. -Faktor";
            // 
            // gpEdit_Zeilenwert_Value
            // 
            this.gpEdit_Zeilenwert_Value.ForeColor = System.Drawing.Color.Black;
            this.gpEdit_Zeilenwert_Value.iMouseDownPosX = 0;
            this.gpEdit_Zeilenwert_Value.iMouseDownPosY = 0;
            this.gpEdit_Zeilenwert_Value.Location = new System.Drawing.Point(14, 47);
            this.gpEdit_Zeilenwert_Value.Name = "gpEdit_Zeilenwert_Value";
            this.gpEdit_Zeilenwert_Value.Size = new System.Drawing.Size(50, 20);
            this.gpEdit_Zeilenwert_Value.TabIndex = 54;
            this.gpEdit_Zeilenwert_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gpEdit_Zeilenwert_Value_KeyPress);
            this.gpEdit_Zeilenwert_Value.LostFocus += new System.EventHandler(this.gpEdit_Zeilenwert_Value_Leave);
            // 
            // gpStatic_WertBzwFaktor_Text
            // 
            this.gpStatic_WertBzwFaktor_Text.AutoSize = true;
            this.gpStatic_WertBzwFaktor_Text.bIsDragable = false;
            this.gpStatic_WertBzwFaktor_Text.iMouseDownPosX = 0;
            this.gpStatic_WertBzwFaktor_Text.iMouseDownPosY = 0;
            this.gpStatic_WertBzwFaktor_Text.Location = new System.Drawing.Point(67, 27);
            this.gpStatic_WertBzwFaktor_Text.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gpStatic_WertBzwFaktor_Text.Name = "gpStatic_WertBzwFaktor_Text";
            this.gpStatic_WertBzwFaktor_Text.Size = new System.Drawing.Size(88, 13);
            this.gpStatic_WertBzwFaktor_Text.TabIndex = 53;
            this.gpStatic_WertBzwFaktor_Text.Text = "Wert bzw. Faktor";
            // 
            // gpEdit_WertBzwFaktor_Value
            // 
            this.gpEdit_WertBzwFaktor_Value.ForeColor = System.Drawing.Color.Black;
            this.gpEdit_WertBzwFaktor_Value.iMouseDownPosX = 0;
            this.gpEdit_WertBzwFaktor_Value.iMouseDownPosY = 0;
            this.gpEdit_WertBzwFaktor_Value.Location = new System.Drawing.Point(14, 24);
            this.gpEdit_WertBzwFaktor_Value.Name = "gpEdit_WertBzwFaktor_Value";
            this.gpEdit_WertBzwFaktor_Value.Size = new System.Drawing.Size(50, 20);
            this.gpEdit_WertBzwFaktor_Value.TabIndex = 52;
            this.gpEdit_WertBzwFaktor_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gpEdit_WertBzwFaktor_Value_KeyPress);
            this.gpEdit_WertBzwFaktor_Value.LostFocus += new System.EventHandler(this.gpEdit_WertBzwFaktor_Value_Leave);
            // 
            // gpStatic_SollWoche_Value
            // 
            this.gpStatic_SollWoche_Value.bIsDragable = false;
            this.gpStatic_SollWoche_Value.iMouseDownPosX = 0;
            this.gpStatic_SollWoche_Value.iMouseDownPosY = 0;
            this.gpStatic_SollWoche_Value.Location = new System.Drawing.Point(318, 48);
            this.gpStatic_SollWoche_Value.Name = "gpStatic_SollWoche_Value";
            this.gpStatic_SollWoche_Value.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gpStatic_SollWoche_Value.Size = new System.Drawing.Size(50, 13);
            this.gpStatic_SollWoche_Value.TabIndex = 50;
            this.gpStatic_SollWoche_Value.Text = "...";
            this.gpStatic_SollWoche_Value.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PropertyPageUntLehWerte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.flowLayoutPanel19);
            this.Controls.Add(this.gpStatic_Differenz_Value);
            this.Controls.Add(this.gpStatic_IstWoche_Value);
            this.Controls.Add(this.flowLayoutPanel25);
            this.Controls.Add(this.flowLayoutPanel26);
            this.Controls.Add(this.flowLayoutPanel27);
            this.Controls.Add(this.gpStatic_Werteinheiten_Value);
            this.Controls.Add(this.gpStatic_Werteinheiten_Text);
            this.Controls.Add(this.gpGroupBox1);
            this.Controls.Add(this.gpStatic_SollstdJahr_Text);
            this.Controls.Add(this.gpEdit_SollstdJahr_Value);
            this.Controls.Add(this.gpStatic_Zeilenwert_Text);
            this.Controls.Add(this.gpEdit_Zeilenwert_Value);
            this.Controls.Add(this.gpStatic_WertBzwFaktor_Text);
            this.Controls.Add(this.gpEdit_WertBzwFaktor_Value);
            this.Controls.Add(this.gpStatic_SollWoche_Value);
            this.Controls.Add(this.flowLayoutPanel17);
            this.Controls.Add(this.flowLayoutPanel8);
            this.Name = "PropertyPageUntLehWerte";
            this.Size = new System.Drawing.Size(678, 334);
            this.Load += new System.EventHandler(this.PropertyPageUntLehWerte_Load);
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel17.ResumeLayout(false);
            this.flowLayoutPanel17.PerformLayout();
            this.flowLayoutPanel19.ResumeLayout(false);
            this.flowLayoutPanel19.PerformLayout();
            this.flowLayoutPanel20.ResumeLayout(false);
            this.flowLayoutPanel20.PerformLayout();
            this.gpGroupBox_Werteinheiten.ResumeLayout(false);
            this.gpGroupBox_Werteinheiten.PerformLayout();
            this.flowLayoutPanel14.ResumeLayout(false);
            this.flowLayoutPanel15.ResumeLayout(false);
            this.flowLayoutPanel15.PerformLayout();
            this.flowLayoutPanel16.ResumeLayout(false);
            this.flowLayoutPanel16.PerformLayout();
            this.flowLayoutPanel_Jahresstunden.ResumeLayout(false);
            this.flowLayoutPanel_Jahresstunden.PerformLayout();
            this.flowLayoutPanel18.ResumeLayout(false);
            this.flowLayoutPanel18.PerformLayout();
            this.flowLayoutPanel30.ResumeLayout(false);
            this.flowLayoutPanel30.PerformLayout();
            this.flowLayoutPanel21.ResumeLayout(false);
            this.flowLayoutPanel21.PerformLayout();
            this.gpGroupBox_KontextInfo.ResumeLayout(false);
            this.gpGroupBox_KontextInfo.PerformLayout();
            this.flowLayoutPanel22.ResumeLayout(false);
            this.flowLayoutPanel22.PerformLayout();
            this.flowLayoutPanel23.ResumeLayout(false);
            this.flowLayoutPanel23.PerformLayout();
            this.flowLayoutPanel29.ResumeLayout(false);
            this.flowLayoutPanel29.PerformLayout();
            this.flowLayoutPanel28.ResumeLayout(false);
            this.flowLayoutPanel28.PerformLayout();
            this.flowLayoutPanel25.ResumeLayout(false);
            this.flowLayoutPanel25.PerformLayout();
            this.flowLayoutPanel26.ResumeLayout(false);
            this.flowLayoutPanel26.PerformLayout();
            this.flowLayoutPanel27.ResumeLayout(false);
            this.flowLayoutPanel27.PerformLayout();
            this.gpGroupBox1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GpLink gpLink_LehrerwerteVon_Value;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private GpStatic gpStatic_UnterrichtswerteVon_Text;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel17;
        private GpStatic gpStatic_LehrerwerteVon_Text;
        public GpStatic gpStatic_Unterrichtswochen_Value;
        private GpLink gpLink_Unterrichtswochen_Text;
        public GpStatic gpStatic_WertBzwFaktor_Text;
        public GpStatic gpStatic_Zeilenwert_Text;
        public GpStatic gpStatic_Werteinheiten_Value;
        public GpStatic gpStatic_Werteinheiten_Text;
        public GpStatic gpStatic_SollstdJahr_Text;
        private GpGroupBox gpGroupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
        public GpStatic gpStatic_Faktor_Lehrer_Value;
        public GpStatic gpStatic_Faktor_Lehrer_Text;
        public GpStatic gpStatic20;
        public GpLink gpLink_Faktor_Lehrer_Text;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        public GpStatic gpStatic_Faktor_Fach_Value;
        public GpStatic gpStatic_Faktor_Fach_Text;
        public GpStatic gpStatic12;
        public GpLink gpLink_Faktor_Fach_Text;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel12;
        public GpStatic gpStatic_Faktor_Klasse_Value;
        public GpStatic gpStatic_Faktor_Klasse_Text;
        public GpStatic gpStatic16;
        public GpLink gpLink_Faktor_Klasse_Text;
        public GpEdit gpEdit_WertBzwFaktor_Value;
        public GpEdit gpEdit_Zeilenwert_Value;
        public GpEdit gpEdit_SollstdJahr_Value;
        public GpLink gpLink_UnterrichtswerteVon_Value;
        public GpLink gpLink_SollWoche_Text;
        public GpLink gpLink_SollWocheMaximal_Text;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private GpGroupBox gpGroupBox_Werteinheiten;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel14;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel15;
        public GpStatic gpStatic_Jahresmittel_Value;
        public GpLink gpLink_Jahresmittel_Text;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel16;
        public GpStatic gpStatic_Wochenstunden_Value;
        public GpLink gpLink_Wochenstunden_Text;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Jahresstunden;
        public GpStatic gpStatic_Jahresstunden_Value;
        public GpLink gpLink_Jahresstunden_Text;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel18;
        public GpStatic gpStatic_Anrechnungen_Value;
        public GpLink gpLink_Anrechnungen_Text;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel19;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel20;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel21;
        private GpGroupBox gpGroupBox_KontextInfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel22;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel23;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel24;
        public GpStatic gpStatic_Differenz_Value;
        public GpStatic gpStatic_IstWoche_Value;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel25;
        public GpStatic gpStatic_Differenz_Text;
        private GpStatic gpStatic18;
        public GpStatic gpStatic_ProzentVomSoll_Text;
        public GpStatic gpStatic_ProzentVomSoll_Value;
        public GpStatic gpStatic19;
        private GpStatic gpStatic21;
        public GpLink gpLink_IstWoche_Text;
        public GpStatic gpStatic23;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel26;
        public GpStatic gpStatic25;
        public GpStatic gpStatic_MaximalWoche_Value;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel27;
        public GpStatic gpStatic_SollWoche_Value;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel29;
        public GpStatic gpStatic_Geeignete_Value;
        public GpLink gpLink_Geeignete_Text;
        private GpStatic gpStatic6;
        public GpStatic gpStatic_Geeignete_Faktorisiert_Text;
        public GpStatic gpStatic_Geeignete_Faktorisiert_Value;
        private GpStatic gpStatic10;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel28;
        public GpStatic gpStatic3;
        public GpStatic gpStatic_Lehrbefaehigung_Text;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        public GpStatic gpStatic_Faktor_Gesamt_Text;
        public GpStatic gpStatic_Faktor_Gesamt_Value;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public GpLink gpLink_Faktor_Befristung_Text;
        private GpStatic gpStatic26;
        public GpStatic gpStatic_Faktor_Befristung_Text;
        public GpStatic gpStatic_Faktor_Befristung_Value;
        public System.Windows.Forms.ToolTip toolTip_Befristungsfaktor;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel30;
        public GpStatic gpStatic_Wertkorrektur_Value;
        public GpLink gpLink_Wertkorrektur_Text;
    }
}
