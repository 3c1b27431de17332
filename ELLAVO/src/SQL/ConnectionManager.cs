/*
 * Holds one process-wide SQL Server connection, built lazily from a configured connection string.
 * It runs parameterised non-query commands on it, opening the connection for each command and
 * closing it afterwards.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Configuration;
using ELLAVO.LINQSQL.Helper;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.SQL
{
    public class ConnectionManager
    {
        private static ConnectionManager instance = null;
        
        private SqlConnection connection = null;

        private ConnectionManager() { }

        /// <summary>
        /// Creates the single instance on the first call and hands the same one back after that.
        /// </summary>
        public static ConnectionManager getInstance()
        {
            if (instance == null)
            {
                instance = new ConnectionManager();
            }
            return instance;
        }

        public SqlConnection Connection
        {
            get
            {
                // The connection is created only once. A connection assigned through the setter
                // replaces it and is used from then on.
                if (connection == null)
                {
                    string connectionString = ConfigurationManager.ConnectionStrings["ELLAVO.Properties.Settings.UTSDBConnectionString"].ConnectionString;
                    connection = new SqlConnection(connectionString);
                }
                
                TELROLIXDataContext context = DataContextHelper.Context;
                return connection;
            }
            set{
                connection = value;
            }
        }

        public void update(string query, List<SqlParameter> parameters)
        {
            
            SqlCommand command = new SqlCommand(query, Connection);

            // The caller's SqlParameter objects are attached to this command as they are, not
            // copied.
            foreach (SqlParameter param in parameters)
            {
                command.Parameters.Add(param);
            }

            try
            {
                Connection.Open();
                command.ExecuteNonQuery();
            }
            finally
            {
                command.Dispose();
                Connection.Close();
            }
        }
    }
}
