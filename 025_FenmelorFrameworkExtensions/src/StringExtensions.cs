using System.IO;
using System.Text;

namespace Fenmelor.FrameworkExtensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// A readable stream over the UTF-8 bytes of the string, positioned at its start.
        /// </summary>
        public static Stream ToStream(this string text)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(text ?? ""));
        }
    }
}
