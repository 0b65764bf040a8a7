/*
 * Resolves a size to a pixel count from its container's size, and gives a typed copy through
 * Clone.
 */
using System;

namespace Fenmelor.Window
{
	public interface ISize : ICloneable
	{
		int GetPixels(int containerSize);
		ISize Clone();
	}
}
