using C1.Win.C1FlexGrid;
using System;
using System.Collections;

namespace Fenmelor.VtrStatistik
{
    /// <summary>
    /// Kann 2 Strings miteinander vergleichen, die ein deutsches Datum darstellen "dd.mm.jjjj".
    /// Dies wird noetig, wenn Datums-Strings sortiert werden sollen, um das falsche(!)-Auftreten
    /// von Feiertagen zu finden. Achtung: Die Sortierung muss manuell gesetzt werden, indem die 
    /// Sortiermethode per Hand gerufen wird, oder indem die C1-Eigenschaft Column.SortMode = 
    /// SortEx verwendet wird. In dem Fall kann man aber kein Sortierformat angeben, und der 
    /// Vergleich muss sich auf die ersten 10 Charactere beschraenken.
    /// </summary>
    public class StringAsDateComparer : IComparer
    {
        public string Format { get; set; }

        public StringAsDateComparer()
        {
            Format = null;
        }

        public StringAsDateComparer(string sFormat)
        {
            Format = sFormat;
        }

        /// <summary>
        /// Any failure (a cell shorter than 10 characters, a non-string cell with a format set, or
        /// unparseable text) makes the rows compare as equal, so such rows keep no defined order.
        /// </summary>
        int IComparer.Compare(object x, object y)
        {
            try
            {
                DateTime dtX;
                DateTime dtY;
                // Without a format only the first 10 characters are parsed, using the current
                // culture, so text after the date, such as a time, is ignored.
                if (Format == null)
                {
                    // Always reads column 0, which matches VertretungenGridInfo.DatumColumn.
                    string s1 = ((Row)x)[0].ToString().Substring(0, 10);
                    string s2 = ((Row)y)[0].ToString().Substring(0, 10);
                    dtX = DateTime.Parse(s1);
                    dtY = DateTime.Parse(s2);
                }
                else
                {
                    // The cast fails for non-string cells, which then compare as equal.
                    string s1 = (string)((Row)x)[0];
                    string s2 = (string)((Row)y)[0];
                    dtX = DateTime.ParseExact(s1, Format, null);
                    dtY = DateTime.ParseExact(s2, Format, null);
                }
                return DateTime.Compare(dtX, dtY);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
