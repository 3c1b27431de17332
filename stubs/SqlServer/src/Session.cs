// Part of the SQL Server stand-in (see Program.cs): one client connection and its TDS messages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// One client connection: reads TDS messages, answers login, SQL batches, RPC calls of
    /// sp_executesql and transaction requests, and writes the answers as TDS tokens.
    /// </summary>
    public class Session
    {
        private const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06,
            TransactionRequest = 0x0E, Login7 = 0x10, PreLogin = 0x12;
        private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;

        private readonly TcpClient client;
        private readonly Stream stream;
        private readonly Database database;
        private int packetSize = 4096;
        private long transactionId;

        public Session(TcpClient client, Database database)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.database = database;
        }

        public void Run()
        {
            try
            {
                byte type;
                byte[] message;
                while ((message = ReadMessage(out type)) != null)
                {
                    switch (type)
                    {
                        case PreLogin: Send(PreLoginReply()); break;
                        case Login7: Send(LoginReply(message)); break;
                        case SqlBatch: Send(BatchReply(message)); break;
                        case Rpc: Send(RpcReply(message)); break;
                        case TransactionRequest: Send(TransactionReply(message)); break;
                        // An attention is only acknowledged. Each request has already been
                        // answered in full before the next message is read, so nothing is left to
                        // cancel, whereas SQL Server stops the batch that is still running.
                        case Attention: Send(Done(0xFD, DoneAttention, 0, 0)); break;
                        default: throw new InvalidDataException("TDS message type " + type + " is not served");
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("session ended: " + e);
            }
            finally
            {
                database.EndTransaction(this, false);
                client.Close();
            }
        }

        private byte[] ReadMessage(out byte type)
        {
            MemoryStream message = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(8);
                if (header == null)
                {
                    return null;
                }
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = ReadExactly(length - 8);
                if (body == null)
                {
                    return null;
                }
                message.Write(body, 0, body.Length);
                // Only the end-of-message bit of the status byte is read. The reset-connection
                // bits, on which SQL Server clears the session's state, are ignored here.
                if ((header[1] & 0x01) != 0)
                {
                    return message.ToArray();
                }
            }
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    return null;
                }
                read += n;
            }
            return buffer;
        }

        /// <summary>Sends a reply message, cut into packets of the size agreed at login.</summary>
        private void Send(byte[] data)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int chunk = Math.Min(packetSize - 8, data.Length - offset);
                bool last = offset + chunk == data.Length;
                int length = chunk + 8;
                byte[] packet = new byte[length];
                packet[0] = Reply;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(length >> 8);
                packet[3] = (byte)length;
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, chunk);
                stream.Write(packet, 0, length);
                offset += chunk;
            } while (offset < data.Length);
            stream.Flush();
        }

        /// <summary>Version 10.0, and no encryption: the login and all else go in the clear.</summary>
        private static byte[] PreLoginReply()
        {
            byte[][] options = { new byte[] { 10, 0, 0x06, 0x40, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            TdsWriter w = new TdsWriter();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Byte((byte)i);
                w.UShortBigEndian((ushort)offset);
                w.UShortBigEndian((ushort)options[i].Length);
                offset += options[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] option in options)
            {
                w.Bytes(option);
            }
            return w.ToArray();
        }

        /// <summary>Takes any login; answers with database, collation and packet size, and TDS 7.4 as SQL Server 10.0.</summary>
        private byte[] LoginReply(byte[] login)
        {
            // Only the requested packet size is read from LOGIN7, and user name, password and
            // database go unchecked, whereas SQL Server refuses a login it cannot authenticate.
            int requested = BitConverter.ToInt32(login, 8);
            if (requested >= 512 && requested <= 32767)
            {
                packetSize = requested;
            }
            TdsWriter w = new TdsWriter();
            EnvChange(w, 1, "UTSDB", "master");
            w.Byte(0xE3);
            w.UShort((ushort)(3 + Tds.Collation.Length));
            w.Byte(7);
            w.Byte((byte)Tds.Collation.Length);
            w.Bytes(Tds.Collation);
            w.Byte(0);
            EnvChange(w, 4, packetSize.ToString(), packetSize.ToString());
            string server = "Microsoft SQL Server";
            w.Byte(0xAD);
            w.UShort((ushort)(1 + 4 + 1 + server.Length * 2 + 4));
            w.Byte(1);
            w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.BVarChar(server);
            w.Bytes(new byte[] { 10, 0, 0x06, 0x40 });
            w.Bytes(Done(0xFD, 0, 0, 0));
            return w.ToArray();
        }

        private static void EnvChange(TdsWriter w, byte type, string newValue, string oldValue)
        {
            w.Byte(0xE3);
            w.UShort((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
            w.Byte(type);
            w.BVarChar(newValue);
            w.BVarChar(oldValue);
        }

        private static byte[] Done(byte token, ushort status, ushort command, long count)
        {
            TdsWriter w = new TdsWriter();
            w.Byte(token);
            w.UShort(status);
            w.UShort(command);
            w.Long(count);
            return w.ToArray();
        }

        private static int SkipHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        private byte[] BatchReply(byte[] message)
        {
            int start = SkipHeaders(message);
            string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
            TdsWriter w = new TdsWriter();
            Execute(w, sql, new Dictionary<string, object>(), 0xFD);
            return w.ToArray();
        }

        /// <summary>sp_executesql (procedure id 10): the statement, the declarations, then the values.</summary>
        private byte[] RpcReply(byte[] message)
        {
            TdsReader r = new TdsReader(message, SkipHeaders(message));
            ushort nameLength = r.UShort();
            // A call by procedure name, or by any id but 10, ends the session through this
            // exception, while SQL Server runs any stored procedure it is given.
            if (nameLength != 0xFFFF)
            {
                throw new InvalidDataException("RPC by name (" + r.Unicode(nameLength) + ") is not served");
            }
            ushort procedure = r.UShort();
            if (procedure != 10)
            {
                throw new InvalidDataException("RPC procedure " + procedure + " is not served");
            }
            r.UShort();
            string sql = null;
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            int index = 0;
            while (!r.AtEnd)
            {
                string name = r.Unicode(r.Byte());
                // The status byte is skipped, so an output parameter is treated as input and no
                // value comes back for it, unlike SQL Server, which returns output parameters
                // after the call.
                r.Byte();
                object value = Tds.ReadValue(r);
                if (index == 0)
                {
                    sql = (string)value;
                }
                else if (index > 1)
                {
                    parameters[name] = value;
                }
                index++;
            }
            TdsWriter w = new TdsWriter();
            Execute(w, sql, parameters, 0xFF);
            w.Byte(0x79);
            w.Int(0);
            w.Bytes(Done(0xFE, 0, 0xE0, 0));
            return w.ToArray();
        }

        /// <summary>
        /// Runs a batch and writes its result sets, each closed by a done token (DONE, or DONEINPROC
        /// within an RPC) with its row count, then one with the rows that its other statements
        /// touched; an error as an ERROR token.
        /// </summary>
        private void Execute(TdsWriter w, string sql, Dictionary<string, object> parameters, byte done)
        {
            bool rpc = done == 0xFF;
            try
            {
                BatchResult result = database.Execute(sql, parameters);
                foreach (ResultSet set in result.Sets)
                {
                    Tds.WriteResultSet(w, set);
                    w.Bytes(Done(done, (ushort)(DoneCount | DoneMore), 0xC1, set.Rows.Count));
                }
                ushort status = (ushort)(result.RecordsAffected >= 0 ? DoneCount : 0);
                if (rpc)
                {
                    status |= DoneMore;
                }
                w.Bytes(Done(done, status, 0xC3, Math.Max(result.RecordsAffected, 0)));
            }
            catch (ServerError e)
            {
                w.Byte(0xAA);
                TdsWriter error = new TdsWriter();
                error.Int(e.Number);
                error.Byte(1);
                error.Byte(e.Number == 2627 ? (byte)14 : (byte)16);
                error.UShort((ushort)e.Message.Length);
                error.Unicode(e.Message);
                error.BVarChar("standin");
                error.BVarChar("");
                error.Int(1);
                byte[] body = error.ToArray();
                w.UShort((ushort)body.Length);
                w.Bytes(body);
                w.Bytes(Done(done, (ushort)(DoneError | (rpc ? DoneMore : 0)), 0xC3, 0));
            }
        }

        /// <summary>Begin (5), commit (7) and rollback (8), each acknowledged with its ENVCHANGE.</summary>
        private byte[] TransactionReply(byte[] message)
        {
            TdsReader r = new TdsReader(message, SkipHeaders(message));
            ushort request = r.UShort();
            TdsWriter w = new TdsWriter();
            byte[] descriptor;
            switch (request)
            {
                case 5:
                    // All sessions share one SQLite connection, so while this transaction is open,
                    // other sessions' statements run inside it too, whereas SQL Server keeps each
                    // session's transaction apart.
                    database.BeginTransaction(this);
                    descriptor = BitConverter.GetBytes(++transactionId);
                    w.Byte(0xE3);
                    w.UShort(11);
                    w.Byte(8);
                    w.Byte(8);
                    w.Bytes(descriptor);
                    w.Byte(0);
                    break;
                case 7:
                case 8:
                    database.EndTransaction(this, request == 7);
                    descriptor = BitConverter.GetBytes(transactionId);
                    w.Byte(0xE3);
                    w.UShort(11);
                    w.Byte(request == 7 ? (byte)9 : (byte)10);
                    w.Byte(0);
                    w.Byte(8);
                    w.Bytes(descriptor);
                    break;
                default:
                    // Other requests, such as a save point, end the session here, while SQL Server
                    // serves them.
                    throw new InvalidDataException("transaction request " + request + " is not served");
            }
            w.Bytes(Done(0xFD, 0, 0, 0));
            return w.ToArray();
        }
    }
}
