using System;

namespace Fenmelor.FrameworkExtensions.Accounting
{
    /// <summary>
    /// Values of different units were added, subtracted or compared.
    /// </summary>
    public class InvalidUnitException : Exception
    {
        public InvalidUnitException(string message) : base(message)
        {
        }
    }
}
