/*
 * Static one-line wrappers over framework calls for formatting numbers and enums, splitting and
 * replacing strings, GDI+ drawing and printing types, wrapping raw memory as a stream or secure
 * string, checking mail addresses, reading the temp path and building a date-time range. Most
 * members pass straight through. SplitStringRemoveEmpties yields lazily, GetPaperSizes copies into
 * a list, and IsValidMailAddress and CreateFontFamily turn exceptions into false or null.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Net.Mail;
using System.Linq;
using System;
using System.Drawing.Imaging;
using NodaTime;
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.NciHelper
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public static class MiscHelpers
    {
        [CppExport.Member]
        public static string DoubleToString(double d, string formatSpecifier)
        {
            // Without a culture argument, this formats with the thread's current culture, so the
            // decimal separator depends on machine settings.
            return d.ToString(formatSpecifier);
        }

        [CppExport.Member]
        public static string DoubleToString(double d, string formatSpecifier, CultureInfo culture)
        {
            return d.ToString(formatSpecifier, culture);
        }

        [CppExport.Member]
        public static string SingleToString(float f)
        {
            // Uses the current culture and the general format.
            return f.ToString();
        }

        [CppExport.Member]
        public static string Int32ToString(int i)
        {
            return i.ToString();
        }

        [CppExport.Member]
        public static string Int32ToString(int i, string formatSpecifier, CultureInfo culture)
        {
            return i.ToString(formatSpecifier, culture);
        }

        [CppExport.Member]
        public static string FontStyleToString(FontStyle e)
        {
            return e.ToString();
        }

        [CppExport.Member]
        public static string CharToString(char e)
        {
            return e.ToString();
        }

        [CppExport.Member]
        public static string[] SplitString(string str, char delimiter)
        {
            return str.Split(delimiter);
        }

        [CppExport.Member]
        public static IEnumerable<string> SplitStringRemoveEmpties(string str)
        {
            // As an iterator, this method reads nothing until the caller enumerates, so a null str
            // throws at that point rather than at the call. StringReader treats \r\n, \r and \n as
            // line breaks.
            using (var sr = new StringReader(str))
            {
                string line;
                // Skips empty lines and continues to the end, so "a\n\nb" yields "a" and "b".
                while ((line = sr.ReadLine()) != null)
                {
                    // Only zero-length lines are skipped; a line that contains only spaces is
                    // still returned.
                    if (line.Length == 0)
                        continue;
                    yield return line;
                }
            }
        }

        [CppExport.Member]
        public static string StringFormatDouble(CultureInfo culture, string formatSpecifier, double d)
        {
            // formatSpecifier is a composite format string, so it needs a placeholder to show d.
            // For example, "{0:F2}" with 3.14159 gives "3.14" under the invariant culture.
            return String.Format(culture, formatSpecifier, d);
        }

        [CppExport.Member]
        public static string Replace(string str, string substringToReplace, string replacement)
        {
            return str.Replace(substringToReplace, replacement);
        }

        [CppExport.Member]
        public static StringFormat GetGenericTypographic()
        {
            return StringFormat.GenericTypographic;
        }

        [CppExport.Member]
        public static void DrawImageHelper(Graphics g, Bitmap b, Rectangle r, int x, int y, int width, int height, GraphicsUnit u, ImageAttributes a)
        {
            g.DrawImage(b, r, x, y, width, height, u, a);
        }

        [CppExport.Member]
        public static IEnumerable<PaperSize> GetPaperSizes(PrinterSettings.PaperSizeCollection sizeCollection)
        {
            List<PaperSize> sizes = new List<PaperSize>();
            // Enumerates the collection here and copies it into a new List, so the returned list
            // is independent of sizeCollection.
            foreach (PaperSize paperSize in sizeCollection)
            {
                sizes.Add(paperSize);
            }
            return sizes;
        }

        [CppExport.Member]
        public static unsafe UnmanagedMemoryStream CreateUnmanagedMemoryStream(IntPtr intPtr, long length)
        {
            // The stream reads directly from the memory at intPtr. That memory must stay valid and
            // hold at least length bytes for as long as the stream is used.
            return new UnmanagedMemoryStream((byte*)intPtr.ToPointer(), length);
        }

        [CppExport.Member]
        public static unsafe System.Security.SecureString CreateSecureString(IntPtr intPtr, int length)
        {
            // length counts UTF-16 chars, not bytes, so the buffer at intPtr must hold 2 * length
            // bytes.
            return new System.Security.SecureString((char*)intPtr.ToPointer(), length);
        }

        [CppExport.Member]
        public static bool IsValidMailAddress(string mailAddress)
        {
            try
            {
                new MailAddress(mailAddress);
                return true;
            }
            catch
            {
                return false;
            }
        }

        [CppExport.Member]
        public static string GetMyTempPath()
        {
            // Returns the current user's temp folder path, which ends with a directory separator.
            return Path.GetTempPath();
        }

        [CppExport.Member]
        public static Point[] BuildPointArray(Point p1, Point p2, Point p3)
        {
            return new Point[] { p1, p2, p3 };
        }

        [CppExport.Member]
        public static FontFamily CreateFontFamily(string name)
        {
            // FontFamily throws ArgumentException when no installed family has this name. This
            // method returns null instead, so callers must check for it.
            try
            {
                return new FontFamily(name);
            }
            catch (Exception)
            {
                return null;
            }
        }

        [CppExport.Member]
        [CppExport.Throws(typeof(ArgumentException))]
        public static DateTimeRange CreateDateTimeRange(LocalDateTime from, LocalDateTime to)
        {
            return new DateTimeRange(from, to);
        }
    }
}
