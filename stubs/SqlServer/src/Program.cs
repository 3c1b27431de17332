// A stand-in for SQL Server, for running the project's code on a machine that has none.
// It listens on 127.0.0.1 at the port it is given, speaks the part of the TDS 7.4 protocol that
// Mono's SqlClient uses (login, SQL batches, sp_executesql, transactions) and runs every statement
// on a fresh SQLite database that it fills from the given T-SQL schema script at start.
// Usage: SqlServer <port> <schema.sql>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            Database database = new Database(File.ReadAllText(args[1]));
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Session session = new Session(client, database);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
