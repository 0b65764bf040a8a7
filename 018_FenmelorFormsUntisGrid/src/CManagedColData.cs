/*
 * Per-column record shared with native code; Id starts at -1 and Active at true until a caller
 * sets them.
 */
using System;

namespace Fenmelor.Forms.UntisGrid
{
	[CppExport.Class(true, false, true, false, false, false, false)]
	public class CManagedColData
	{
		public int Id { get; set; } = -1;
		public bool RenderAsHtml { get; set; }
		public bool Active { get; set; } = true;
		public bool UseClassComparer { get; set; } = false;
		public IntPtr NativeObject { get; set; }
	}
}
