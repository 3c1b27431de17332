/*
 * Message-only exception that room allocation throws when no suitable room remains.
 */
using System;

namespace ELLAVO.LINQSQL.Exceptions
{
    public class RoomNotAvailableException : System.Exception
    {
        public RoomNotAvailableException(String msg) : base(msg)
        {
        }
    }
}
