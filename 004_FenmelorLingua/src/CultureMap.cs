using System.Collections.Generic;

// ReSharper disable StringLiteralTypo

namespace Fenmelor.Lingua
{
	public static class CultureMap
	{
		/// <summary>
		/// Keys are two-letter codes and are matched case-sensitively, since the dictionary uses
		/// the default comparer.
		/// </summary>
		public static bool TryGetMappedCulture(string language, out string [] culture)
		{
			return CultureMapWithFallbacks.TryGetValue(language, out culture);
		}
		
		/// <summary>
		/// Each array is the lookup order: the first entry is the main culture, the later ones are
		/// fallbacks passed to FallbackCultureInfo. Some codes differ from the ISO code of the
		/// language they map to, e.g. "SW" gives sv-SE and "MA" gives hu-HU, so look up by key and
		/// never derive it. "de-HS" and "no-HS" are not standard culture names; whether they can be
		/// built depends on the system, and SetLanguage logs the failure when they cannot.
		/// </summary>
		private static Dictionary<string, string[]> CultureMapWithFallbacks = new Dictionary<string, string[]>
		{
			{"AF", new[] {"af-ZA", "nl-NL", "en-US"}}, //NOT IMPLEMENTED Afrikaansch -> Afrikaans
			{"AL", new[] {"sq-AL", "en-US"}}, // Albanian
			{"AR", new[] {"ar-SA", "en-US"}}, // Arabic
			{"BR", new[] {"pt-BR", "pt-PT", "en-US"}}, // Brazilian
			{"DH", new[] {"de-HS", "de-DE"}}, //[NOT IMPLEMENTED] Deutsch HS
			{"DK", new[] {"da-DK", "en-US"}}, // Danish
			{"ES", new[] {"et-EE", "en-US"}}, // Estonian (allocated ET before see CI-3574) and changed
			{"EU", new[] {"eu-ES", "es-ES", "en-US"}}, // Euskara -- old ID kept
			{"FA", new[] {"fa-IR", "en-US"}}, // Farsi (Persian-> Iran) cycle:31446 
			{"FO", new[] {"fo-FO", "da-DK", "en-US"}}, // Farosisch -> "Faroese(\aquo{a}rese); seems odd to take separate Danish instead inheriting from da-DK: un-specialized culture sub-cultures inherit from first specialized parent (CI-14767)
			{"FR", new[] {"fr-FR", "en-US"}}, //French
			{"GR", new[] {"el-GR", "en-US"}}, //Greek
			{"HE", new[] {"he-IL", "en-US"}}, //Hebrew
			{"HR", new[] {"hr-HR", "en-US"}}, //Croatian
			{"IT", new[] {"it-IT", "en-US"}}, //Italian
			{"KT", new[] {"ca-ES", "es-ES", "en-US"}}, //Katalan
			{"LV", new[] {"lv-LV", "en-US"}}, //Latvian
			{"MA", new[] {"hu-HU", "en-US"}}, //Magyar
			{"NH", new[] {"no-HS", "nb-NO", "en-US"}}, // Norwegian (CI-23380) after Norwegian -> Norwegian BM
			{"NL", new[] {"nl-NL", "en-US"}}, //Dutch
			{"NO", new[] {"nb-NO", "en-US"}}, //Norwegian Bokm\aring{}l
			{"PL", new[] {"pl-PL", "en-US"}}, //Polish
			{"PO", new[] {"pt-PT", "en-US"}}, //European Portuguese
			{"RO", new[] {"ro-RO", "en-US"}}, //Romanian
			{"RU", new[] {"ru-RU", "en-US"}}, //Russian
			{"SF", new[] {"fi-FI", "en-US"}}, //Suomi -> Finnish
			{"SL", new[] {"sl-SI", "en-US"}}, //Slovene -> Slovenian
			{"SP", new[] {"es-ES", "en-US"}}, //Spanish
			{"SR", new[] {"sr-Cyrl", "en-US"}}, //servbosnisch (no latin alphabet)-> Bosnisch -> Bosnian
			{"ST", new[] {"sk-SK", "en-US"}}, //Slowakisch (CI-36917) SK -> ST used afterwards CI-19205
			{"SW", new[] {"sv-SE", "en-US"}}, //Swedish
			{"TH", new[] {"th-TH", "en-US"}}, //Thai(Thailand) cycle 25683
			{"TR", new[] {"tr-TR", "en-US"}}, //Turkish
			{"UA", new[] {"uk-UA", "en-US"}}, // Ucranian CI-14263
			{"UK", new[] {"en-US", "en-US"}}, //English
		};
	}
}
