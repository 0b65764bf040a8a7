/*
 * Keeps text as an ordered list of pieces, each with its own bold, italic, underline and strikeout
 * flags, parsed from and written back to simple <b>, <i>, <u> and <s> tags. The collection
 * constructor parses tagged text recursively, so nested tags combine their flags on the inner
 * pieces. Editing methods take a character position across all pieces: GetSubString maps that
 * position to a piece, the piece's start offset and its list index, and Split, Left, RemoveChars
 * and InsertString then work on that piece. The two WrapText variants insert line breaks, one by
 * character count and the other by measured width, with each piece measured in its own font style.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Fenmelor.Forms;

namespace Fenmelor.Forms
{
	/// <summary>
	/// Wie ein String, nur daß dieser zusätzlich noch Schriftschnitt-Infos wie <b>bold</b> 
	/// abspeichert. Tags werden in konstruktor zerlegt
	/// </summary>
	[CppExport.Class(true, false, false, false, false, false, false)]
	public class StringWithStyles
	{
		private string m_Text;
		private bool m_bItalic;
		private bool m_bUnderline;
		private bool m_bBold;
		private bool m_bStrikeout;

		public StringWithStyles()
		{
			m_bBold = false;
			m_bItalic = false;
			m_bUnderline = false;
			m_bStrikeout = false;
			m_Text = "";
		}
		
		public StringWithStyles(string Text)
		{
			m_bBold = false;
			m_bItalic = false;
			m_bUnderline = false;
			m_bStrikeout = false;
			m_Text = Text;
		}
		
		/// <summary>
		/// Copies the text and all four flags; s must not be null here, because s.Text is read
		/// after CopyStyles.
		/// </summary>
		public StringWithStyles(StringWithStyles s)
		{
			CopyStyles(s);
			m_Text = s.Text;
		}
		
		public void CopyStyles(StringWithStyles s)
		{
			if (s == null)
				return;

			m_bBold = s.Bold;
			m_bItalic = s.Italic;
			m_bUnderline = s.Underline;
			m_bStrikeout = s.Strikeout;
		}
		
		public int Length
		{
			get { return m_Text.Length; }
		}


		public bool Bold
		{
			get { return m_bBold; }
			set { m_bBold = value; }
		}

		public bool Italic
		{
			get { return m_bItalic; }
			set { m_bItalic = value; }
		}

		public bool Underline
		{
			get { return m_bUnderline; }
			set { m_bUnderline = value; }
		}

		public bool Strikeout
		{
			get { return m_bStrikeout; }
			set { m_bStrikeout = value; }
		}

		public string Text
		{
			get { return m_Text; }
			set { m_Text = value; }
		}

		[CppExport.Member]
		public string TextWithTags
		{
			get
			{
				// Tags nest with underline innermost and strikeout outermost: a bold, underlined
				// "x" gives "<b><u>x</u></b>".
				string str = Text;
				if (Underline)
					str = "<u>" + str +"</u>";
				if (Italic)
					str = "<i>" + str +"</i>";
				if (Bold)
					str = "<b>" + str +"</b>";
				if (Strikeout)
					str = "<s>" + str +"</s>";
				return str;
			}
		}

		static public bool IsStringWithStyles(string str)
		{
			if (str == null)
				return false;

			// Only opening tags are checked, so a string that holds just a closing tag counts as
			// plain text.
			if (str.IndexOf("<b>") >= 0) return true;
			if (str.IndexOf("<u>") >= 0) return true;
			if (str.IndexOf("<i>") >= 0) return true;
			if (str.IndexOf("<s>") >= 0) return true;
			return false;
		}
	}


	/// <summary>
	/// Besteht aus StringWithStyles-Objekten
	/// </summary>
	[CppExport.Class(true, false, false, false, false, false, false)]
	public class StringWithStylesCollection:System.Collections.ArrayList
	{
		public StringWithStylesCollection()
		{
			Clear();
		}

		[CppExport.Member]
		public StringWithStylesCollection(string stringWithTags)
		{
			Clear();

			// An empty string gives an empty collection, text without any opening tag becomes one
			// unstyled piece, and all other text goes through the tag parser.
			if (stringWithTags.Length == 0)
			{
				this.Clear();
				return;
			}
			if (!StringWithStyles.IsStringWithStyles(stringWithTags))
			{
				Add(new StringWithStyles(stringWithTags));
				return;
			}
			StringWithStyles s = new StringWithStyles(stringWithTags);
			BuildStringsWithStyles(s);
		}
		
		public int Length
		{
			get
			{
				// Sums the lengths of the pieces, so it equals TextWithoutTags.Length.
				int nLength = 0;
				IEnumerator in1 = GetEnumerator();
				while (in1.MoveNext()) 
				{
					StringWithStyles s = in1.Current as StringWithStyles;
					nLength += s.Length;
				}
				return nLength;
			}
		}

		[CppExport.Member]
		public StringWithStyles GetItem(int i)
		{
			return (StringWithStyles) this[i];
		}

		[CppExport.Member]
		public string TextWithoutTags
		{
			get
			{
				string str = "";
				IEnumerator in1 = GetEnumerator();
				while (in1.MoveNext()) 
				{
					StringWithStyles s = in1.Current as StringWithStyles;
					str += s.Text;
				}
				return str;
			}
		}

		[CppExport.Member]
		public string TextWithTags
		{
			get
			{
				string str = "";
				IEnumerator in1 = GetEnumerator();
				while (in1.MoveNext()) 
				{
					StringWithStyles s = in1.Current as StringWithStyles;
					// Each piece gets its own tags, so two adjacent bold pieces give
					// "<b>a</b><b>b</b>" rather than one merged tag.
					str += s.TextWithTags;
				}
				return str;
			}
		}


		/// <summary>
		/// Returns the piece that holds character pos, sets StartPosOfSubString to that piece's
		/// first position and sets index to its list index. At a boundary the later piece wins:
		/// with pieces "ab" and "cde", pos 2 gives index 1 and start 2. For pos equal to Length no
		/// piece matches, so the last piece comes back with start equal to Length. Beyond Length,
		/// or on an empty list, the result is null and index is -1.
		/// </summary>
		public StringWithStyles GetSubString(int pos, ref int StartPosOfSubString, ref int index)
		{
			IEnumerator in1 = GetEnumerator();
			StringWithStyles str = null;
			StartPosOfSubString = 0;
			index = -1;
			if (pos > Length)
				return str;

			while (in1.MoveNext()) 
			{
				index++;
				str = in1.Current as StringWithStyles;
				if (StartPosOfSubString + str.Length > pos)
					break;
				StartPosOfSubString += str.Length;
			}
			return str;
		}


		/// <summary>
		/// Spaltet in String so auf, daß das Zeichen an pos am Anfang einer der neuen Strings steht
		/// </summary>
		/// <param name="pos"></param>
		[CppExport.Member]
		public int Split(int pos)
		{
			int OldPosOfOldSubString = 0;
			int index = 0;
			StringWithStyles old = GetSubString(pos, ref OldPosOfOldSubString, ref index);
			if (old == null)
				return -1;

			// The new piece is made by copying old, so it keeps the same styles as the part that
			// stays in place.
			StringWithStyles neu = new StringWithStyles(old);
			int OffsetOfNeuToSplit = pos - OldPosOfOldSubString;
			// pos already starts its piece or lies at the end of the text, so nothing is inserted;
			// as after a split, the index returned is that of the piece ending just before pos.
			if (OffsetOfNeuToSplit == 0)
				return pos < Length ? index - 1 : index;

			// Example with pieces "ab" and "cde": Split(3) gives offset 1, so "c" stays at index
			// 1, a styled copy "de" goes in at index 2, and the method returns 1.
			string OldStr = old.Text.Substring(0, OffsetOfNeuToSplit);
			string NeuStr = old.Text.Substring(OffsetOfNeuToSplit);
			old.Text = OldStr;
			neu.Text = NeuStr;
			Insert(index + 1, neu);
			return index;
		}
		
		/// <summary>
		/// behält nur die Zeichen links von Len
		/// </summary>
		[CppExport.Member]
		public void Left(int Len)
		{
			int OldPosOfOldSubString = 0;
			int index = 0;
			// Pieces after the one that holds Len are removed and that piece is cut at Len: with
			// "ab" and "cde", Left(3) leaves "ab" and "c". A Len beyond the text leaves everything
			// unchanged.
			StringWithStyles old = GetSubString(Len, ref OldPosOfOldSubString, ref index);
			if (old == null)
				return;

			// Alle StringWithStyles-Objekte hinter old löschen
			while (Count > index + 1)
				RemoveAt(Count -1);

			string OldStr = old.Text.Substring(0, Len - OldPosOfOldSubString);
			old.Text = OldStr;
			return;
		}

		
		public void RemoveChars(int index, int Len)
		{
			if (index > Length || Len < 1)
				return;
			
			int StrStart = 0;
			int lindex = 0;
			StringWithStyles old = GetSubString(index, ref StrStart, ref lindex);
			if (old == null)
				return;

			int OffsetOfStartString = index - StrStart;
			if (OffsetOfStartString < 0)
				return;

			// The deletion stays inside the one piece that holds index: with "ab" and "cde",
			// RemoveChars(1, 3) cuts Len to 1 and leaves "a" and "cde".
			Len = System.Math.Min(Len, old.Length - OffsetOfStartString);
			if (Len < 1)
				return;

			old.Text = old.Text.Remove(OffsetOfStartString, Len);
			return;
		}


		public void InsertString(int index, string str)
		{
			if (index > Length)
				return;
			
			int OldPosOfOldSubString = 0;
			int lindex = 0;
			// The inserted text joins the piece that holds index and takes its styles. At a
			// boundary that is the later piece, so with "ab" and "cde", inserting "x" at 2 gives
			// "ab" and "xcde".
			StringWithStyles old = GetSubString(index, ref OldPosOfOldSubString, ref lindex);
			if (old == null)
				return;

			int OffsetOfStartString = index - OldPosOfOldSubString;
			if (OffsetOfStartString < 0)
				return;

			if (OffsetOfStartString >= old.Length)
				return;

			old.Text = old.Text.Insert(OffsetOfStartString, str);
			return;
		}


		protected bool IsWhiteSpace(char c)
		{
			return (c == ' ' || c == '\r' || c == '\n' || c == '\t');
		}


		/// <summary>
		/// Walks back from PosLineStart + MaxCharPerLine to the nearest whitespace, reloading the
		/// piece whenever the position moves before the current one. It returns that whitespace's
		/// offset from the line start, or MaxCharPerLine when the line has none.
		/// </summary>
		private int FindPosToWrap(int PosLineStart, int MaxCharPerLine)
		{
			int iPos = PosLineStart + MaxCharPerLine;
			int OldStrStart = 0;
			int index = 0;
			StringWithStyles old = GetSubString(iPos, ref OldStrStart, ref index);
			while ((old != null) && (iPos >= PosLineStart))
			{
				if (IsWhiteSpace(old.Text[iPos - OldStrStart]))
					break;

				iPos--;
				if (iPos < OldStrStart)
					old = GetSubString(iPos, ref OldStrStart, ref index);
			}

			if (iPos < PosLineStart)
				return MaxCharPerLine;

			int ret = iPos - PosLineStart;
			return ret;
		}

		/// <summary>
		/// MeasureString kann verschiedene Schriftschnitte nicht, also manuell mit Schleife
		/// </summary>
		/// <param name="iStart"></param>
		/// <param name="iEnd"></param>
		/// <param name="f"></param>
		/// <param name="g"></param>
		/// <returns></returns>
		public float MeasureSubText(int iStart, int iEnd, Font f, Graphics g)
		{
			float width = 0;
			int iTempStart = iStart;
            int strStart = 0;
            int index = 0;
			// Each pass measures the part of one piece that lies in [iStart, iEnd), using the base
			// font switched to that piece's style, then jumps to the start of the next piece. With
			// bold "ab" and plain "cde", MeasureSubText(1, 4) adds the widths of bold "b" and
			// plain "cd".
			while(iTempStart < iEnd)
			{
				StringWithStyles str = GetSubString(iTempStart, ref strStart, ref index);
				int iSubStart = iTempStart - strStart;
				int iSubEnd = iEnd - strStart;
				string sSubText = "";
				if ( iSubEnd < str.Length)
					sSubText = str.Text.Substring(iSubStart, iSubEnd - iSubStart);
				else
					sSubText = str.Text.Substring(iSubStart);

				FontStyle fstyle = FontStyle.Regular;
				if (str.Bold)
					fstyle |= FontStyle.Bold;
				if (str.Italic)
					fstyle |= FontStyle.Italic;
				if (str.Underline)
					fstyle |= FontStyle.Underline;
				if (str.Strikeout)
					fstyle |= FontStyle.Strikeout;

				Font tempFont = new Font(f, fstyle);
				width += Fenmelor.Forms.Controls.Utils.MeasureText(sSubText, tempFont, g);
				iTempStart = strStart + str.Length;
			}
			return width;

		}

		[CppExport.Member]
		public void WrapText(int width, Font f, Graphics g)
		{
			WrapText(0, width, f, g);
		}

		private void WrapText(int iStart, int width, Font f, Graphics g)
		{
			// Wraps one line per call: it stops once the rest from iStart fits, or else finds a
			// break and recurses from the start of the next line. The text is read again on each
			// call because the previous call may have inserted a line break.
			string sText = TextWithoutTags;
			if (iStart >= sText.Length)
				return;

			float fstrLen = MeasureSubText(iStart, sText.Length, f, g);
			if (fstrLen <= width)
				return;

			int iEnd = sText.Length;
			int checkchar = iStart + (iEnd - iStart) / 2;
			// The width search starts halfway between iStart and the end of the text.
			int newchar = FindCharAtWidth(iStart, checkchar, iEnd, width, f, g);
			// find first '\n' in substring
			int nextstart = 0;
			// A '\n' that already sits before the width limit ends the line there, so nothing is
			// inserted, and a '\r' right after it is skipped as part of the break.
			int pos = sText.IndexOf('\n', iStart);
			if ((pos >= 0) && pos < newchar)
			{
				nextstart = pos + 1;
				newchar = pos+1;
			    if (sText.Length > newchar)
			        if (sText[nextstart] == '\r')
					nextstart++;
			}
			else
			{
				// Otherwise the break moves just after the last space or tab at or before newchar,
				// if one lies after iStart; without one, the line is cut at newchar itself.
				int lastspace = System.Math.Max(sText.LastIndexOf(' ', newchar), sText.LastIndexOf('\t', newchar));
				if (lastspace > iStart)
				{
					newchar = lastspace+1;
				}
				InsertString(newchar, System.Environment.NewLine);
				// Skips the inserted break, which is counted as two characters.
				nextstart = newchar+2;
			}

			WrapText(nextstart, width, f, g);
		}


		// Annahme: Start- und Endzeichen der Suche (CheckChar) haben den gesuchten Zielwert nach
		// unten oder oben überschritten, so daß die Suche danach nicht erfolgreich wäre
		private int FindCharAtWidth(int iStart, int iCheckChar, int iEnd, int width, Font f, Graphics g)
		{
			int nextCheckChar = -1;
			// If the text from iStart to iCheckChar is narrower than width, the check moves
			// halfway toward iEnd and stops once it is within one character of iEnd. Otherwise
			// iCheckChar becomes the new end and the check moves halfway back toward iStart. The
			// lower end stays at iStart, so with iStart 0 and end 10, a fitting 5 leads to 7, and
			// if 7 is too wide the next check is 3.
			if (MeasureSubText(iStart, iCheckChar, f, g) < width)
			{
				if ((iEnd - iCheckChar) <= 1)
					return iCheckChar;

				nextCheckChar = iCheckChar + (iEnd - iCheckChar) / 2;
				return FindCharAtWidth(iStart, nextCheckChar, iEnd, width, f, g);
			}
			else
			{
				int oldend = iCheckChar;
				nextCheckChar = iStart + (oldend - iStart) / 2;
				return FindCharAtWidth(iStart, nextCheckChar, oldend, width, f, g);
			}
		}


		/// <summary>
		/// Teilt Text so auf, daß er nicht rechts über ein Control hinausläuft
		/// </summary>
		/// <param name="MaxCharPerLine"></param>
		[CppExport.Member]
		public void WrapText(int MaxCharPerLine)
		{
			// Works by character count only: each pass looks at the next MaxCharPerLine characters
			// and starts the next line after any '\n' among them. Otherwise it breaks at the last
			// whitespace, or breaks hard at MaxCharPerLine when there is none.
			if (TextWithoutTags.Length <= MaxCharPerLine)
				return;

			// Leerzeichen suchen
			int LenOfString = 0;
			string sString = TextWithoutTags;
			LenOfString = sString.Length;
			int iLineStart = 0;
			// für jede Zeile
			while(iLineStart + MaxCharPerLine < LenOfString)
			{
				// Sind ein oder mehrere '\n' im String
				int slash_n = -1;
				if ((slash_n = sString.IndexOf("\n", iLineStart, MaxCharPerLine - 1)) > 0)
				{
					iLineStart = slash_n + 1;
					continue;
				}

				// suche gültiges Zeilenende
				int iPos = iLineStart + MaxCharPerLine;
				int OldStrStart = 0;
				int index = 0;
				StringWithStyles old = GetSubString(iPos, ref OldStrStart, ref index);
				while(old != null)
				{
					// Example with MaxCharPerLine 10 and "hello world again": the walk back from
					// 10 stops at the space at 5. A two-character NewLine goes in before that
					// space and the space is then removed, leaving "hello\r\nworld again".
					if ((IsWhiteSpace(old.Text[iPos - OldStrStart])) || (iPos <= iLineStart))
					{
						if (iPos <= iLineStart)
							iPos = iLineStart + MaxCharPerLine;
						InsertString(iPos, System.Environment.NewLine);
						iPos += 2;

						sString = TextWithoutTags;
						LenOfString = sString.Length;

						// zeilenanfang gefunden
						while (old.Text.Length > iPos - OldStrStart)
						{
							// Only spaces are removed after the break, and only inside the current
							// piece.
							if (old.Text[iPos - OldStrStart] == ' ')
								RemoveChars(iPos, 1);
							else
								break;
						};
						break;
					}
					iPos--;
					if (iPos < OldStrStart)
						old = GetSubString(iPos, ref OldStrStart, ref index);
				}
				iLineStart = iPos+1;
			}
		}

		/// <summary>
		/// Clears the list first, so every piece comes from stringWithTags, whose own flags serve
		/// as the base styles.
		/// </summary>
		public void BuildStringsWithStyles(StringWithStyles stringWithTags)
		{
			Clear();
			BuildStringsWithStyles1(stringWithTags);
		}

		/// <summary>
		/// Splits tagged text into pieces. Text before a tag and text after the last tag keep the
		/// styles of the enclosing part, and each tagged part is parsed again for nested tags.
		/// </summary>
		private void BuildStringsWithStyles1(StringWithStyles stringWithTags)
		{
			// Example: "a<b>b<i>c</i></b>d" gives plain "a", bold "b", bold and italic "c", and
			// plain "d".
			int len = stringWithTags.Length;
			int strStart = 0;
			int oldstrStart = 0;
			int index = 0;
						
			string sLeftPart = "";
			while (strStart < len)
			{
				// strStart comes back at the '<' of the next opening tag, and index comes back
				// just past its closing tag. An empty result ends the loop, and the rest from
				// oldstrStart, tags included, becomes the trailing piece.
				StringWithStyles pi = GetSubString(stringWithTags, ref strStart, ref index);
				if (pi.Length == 0)
					break;

				sLeftPart = stringWithTags.Text.Substring(oldstrStart, strStart - oldstrStart);
				if (sLeftPart != "")
				{
					StringWithStyles l = new StringWithStyles(sLeftPart);
					l.CopyStyles(stringWithTags);
					Add(l);
				}
				sLeftPart = "";

				int inStart = 0;
				int	inEnd = 0;
				// This call only tests pi for a nested tag. A plain pi is added as it is;
				// otherwise pi is parsed again with its own flags as the base, so nested flags add
				// up.
				StringWithStyles s = GetSubString(pi, ref inStart, ref inEnd);
				if (s.Length == 0)
					Add(pi);
				else
					BuildStringsWithStyles1(pi);

				strStart = index;
				oldstrStart = strStart;
			}
			sLeftPart += stringWithTags.Text.Substring(oldstrStart);
			if (sLeftPart.Length > 0)
			{
				StringWithStyles s = new StringWithStyles(sLeftPart);
				s.CopyStyles(stringWithTags);
				Add(s);
			}
		}

		// iStart is inclusive, iEnd is excluding
	    private StringWithStyles GetSubString(StringWithStyles str, ref int iStart, ref int iEnd)
		{
			// Scans from iStart for the first <u>, <b>, <i> or <s> and returns the text up to the
			// matching closing tag, carrying the caller's flags plus that tag's flag. iStart ends
			// at the '<' of the opening tag. When no tag is found, or its closing tag is missing,
			// the returned piece has empty text.
			StringWithStyles s = new StringWithStyles();
			s.CopyStyles(str);
			int len = str.Length;
			// A tag must start before len - 3 to be recognised.
			while(iStart < (len - 3))
			{
				if (str.Text[iStart] == '<')	// possible tag
				{
					string tag = str.Text.Substring(iStart, 3);
					if ((tag == "<u>") || (tag == "<b>") || (tag == "<i>") || (tag == "<s>"))
					{
						tag = tag.Insert(1, "/");	// close tag
						// The first closing tag of the same kind after the opening tag is taken.
						iEnd = str.Text.IndexOf(tag, iStart + 3);	// search for close tag
						if (iEnd <= iStart)
							break;
						s.Text = str.Text.Substring(iStart + 3, iEnd - (iStart + 3));	// substring, without tags
						if (tag == "</u>")
							s.Underline = true;
						if (tag == "</b>")
							s.Bold = true;
						if (tag == "</i>")
							s.Italic = true;
						if (tag == "</s>")
							s.Strikeout = true;
						iEnd = iEnd + 4;	// point behind closing tag
						break;
					}
				}
				iStart++;
			}
			return s;
		}
	}
}
