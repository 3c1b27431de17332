/*
 * Turns a SQL Server primary-key violation into a duplicate-record message for users; every other
 * exception, including other SqlExceptions, yields null, so callers must handle null.
 */
using System;
using ELLAVO.LINQSQL.Model;
using System.Data.SqlClient;

namespace ELLAVO.LINQSQL.Exceptions
{
    public class DAOExceptionHandler
    {
        public static String getMessage(System.Exception e)
        {
            String message = null;

            if (e is SqlException)
            {
                if (e.Message.StartsWith("Violation of PRIMARY KEY "))
                {
                    message = "Cannot insert this record as the same data already exists !";
                }
            }
            return message;
        }
    }
}
