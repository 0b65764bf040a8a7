/*
 * A culture with a null parent, so lookups never fall back.
 */
using System.Globalization;
namespace Fenmelor.Lingua
{
	public class TranslationCheckCultureInfo : CultureInfo
	{
		public TranslationCheckCultureInfo(string name) : base(name)
		{
		}

		public sealed override CultureInfo Parent => null;
	}
}
