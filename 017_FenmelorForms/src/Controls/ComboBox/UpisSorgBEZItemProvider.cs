/*
 * Supplies a fixed list of two short codes with German long names; ItemsChanged discards handlers,
 * so the combo box controller is never asked to refresh.
 */
using System.Collections.Generic;

namespace Fenmelor.Forms.Controls.ComboBox
{
  [CppExport.Class]
  public class UpisSorgBEZItemProvider : IComboBoxItemProvider, System.IDisposable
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
      return new List<IComboBoxItem>()
      {
        new DefaultItem { Name = "DFK", LongName = "Deutschförderklasse" },
        new DefaultItem { Name = "IDFK", LongName = "Integrative Deutschförderklasse" }
        
      };
    }
  }
}
