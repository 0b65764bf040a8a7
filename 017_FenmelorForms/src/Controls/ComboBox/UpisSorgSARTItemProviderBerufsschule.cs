/*
 * Supplies a fixed list of two-digit codes with German long names. As in the other fixed
 * providers, ItemsChanged stores no handlers and Dispose has nothing to release.
 */
using System.Collections.Generic;

namespace Fenmelor.Forms.Controls.ComboBox
{
  [CppExport.Class]
  public class UpisSorgSARTItemProviderBerufsschule : IComboBoxItemProvider, System.IDisposable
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
      // Code 00 comes last, after 07. Items keeps this order, while QueryItems is reordered by
      // QueryPattern.
      return new List<IComboBoxItem>()
      {
        new DefaultItem { Name = "01", LongName = "Volksschule" },
        new DefaultItem { Name = "02", LongName = "Mittelschule" },
        new DefaultItem { Name = "03", LongName = "Sonderschule" },
        new DefaultItem { Name = "04", LongName = "Polytechnische Schule" },
        new DefaultItem { Name = "05", LongName = "Berufsschule" },
        new DefaultItem { Name = "06", LongName = "lufw Berufsschule" },
        new DefaultItem { Name = "07", LongName = "lufw Fachschule" },
        new DefaultItem { Name = "00", LongName = "lufw ohne Zuordnung" }
        
      };
    }
  }
}
