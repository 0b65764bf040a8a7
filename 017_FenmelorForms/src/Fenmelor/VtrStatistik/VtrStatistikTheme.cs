/*
 * Holds ten colors, each behind a plain get/set property, with white, gray or blue defaults set by
 * the field initializers. A new theme starts either from those defaults or as a copy of an
 * existing theme. Once copied, the two themes can be changed independently.
 */
using System.Drawing;

namespace Fenmelor.VtrStatistik {
	[CppExport.Class(true, false, true, false, false, false, false)]
	public class VtrStatistikTheme {
		/// <summary>
		/// Defaults: background, child rows, first header, selected cell and selected tab are
		/// white; fore, alternate rows, parent rows and second header are gray; the selected row is
		/// blue.
		/// </summary>
		private Color m_CBackColor = Color.White;
		private Color m_CForeColor = Color.Gray;
		private Color m_CAlternateRowColor = Color.Gray;
		private Color m_CChildRowColor = Color.White;
		private Color m_CParentRowColor = Color.Gray;
		private Color m_CGridHeaderColor1 = Color.White;
		private Color m_CGridHeaderColor2 = Color.Gray;
		private Color m_CSelectedRowColor = Color.Blue;
		private Color m_CSelectedCellColor = Color.White;
		private Color m_CSelectedTabColor = Color.White;

		public Color CBackColor {
			get {
				return m_CBackColor;
			}
			set {
				m_CBackColor = value;
			}
		}

		public Color CForeColor {
			get {
				return m_CForeColor;
			}
			set {
				m_CForeColor = value;
			}
		}

		public Color CAlternateRowColor {
			get {
				return m_CAlternateRowColor;
			}
			set {
				m_CAlternateRowColor = value;
			}
		}

		public Color CChildRowColor {
			get {
				return m_CChildRowColor;
			}
			set {
				m_CChildRowColor = value;
			}
		}

		public Color CParentRowColor {
			get {
				return m_CParentRowColor;
			}
			set {
				m_CParentRowColor = value;
			}
		}

		public Color CGridHeaderColor1 {
			get {
				return m_CGridHeaderColor1;
			}
			set {
				m_CGridHeaderColor1 = value;
			}
		}

		public Color CGridHeaderColor2 {
			get {
				return m_CGridHeaderColor2;
			}
			set {
				m_CGridHeaderColor2 = value;
			}
		}

		public Color CSelectedRowColor {
			get {
				return m_CSelectedRowColor;
			}
			set {
				m_CSelectedRowColor = value;
			}
		}

		public Color CSelectedCellColor {
			get {
				return m_CSelectedCellColor;
			}
			set {
				m_CSelectedCellColor = value;
			}
		}

		public Color CSelectedTabColor {
			get {
				return m_CSelectedTabColor;
			}
			set {
				m_CSelectedTabColor = value;
			}
		}

		/// <summary>
		/// Leaves every color at its field default.
		/// </summary>
		public VtrStatistikTheme() {

		}

		/// <summary>
		/// Color is a struct, so each assignment copies the value and later changes to t do not
		/// reach this instance; a null t throws a NullReferenceException on the first read.
		/// </summary>
		public VtrStatistikTheme(VtrStatistikTheme t) {
			CAlternateRowColor = t.CAlternateRowColor;
			CBackColor = t.CBackColor;
			CChildRowColor = t.CChildRowColor;
			CForeColor = t.CForeColor;
			CGridHeaderColor1 = t.CGridHeaderColor1;
			CGridHeaderColor2 = t.CGridHeaderColor2;
			CParentRowColor = t.CParentRowColor;
			CSelectedCellColor = t.CSelectedCellColor;
			CSelectedRowColor = t.CSelectedRowColor;
			CSelectedTabColor = t.CSelectedTabColor;
		}
	} // class VtrStatistikTheme
} // namespace VtrStatistik
