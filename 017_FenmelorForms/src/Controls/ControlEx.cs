/*
 * Three tool strip items each host a WinForms control: a check box, a labelled spin control and a
 * text box. Each constructor hands a new control to the ToolStripControlHost base. The item then
 * gets that control back through the base Control property. Its properties, including the
 * overridden Text, read and write the hosted control rather than the item itself. The text box
 * item also catches the box's PreviewKeyDown and KeyDown events and raises them again through its
 * own events.
 */
namespace Fenmelor.Forms.Controls
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Displays a check box alongside arbitrary text.
	/// </summary>
	public class ToolStripCheckBox : ToolStripControlHost
	{

		/// <summary>
		/// The base constructor must receive the CheckBox, because CheckBoxCtrl reads it back from
		/// Control, which the constructor body already relies on.
		/// </summary>
		public ToolStripCheckBox() : base(new CheckBox())
		{
			CheckBoxCtrl.BackColor = Color.Transparent;
		}
		public CheckBox CheckBoxCtrl
		{
			get
			{
				// Control holds the CheckBox passed to the base constructor, so this cast
				// succeeds.
				return Control as CheckBox;
			}
		}

		public bool Checked
		{
			get
			{
				return this.CheckBoxCtrl.Checked;
			}
			set
			{
				this.CheckBoxCtrl.Checked = value;
			}
		}
		public override string Text
		{
			get
			{
				return this.CheckBoxCtrl.Text;
			}
			set
			{
				this.CheckBoxCtrl.Text = value;
			}
		}
	}

	/// <summary>
	/// Displays one or more spin (up-down) controls alongside arbitrary text.
	/// </summary>
	public class ToolStripNumericSpinWithLabel : ToolStripControlHost
	{
		public ToolStripNumericSpinWithLabel() : base(new NumericSpinWithLabel())
		{
			// Writes the host item's own Text through base, bypassing the override below, which
			// would forward to the hosted spin control.
			base.Text = "";
		}

		public NumericSpinWithLabel NumericSpinWithLabelCtrl
		{
			get
			{
				return Control as NumericSpinWithLabel;
			}
		}

		public override string Text
		{
			get
			{
				return this.NumericSpinWithLabelCtrl.Text;
			}
			set
			{
				this.NumericSpinWithLabelCtrl.Text = value;
			}
		}


		public int Minimum
		{
			get
			{
				return this.NumericSpinWithLabelCtrl.Minimum;
			}
			set
			{
				this.NumericSpinWithLabelCtrl.Minimum = value;
			}
		}

		public int Maximum
		{
			get
			{
				return this.NumericSpinWithLabelCtrl.Maximum;
			}
			set
			{
				this.NumericSpinWithLabelCtrl.Maximum = value;
			}
		}

		public int Value
		{
			get
			{
				return this.NumericSpinWithLabelCtrl.Value;
			}
			set
			{
				this.NumericSpinWithLabelCtrl.Value = value;
			}
		}
	}



	public class ToolStripTextBoxGP : ToolStripControlHost
	{
		public ToolStripTextBoxGP() : base(new TextBox())
		{
			// Stops the text box from shrinking below 100 by 20 pixels.
			this.TextBoxCtrl.MinimumSize = new Size(100, 20);
			// Goes through the BorderStyle property below, so it sets the text box's border.
			this.BorderStyle = BorderStyle.FixedSingle;

			// Both handlers forward to this class's events, so subscribers get the TextBox as
			// sender, not this tool strip item.
			this.TextBoxCtrl.PreviewKeyDown += OnHandlePreviewKeyDown;

			this.TextBoxCtrl.KeyDown += OnHandleKeyDown;
		}


		#region Events
		private void OnHandlePreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// The null check skips raising the event when nobody has subscribed.
			if (PreviewKeyDown != null)
			{
				this.PreviewKeyDown(sender, e);
			}
		}
		private void OnHandleKeyDown(object sender, KeyEventArgs e)
		{
			if (KeyDown != null)
			{
				this.KeyDown(sender, e);
			}
		}



		public event PreviewKeyDownEventHandler PreviewKeyDown;


		public event KeyEventHandler KeyDown;
		#endregion


		public BorderStyle BorderStyle
		{
			get
			{
				return this.TextBoxCtrl.BorderStyle;
			}
			set
			{
				this.TextBoxCtrl.BorderStyle = value;
			}
		}

		public Size MinimumSize
		{
			get
			{
				return this.TextBoxCtrl.MinimumSize;
			}
			set
			{
				this.TextBoxCtrl.MinimumSize = value;
			}
		}



		public TextBox TextBoxCtrl
		{
			get
			{
				return Control as TextBox;
			}
		}

		public override string Text
		{
			get
			{
				return this.TextBoxCtrl.Text;
			}
			set
			{
				this.TextBoxCtrl.Text = value;
			}
		}
	}
}
