// Part of stubs/Thrift, a small replacement of the Thrift runtime.
using System;

namespace Thrift
{
    /// <summary>
    /// Raised when data cannot be read, such as a stream that ends inside a record.
    /// </summary>
    public class TException : Exception
    {
        public TException(string message) : base(message)
        {
        }
    }
}
