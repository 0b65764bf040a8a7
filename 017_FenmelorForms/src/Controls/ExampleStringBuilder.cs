namespace Fenmelor.Forms.Controls
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using CppExport;
	using Fenmelor.Lingua;
	using System.Windows.Forms;

	/// <summary>
	/// This class handles the creation of an example list string
	/// </summary>
	[Class]
	[AddGenericImplementation(typeof(string))]
	[AddGenericImplementation(typeof(int))]
	public static class ExampleStringBuilder<T>
	{
		/// <summary>
		/// Builds the examples string.
		/// </summary>
		/// <param name="Examples">The examples.</param>
		/// <param name="PreferedNumberOfExamples">The perferred number of examples.</param>
		/// <param name="MaximumNumberOfExamples">The maximum number of examples.</param>
		/// <returns>Examples.</returns>
		[Member]
		public static string BuildExamplesString(List<T> Examples, int PreferedNumberOfExamples = 8, int MaximumNumberOfExamples = 12)
		{
			// Lists shorter than the maximum are shown in full. From the maximum on, only the
			// preferred count is joined and the rest are summarised, e.g. 15 items with defaults
			// show 8 and report 7 more. PreferedNumberOfExamples must not exceed the list count,
			// or GetRange throws.
			if (Examples.Count < MaximumNumberOfExamples)
			{
				return string.Join(", ", Examples);
			}
			else
			{
				return string.Join(", ", Examples.GetRange(0, PreferedNumberOfExamples)) + string.Format(LingNet.Instance.GetText("UNITY_MIGRATION_UNSUPPORTED_EXAMPLES_AND_MORE"), Examples.Count - PreferedNumberOfExamples);
			}
		}
	}
}
