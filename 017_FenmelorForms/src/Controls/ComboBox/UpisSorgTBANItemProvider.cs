/*
 * Supplies two fixed single-letter codes with German long names; ItemsChanged ignores handlers and
 * Dispose releases nothing, so the list loaded by SetItemProvider stays unchanged.
 */
using System.Collections.Generic;


namespace Fenmelor.Forms.Controls.ComboBox
{
  [CppExport.Class]
  public class UpisSorgTBANItemProvider : IComboBoxItemProvider, System.IDisposable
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
        new DefaultItem { Name = "A",   LongName = "Tagesbetreuung ALT" },
        new DefaultItem { Name = "N",   LongName = "Tagesbetreuung NEU" }
      };
    }
  }
}
