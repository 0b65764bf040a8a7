/*
 * Exception that keeps the offending CSV line's text and its LineNumber next to the message; both
 * are set only through the constructor.
 */
using System;

namespace Fenmelor.Model.Api.WebUntis
{
    public class CsvParsingError : Exception
    {
        public string Line { get; private set; }
        public long LineNumber { get; private set; }

        public CsvParsingError(string msg, string line, long lineNumber)
          : base(msg)
        {
            Line = line;
            LineNumber = lineNumber;
        }
    }
}
