/*
 * Exception for data model errors that carries only the message passed to the base Exception.
 */
using CppExport;
using System;

namespace Fenmelor.Model
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public class DataModelError : Exception
    {
        [Member]
        public DataModelError(string message)
            :base(message)
        {
        }
    }
}
