/*
 * Reads replacement texts line by line into entries. A missing file gives an empty list.
 * Consecutive lines sharing a text number get sub numbers 1, 2, 3 and so on.
 */
using System.Collections.Generic;
using System.IO;
namespace Fenmelor.Lingua
{
	public class LinguaGPParser
	{

		public static IEnumerable<LinguaEntry> Parse(string filePath)
		{
			var list = new List<LinguaEntry>();
			if (!File.Exists(filePath))
			{
				return list;
			}

			try
			{
				using (StreamReader sr = new StreamReader(filePath))
				{
					uint textNumberValue = 0;
					uint subNumberValue = 0;
					uint next = 0;
					string line;
					while ((line = sr.ReadLine()) != null)
					{
						// A line counts only if its second field is a number. The third part keeps
						// its spaces, so "x 12 a b" gives text "a b".
						string[] parts = line.Split(new[] { ' ' }, 3);
						if (parts.Length == 3 && uint.TryParse(parts[1], out textNumberValue))
						{
							// Text numbers 12, 12, 7 give sub numbers 1, 2, 1.
							if (textNumberValue == next)
							{
								subNumberValue++;
							}
							else
							{
								subNumberValue = 1;
							}

							list.Add(new LinguaEntry()
							{
								TextNumber = textNumberValue, SubNumber = subNumberValue, ReplacementText = parts[2]
							});
							next = textNumberValue;
						}
					}

					sr.Close();
				}
			}
			catch (FileNotFoundException)
			{
				return list;
			}

			return list;
		}
	}
}
