namespace Fenmelor.Window
{
	/// <summary>
	/// Öffentlicher Konstantenwert, siehe Doku..
	/// </summary>
	public enum DimensionEnum
	{
		/// <summary>None</summary>
		None = 0x00,
		/// <summary>Horizontal</summary>
		Horizontal = 0x01,
		/// <summary>Vertical</summary>
		Vertical = 0x02, 
		/// <summary>Both</summary>
		Both = 0x03
	}
}
