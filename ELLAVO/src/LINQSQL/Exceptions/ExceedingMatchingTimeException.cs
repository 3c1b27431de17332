using System;

namespace ELLAVO.LINQSQL.Exceptions
{
    /// <summary>
    /// Thrown when a slot would end after the calendar's closing time on a day that is not the
    /// last one of the week.
    /// </summary>
    public class ExceedingMatchingTimeException : Exception
    {
        public ExceedingMatchingTimeException(String message) : base(message) { }
    }
}
