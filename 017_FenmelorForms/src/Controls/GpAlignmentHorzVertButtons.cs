/*
 * Shows a 3×3 grid of toggle-style buttons under a caption and keeps the chosen ContentAlignment
 * in one field. Code that sets Alignment writes the field and then checks the matching button
 * through ShowAlignment. A user click goes the other way: its handler writes only the field and
 * does not run ShowAlignment. The constructor starts the control at TopLeft.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Lingua;

namespace Fenmelor.Forms.Controls
{
	/// <summary>
	/// Alignment the buttons
	/// </summary>
	public class GpAlignmentHorzVertButtons : System.Windows.Forms.UserControl
	{
		#region CONSTRUCTORS

		public GpAlignmentHorzVertButtons()
		{
			InitializeComponent();

            // localization
            lblAlignment.Text = LingNet.Instance.Txt(9039, 4);

            // This goes through the property rather than the field so that ShowAlignment checks
            // btnTopLeft. It must come after InitializeComponent, because ShowAlignment reads the
            // button fields and they are null until that method creates them.
            this.Alignment = ContentAlignment.TopLeft;  // default
        }

		#endregion


		#region EVENTS

		/// <summary>
		/// Top left..
		/// </summary>
		private void OnTopLeft(object sender, EventArgs e)
		{
			// Each of the nine click handlers writes the backing field directly, not the Alignment
			// property, so a click never re-enters ShowAlignment.
			this._alignment = ContentAlignment.TopLeft;
		}

		/// <summary>
		/// Top center..
		/// </summary>
		private void OnTopCenter(object sender, EventArgs e)
		{
			this._alignment = ContentAlignment.TopCenter;
		}

		/// <summary>
		/// Top right..
		/// </summary>
		private void OnTopRight(object sender, EventArgs e)
		{
			this._alignment = ContentAlignment.TopRight;
		}

		/// <summary>
		/// Middle left..
		/// </summary>
		private void OnMiddleLeft(object sender, EventArgs e)
		{
			this._alignment = ContentAlignment.MiddleLeft;
		}

		/// <summary>
		/// Middle Center..
		/// </summary>
		private void OnMiddleCenter(object sender, EventArgs e)
		{
			this._alignment = ContentAlignment.MiddleCenter;
		}

		/// <summary>
		/// Middle right..
		/// </summary>
		private void OnMiddleRight(object sender, EventArgs e)
		{
			this._alignment = ContentAlignment.MiddleRight;
		}

		/// <summary>
		/// Bottom left..
		/// </summary>
		private void OnBottomLeft(object sender, EventArgs e)
		{
			this._alignment = ContentAlignment.BottomLeft;
		}

		/// <summary>
		/// Bottom center..
		/// </summary>
		private void OnBottomCenter(object sender, EventArgs e)
		{
			this._alignment = ContentAlignment.BottomCenter;
		}

		/// <summary>
		/// Bottom right..
		/// </summary>
		private void OnBottomRight(object sender, EventArgs e)
		{
			this._alignment = ContentAlignment.BottomRight;
		}

		#endregion


		#region PRIVATE methods

		/// <summary>
		/// Shows the Alignment
		/// </summary>
		private void ShowAlignment()
		{
			// This sets only the button that matches the current value and does not clear any
			// other button itself. A value that is not one of the nine named members, such as a
			// cast integer, matches no case and leaves every button as it was.
			switch(this.Alignment)
			{
				case ContentAlignment.TopLeft:
					this.btnTopLeft.Checked = true;
					break;
				case ContentAlignment.TopCenter:
					this.btnTopCenter.Checked = true;
					break;
				case ContentAlignment.TopRight:
					this.btnTopRight.Checked = true;
					break;
				case ContentAlignment.MiddleLeft:
					this.btnMiddleLeft.Checked = true;
					break;
				case ContentAlignment.MiddleCenter:
					this.btnMiddleCenter.Checked = true;
					break;
				case ContentAlignment.MiddleRight:
					this.btnMiddleRight.Checked = true;
					break;
				case ContentAlignment.BottomLeft:
					this.btnBottomLeft.Checked = true;
					break;
				case ContentAlignment.BottomCenter:
					this.btnBottomCenter.Checked = true;
					break;
				case ContentAlignment.BottomRight:
					this.btnBottomRight.Checked = true;
					break;

			}
		}

		#endregion


		#region PROPERTIES

		/// <summary>
		/// The constructor seeds this through the Alignment property, and the click handlers write
		/// it directly.
		/// </summary>
		private ContentAlignment _alignment;
		/// <summary>
		/// Alignment for lesson text
		/// </summary>
		public ContentAlignment Alignment
		{
			get { return this._alignment; }
			set
			{
				// The value is stored first so that ShowAlignment, which reads the property back,
				// switches on the new value.
				this._alignment = value;
				this.ShowAlignment();
			}
		}

		#endregion


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose call. The child
			// controls are released by base.Dispose through the Controls collection.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnTopLeft = new GpRadioButton();
			this.btnTopCenter = new GpRadioButton();
			this.btnTopRight = new GpRadioButton();
			this.btnMiddleRight = new GpRadioButton();
			this.btnMiddleCenter = new GpRadioButton();
			this.btnMiddleLeft = new GpRadioButton();
			this.btnBottomRight = new GpRadioButton();
			this.btnBottomCenter = new GpRadioButton();
			this.btnBottomLeft = new GpRadioButton();
			this.lblAlignment = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnTopLeft
			// 
			this.btnTopLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnTopLeft.BackColor = System.Drawing.Color.White;
			this.btnTopLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTopLeft.Location = new System.Drawing.Point(3, 21);
			this.btnTopLeft.Name = "btnTopLeft";
			this.btnTopLeft.Size = new System.Drawing.Size(23, 23);
			this.btnTopLeft.TabIndex = 0;
			this.btnTopLeft.UseVisualStyleBackColor = false;
			this.btnTopLeft.Click += new System.EventHandler(this.OnTopLeft);
			// 
			// btnTopCenter
			// 
			this.btnTopCenter.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnTopCenter.BackColor = System.Drawing.Color.White;
			this.btnTopCenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTopCenter.Location = new System.Drawing.Point(32, 21);
			this.btnTopCenter.Name = "btnTopCenter";
			this.btnTopCenter.Size = new System.Drawing.Size(23, 23);
			this.btnTopCenter.TabIndex = 1;
			this.btnTopCenter.UseVisualStyleBackColor = false;
			this.btnTopCenter.Click += new System.EventHandler(this.OnTopCenter);
			// 
			// btnTopRight
			// 
			this.btnTopRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnTopRight.BackColor = System.Drawing.Color.White;
			this.btnTopRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTopRight.Location = new System.Drawing.Point(61, 21);
			this.btnTopRight.Name = "btnTopRight";
			this.btnTopRight.Size = new System.Drawing.Size(23, 23);
			this.btnTopRight.TabIndex = 2;
			this.btnTopRight.UseVisualStyleBackColor = false;
			this.btnTopRight.Click += new System.EventHandler(this.OnTopRight);
			// 
			// btnMiddleRight
			// 
			this.btnMiddleRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnMiddleRight.BackColor = System.Drawing.Color.White;
			this.btnMiddleRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMiddleRight.Location = new System.Drawing.Point(61, 50);
			this.btnMiddleRight.Name = "btnMiddleRight";
			this.btnMiddleRight.Size = new System.Drawing.Size(23, 23);
			this.btnMiddleRight.TabIndex = 5;
			this.btnMiddleRight.UseVisualStyleBackColor = false;
			this.btnMiddleRight.Click += new System.EventHandler(this.OnMiddleRight);
			// 
			// btnMiddleCenter
			// 
			this.btnMiddleCenter.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnMiddleCenter.BackColor = System.Drawing.Color.White;
			this.btnMiddleCenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMiddleCenter.Location = new System.Drawing.Point(32, 50);
			this.btnMiddleCenter.Name = "btnMiddleCenter";
			this.btnMiddleCenter.Size = new System.Drawing.Size(23, 23);
			this.btnMiddleCenter.TabIndex = 4;
			this.btnMiddleCenter.UseVisualStyleBackColor = false;
			this.btnMiddleCenter.Click += new System.EventHandler(this.OnMiddleCenter);
			// 
			// btnMiddleLeft
			// 
			this.btnMiddleLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnMiddleLeft.BackColor = System.Drawing.Color.White;
			this.btnMiddleLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMiddleLeft.Location = new System.Drawing.Point(3, 50);
			this.btnMiddleLeft.Name = "btnMiddleLeft";
			this.btnMiddleLeft.Size = new System.Drawing.Size(23, 23);
			this.btnMiddleLeft.TabIndex = 3;
			this.btnMiddleLeft.UseVisualStyleBackColor = false;
			this.btnMiddleLeft.Click += new System.EventHandler(this.OnMiddleLeft);
			// 
			// btnBottomRight
			// 
			this.btnBottomRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnBottomRight.BackColor = System.Drawing.Color.White;
			this.btnBottomRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBottomRight.Location = new System.Drawing.Point(61, 79);
			this.btnBottomRight.Name = "btnBottomRight";
			this.btnBottomRight.Size = new System.Drawing.Size(23, 23);
			this.btnBottomRight.TabIndex = 8;
			this.btnBottomRight.UseVisualStyleBackColor = false;
			this.btnBottomRight.Click += new System.EventHandler(this.OnBottomRight);
			// 
			// btnBottomCenter
			// 
			this.btnBottomCenter.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnBottomCenter.BackColor = System.Drawing.Color.White;
			this.btnBottomCenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBottomCenter.Location = new System.Drawing.Point(32, 79);
			this.btnBottomCenter.Name = "btnBottomCenter";
			this.btnBottomCenter.Size = new System.Drawing.Size(23, 23);
			this.btnBottomCenter.TabIndex = 7;
			this.btnBottomCenter.UseVisualStyleBackColor = false;
			this.btnBottomCenter.Click += new System.EventHandler(this.OnBottomCenter);
			// 
			// btnBottomLeft
			// 
			this.btnBottomLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnBottomLeft.BackColor = System.Drawing.Color.White;
			this.btnBottomLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBottomLeft.Location = new System.Drawing.Point(3, 79);
			this.btnBottomLeft.Name = "btnBottomLeft";
			this.btnBottomLeft.Size = new System.Drawing.Size(23, 23);
			this.btnBottomLeft.TabIndex = 6;
			this.btnBottomLeft.UseVisualStyleBackColor = false;
			this.btnBottomLeft.Click += new System.EventHandler(this.OnBottomLeft);
			// 
			// lblAlignment
			// 
			this.lblAlignment.Location = new System.Drawing.Point(3, 2);
			this.lblAlignment.Name = "lblAlignment";
			this.lblAlignment.Size = new System.Drawing.Size(87, 13);
			this.lblAlignment.TabIndex = 9;
			this.lblAlignment.Text = "%Alignment";
			// 
			// GpAlignmentHorzVertButtons
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblAlignment);
			this.Controls.Add(this.btnBottomRight);
			this.Controls.Add(this.btnBottomCenter);
			this.Controls.Add(this.btnBottomLeft);
			this.Controls.Add(this.btnMiddleRight);
			this.Controls.Add(this.btnMiddleCenter);
			this.Controls.Add(this.btnMiddleLeft);
			this.Controls.Add(this.btnTopRight);
			this.Controls.Add(this.btnTopCenter);
			this.Controls.Add(this.btnTopLeft);
			this.Name = "GpAlignmentHorzVertButtons";
			this.Size = new System.Drawing.Size(90, 103);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The buttons form a grid of 23-pixel squares at x 3, 32, 61 and y 21, 50, 79, a 29-pixel
		/// step, and their tab order runs row by row from TabIndex 0 to 8.
		/// </summary>
		private GpRadioButton btnTopLeft;
		private GpRadioButton btnTopCenter;
		private GpRadioButton btnTopRight;
		private GpRadioButton btnMiddleRight;
		private GpRadioButton btnMiddleCenter;
		private GpRadioButton btnMiddleLeft;
		private GpRadioButton btnBottomRight;
		private GpRadioButton btnBottomCenter;
		private GpRadioButton btnBottomLeft;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// This caption sits above the grid, and the constructor replaces its designer text with a
		/// localized string.
		/// </summary>
		private Label lblAlignment;
	}
}
