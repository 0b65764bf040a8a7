/*
 * Exception subclass with only a parameterless constructor, adding no message or data.
 */
using System;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
	public class LessonMatrixCompareException : Exception
	{
		public LessonMatrixCompareException() : base()
		{
		}
	}
}
