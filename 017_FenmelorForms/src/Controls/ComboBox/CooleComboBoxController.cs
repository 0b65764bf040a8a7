/*
 * Holds the state behind a searchable multi-select combo box. A provider fills Items. QueryPattern
 * filters and sorts Items into QueryItems. Clicks update SelectedItems and mirror each change into
 * the view. Text typed in the box is mapped back to items by splitting on Separator and matching
 * names. SetItemProvider subscribes to the provider's ItemsChanged event, so Items is reloaded and
 * vanished selections are dropped. ClearItemProvider and Dispose unsubscribe and dispose it.
 * Shift-click ranges depend on QueryItems from the latest QueryPattern call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls.ComboBox
{
  [CppExport.Class]
  public class CooleComboBoxController : IDisposable
  {
    /// <summary>
    /// Set once in the constructor; every selection and item change is forwarded through it, so it
    /// must not be null.
    /// </summary>
    protected ICooleComboBoxView View { get; set; }

    public List<IComboBoxItem> Items { get; set; }
    [CppExport.Member]
    public IComboBoxItemProvider Provider { get; set; }
    public List<IComboBoxItem> SelectedItems { get; set; }
    /// <summary>
    /// Result of the last QueryPattern call; shift-click ranges are indexes into this list.
    /// </summary>
    public List<IComboBoxItem> QueryItems { get; set; }
    public IComboBoxItem LastClickedItem { get; set; }

    public SelectionMode SelectionMode { get; set; }
    public MultiSelectionLogic SelectionLogic { get; set; }

    public List<Type> VisibleTypes { get; set; }
    public DisplayName DisplayNameOption { get; set; }

    public string CurrentPattern { get; set; }

    /// <summary>
    /// When true, GetOutputString writes the display name chosen by DisplayNameOption instead of
    /// the short Name.
    /// </summary>
    public bool ReturnDisplayNameForGrid { get; set; }

    /// <summary>
    /// GetItemsFromString, GetSelectedItems, AddItemToText and multi-mode GetOutputString split on
    /// this character; GetOutputString joins its result with ", " regardless.
    /// </summary>
    public char Separator { get; set; } = ',';

    public CooleComboBoxController(ICooleComboBoxView view)
    {
      View = view;

      Items = new List<IComboBoxItem>();
      Provider = null;
      SelectedItems = new List<IComboBoxItem>();
      QueryItems = new List<IComboBoxItem>();
      CurrentPattern = "";

      SelectionMode = SelectionMode.Multiple;
      SelectionLogic = MultiSelectionLogic.And;

      ReturnDisplayNameForGrid = false;
    }

    public void Dispose()
    {
      if (Provider != null)
      {
        Provider.ItemsChanged -= Provider_ItemsChanged;
        Provider.Dispose();
      }
    }

    /// <summary>
    /// Ctrl toggles the clicked item. Shift, when Ctrl is not held, adds the contiguous QueryItems
    /// range between an anchor and the clicked item. Without modifiers, or in single mode, the
    /// clicked item becomes the selection, the edit is finished and the dropdown closes.
    /// </summary>
    public void OnItemClicked(ItemClickedEventArgs e, bool bCtrl, bool bShift)
    {
      var bModifierKey = bCtrl || bShift;

      if (SelectionMode == SelectionMode.Multiple && bModifierKey)
      { 
        if (bCtrl)
        {
          AddOrRemoveSelectionItem(e.Item);
        }

        else if (bShift)
        {
          // With no query results there is no range to index; returning also skips
          // UpdateSelectionText.
          if (QueryItems.Count == 0)
          {
            return;
          }

          IComboBoxItem itemStart = QueryItems[0];

          // The anchor is the earliest-added selected item. For example, with QueryItems
          // [A,B,C,D,E] and SelectedItems [C,A], shift-clicking E gives indexes 2..4 and adds C, D
          // and E.
          if (SelectedItems.Count > 0)
          {
            itemStart = SelectedItems.First();
          }

          View.ClearSelection();

          int iStart = -1;
          int iEnd = -1;
          // Items not in QueryItems fall back to index 0, and the ends are swapped when reversed,
          // so the loop runs from the lower to the higher index.
          GetQueryItemsRange(itemStart, e.Item, out iStart, out iEnd);

          for (int i = iStart; i <= iEnd; i++)
          {
            var item = QueryItems[i];
            AddSelectionItem(item);
          }
        }

        View.UpdateSelectionText();
      }

      else
      {
        View.ClearSelection();
        AddSelectionItem(e.Item);

        View.UpdateSelectionText();

        View.FinishEdit(false, true);
        View.CloseUp();
      }
    }

    /// <summary>
    /// Stores the item only when it is non-null and not yet selected, but forwards it to the view
    /// in every case.
    /// </summary>
    public void AddSelectionItem(IComboBoxItem item)
    {
      if (SelectedItems.Contains(item) == false && item != null)
      {
        SelectedItems.Add(item);
      }

      View.AddSelectionItem(item);
    }

    /// <summary>
    /// Unlike AddSelectionItem, this appends without a duplicate or null check and enumerates items
    /// twice.
    /// </summary>
    public void AddSelectionItems(IEnumerable<IComboBoxItem> items)
    {
      SelectedItems.AddRange(items);
      
      foreach (var item in items)
      {
        View.AddSelectionItem(item);
      }

    }

    /// <summary>
    /// Toggles the item. Membership uses Contains, so the item's Equals decides whether a click
    /// selects or deselects.
    /// </summary>
    public void AddOrRemoveSelectionItem(IComboBoxItem item)
    {
      if (SelectedItems.Contains(item) == false)
      {
        SelectedItems.Add(item);
        View.AddSelectionItem(item);
      }

      else
      {
        SelectedItems.Remove(item);
        View.RemoveSelectionItem(item);
      }
    }
    
    /// <summary>
    /// Detaches the handler before disposing, so the old provider no longer triggers
    /// ComboBoxRefreshItems. Items is emptied, but SelectedItems keeps its entries.
    /// </summary>
    public void ClearItemProvider()
    {
      if (Provider == null)
      {
        return;
      }
      
      if (Provider != null)
      {
        Provider.ItemsChanged -= Provider_ItemsChanged;
      }
      Provider.Dispose();
      Provider = null;

      View.InvalidateItems();
      Items.Clear();
    }

    /// <summary>
    /// The previous provider is cleared first, so Items ends up holding only this provider's items.
    /// The provider must not be null, because the event subscription dereferences it.
    /// </summary>
    public void SetItemProvider(IComboBoxItemProvider provider)
    {
      ClearItemProvider();

      Provider = provider;

      provider.ItemsChanged += Provider_ItemsChanged;


      var providedItems = provider.GetItems();

      Items.AddRange(providedItems);
    }

    private void Provider_ItemsChanged(object sender, EventArgs e)
    {
      ComboBoxRefreshItems();
    }

    public void TestFunction()
    {
      ComboBoxRefreshItems();
    }

    /// <summary>
    /// Reloads Items from Provider, which must be set, and then prunes SelectedItems to the items
    /// still present. For example, if selected is [A,B] and the new items are [B,C], SelectedItems
    /// becomes [B]. Removals are collected first because a list cannot change while foreach
    /// enumerates it.
    /// </summary>
    public void ComboBoxRefreshItems()
    {
      View.InvalidateItems();

      Items.Clear();

      var providedItems = Provider.GetItems();

      Items.AddRange(providedItems);

      var itemsToRemove = new List<IComboBoxItem>();

      foreach (var selectedItem in SelectedItems)
      {
        if (Items.IndexOf(selectedItem) < 0)
        {
          itemsToRemove.Add(selectedItem);
        }
      }

      foreach (var itemToRemove in itemsToRemove)
      {
        SelectedItems.Remove(itemToRemove);
      }
    }
    
    public void ClearSelectedItems()
    {
      SelectedItems.Clear();
    }

    /// <summary>
    /// True only when the runtime type of the item's origin implements requestedType; GetInterfaces
    /// lists only interfaces, so a class type never matches.
    /// </summary>
    protected bool IsRequestedType(IComboBoxItem element, Type requestedType)
    {
      var interfaces = element.GetOrigin().GetType().GetInterfaces();

      if (interfaces.Contains(requestedType) == false)
      {
        return false;
      }
      
      return true;
    }

    public IComboBoxItem FindItem(IEntity entity)
    {
      // == on interface-typed values compares references; returns the first match or null.
      return Items.Where(item => item.GetOrigin() == entity).FirstOrDefault();
    }

    public IComboBoxItem FindItem(string strElement)
    {
      // The whole display name must match case-sensitively under the current DisplayNameOption.
      return Items.Where(el => GetItemDisplayName(el) == strElement).FirstOrDefault();
    }

    /// <summary>
    /// For example, with Separator ',' the text "A, B,X" yields A and B when X matches no display
    /// name. Null input yields an empty list, and repeated names are kept.
    /// </summary>
    public List<IComboBoxItem> GetItemsFromString(string strItems)
    {
      var items = new List<IComboBoxItem>();

      if (strItems != null)
      {
        var values = strItems.Split(Separator);
        
        foreach (var value in values)
        {
          var strTrimmedValue = value.Trim();
          var item = FindItem(strTrimmedValue);

          if (item != null)
          {
            items.Add(item);
          }
        }
      }

      return items;
    }
    

    /// <summary>
    /// ShortAndLongName joins with "/" even when LongName is empty, for example "DFK/". Unhandled
    /// options fall back to Name.
    /// </summary>
    public string GetItemDisplayName(IComboBoxItem e)
    {
      if (DisplayNameOption == DisplayName.ShortName)
      {
        return e.Name;
      }
      else if (DisplayNameOption == DisplayName.LongName)
      {
        if (!string.IsNullOrEmpty(e.LongName))
        {
          return e.LongName;
        }
        else
        {
          return e.Name;
        }
      }
      else if (DisplayNameOption == DisplayName.ShortAndLongName)
      {
        return e.Name + "/" + e.LongName;
      }

      return e.Name;
    }

    /// <summary>
    /// Each name gets the separator and a space, and the ends are then trimmed: [A,B] becomes "A,
    /// B, " and then "A, B".
    /// </summary>
    public string GetDisplayString(List<IComboBoxItem> items, char separator)
    {
      var sb = new StringBuilder();
      foreach (var e in items)
      {
        sb.Append(GetItemDisplayName(e) + separator + " ");
      }

      return sb.ToString().Trim(new char[] { ' ' }).Trim(new char[] { separator });
    }

    /// <summary>
    /// Each entry is Name, a tab and the display name; GetSearchString takes the part before the
    /// tab, which maps these strings back to Name.
    /// </summary>
    public string GetFullString(List<IComboBoxItem> items, char separator)
    {
      var sb = new StringBuilder();
      foreach (var e in items)
      {
        sb.Append(e.Name + "\t" + GetItemDisplayName(e) + separator + " ");
      }

      return sb.ToString().Trim(new char[] { ' ' }).Trim(new char[] { separator });
    }


    /// <summary>
    /// Always returns true. A missing item maps to index 0; for example, item1 at 4 with item2
    /// missing gives Start 0 and End 4.
    /// </summary>
    public bool GetQueryItemsRange(IComboBoxItem item1, IComboBoxItem item2, out int Start, out int End)
    {
      Start = -1;
      End = -1;

      Start = QueryItems.IndexOf(item1);

      if (Start == -1)
      {
        Start = 0;
      }

      End = QueryItems.IndexOf(item2);

      if (End == -1)
      {
        End = 0;
      }

      if (Start > End)
      {
        int hold = Start;
        Start = End;
        End = hold;

      }

      return true;
    }
    
    /// <summary>
    /// Returns the text before the first tab, so "DFK\tDeutschförderklasse" gives "DFK"; text
    /// without a tab is returned unchanged.
    /// </summary>
    protected string GetSearchString(string strIn)
    {
      if (strIn.Contains('\t') == false)
      {
        return strIn;
      }

      var arStr = strIn.Split('\t');
  
      if(arStr == null || arStr.Length < 2)
      {
        return strIn;
      }

      return arStr[0];
    }

    /// <summary>
    /// Replaces the last separated segment of the box text, the one being typed, with the item's
    /// display name. For example, "A, Be" becomes "A, Berlin" when the item displays as Berlin.
    /// </summary>
    public string AddItemToText(IComboBoxItem item)
    {
      var currentItems = View.ComboBoxText.Split(Separator);
      var itemsClean = new string[currentItems.Length];

      for (int i = 0; i < currentItems.Length; i++)
      {
        itemsClean[i] = currentItems[i].Trim(new char[] { ' ' });
      }

      itemsClean[itemsClean.Length - 1] = GetItemDisplayName(item);

      var sb = new StringBuilder();

      foreach (var s in itemsClean)
      {
        // The separator and a space are appended, so the final trim removes the trailing separator.
        sb.Append(s + Separator + " ");
      }

      return sb.ToString().Trim(new char[] {' '}).Trim(new char[]{Separator});
    }

    /// <summary>
    /// Each part is cut at its tab and trimmed, then matched against Name, first exactly and then
    /// case-insensitively. Unmatched parts and items failing the type filter are skipped. Distinct
    /// then removes repeats and keeps first-seen order.
    /// </summary>
    public List<IComboBoxItem> GetSelectedItems(string input, Type requestedType = null)
    {
      if (input == null || input == "")
      {
        return new List<IComboBoxItem>();
      }

      var items = new List<IComboBoxItem>();

      var parts = input.Split(Separator);
      var trimmedParts = new string[parts.Length];

      for (int i = 0; i < parts.Length; i++)
      {
        trimmedParts[i] = GetSearchString(parts[i]).Trim(new char[] { ' ' });

        var item = Items.Where(e => e.Name.Trim(new char[] { ' ' }).Equals(trimmedParts[i])).FirstOrDefault();

        if (item == null)
        {

          item = Items.Where(e => e.Name.Trim(new char[] { ' ' }).ToLower().Equals(trimmedParts[i].ToLower())).FirstOrDefault();
        }

        if (item != null)
        {
          if (requestedType == null || IsRequestedType(item, requestedType))
          {
            items.Add(item);
          }
        }
      }

      items = items.Distinct().ToList();

      return items;
    }

    /// <summary>
    /// Sorts by Order1, TypeKey and SortKey ascending, then by Order2 descending; "descending"
    /// applies only to Order2. Items in toHide are removed after sorting.
    /// </summary>
    public List<IComboBoxItem> QueryPattern(string pattern, List<IComboBoxItem> toHide = null)
    {
      var itemsQueried = from entry in Items
                         where entry.Matches(pattern)
                         orderby entry.Order1(pattern), entry.TypeKey, entry.SortKey, entry.Order2(pattern) descending
                         select entry;

      QueryItems = itemsQueried.ToList();
      if (toHide != null)
      {
        QueryItems.RemoveAll(item => toHide.Contains(item));
      }

      CurrentPattern = pattern;

      return QueryItems;
    }

    /// <summary>
    /// Converts box text to stored text. The part of each segment before its tab is looked up by
    /// display name, first in SelectedItems and then in Items. A match emits Name, or the display
    /// name when ReturnDisplayNameForGrid is set; an unmatched segment is copied unchanged. In
    /// single mode the whole text counts as one segment.
    /// </summary>
    public string GetOutputString(string internalText)
    {
      string[] parts = null;

      if (SelectionMode == SelectionMode.Multiple)
      {
        parts = internalText.Split(Separator);
      }

      else
      {
        parts = new string[] { internalText };
      }

      var sb = new StringBuilder();

      var i = 0;

      foreach (var part in parts)
      {
        var trimmedPart = part.Trim();

        var arStr0 = trimmedPart.Split('\t');

        IComboBoxItem item = null;

        if(SelectedItems != null)
        {
          item = SelectedItems.Where(el => GetItemDisplayName(el) == arStr0[0]).FirstOrDefault();
        }

        if (item == null)
        {
          item = Items.Where(el => GetItemDisplayName(el) == arStr0[0]).FirstOrDefault();
        }

        if (i > 0)
        {
          sb.Append(", ");
        }

        if (item == null)
        {
          sb.Append(arStr0[0]);
        }
        else
        {
          if (ReturnDisplayNameForGrid)
          {
            sb.Append(GetItemDisplayName(item));
          }
          else
          {
            sb.Append(item.Name);
          }
        }

        i++;
      }

      return sb.ToString();
    }
  }
}
