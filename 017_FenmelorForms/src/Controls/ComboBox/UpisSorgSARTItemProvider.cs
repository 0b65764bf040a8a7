/*
 * Supplies a fixed list of two-digit codes, each paired with a German long name, for a combo box.
 * ItemsChanged keeps no handlers and Dispose does nothing, so a controller loads the list once
 * through SetItemProvider and never refreshes it.
 */
using System.Collections.Generic;

namespace Fenmelor.Forms.Controls.ComboBox
{
  [CppExport.Class]
  public class UpisSorgSARTItemProvider : IComboBoxItemProvider, System.IDisposable
  {
    public event System.EventHandler ItemsChanged
    {
      add { }
      remove { }
    }

    public void Dispose()
    { 
      
    }

    public IEnumerable<IComboBoxItem> GetItems()
    {
      // Each call builds new item objects in ascending code order. The order the user sees comes
      // from QueryPattern's sort keys, and GetSelectedItems matches typed text against Name, which
      // here is the code.
      return new List<IComboBoxItem>()
      {
        new DefaultItem { Name = "50", LongName = "Landwirtschaftliche Bundeslehranstalten" },
        new DefaultItem { Name = "51", LongName = "Forstwirtschaftliche Bundeslehranstalten" },
        new DefaultItem { Name = "70", LongName = "Allgemeinbildende höhere Schulen" },
        new DefaultItem { Name = "74", LongName = "Bundes-Blindenerzieher Institut und Bundesinstitut für Gehörlosenbildung" },
        new DefaultItem { Name = "75", LongName = "Allgemeinbildende Pflichtschulen" },
        new DefaultItem { Name = "76", LongName = "Bundesschülerheime (Allgemein bildende)" },
        new DefaultItem { Name = "80", LongName = "Technische und gewerbliche Lehranstalten" },
        new DefaultItem { Name = "81", LongName = "Lehranstalt für Tourismus, Sozial- und wirtschaftliche Berufe" },
        new DefaultItem { Name = "82", LongName = "Handelsakademien und Handelsschulen" },
        new DefaultItem { Name = "85", LongName = "Berufsbildende Pflichtschulen" },
        new DefaultItem { Name = "86", LongName = "Bundesschülerheime (Berufsbildende)" },
        new DefaultItem { Name = "90", LongName = "Pädagogische Hochschulen" },
        new DefaultItem { Name = "91", LongName = "Bildungsanstalt für Elementarpädagogik und Sozialpädagogik" },
        new DefaultItem { Name = "93", LongName = "Bundesanstalt für Leibeserziehung" },
      };
    }
  }
}
