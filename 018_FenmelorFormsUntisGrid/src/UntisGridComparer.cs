using System.Collections;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;

namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Generischer IComparer auf die Row Daten eines C1FlexGrid's. Der gegebene
    /// ColumnComparer wird hierbei als Compare Methode verwendet.
    /// </summary>
    class UntisGridComparer : IComparer
    {
        /// <summary>
		/// Compare-Callback
		/// </summary>
		private IColumnComparer columnComparer;

		/// <summary>
		/// Konstruktion mit Compare-Callback. Notwendig fuer die Nutzung des C1FlexGrid Control.
		/// </summary>
		public UntisGridComparer(IColumnComparer _columnComparer)
		{
			this.columnComparer = _columnComparer;
		}

		public int Compare(object x, object y)
		{
			Row grid1 = x as Row;
			Row grid2 = y as Row;

			// Rows that are not Row objects, or whose UserData is not a ulong, compare as id 0.
			// They sort together with rows that really carry id 0.
			ulong data1 = grid1?.UserData is ulong lhs ? lhs : 0;
			ulong data2 = grid2?.UserData is ulong rhs ? rhs : 0;

			return this.columnComparer.Compare(data1, data2);
		}


    }
}
