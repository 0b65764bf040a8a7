/*
 * Supplies one fixed code with its German long name; ItemsChanged keeps no handlers, so the loaded
 * list is never refreshed.
 */
using System.Collections.Generic;

namespace Fenmelor.Forms.Controls.ComboBox
{
  [CppExport.Class]
  public class UpisSorgGTSVItemProvider : IComboBoxItemProvider, System.IDisposable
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
        new DefaultItem { Name = "J",   LongName = "Ganztägige Schulform" }
      };
    }
  }
}
