namespace Fenmelor.Forms.Controls
{
	using CppExport;

	using System;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.Drawing;

	[Class]
	public class Utils
	{
		//::337897-6 2014-10-13 :: Anpassung an Bildschirm mit anderer DPI (WPF->WinForms)
		private static float _ScalingFactor = 1;
		/// <summary>
		/// if !=1 the all graphical elemnts will be scalled with ScalingFactor
		/// </summary>
		[Member]
		public static float ScalingFactor
		{
			get
			{
				// Zero is treated as unset and reset to 1, so callers scaling by this never
				// multiply by zero. Negative values pass through unchanged.
				if (_ScalingFactor == 0)
					_ScalingFactor = 1;
				return _ScalingFactor;
			}

			set
			{
				_ScalingFactor = value;
			}
		}


		// Positions a control at the given YPos and returns the YPos for the next Control
		public static int SetYPos(Control ctrl, int YPos, int YMargin = 5)
		{
			//In/Out(Control, vertical Position, Control Offset)
			System.Drawing.Point pnt = ctrl.Location;
			pnt.Y = YPos;
			ctrl.Location = pnt;
			// Returns the next free Y, e.g. YPos 10, height 20, margin 5 gives 35. Only Y changes;
			// X is kept.
			YPos = YPos + ctrl.Height + YMargin;
			return YPos;
		}

		// Positions a control at the given XPos and returns the XPos for the next Control
		public static int SetXPos(Control ctrl, int XPos, int XMargin = 5)
		{
			//In/Out(Control, horizontal Position, Control Offset)
			System.Drawing.Point pnt = ctrl.Location;
			pnt.X = XPos;
			ctrl.Location = pnt;
			// Returns the next free X, e.g. XPos 10, width 80, margin 5 gives 95.
			XPos = XPos + ctrl.Width + XMargin;
			return XPos;
		}


		public static float MeasureText(String str, Font f, Graphics g)
		{
			// Empty text is short-cut to 0; a null string is passed on to MeasureString.
			if (str == "")
				return 0.0F;
			else
				return g.MeasureString(str, f, new PointF(0, 0), StringFormat.GenericTypographic).Width;
		}

		public static Color ConvertColor(System.Windows.Media.Color oldColor)
		{
			// Converts between the WinForms and WPF colour types channel by channel, alpha
			// included.
			return Color.FromArgb(oldColor.A, oldColor.R, oldColor.G, oldColor.B);
		}

		public static System.Windows.Media.Color ConvertColor(Color oldColor)
		{
			return System.Windows.Media.Color.FromArgb(oldColor.A, oldColor.R, oldColor.G, oldColor.B);
		}
	}
}
