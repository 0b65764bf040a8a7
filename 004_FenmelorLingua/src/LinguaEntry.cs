/*
 * One replacement text read from the lingua file, with its numbers.
 */
namespace Fenmelor.Lingua
{
	public class LinguaEntry
	{
		public uint TextNumber { get; set; }
		public uint SubNumber { get; set; }
		public string ReplacementText { get; set; }
	}
}
