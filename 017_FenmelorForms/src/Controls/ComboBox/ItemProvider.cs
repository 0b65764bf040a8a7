/*
 * Keeps the combo box items in one list, replaces all of them on each SetItems call, then raises
 * ItemsChanged so listeners can reread them through GetItems.
 */
using System;
using System.Collections.Generic;
using CppExport;

namespace Fenmelor.Forms.Controls.ComboBox
{
  [Class(true, false, false, false, false, false, false)]
  public class ItemProvider : IComboBoxItemProvider, IDisposable
  {
    private List<IComboBoxItem> _items = new List<IComboBoxItem>();
    
    [Member]
    public void SetItems(IEnumerable<IComboBoxItem> items)
    {
      _items.Clear();
      _items.AddRange(items);
      
      ItemsChanged?.Invoke(this, new EventArgs());
    }
    
    /// <summary>
    /// Returns the live list itself, so a later SetItems call changes what earlier callers
    /// enumerate.
    /// </summary>
    public IEnumerable<IComboBoxItem> GetItems() => _items;
    
    void IDisposable.Dispose() {}

    public event EventHandler ItemsChanged;
  }
}
