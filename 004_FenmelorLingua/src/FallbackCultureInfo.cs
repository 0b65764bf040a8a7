/*
 * Builds a culture whose Parent chain visits every culture in a name array in order. Between
 * names, each culture's own parents are visited before the next name is used.
 */
using System;
using System.Globalization;

namespace Fenmelor.Lingua
{
	public class FallbackCultureInfo : CultureInfo
	{
		public FallbackCultureInfo FallbackCulture { get; }

		public FallbackCultureInfo(string[] names) : base(names[0])
		{
			if (names.Length > 1)
			{
				if (String.IsNullOrEmpty(base.Parent.Name))
				{
					var nextNames = new string[names.Length - 1];
					Array.Copy(names, 1, nextNames, 0, nextNames.Length);
					FallbackCulture = new FallbackCultureInfo(nextNames);
				} else
				{
					FallbackCulture = new FallbackCultureInfo(this, names);
				}
			}
		}

		private FallbackCultureInfo(string name) : base(name)
		{
		}

		/// <summary>
		/// The names array still begins with the name already in use, so index 0 is dropped once
		/// the invariant parent is reached.
		/// </summary>
		private FallbackCultureInfo(CultureInfo sourceCulture, string[] names) : base(sourceCulture.Parent.Name)
		{
			if (String.IsNullOrEmpty(base.Parent.Name))
			{
				if (names.Length > 1)
				{
					var newNames = new string[names.Length - 1];
					for (var i = 0; i < names.Length - 1; i++)
					{
						newNames[i] = names[i + 1];
					}

					FallbackCulture = new FallbackCultureInfo(newNames);
				} else
				{
					FallbackCulture = new FallbackCultureInfo(names[1]);
				}
			} else
			{
				FallbackCulture = new FallbackCultureInfo(this, names);
			}
		}

		/// <summary>
		/// Resource lookup follows Parent. For example, {"pt-BR","pt-PT","en-US"} is walked as
		/// pt-BR, pt, pt-PT, pt, en-US, en.
		/// </summary>
		public sealed override CultureInfo Parent => FallbackCulture ?? base.Parent;
	}
}
