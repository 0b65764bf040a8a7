using System;
using Fenmelor.Notification;
using Fenmelor.Tools;
using System.Text.RegularExpressions;


namespace Fenmelor.Lingua
{
	/// <summary>
	/// 
	/// A Singleton class to quickly acquire lingua text based on its ID.
	/// 
	/// Usage:<p/>
	/// String text = LingNet.Instance.Txt(int iID)<br/>
	/// String text = LingNet.Instance.Txt(int iID, int iSubID)<br/>
	/// 
	/// or using the shorter form<p/>
	/// String text = LingNet.Instance.Txt(-(int iID*100+iSubID))
	///
	/// </summary>
	[CppExport.Class(true, false, true, false, false, false, false)]
	public class LingNet
	{
		/// <summary>
		/// Lazily created on first access to Instance with no locking, so the first access must
		/// come from a single thread.
		/// </summary>
		private static LingNet _instance;
		/// <summary>
		/// Keys are labels of the form ID_&lt;id&gt;_&lt;sub&gt;; a value here wins over resource
		/// text wherever replacements are applied.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, string> _replacementTexts = new System.Collections.Generic.Dictionary<string, string>(); // box labels

		/// <summary>
		/// Standard constructor
		/// </summary>
		private LingNet()
		{
		}

		public static void ShowLabel(bool state)
		{
			_showLabel = state;
		}

		/// <summary>
		/// Singleton implementation
		/// </summary>
		public static LingNet Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new LingNet();
					// Init sets the default language and loads LINGUA.GP, so the first Instance
					// access sends change notifications.
					_instance.Init();
				}

				return _instance;
			}
		}

		/// <summary>
		/// Initializes the instance
		/// </summary>
		public void Init()
		{
			SetLanguage("DE");

			LoadLinguaGPFile();
		}

		public void LoadLinguaGPFile()
		{
			// LINGUA.GP is expected in the same folder as the executable
			var entries = LinguaGPParser.Parse(AppDomain.CurrentDomain.BaseDirectory + "LINGUA.GP");
			var wasAnyChange = false;

			foreach (var entry in entries)
			{
				// Sub number 0 becomes 1 here, matching the sub id Txt(int) uses for a plain id.
				var id = GetLabelFromId(entry.TextNumber, entry.SubNumber);
				SetTextReplacement(id, entry.ReplacementText, true);
				wasAnyChange = true;
			}


			// Notifications were suppressed per entry, so send a single one for all of them now.
			if (wasAnyChange)
			{
				SendTextReplacementNotification();
			}
		}

		public void SetTextReplacement(string label, string text, bool suppressNotification = false)
		{
			// Setting a label that is already present overwrites its text; no check is made for
			// equality.
			_replacementTexts[label] = text;

			if (!suppressNotification)
			{
				SendTextReplacementNotification();
			}
		}

		public void SendTextReplacementNotification()
		{
			NotificationCenter.Instance.CustomNotifications.Post("TextsChanged", CausingAction.Altered, null, this);
		}

		public void ClearTextReplacement(string label, bool suppressNotification = false)
		{
			_replacementTexts.Remove(label);

			if (!suppressNotification)
			{
				SendTextReplacementNotification();
			}
		}

		public void ClearTextReplacements(bool suppressNotification = false)
		{
			// Read before Clear so that clearing an empty set sends no notification.
			var wasAnyChange = _replacementTexts.Count >= 1;

			_replacementTexts.Clear();

			if (wasAnyChange && !suppressNotification)
			{
				SendTextReplacementNotification();
			}
		}

		public bool IsReplaced(string label)
		{
			return _replacementTexts.ContainsKey(label);
		}

		public string GetTextWithoutReplacement(string label)
		{
			return GetText(label, false, false);
		}

		/// <summary>
		/// Builds the label string "ID_" + id + "_" + subId. A sub id of 0 is treated as 1.
		/// </summary>
		/// <param name="id">text id</param>
		/// <param name="subId">sub id</param>
		/// <returns>the label string</returns>
		private string GetLabelFromId(uint id, uint subId)
		{
			if (subId == 0)
			{
				subId = 1;
			}
			return $"ID_{id}_{subId}";
		}

		/// <summary>
		/// Queries the localized string per id.
		/// </summary>
		/// <example>
		/// Usage:<br/>
		///  String text = LingNet.Instance.Txt(int iID)
		///
		/// Actually does for a negative iID:<br/>
		/// iID = Math.Abs(iID);
		/// String text = LingNet.Instance.Txt(iID/100, iID%100)
		/// and otherwise:<br/>
		/// String text = LingNet.Instance.Txt(iID, 1)
		/// </example>
		/// <param name="iID">text id</param>
		/// <returns>localized string</returns>
		public string Txt(int iID)
		{
			// A negative id packs two ids: -(1234*100+5) gives -123405, which is split into id
			// 1234 and sub id 5. Sub ids above 99 cannot be packed this way.
			if (iID < 0)
			{
				iID = Math.Abs(iID); // make sure no negatives are processed here
				return Txt(iID / 100, iID % 100);
			}
			return Txt(iID, 1);
		}

		/// <summary>
		/// Queries the localized string per id and sub-id (usually used with text that has more than one value).
		/// </summary>
		/// <example>
		/// Usage:<br/>
		/// string text = LingNet.Instance.Txt(int iID, int iSubID)
		/// </example>
		/// <param name="iID"></param>
		/// <param name="iSubID"></param>
		/// <returns>localized string</returns>
		public string Txt(int iID, int iSubID)
		{
			LingKey key;
			if (iID < 0)
			{
				iID = Math.Abs(iID); // make sure no negatives are processed here
				// The packed form wins even when a sub id is passed; iSubID is then ignored.
				key = new LingKey(iID / 100, iID % 100);
			}
			else
			{
				key = new LingKey(iID, iSubID);
			}
			return Txt(key);
		}

		/// <summary>
		/// Queries the localized string per id, like Txt(int iID); the given text (the German
		/// original) is returned when the id has no text.
		/// </summary>
		public string Txt(int iID, string defaultText)
		{
			var label = "ID_" + iID.ToString() + "_1";
			return LabelExists(label) || UntranslatedLabelExists(label) ? Txt(iID) : defaultText;
		}


		/// <summary>
		/// Queries the localized string per id and sub-id in LingKey.
		/// </summary>
		/// <example>
		/// Usage:<br/>
		/// string text = LingNet.Instance.Txt(LingKey key)
		/// </example>
		/// <param name="key">LingKey instance containing two id values:
		/// - id
		/// - sub-id.
		/// </param>
		/// <returns>localized string</returns>
		public string Txt(LingKey key)
		{
			string _strID =
				"ID_" + key.Id.ToString() + "_" + key.SubId.ToString();

			// Check first the localized text, then the untranslated one.

			if (LabelExists(_strID))
			{
				return GetText(_strID);
			}

			if (UntranslatedLabelExists(_strID))
			{
				return GetUntranslatedText(_strID);
			}

			return GetText(_strID);
		}

		public bool LabelExists(string label)
		{
			return Resource.ResourceManager.GetString(label, Resource.Culture) != null;
		}

		public bool UntranslatedLabelExists(string label)
		{
			return UntranslatedResources.ResourceManager.GetString(label, UntranslatedResources.Culture) != null;
		}

		/// <summary>
		/// Check whether a given string id is translated in its current fallback particularity.
		/// Specifically, we only want C# RESX strings here.
		/// </summary>
		/// <param name="label"></param>
		/// <returns></returns>
		public bool IsTranslated(string label)
		{
			try
			{
				// Only the current culture's own resources are checked because
				// TranslationCheckCultureInfo has no parent. The result relies on a
				// NullReferenceException from the empty parent chain; a missing label that returns
				// null still counts as translated.
				Resource.ResourceManager.GetString(label, new TranslationCheckCultureInfo(Resource.Culture.Name));
			}
			catch (NullReferenceException)
			{
				return false;
			}
		
			return true;
		}

		private static bool _showLabel = false;
		private string GetText(string label, bool fallbackToUntranslated, bool withReplacements)
		{
			string strReturn;
			if (withReplacements && _replacementTexts.ContainsKey(label))
			{
				strReturn = _replacementTexts[label];
			}
			else if (fallbackToUntranslated && !LabelExists(label))
			{
				strReturn = GetUntranslatedText(label);
			}
			else
			{
				strReturn = Resource.ResourceManager.GetString(label, Resource.Culture);
			}

			if (strReturn == null)
			{
				// A missing text yields the label itself, so callers never get null.
				return label;
			}

			if (_showLabel)
			{
				strReturn = label + " " + strReturn;
			}
			
			return strReturn;
		}

		public string GetText(string label)
		{
			return GetText(label, false, true);
		}

		public string GetTextInSourceLanguage(string label)
		{
			var strReturn = Resource.ResourceManager.GetString(label, System.Globalization.CultureInfo.InvariantCulture);
			
			if (strReturn == null)
			{
				return label;
			}
			
			return strReturn;
		}

		public string GetTextWithFallback(string label)
		{
			return GetText(label, true, true);
		}

		public string GetUntranslatedText(string label)
		{
			string strReturn;
			if (_replacementTexts.ContainsKey(label))
			{
				strReturn = _replacementTexts[label];
			}
			else
			{
				strReturn = UntranslatedResources.ResourceManager.GetString(label, UntranslatedResources.Culture);
			}

			if (strReturn == null)
			{
				return label;
			}

			if (_showLabel)
			{
				strReturn = "[Untranslated] " + label + " " + strReturn;
			}
			return strReturn;
		}

		/// <summary>
		/// Queries the localized string for all sub-ids available and concatenates all parts consecutively.
		/// </summary>
		/// <param name="iID">text id</param>
		/// <returns>all parts of a localized string that belongs to one id</returns>
		public string MultiTxt(int iID)
		{
			string strReturn = "";

			// At most nine sub ids are joined, and the first missing one ends the loop;
			// replacements count only for sub ids that also exist as resources.
			for (int i = 1; i <= 9; i++)
			{
				string strLookUpID = "ID_" + iID.ToString() + "_" + i.ToString();
				if (!LabelExists(strLookUpID))
				{
					break;
				}
				strReturn += " " + GetText(strLookUpID);
			}

			return strReturn.Trim();
		}

		/// <summary>
		/// Sets the current language.
		/// </summary>
		/// <param name="language"></param>
		public void SetLanguage(string language)
		{
			if (!CultureMap.TryGetMappedCulture(language, out var culture))
			{
				// An unknown code falls back to the single culture "DE" with no further chain.
				culture = new[] { "DE" };
			}

			try
			{
				var cultureInfo = new FallbackCultureInfo(culture);
				UntranslatedResources.Culture = cultureInfo;
				Resource.Culture = cultureInfo;

				// Notify all listeners for text changes
				SendTextReplacementNotification();
			}
			catch (Exception e)
			{
				// On failure the previous cultures stay set and no notification is sent.
				UntisLogger.LogError<LingNet>(e, "The culture {culture} could not be set.", culture);
			}
		}

		/// <summary>
		/// Fills placeholders in a string that use the pattern "{i}" with the corresponding array elements.
		/// </summary>
		/// <param name="templateStr">The template string with placeholders.</param>
		/// <param name="values">The array of values to substitute for placeholders.</param>
		/// <returns>The filled string.</returns>
		public static string FillPlaceholders(string templateStr, string [] values)
		{
			try
			{
				return string.Format(templateStr, values);
			}
			catch (FormatException)
			{
				// Counts placeholder occurrences, not distinct indexes, so "{0} {0}" counts as
				// two. Missing values are filled with their own placeholder text, so "{0} {1}"
				// with one value "a" gives "a {1}".
				var totalPlaceholders = Regex.Matches(templateStr, @"\{(\d+)}").Count;
				if (values.Length < totalPlaceholders)
				{
					var newValues = new string[totalPlaceholders];
					int i = 0;
					for (i = 0; i < values.Length; i++)
					{
						newValues[i] = values[i];
					}

					for (var j = i; j < totalPlaceholders; j++)
					{
						newValues[j] = $"{{{j}}}";
					}

					return FillPlaceholders(templateStr, newValues);
				}
			}

			// Reached when format fails despite enough values, e.g. for "{2}" with values of
			// length 3 or a stray brace; the template is returned unchanged.
			return templateStr;
		}
	}
}
