using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CppExport;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

namespace Fenmelor.Forms.UntisGrid
{
	/// <summary>
	/// Klasse kapselt Informationen zum UntisGrid
	/// </summary>
	public class GridInfo
	{
		/// <summary>
		/// Anzahl der Zeilen des UntisGrids
		/// </summary>
		public int Rows { get; set; }
		/// <summary>
		/// Anzahl der Spalten des UntisGrids
		/// </summary>
		public int Cols { get; set; }
		/// <summary>
		/// Titel der Spalten
		/// </summary>
		public string[] ColumnTitles { get; set; }
		/// <summary>
		/// Format (Singleton) der einzelnen Spalten (zum Beispiel C2 fuer Waehrungsformat mit 2 Nachkommastellen)
		/// </summary>
		public string[] ColumnFormat { get; set; }
		/// <summary>
		/// Reinterpret cast der Werte in den Zellen (fuer Sonder-Grid-Zellen ist .ToString() ueberladen)
		/// </summary>
		public Type[] ColumnTypes { get; set; }

		public GridInfo()
		{ }
	}

	[Class(noCopy:true, noDefaultCtor:false, noAssign:false, polymorph:false,
	noNamespaceQualification:false, noCtorUsingInit:false, send:false)]
	public class C1FlexGridControl : UserControl
	{
		/// <summary>
		/// ToggleButton zum Auf- und Zu-Klappen der Eltern-sowie der Kind-Ebene
		/// </summary>
		private bool m_bIsExpanded;
		/// <summary>
		/// Sortierungserlaubnis des Ergebnisfensters
		/// </summary>
		private bool m_IsSortingAllowed;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private int m_nCurrentExpandColumnIndex;
		public C1FlexGridEx c1FlexGridClassic1;

		/// <summary>
		/// Liest die UserData des Elements an i-ter Stelle in der GridRowCollection.
		/// </summary>
		/// <param name="i">Index der Zeile</param>
		/// <returns>UserData der angefragten Zeile</returns>
		[Member]
		public UInt64 GetRowData(int i)
		{
			// An index outside 0..Rows-1 returns 0, the same as a row without a ulong in UserData,
			// so callers cannot tell the two apart.
			if (i < 0 || i >= this.c1FlexGridClassic1.Rows)
			{
				return 0;
			}

			var rowData = this.c1FlexGridClassic1.RowCollection[i].UserData;
			return rowData is ulong lhs ? lhs : 0;
		}

		/// <summary>
		/// Setzt das Object auf die UserData des Elements an i-ter Stelle in der GridRowCollection.
		/// </summary>
		/// <param name="i">Index der Zeile</param>
		/// <param name="data"></param>
		/// <returns>true, falls Index in GridRowCollection vorhanden</returns>
		[Member]
		public bool SetRowData(int i, UInt64 data)
		{
			// Out-of-range indices write nothing and return false instead of throwing.
			if (i < 0 || i >= this.c1FlexGridClassic1.Rows)
			{
				return false;
			}

			var row = this.c1FlexGridClassic1.RowCollection[i];
			row.UserData = data;
			return true;
		}

		/// <summary>
		/// Ein Element hinzufuegen
		/// </summary>
		/// <param name="data">Zeilendaten / UserData</param>
		/// <param name="iRow">Reihen-Index</param>
		/// <param name="iRowParent">Eltern-Index</param>
		/// <param name="bSelected">Element selektiert?</param>
		[Member]
		public void AddRow(UInt64 data, int iRow, int iRowParent, bool bSelected)
		{
			// The current column is read before the insert so it can be restored afterwards.
			var colInitial = c1FlexGridClassic1.GetCol();

			// A valid parent index appends the new row as the parent's last child. Any other
			// parent index, such as -1, inserts a top-level node at iRow.
			if (iRowParent >= 0 && iRowParent < c1FlexGridClassic1.GetRows())
			{
				// Element mit 1 Index mehr als sein Vater
				var itemParent = c1FlexGridClassic1.RowCollection[iRowParent];
				// Only node rows can take children. If the parent row is not a node, no row is
				// added.
				if (itemParent.IsNode)
				{
					var itemInserted = itemParent.Node.AddNode(NodeTypeEnum.LastChild,
						null);
					itemInserted.Row.Selected = bSelected;
				}
			}
			else
			{
				// InsertedNode besitzt Index-1-Level
				var itemInserted = c1FlexGridClassic1.RowCollection.InsertNode(iRow, 0);
				itemInserted.Row.Selected = bSelected;
			}

			// UserData setzen
			this.SetRowData(iRow, data);

			// Prevent column jump
			if (colInitial < c1FlexGridClassic1.RowCollection.Fixed)
			{
				c1FlexGridClassic1.SetCol(colInitial);
			}
		}

		/// <summary>
		/// Sortierung mit IColumnComparer
		/// </summary>
		/// <param name="columnComparer"></param>
		[Member]
		public void Sort(IColumnComparer columnComparer)
		{
			// With a tree column set, the tree sort is used, starting at node level 0. Otherwise
			// the rows are sorted as one flat list. Both paths let the comparer see only the row
			// ids.
			if ((this.c1FlexGridClassic1.Tree.Column >= 0))
			{
				this.c1FlexGridClassic1.Tree.Sort(0, new UntisGridComparer(columnComparer));
			}
			else
			{
				this.c1FlexGridClassic1.Sort(new UntisGridComparer(columnComparer));
			}
		}

		/// <summary>
		/// Indexer für FlexGrid
		/// </summary>
		/// <param name="i">Zeilenindex</param>
		/// <param name="j">Spaltenindex</param>
		[Member]
		public object this[int i, int j]
		{
			get { return this.c1FlexGridClassic1[i, j]; }
			set { this.c1FlexGridClassic1[i, j] = value; }
		}

		private Color m_CSelectedRowColor = Color.FromArgb(255, 163, 199, 255);
		private Color m_CAlternateRowColor = Color.Blue;
		private Color m_CSelectedCellColor = Color.White;

		public C1FlexGridControl()
		{
			InitializeComponent();
			// -1 means no column shows the expand button, and IsExpandButtonClicked then ignores
			// every click.
			this.m_nCurrentExpandColumnIndex = -1;
			this.c1FlexGridClassic1.OwnerDrawCell += new OwnerDrawCellEventHandler(this.OnOwnerDrawCell);
			// The grid starts expanded, which matches the minus image set by
			// SetExpandButtonColumn.
			m_bIsExpanded = true;
			m_IsSortingAllowed = true;
		}

		// Owner-Draw fuer PercentageColumn
		public void OnOwnerDrawCell(Object o, OwnerDrawCellEventArgs e)
		{
			// Header rows and negative columns are left to the grid's default drawing.
			if (e.Col < 0 || e.Row < this.c1FlexGridClassic1.FixedRows)
			{
				e.Handled = false;
				return;
			}

			var val = this.c1FlexGridClassic1[e.Row, e.Col];
			if (val == null)
			{
				e.Handled = false;
				return;
			}
			// Prozent-Darstellung
			else if (val is Percentage)
			{
				// The background is painted first so the bar and the text lie on top of it.
				e.DrawCell(DrawCellFlags.Background);
				var CellWidth = e.Bounds.Width;

				var perc = (val as Percentage).Value;
				// A zero value draws only the background, with no bar and no text.
				if (perc == 0.0)
				{
					e.Handled = true;
					return;
				}

				// The value is a fraction of the cell width. 0.5 in a 120-pixel cell gives a
				// 60-pixel bar, and values above 1 are capped at the full width.
				var BarWidth = Math.Min((double)perc * CellWidth, (double)CellWidth);

				var sBar = e.Bounds;
				Point posBar = sBar.Location;
				Size sizeBar = sBar.Size;
				// Shifting by 1 and shrinking the height by 2 leaves a 1-pixel gap above and below
				// the bar.
				posBar.X += 1;
				posBar.Y += 1;
				sizeBar.Height -= 2;
				sizeBar.Width = (int)BarWidth;
				sBar.Location = posBar;
				sBar.Size = sizeBar;

				// Rechteck
				var moBrush = new SolidBrush(this.c1FlexGridClassic1.BarColor);
				e.Graphics.FillRectangle(moBrush, sBar);

				// String
				var sValue = string.Format("{0,1:" + this.c1FlexGridClassic1.ColumnCollection[e.Col].Format + "}", perc);
				var cellStyle = this.c1FlexGridClassic1.GetCellStyle(e.Row, e.Col);
				if (cellStyle == null)
				{
					cellStyle = this.c1FlexGridClassic1.Styles.Alternate;
				}
				cellStyle.BackColor = m_CAlternateRowColor;
				// The text starts at the right end of the bar and uses the bar colour.
				e.Graphics.DrawString(sValue, cellStyle.Font, moBrush, new PointF((float)(posBar.X + BarWidth), posBar.Y));
				e.Handled = true;
				return;
			}
			// DoubleStack ueberschreibt ToString, aber nur fuer die eigene Darstellung im Grid.
			// Soll das Ding im Tooltip angezeigt werden, muss man dessen ToString() ueberschreiben.
			else if (val is DoubleStack)
			{
				// Prozent in farbigen Bloecken darstellen
				var CellWidth = e.Bounds.Width;
				var sBar = e.Bounds;
				Point posBar = sBar.Location;
				Size sizeBar = sBar.Size;
				posBar.X += 1;
				posBar.Y += 1;
				sizeBar.Height -= 2;

				e.DrawCell(DrawCellFlags.Background);

				// When the sum is positive, the shares add up to 1, so the blocks together fill at
				// most the cell width. When the sum is 0, every block has zero width.
				var ar_moPerc = (val as DoubleStack).ScaledValues;
				int i = 0;
				foreach (var perc in ar_moPerc)
				{
					// For example, values {1, 3} in a 100-pixel cell give blocks of 25 and 75
					// pixels.
					var BarWidth = Math.Min((double)perc * CellWidth, (double)CellWidth);
					sizeBar.Width = (int)BarWidth;
					sBar.Location = posBar;
					sBar.Size = sizeBar;

					// Blocks beyond ColorCount are drawn black.
					Color fillColor = Color.Black;
					if (i < this.c1FlexGridClassic1.ColorCount)
					{
						fillColor = this.c1FlexGridClassic1.ColorPalette[i];
					}
					var moBrush = new SolidBrush(fillColor);
					e.Graphics.FillRectangle(moBrush, sBar);

					// Each block starts where the previous one ended. Truncating to int can leave
					// a few pixels unfilled at the right edge.
					posBar.X += (int)BarWidth;

					i++;
				}
				e.Handled = true;
				return;
			}
			e.Handled = false;
			return;
		}



		/// <summary>
		/// Klick auf den Auf- und Zuklappbutton behandeln
		/// </summary>
		/// <param name="e"></param>
		private void C1FlexGridClassic1_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
		{
			// The hit result is not used here, so the grid still processes the mouse down.
			IsExpandButtonClicked(sender, e);
		}

		private void Collapse()
		{
			// Row 0 is skipped because it is the header row that holds the button.
			for (int x = 1; x < this.c1FlexGridClassic1.Rows; x++)
			{
				if (this.c1FlexGridClassic1.RowCollection[x].IsNode)
				{
					this.c1FlexGridClassic1.RowCollection[x].Node.Collapsed = true;
				}
			}
		}

		private void Expand()
		{
			for (int x = 1; x < this.c1FlexGridClassic1.Rows; x++)
			{
				if (this.c1FlexGridClassic1.RowCollection[x].IsNode)
				{
					this.c1FlexGridClassic1.RowCollection[x].Node.Expanded = true;
				}
			}
		}

		private bool IsExpandButtonClicked(object sender, BeforeMouseDownEventArgs e)
		{
			// Every mouse down turns sorting permission off, whether or not the button was hit.
			// Only the constructor sets it to true.
			this.m_IsSortingAllowed = false;
			// With no expand column, or no image in its header cell, the click is not handled.
			if ((this.m_nCurrentExpandColumnIndex < 0) ||
				(this.c1FlexGridClassic1.GetCellImage(0, this.m_nCurrentExpandColumnIndex) == null))
			{
				return false;
			}

			GraphicsUnit units = GraphicsUnit.Pixel;
			// Image bounds are relative to the image, so adding the header cell's top-left corner
			// gives grid coordinates. For example, a 16x16 image in a cell at (40,0) is hit for x
			// 40..56 and y 0..16.
			int maxY = (int)(this.c1FlexGridClassic1.GetCellImage(0, this.m_nCurrentExpandColumnIndex).GetBounds(ref units).Bottom) +
				(this.c1FlexGridClassic1.GetCellRect(0, this.m_nCurrentExpandColumnIndex).Top);
			int minY = (int)(this.c1FlexGridClassic1.GetCellImage(0, this.m_nCurrentExpandColumnIndex).GetBounds(ref units).Top) +
				(this.c1FlexGridClassic1.GetCellRect(0, this.m_nCurrentExpandColumnIndex).Top);
			int minX = (int)(this.c1FlexGridClassic1.GetCellImage(0, this.m_nCurrentExpandColumnIndex).GetBounds(ref units).Left) +
				(this.c1FlexGridClassic1.GetCellRect(0, this.m_nCurrentExpandColumnIndex).Left);
			int maxX = (int)(this.c1FlexGridClassic1.GetCellImage(0, this.m_nCurrentExpandColumnIndex).GetBounds(ref units).Right) +
				(this.c1FlexGridClassic1.GetCellRect(0, this.m_nCurrentExpandColumnIndex).Left);

			if ((e.X >= minX) && (e.X <= maxX) && (e.Y >= minY) && (e.Y <= maxY))
			{
				// One click collapses or expands all nodes at once. The header then shows plus
				// after a collapse and minus after an expand.
				if (this.m_bIsExpanded)
				{
					this.m_bIsExpanded = false;
					Collapse();
					// If swapping the image fails, the expanded state and the nodes still change.
					try
					{
						this.c1FlexGridClassic1.SetCellImage(0, this.m_nCurrentExpandColumnIndex, UntisGridResources.plus);
					}
					catch (Exception)
					{ }
				}
				else
				{
					this.m_bIsExpanded = true;
					Expand();
					try
					{
						this.c1FlexGridClassic1.SetCellImage(0, this.m_nCurrentExpandColumnIndex, UntisGridResources.minus);
					}
					catch (Exception)
					{ }
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Setzt die Spalte, in deren Kopfzeile der Auf- und Zuklappbutton angezeigt wird.
		/// </summary>
		/// <param name="nIndexOfColumn">Index der Spalte</param>
		public void SetExpandButtonColumn(int nIndexOfColumn)
		{
			// Images are cleared from every header cell first, so only one column shows the
			// button.
			for (int i = 0; i < this.c1FlexGridClassic1.ColumnCollection.Count; i++)
			{
				this.c1FlexGridClassic1.SetCellImage(0, i, null);
			}
			// If the grid rejects the index, the button is disabled by storing -1.
			try
			{
				this.c1FlexGridClassic1.SetCellImage(0, nIndexOfColumn, UntisGridResources.minus);
				this.m_nCurrentExpandColumnIndex = nIndexOfColumn;
			}
			catch (Exception)
			{
				this.m_nCurrentExpandColumnIndex = -1;
			}
		}

		/// <summary>
		/// wird bei einem Mausklick in das Grid auf false gesetzt.
		/// </summary>
		/// <returns>true, falls Sortierung erlaubt</returns>
		public bool IsSortingAllowed()
		{
			return m_IsSortingAllowed;
		}

		/// <summary>
		/// setzt die Hintergrundfarbe der selektierten Zeile
		/// </summary>
		public void SetSelectedRowColor(Color c)
		{
			m_CSelectedRowColor = c;
			CellStyle moSelectedStyle = this.c1FlexGridClassic1.Styles.Highlight;
			if (moSelectedStyle == null)
			{
				moSelectedStyle = this.c1FlexGridClassic1.Styles.Highlight;
			}
			moSelectedStyle.BackColor = this.m_CSelectedRowColor;
		}

		/// <summary>
		/// setzt die Hintergrundfarbe der Alternating Rows
		/// </summary>
		public void SetAlternateRowColor(Color c)
		{
			m_CAlternateRowColor = c;
			CellStyle moSelectedStyle = this.c1FlexGridClassic1.Styles.Alternate;
			if (moSelectedStyle == null)
			{
				moSelectedStyle = this.c1FlexGridClassic1.Styles.Alternate;
			}
			moSelectedStyle.BackColor = this.m_CAlternateRowColor;
		}

		/// <summary>
		/// setzt die Hintergrundfarbe der selektierten Zelle
		/// </summary>
		public void SetSelectedCellColor(Color c)
		{
			m_CSelectedCellColor = c;
			CellStyle moSelectedStyle = this.c1FlexGridClassic1.Styles.Focus;
			if (moSelectedStyle == null)
			{
				moSelectedStyle = this.c1FlexGridClassic1.Styles.Focus;
			}
			moSelectedStyle.BackColor = this.m_CSelectedCellColor;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.c1FlexGridClassic1 = new C1FlexGridEx();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGridClassic1)).BeginInit();
			this.SuspendLayout();
			// 
			// c1FlexGridClassic1
			// 
			this.c1FlexGridClassic1.ColumnInfo = "10,1,0,0,0,95,Columns:";
			this.c1FlexGridClassic1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c1FlexGridClassic1.GridColorFixed = System.Drawing.SystemColors.ControlDark;
			this.c1FlexGridClassic1.Location = new System.Drawing.Point(0, 0);
			this.c1FlexGridClassic1.Name = "c1FlexGridClassic1";
			this.c1FlexGridClassic1.NodeClosedPicture = null;
			this.c1FlexGridClassic1.NodeOpenPicture = null;
			this.c1FlexGridClassic1.OutlineCol = -1;
			this.c1FlexGridClassic1.Size = new System.Drawing.Size(150, 150);
			this.c1FlexGridClassic1.TabIndex = 0;
			this.c1FlexGridClassic1.TreeColor = System.Drawing.Color.DarkGray;
			this.c1FlexGridClassic1.BeforeMouseDown += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(this.C1FlexGridClassic1_BeforeMouseDown);
			// 
			// C1FlexGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.c1FlexGridClassic1);
			this.Name = "C1FlexGrid";
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGridClassic1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}


	/// <summary>
	/// Klasse, um Prozentwerte von 0-100% in einem Grid darzustellen und auch auf Tooltips anzuzeigen;
	/// implementiert daher auch ToString() passend.
	/// Wert als double kann ebenfalls gesetzt werden, die Default-Darstellung verschiebt sich dann aber in den nummerischen Bereich.
	/// Wird der Wert Null gesetzt, dann wird nur der Hintergrund der Zelle gezeichnet.
	/// </summary>
	[Class(noCopy: true, noDefaultCtor: false, noAssign: false, polymorph: false,
	noNamespaceQualification: false, noCtorUsingInit: false, send: false)]
	public class Percentage : System.IComparable
	{
		/// <summary>
		/// Value is a fraction where 1.0 means 100 %, because the P format multiplies by 100.
		/// </summary>
		public double Value { get; set; }
		public double AbsValue { get; set; }
		/// <summary>
		/// Only the two-argument constructor sets this, which adds the absolute value to the text.
		/// </summary>
		private bool AbsValueSet { get; set; }

		/// <summary>
		/// This field is shared by all instances, so changing it alters every ToString result.
		/// </summary>
		public static int DefaultPrecision = 2;

		public int CompareTo(object other)
		{
			Percentage temp = other as Percentage;

			// A larger Value orders first, so sorting with this comparison is descending.
			if (this.Value > temp.Value)
				return -1;
			if (this.Value < temp.Value)
				return 1;
			return 0;
		}

		public override string ToString()
		{
			var s = this.Value.ToString("P" + Percentage.DefaultPrecision.ToString());
			if (this.AbsValueSet)
			{
				// G keeps significant digits. With precision 2, 12.34 gives "12" and 123.4 gives
				// "1.2E+02".
				s += " (" + this.AbsValue.ToString("G" + Percentage.DefaultPrecision.ToString()) + ")";
			}
			return s;
		}

		[Member]
		public Percentage(double val)
		{
			this.Value = val;
			this.AbsValueSet = false;
		}

		[Member]
		public Percentage(double val, double absval)
		{
			this.Value = val;
			this.AbsValue = absval;
			this.AbsValueSet = true;
		}
	}

	/// <summary>
	/// Wenn ein Column-Value vom Typ DoubleStack ist, dann wird damit ein Stacked Bar
	/// Chart innerhalb einer Zelle gezeichnet. Die einzelnen Farben der Teile der
	/// Skala sind meist fest gewählt (controlled durch das FlexGrid ColorPalette
	/// Member), ggf. kann auch das Drawing im On-Draw des Grids überschrieben werden.
	/// </summary>
	[CppExport.Class(noCopy: true, noDefaultCtor: false, noAssign: true, polymorph: false,
	noNamespaceQualification: false, noCtorUsingInit: false, send: false)]
	public class DoubleStack
	{
		/// <summary>
		/// Summe der Werte
		/// </summary>
		private double m_Sum;
		private double[] m_arValuesScaled;
		private int m_nValues;
		private double[] m_arValues;
		/// <summary>
		/// true, falls String-Darstellung in Prozent. False liefert einfach eine (Reihen-)Liste der Absolutbeträge.
		/// </summary>
		public static bool StringAsPercentage = true;
		/// <summary>
		/// true, falls String auch Absolutbeträge enthalten soll, falls gesetzt (Default)
		/// </summary>
		public static bool StringShowAbsoluteValues = true;
		/// <summary>
		/// optionale Namen der Values in der DoubleStack-Liste
		/// </summary>
		public static string[] ValueNames = null;

		/// <summary>
		/// Liste der Absolutwerte. Beim Setzen werden Summe und skalierte Werte neu berechnet.
		/// </summary>
		public double[] Values
		{
			set
			{
				// The caller's array is stored, not copied. Later changes to its elements do not
				// update the sum or the shares.
				this.m_arValues = value;
				this.m_Sum = 0.0;
				this.m_nValues = 0;
				var Count = 0;
				// A null array throws here, including when it comes through the constructor.
				foreach (var dblVal in Values)
				{
					this.m_Sum += dblVal;
					Count++;
				}
				this.m_arValuesScaled = new double[Count];
				for (var i = 0; i < Count; i++)
				{
					this.m_arValuesScaled[i] = 0.0f;
					// For example, {1, 3} scales to {0.25, 0.75}. A sum of 0 or less leaves every
					// share at 0.
					if (this.m_Sum > 0.0)
					{
						this.m_arValuesScaled[i] = Values[i] / this.m_Sum;
					}
				}
				this.m_nValues = Count;
			}
			get { return this.m_arValues; }
		}

		/// <summary>
		/// Auf die Summe skalierte Anteile, die den einzelnen Farbblöcken im Anzeigefenster entsprechen.
		/// </summary>
		public double[] ScaledValues
		{
			get { return this.m_arValuesScaled; }
		}

		/// <summary>
		/// Gibt die Anzahl der Elemente in der Liste (==Anz. der angezeigten Blöcke in der Zelle zurück
		/// </summary>
		public int ValueCount
		{
			get { return this.m_nValues; }
		}

		/// <summary>
		/// String, der gesetzt werden kann, um anhängsel an den Tooltip zu setzen (z.B. Anmerkungen) 
		/// </summary>
		public string TooltipTailText { get; set; }

		/// <summary>
		/// Textdarstellung, z.B. für den Tooltip
		/// </summary>
		public override string ToString()
		{
			// Each value gets its own line, laid out as the absolute value followed by "(name:
			// share) ", where the name appears only if one is set.
			string sString = "";
			int i = 0;
			foreach (var perc in this.ScaledValues)
			{
				string sValueName = "";
				if ((ValueNames != null) && (i < ValueNames.Length) && (ValueNames[i] != ""))
				{
					sValueName = ValueNames[i] + ": ";
				}
				if (StringShowAbsoluteValues)
				{
					sString += this.m_arValues[i].ToString() + " (";
				}
				if (StringAsPercentage)
				{
					sString += sValueName + perc.ToString("P");
				}
				else
				{
					sString += sValueName + perc.ToString();
				}
				if (StringShowAbsoluteValues)
				{
					sString += ") ";
				}
				else
				{
					sString += " ";
				}
				i++;
				sString += "\n";
			}
			return sString;
		}

		/// <summary>
		/// Darstellung einer ScaledListe für den Tooltip - mit Einbindung eines Strings paralell zum Wert
		/// </summary>
		/// <param name="ar_sTexte">String-Array, dessen Einträge neben den Werten ausgegeben werden</param>
		/// <returns>Darstellung</returns>
		public string ToString(String[] ar_sTexte)
		{
			string sString = "";
			int i = 0;
			foreach (var perc in this.ScaledValues)
			{
				string sValueName = "";
				if ((ValueNames != null) && (i < ValueNames.Length) && (ValueNames[i] != ""))
				{
					sValueName = ValueNames[i] + ": ";
				}
				if (StringShowAbsoluteValues)
				{
					sString += this.m_arValues[i].ToString() + " (";
				}
				if (StringAsPercentage)
				{
					sString += sValueName + perc.ToString("P");
				}
				else
				{
					sString += sValueName + perc.ToString();
				}
				if (StringShowAbsoluteValues)
				{
					sString += ") ";
				}
				else
				{
					sString += " ";
				}
				// Text entries sit after their value. Values beyond the array's length get no
				// text.
				if (i < ar_sTexte.Count())
				{
					sString += ar_sTexte[i] + " ";
				}
				i++;
				sString += "\n";
			}

			// The tail text is added as its own line only when it is not empty.
			if (this.TooltipTailText != "")
				sString += this.TooltipTailText + "\n";

			return sString;
		}

		/// <summary>
		/// Farbige Tooltipdarstellung, generisch, in HTML verpackt (Css Style Color).
		/// </summary>
		/// <param name="arColorStrings">Liste der Farben (in Css Style Color)</param>
		/// <returns></returns>
		public string ToColoredString(String[] arColorStrings)
		{
			// A colour count that differs from the value count falls back to the plain multi-line
			// text without HTML.
			if (m_nValues != arColorStrings.Length)
				return ToString();

			try
			{
				string sString = "";
				int i = 0;
				foreach (var perc in this.ScaledValues)
				{
					string sValueName = "";
					// Each value gets its own span with no line break between the spans, unlike
					// ToString.
					sString += "<span style='color:" + arColorStrings[i] + "'>";
					if ((ValueNames != null) && (i < ValueNames.Length) && (ValueNames[i] != ""))
					{
						sValueName = ValueNames[i] + ": ";
					}
					if (StringShowAbsoluteValues)
					{
						sString += this.m_arValues[i].ToString() + " (";
					}
					if (StringAsPercentage)
					{
						sString += sValueName + perc.ToString("P");
					}
					else
					{
						sString += sValueName + perc.ToString();
					}
					if (StringShowAbsoluteValues)
					{
						sString += ")";
					}
					else
					{
						sString += " ";
					}
					i++;
					sString += "</span>";
				}
				return sString;
			}
			catch (Exception)
			{
				return ToString();
			}
		}

		/// <summary>
		/// Erstellt ein farblich getrennte Tooltipanzeige im HTML Format.
		/// Die Trennung erfolgt durch ein generisch festlegbares Trennzeichen
		/// </summary>
		/// <param name="sText">durch das Trennzeichen getrennte Liste an Strings</param>
		/// <param name="arColors">Liste der Farben (in Css Style Color)</param>
		/// <param name="cTrennzeichen">Trennzeichen der Felder der Strings</param>
		/// <returns></returns>
		public string CreateToolTipString(string sText, string[] arColors, char cTrennzeichen)
		{
			// Splits sText at the separator and puts each part into a coloured span followed by
			// <br>. Parts beyond the colour list are dropped. For example, "a;b;c" with two
			// colours yields the spans for a and b, and c is dropped.
			String sString = "";
			try
			{
				char[] ar_cText;
				ar_cText = sText.ToCharArray();
				int i = 0;
				sString += "<span style='color:" + arColors[i] + "'>";
				for (int j = 0; j < ar_cText.Count(); j++)
				{
					if (ar_cText[j] == cTrennzeichen)
					{
						i++;
						sString += "</span><br>";
						if (i >= arColors.Count())
							break;
						sString += "<span style='color:" + arColors[i] + "'>";
					}
					else
					{
						sString += ar_cText[j].ToString();
					}
				}
			}
			catch (Exception)
			{
				// Any exception, such as an empty colour array, returns the plain ToString text
				// instead.
				sString = ToString();
			}
			return sString;
		}

		/// <summary>
		/// Konstruktor für Werteliste. Diese wird ge-rescaled, um vernünftig in das
		/// Drawing aufgeteilt werden zu können. Aus Effizienzgründen wird hier ein
		/// double[] verwendet, bei sehr langen Listen könnte man sich auch was anderes
		/// einfallen lassen. Für 3 bis 5 elementige Listen (Plankennzahlen) funktioniert das
		/// Zeichnen in den nativen .NET-Funktionen sehr ordentlich.
		/// </summary>
		/// <param name="arValues">Liste von double, aus der die Listen erstellt wird</param>
		public DoubleStack(double[] arValues)
		{
			this.Values = arValues;
			// Starting with an empty tail means ToString(String[]) adds no tail line until one is
			// set.
			this.TooltipTailText = "";
		}
	}
}
