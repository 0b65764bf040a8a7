namespace Fenmelor.Forms.Controls
{
	using System;
	using System.Collections.Generic;
	// ::UT52044-6 :: XamlClone ::
	using System.Windows;
	using System.Windows.Markup;
	using System.IO;

	public static class ExtensionMethods
	{
		/// <summary>
		/// Provides a function to clone WPF controls.
		/// </summary>
		/// <typeparam name="T">Control.</typeparam>
		/// <param name="original">original Object.</param>
		/// <returns>Clone of the Control.</returns>
		public static T XamlClone<T>(this T original) where T : class
		{
			if (original == null)
				return default(T);

			// The clone is a full serialise and parse round trip through XAML, so only what
			// XamlWriter writes survives; event handlers and bindings not written are lost.
			using (var stream = new MemoryStream())
			{

				XamlWriter.Save(original, stream);
				stream.Seek(0, SeekOrigin.Begin);
				object tmp = XamlReader.Load(stream);

				// Returns default when the parsed object is not a T.
				if (tmp is T)
					return (T)tmp;

				return default(T);
			}
		}
		/// <summary>
		/// Checks if an value is in the range of two values.
		/// </summary>
		/// <typeparam name="T">Generic parameter.</typeparam>
		/// <param name="item">The value that cold be between.</param>
		/// <param name="start">The value of the range.</param>
		/// <param name="end">Half open values.</param>
		/// <returns>True if it is between.</returns>
		public static bool IsBetween<T>(this T item, T start, T end)
		{
			// The bounds may be given in either order and both ends are inclusive, e.g. 5 lies
			// between 7 and 5 as well as between 5 and 7.
			return (Comparer<T>.Default.Compare(start, end) >= 0)
				? (Comparer<T>.Default.Compare(item, end) >= 0 && Comparer<T>.Default.Compare(item, start) <= 0)
				: (Comparer<T>.Default.Compare(item, start) >= 0 && Comparer<T>.Default.Compare(item, end) <= 0);
		}
	}
}
