/*
 * Exception type that carries only a message, with no extra data.
 */
using System;

namespace ELLAVO.LINQSQL.Exceptions
{
    public class NonMatchingTimeException : Exception
    {
        public NonMatchingTimeException(String message) : base(message) { }
    }
}
