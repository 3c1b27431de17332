/*
 * An exception that carries only a message text.
 */
using System;

namespace ELLAVO.LINQSQL.Exceptions
{
    public class CohortNotAvailableException: Exception
    {
        public CohortNotAvailableException(String msg):base(msg)
        {
        }
    }
}
