// Stand-in for the native program's data fields (Fenmelor.PseudoDataModel.IDataField) that the value
// pages show in their labels and edit fields: a field reads its text from the host's accounting or
// school each time the page updates; a number typed into an edit field is written back by the host's
// handler of the page's WertEingetragen event, as is a number set as the field's text; a figure of the
// accounting is only read. A field with no place in the school keeps what is typed.
using System;
using System.Globalization;
using Fenmelor.PseudoDataModel;

namespace Fenmelor.Host.Forms
{
    internal sealed class HostDataField : IDataField
    {
        private readonly Func<string> _read;
        private readonly Action<decimal> _write;

        public HostDataField(int identifier, string name, Func<string> read, Action<decimal> write = null)
        {
            Identifier = identifier;
            Name = name;
            _read = read;
            _write = write;
        }

        /// <summary>A field the host keeps itself, starting empty.</summary>
        public static HostDataField Stored(int identifier, string name)
        {
            var text = "";
            return new HostDataField(identifier, name, () => text, amount => text = amount.ToString(CultureInfo.InvariantCulture));
        }

        public int Identifier { get; }
        public string Name { get; }
        public string Text { get => _read(); set => Write(value); }
        public object Value { get => Text; set => Text = Convert.ToString(value, CultureInfo.InvariantCulture); }
        public string DragText => Name + ": " + Text;
        public bool Valid => true;

        /// <summary>Writes a typed number back; false when the text is no number or the field is only read.</summary>
        public bool Write(string text)
        {
            if (_write == null || !decimal.TryParse(text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out var amount))
                return false;
            _write(amount);
            return true;
        }
    }
}
