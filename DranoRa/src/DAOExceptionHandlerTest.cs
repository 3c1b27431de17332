/*
 * Runs real inserts through ConnectionManager to get genuine SqlExceptions. It then checks that
 * DAOExceptionHandler.getMessage turns a duplicate-key failure into a message for the user, and
 * returns null for other SQL errors and for exceptions that are not SqlExceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO.LINQSQL.Exceptions;
using ELLAVO.SQL;

namespace DranoRa
{
    [TestClass]
    public class DAOExceptionHandlerTest
    {
        private static List<SqlParameter> Building(Guid id)
        {
            SqlParameter key = new SqlParameter("@id", SqlDbType.UniqueIdentifier) { Value = id };
            SqlParameter name = new SqlParameter("@name", SqlDbType.VarChar) { Value = "Building" };
            SqlParameter department = new SqlParameter("@department", SqlDbType.UniqueIdentifier) { Value = Guid.NewGuid() };
            return new List<SqlParameter> { key, name, department };
        }

        [TestMethod]
        public void DuplicateKeyGivesMessage()
        {
            Guid id = Guid.NewGuid();
            // The first insert must succeed, so that the second one with the same id fails on the
            // duplicate key.
            ConnectionManager.getInstance().update("INSERT INTO Building VALUES(@id,@name,@department)", Building(id));
            SqlException duplicate = Assert.ThrowsException<SqlException>(() =>
                ConnectionManager.getInstance().update("INSERT INTO Building VALUES(@id,@name,@department)", Building(id)));
            Assert.AreEqual("Cannot insert this record as the same data already exists !", DAOExceptionHandler.getMessage(duplicate));
        }

        [TestMethod]
        public void OtherExceptionsGiveNull()
        {
            SqlException missingTable = Assert.ThrowsException<SqlException>(() =>
                ConnectionManager.getInstance().update("INSERT INTO NoSuchTable VALUES(@id,@name,@department)", Building(Guid.NewGuid())));
            Assert.IsNull(DAOExceptionHandler.getMessage(missingTable));
            // Even with the key-violation wording in its message, an InvalidOperationException
            // still gives null, so a matching message alone is not enough.
            Assert.IsNull(DAOExceptionHandler.getMessage(new InvalidOperationException("Violation of PRIMARY KEY ")));
        }
    }
}
