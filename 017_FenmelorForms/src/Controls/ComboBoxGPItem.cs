/*
 * Pairs display text with a separate ID string; ToString returns only the text, and omitted values
 * become empty strings.
 */
namespace Fenmelor.Forms.Controls
{
    public class ComboBoxGPItem
	{
		string _str;
		public ComboBoxGPItem()
		{
			_str = "";
			ID = "";
		}
		public ComboBoxGPItem(string str)
		{
			_str = str;
			ID = "";
		}
		public ComboBoxGPItem(string str, string ID)
		{
			_str = str;
			this.ID = ID;
		}

		public override string ToString() => _str;

		public string ID { get; set; }
	}
}
