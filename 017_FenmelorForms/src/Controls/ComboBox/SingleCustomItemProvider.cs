using System;
using System.Collections.Generic;

using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Model.Administration;

namespace Fenmelor.Forms.Controls.ComboBox
{
    /// <summary>
    /// Item provider giving a single custom item with the given type and name.
    /// </summary>
    public class SingleCustomItemProvider : IComboBoxItemProvider
    {
        /// <summary>
        /// Built once in the constructor and never rebuilt, so ItemsChanged is never raised;
        /// colours and sort key keep their DefaultItem values.
        /// </summary>
        private DefaultItem _item = new DefaultItem();

        public SingleCustomItemProvider(ItemType type, string name)
        {
            _item.Name = name;
            _item.LongName = "";
            _item.TypeKey = type;
        }

        #region IComboBoxItemProvider Members
        /// <summary>
        /// Returns the items to list in the combo box.
        /// </summary>
        /// <returns>items to list in the combo box</returns>
        public IEnumerable<IComboBoxItem> GetItems()
        {
            return _item.Yield(); 
        }

        #region IDisposable Members
        /// <summary>
        /// Nothing to release: this provider holds no subscriptions.
        /// </summary>
        void IDisposable.Dispose()
        {
            
        }
        #endregion IDisposable Members

        /// <summary>
        /// Event that is raised when the enumerated items have changed.
        /// </summary>
        public event EventHandler ItemsChanged;
        #endregion IComboBoxItemProvider Members
    }
}
