// Part of the SQL Server stand-in (see Program.cs): the SQLite database behind it and the T-SQL it translates.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>One result set of a statement: column names, declared types and rows.</summary>
    public class ResultSet
    {
        public List<string> Names = new List<string>();
        public List<string> Types = new List<string>();
        public List<object[]> Rows = new List<object[]>();
    }

    /// <summary>What a batch gave: its result sets and the rows that its other statements touched.</summary>
    public class BatchResult
    {
        public List<ResultSet> Sets = new List<ResultSet>();
        public int RecordsAffected = -1;
    }

    /// <summary>A SQL Server error, with its number, that the session sends as an ERROR token.</summary>
    public class ServerError : Exception
    {
        public int Number;
        public ServerError(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>
    /// The one SQLite database that every session shares, used by one statement at a time.
    /// Values are bound in one canonical text form per type (see Tds.ReadValue) so that
    /// comparisons behave as SQL Server's do.
    /// </summary>
    public class Database
    {
        private readonly SqliteConnection connection;
        private readonly object gate = new object();
        private Session transactionOwner;

        public Database(string schemaScript)
        {
            connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            connection.CreateFunction("GETDATE", () => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
            // Text columns compare without regard to case, as under SQL Server's default collation.
            string ddl = Regex.Replace(Translate(schemaScript), @"\b(n?varchar|n?char|n?text)\b(\s*\(\s*\d+\s*\))?", "$0 COLLATE NOCASE", RegexOptions.IgnoreCase);
            Execute(ddl, new Dictionary<string, object>());
        }

        /// <summary>Drops the dbo schema and (max), and turns TOP (n) into LIMIT n.</summary>
        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"(\[dbo\]|\bdbo)\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\(\s*max\s*\)", "", RegexOptions.IgnoreCase);
            Match top;
            while ((top = Regex.Match(sql, @"\bTOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase)).Success)
            {
                int end = EndOfScope(sql, top.Index + top.Length);
                sql = sql.Substring(0, top.Index) + sql.Substring(top.Index + top.Length, end - top.Index - top.Length)
                    + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>Where the query that holds position start ends: its closing bracket, a ';' or the end.</summary>
        private static int EndOfScope(string sql, int start)
        {
            int depth = 0;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    i = sql.IndexOf(close, i + 1);
                    if (i < 0) return sql.Length;
                }
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) return i;
                else if (c == ';' && depth == 0) return i;
            }
            return sql.Length;
        }

        public BatchResult Execute(string sql, Dictionary<string, object> parameters)
        {
            lock (gate)
            {
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = Translate(sql);
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                }
                BatchResult result = new BatchResult();
                try
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        do
                        {
                            if (reader.FieldCount > 0)
                            {
                                result.Sets.Add(Read(reader));
                            }
                        } while (reader.NextResult());
                        result.RecordsAffected = reader.RecordsAffected;
                    }
                }
                catch (SqliteException e)
                {
                    throw ToServerError(e);
                }
                return result;
            }
        }

        private static ResultSet Read(SqliteDataReader reader)
        {
            ResultSet set = new ResultSet();
            bool typed = false;
            for (int i = 0; i < reader.FieldCount; i++)
            {
                set.Names.Add(reader.GetName(i));
            }
            while (reader.Read())
            {
                if (!typed)
                {
                    ReadTypes(reader, set);
                    typed = true;
                }
                object[] row = new object[reader.FieldCount];
                for (int i = 0; i < row.Length; i++)
                {
                    row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                }
                set.Rows.Add(row);
            }
            if (!typed)
            {
                ReadTypes(reader, set);
            }
            return set;
        }

        /// <summary>The declared type of each column; for an expression, SQLite's type of its value.</summary>
        private static void ReadTypes(SqliteDataReader reader, ResultSet set)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string type;
                try
                {
                    type = reader.GetDataTypeName(i);
                }
                catch (InvalidOperationException)
                {
                    type = "";
                }
                set.Types.Add((type ?? "").ToLowerInvariant());
            }
        }

        /// <summary>A primary key clash gets SQL Server's error 2627 and its wording.</summary>
        private static ServerError ToServerError(SqliteException e)
        {
            Match key = Regex.Match(e.Message, @"UNIQUE constraint failed: (\w+)\.");
            if (e.SqliteExtendedErrorCode == 1555 && key.Success)
            {
                string table = key.Groups[1].Value;
                return new ServerError(2627, "Violation of PRIMARY KEY constraint 'PK_" + table
                    + "'. Cannot insert duplicate key in object 'dbo." + table + "'.");
            }
            return new ServerError(50000, e.Message);
        }

        public void BeginTransaction(Session session)
        {
            lock (gate)
            {
                Run("BEGIN");
                transactionOwner = session;
            }
        }

        /// <summary>Commits, or rolls back, the transaction that this session began, if it is still open.</summary>
        public void EndTransaction(Session session, bool commit)
        {
            lock (gate)
            {
                if (transactionOwner == session)
                {
                    transactionOwner = null;
                    Run(commit ? "COMMIT" : "ROLLBACK");
                }
            }
        }

        private void Run(string sql)
        {
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }
    }
}
