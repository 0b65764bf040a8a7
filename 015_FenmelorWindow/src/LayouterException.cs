/*
 * Exception for layout failures, such as a root area without a canvas.
 */
using System;

namespace Fenmelor.Window
{
	public sealed class LayouterException : Exception
	{
		public LayouterException(string message)
			: base(message) { }
	}
}
