/*
 * Base Windows Forms control whose background starts as ColorStore.ThemeBkColor.
 */
using System.Windows.Forms;

namespace Fenmelor.Forms
{
	public class UntisControl:System.Windows.Forms.Control
	{
		public UntisControl() : base()
		{
			this.BackColor = ColorStore.ThemeBkColor;
		}
	}
}
