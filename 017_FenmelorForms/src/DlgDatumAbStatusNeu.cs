/*
 * Shows a small dialog that collects a new date, a new status and a new target text, and exposes
 * them through properties that read and write the controls directly. The status is typed into a
 * free text box or picked from a combo box filled by AddToStatusCombo. Both controls sit at the
 * same spot, and StatusComboActive decides which one is visible and which one StatusNeu uses. The
 * constructor starts in text mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Fenmelor.Forms.Controls;


namespace Fenmelor.Forms
{
	[CppExport.Class(true, false, false, false, false, false, false)]
	public class DlgDatumAbStatusNeu : UntisDialog
	{
		#region Fields

		/// <summary>
		/// Backing value for StatusComboActive; it is only changed through that setter, so it
		/// always matches which status control is visible.
		/// </summary>
		private bool bStatusComboActive;

		#endregion Fields

		#region Properties

		[CppExport.Member]
		public System.String StatusNeu
		{
			get 
			{
				// In combo mode nothing is selected until a caller sets or picks an item;
				// SelectedItem is then null and this returns an empty string.
				if( StatusComboActive )
				{
					return Convert.ToString(comboBox_StatusNeu.SelectedItem);
				}
				else
				{
					return textBox_StatusNeu.Text;
				}
			}
			// Writes go to whichever control the current mode selects, so StatusComboActive must
			// be set before StatusNeu; a value written in text mode stays in the text box and is
			// not carried over when the mode is switched.
			set 
			{
				if( StatusComboActive )
				{
					comboBox_StatusNeu.SelectedItem = value;
				}
				else
				{
					textBox_StatusNeu.Text = value;
				}
			}
		}

		[CppExport.Member]
		public System.String SollNeu
		{
			get { return textBox_SollNeu.Text; }
			set { textBox_SollNeu.Text = value; }
		}

		[CppExport.Member]
		public System.DateTime DatumNeu
		{
			get { return dateTimePicker_DatumNeu.Value; }
			set { dateTimePicker_DatumNeu.Value = value; }
		}

		[CppExport.Member]
		public System.Boolean StatusComboActive
		{
			get { return bStatusComboActive; }
			set
			{
				comboBox_StatusNeu.Visible = value;
				textBox_StatusNeu.Visible = !value;
				bStatusComboActive = value;
			}
		}

	#endregion Properties

	#region Constructors

		/// <summary>
		/// create window DlgDatumAbStatusNeu
		/// </summary>
		[CppExport.Member]
		public DlgDatumAbStatusNeu()
		{
			InitializeComponent();

			InitText();
			PlaceOkCancelButtons();

			// Text mode by default: the text box is shown and the combo hidden, overriding the
			// designer's visibility settings.
			this.StatusComboActive = false;

			this.okButton.DialogResult	 = DialogResult.OK;
			this.cancelButton.DialogResult = DialogResult.Cancel;

			this.okButton.Visible	 = false;
			this.cancelButton.Visible = false;
		}

	#endregion Constructors

	#region Methods

		/// <summary>
		/// load multi langauge texts of the dialog
		/// </summary>
		[CppExport.Member]
		public void InitText()
		{
			this.cancelButton.Text		= Fenmelor.Lingua.LingNet.Instance.Txt(9001);	// Cancel
			this.okButton.Text			= Fenmelor.Lingua.LingNet.Instance.Txt(9002);	// OK

			this.label_DatumNeu.Text		= Fenmelor.Lingua.LingNet.Instance.Txt(19921, 2);	// Datum Neu
			this.label_StatusNeu.Text	= Fenmelor.Lingua.LingNet.Instance.Txt(19920, 2);	// Status Neu
			this.label_SollNeu.Text		= Fenmelor.Lingua.LingNet.Instance.Txt(19927, 2);	// Soll Neu
		}

		/// <summary>
		/// MinDate is assigned before MaxDate, and the picker rejects a minimum later than its
		/// current maximum with an ArgumentOutOfRangeException, so moving the whole range past the
		/// old maximum throws here.
		/// </summary>
		[CppExport.Member]
		public void SetDateTimeRange( DateTime MinDate, DateTime MaxDate)
		{
			this.dateTimePicker_DatumNeu.MinDate = MinDate;
			this.dateTimePicker_DatumNeu.MaxDate = MaxDate;
		}

		[CppExport.Member]
		public void AddToStatusCombo( String str )
		{
			this.comboBox_StatusNeu.Items.Add(str);
		}

	#endregion Methods

	#region Windows Forms Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// For the Designer only
		/// </summary>
		private void InitializeComponent()
		{
			this.cancelButton = new Fenmelor.Forms.Controls.GpButton();
			this.okButton = new Fenmelor.Forms.Controls.GpButton();
			this.dateTimePicker_DatumNeu = new System.Windows.Forms.DateTimePicker();
			this.comboBox_StatusNeu = new System.Windows.Forms.ComboBox();
			this.textBox_SollNeu = new System.Windows.Forms.TextBox();
			this.label_DatumNeu = new System.Windows.Forms.Label();
			this.label_StatusNeu = new System.Windows.Forms.Label();
			this.label_SollNeu = new System.Windows.Forms.Label();
			this.textBox_StatusNeu = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.cancelButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.okButton)).BeginInit();
			this.SuspendLayout();
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(197, 98);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 10;
			this.cancelButton.Text = "$Abbrechen";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(116, 98);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 9;
			this.okButton.Text = "$Ok";
			this.okButton.UseVisualStyleBackColor = true;
			// 
			// dateTimePicker_DatumNeu
			// 
			this.dateTimePicker_DatumNeu.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_DatumNeu.Location = new System.Drawing.Point(12, 12);
			this.dateTimePicker_DatumNeu.Name = "dateTimePicker_DatumNeu";
			this.dateTimePicker_DatumNeu.Size = new System.Drawing.Size(97, 20);
			this.dateTimePicker_DatumNeu.TabIndex = 11;
			// 
			// comboBox_StatusNeu
			// 
			this.comboBox_StatusNeu.FormattingEnabled = true;
			this.comboBox_StatusNeu.Location = new System.Drawing.Point(12, 38);
			this.comboBox_StatusNeu.Name = "comboBox_StatusNeu";
			this.comboBox_StatusNeu.Size = new System.Drawing.Size(97, 21);
			this.comboBox_StatusNeu.TabIndex = 12;
			// 
			// textBox_SollNeu
			// 
			this.textBox_SollNeu.Location = new System.Drawing.Point(12, 65);
			this.textBox_SollNeu.Name = "textBox_SollNeu";
			this.textBox_SollNeu.Size = new System.Drawing.Size(97, 20);
			this.textBox_SollNeu.TabIndex = 13;
			// 
			// label_DatumNeu
			// 
			this.label_DatumNeu.Location = new System.Drawing.Point(115, 12);
			this.label_DatumNeu.Name = "label_DatumNeu";
			this.label_DatumNeu.Size = new System.Drawing.Size(157, 20);
			this.label_DatumNeu.TabIndex = 14;
			this.label_DatumNeu.Text = "$Datum Neu";
			this.label_DatumNeu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_StatusNeu
			// 
			this.label_StatusNeu.Location = new System.Drawing.Point(115, 38);
			this.label_StatusNeu.Name = "label_StatusNeu";
			this.label_StatusNeu.Size = new System.Drawing.Size(157, 21);
			this.label_StatusNeu.TabIndex = 15;
			this.label_StatusNeu.Text = "$Status Neu";
			this.label_StatusNeu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_SollNeu
			// 
			this.label_SollNeu.Location = new System.Drawing.Point(115, 65);
			this.label_SollNeu.Name = "label_SollNeu";
			this.label_SollNeu.Size = new System.Drawing.Size(157, 20);
			this.label_SollNeu.TabIndex = 16;
			this.label_SollNeu.Text = "$Soll Neu";
			this.label_SollNeu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBox_StatusNeu
			// 
			this.textBox_StatusNeu.Location = new System.Drawing.Point(12, 38);
			this.textBox_StatusNeu.Name = "textBox_StatusNeu";
			this.textBox_StatusNeu.Size = new System.Drawing.Size(97, 20);
			this.textBox_StatusNeu.TabIndex = 17;
			this.textBox_StatusNeu.Visible = false;
			// 
			// DlgDatumAbStatusNeu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 135);
			this.Controls.Add(this.textBox_StatusNeu);
			this.Controls.Add(this.label_SollNeu);
			this.Controls.Add(this.label_StatusNeu);
			this.Controls.Add(this.label_DatumNeu);
			this.Controls.Add(this.textBox_SollNeu);
			this.Controls.Add(this.comboBox_StatusNeu);
			this.Controls.Add(this.dateTimePicker_DatumNeu);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Name = "DlgDatumAbStatusNeu";
			this.Text = "DlgDatumAbStatusNeu";
			((System.ComponentModel.ISupportInitialize)(this.cancelButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.okButton)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	#endregion

		private System.ComponentModel.IContainer components;
		private DateTimePicker dateTimePicker_DatumNeu;
		private ComboBox comboBox_StatusNeu;
		private TextBox textBox_SollNeu;
		private Label label_DatumNeu;
		private Label label_StatusNeu;
		private Label label_SollNeu;
		private TextBox textBox_StatusNeu;
		private Fenmelor.Forms.Controls.GpButton cancelButton;
		private Fenmelor.Forms.Controls.GpButton okButton;
	}
}
