// Part of the SQL Server stand-in (see Program.cs): reading and writing TDS values and result sets.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public class TdsReader
    {
        private readonly byte[] data;
        private int position;

        public TdsReader(byte[] data, int position)
        {
            this.data = data;
            this.position = position;
        }

        public bool AtEnd { get { return position >= data.Length; } }
        public byte Byte() { return data[position++]; }
        public ushort UShort() { ushort v = BitConverter.ToUInt16(data, position); position += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(data, position); position += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(data, position); position += 8; return v; }

        public byte[] Bytes(int count)
        {
            byte[] v = new byte[count];
            Buffer.BlockCopy(data, position, v, 0, count);
            position += count;
            return v;
        }

        public string Unicode(int characters) { return Encoding.Unicode.GetString(Bytes(characters * 2)); }
    }

    public class TdsWriter
    {
        private readonly MemoryStream stream = new MemoryStream();

        public void Byte(byte v) { stream.WriteByte(v); }
        public void Bytes(byte[] v) { stream.Write(v, 0, v.Length); }
        public void UShort(ushort v) { Bytes(BitConverter.GetBytes(v)); }
        public void UShortBigEndian(ushort v) { Byte((byte)(v >> 8)); Byte((byte)v); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void Unicode(string v) { Bytes(Encoding.Unicode.GetBytes(v)); }
        public void BVarChar(string v) { Byte((byte)v.Length); Unicode(v); }
        public byte[] ToArray() { return stream.ToArray(); }
    }

    /// <summary>
    /// The TDS types: parameter values read into SQLite's canonical forms, and result columns
    /// written with the type that the schema declares.
    /// </summary>
    public static class Tds
    {
        /// <summary>Latin1_General_CI_AS: code page 1252.</summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private static readonly DateTime DayZero = new DateTime(1, 1, 1), DateTimeZero = new DateTime(1900, 1, 1);

        public static string TimeText(TimeSpan time)
        {
            return time.ToString(@"hh\:mm\:ss\.fffffff", CultureInfo.InvariantCulture);
        }

        public static string DateText(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string DateTimeText(DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        /// <summary>Reads one RPC parameter (its TYPE_INFO and value) into the form that SQLite stores.</summary>
        public static object ReadValue(TdsReader r)
        {
            byte type = r.Byte();
            switch (type)
            {
                case 0x24: // uniqueidentifier
                    {
                        r.Byte();
                        int length = r.Byte();
                        return length == 0 ? null : new Guid(r.Bytes(16)).ToString();
                    }
                case 0x26: // int of 1, 2, 4 or 8 bytes
                case 0x68: // bit
                case 0x6D: // float
                case 0x6F: // datetime
                    {
                        r.Byte();
                        int length = r.Byte();
                        return length == 0 ? null : Fixed(type, r.Bytes(length));
                    }
                case 0x28: // date
                    {
                        int length = r.Byte();
                        return length == 0 ? null : DateText(DayZero.AddDays(Integer(r.Bytes(3))));
                    }
                case 0x29: // time
                case 0x2A: // datetime2
                    {
                        int scale = r.Byte();
                        int length = r.Byte();
                        if (length == 0)
                        {
                            return null;
                        }
                        int timeLength = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        TimeSpan time = new TimeSpan(Integer(r.Bytes(timeLength)) * (long)Math.Pow(10, 7 - scale));
                        if (type == 0x29)
                        {
                            return TimeText(time);
                        }
                        return DateTimeText(DayZero.AddDays(Integer(r.Bytes(3))).Add(time));
                    }
                case 0xA7: // varchar
                case 0xAF: // char
                case 0xE7: // nvarchar
                case 0xEF: // nchar
                    {
                        ushort maxLength = r.UShort();
                        // The five collation bytes are skipped, so varchar and char text is always
                        // decoded as Latin-1 and nvarchar, nchar and ntext as UTF-16, whereas SQL
                        // Server decodes non-Unicode text by the code page of the collation that
                        // was sent.
                        r.Bytes(5);
                        byte[] text = maxLength == 0xFFFF ? Chunked(r) : ShortLength(r);
                        return text == null ? null : Text(type, text);
                    }
                case 0x23: // text
                case 0x63: // ntext
                    {
                        r.Int();
                        r.Bytes(5);
                        int length = r.Int();
                        return length == -1 ? null : Text(type, r.Bytes(length));
                    }
                case 0xA5: // varbinary
                    {
                        ushort maxLength = r.UShort();
                        return maxLength == 0xFFFF ? Chunked(r) : ShortLength(r);
                    }
                default:
                    // Any other parameter type, decimal, money and datetimeoffset among them, ends
                    // the session through this exception, whereas SQL Server accepts them all.
                    throw new InvalidDataException("parameter type 0x" + type.ToString("X2") + " is not served");
            }
        }

        private static string Text(byte type, byte[] text)
        {
            bool unicode = type == 0xE7 || type == 0xEF || type == 0x63;
            return unicode ? Encoding.Unicode.GetString(text) : Encoding.Latin1.GetString(text);
        }

        private static byte[] ShortLength(TdsReader r)
        {
            ushort length = r.UShort();
            return length == 0xFFFF ? null : r.Bytes(length);
        }

        /// <summary>A (max) value: its total length, then chunks until one of length 0.</summary>
        private static byte[] Chunked(TdsReader r)
        {
            if (r.Long() == -1)
            {
                return null;
            }
            MemoryStream value = new MemoryStream();
            int chunk;
            while ((chunk = r.Int()) != 0)
            {
                value.Write(r.Bytes(chunk), 0, chunk);
            }
            return value.ToArray();
        }

        private static long Integer(byte[] bytes)
        {
            long value = 0;
            for (int i = bytes.Length - 1; i >= 0; i--)
            {
                value = (value << 8) | bytes[i];
            }
            return value;
        }

        private static object Fixed(byte type, byte[] v)
        {
            switch (type)
            {
                case 0x68:
                    return v[0] != 0 ? 1L : 0L;
                case 0x6D:
                    return v.Length == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                case 0x6F:
                    if (v.Length == 4)
                    {
                        return DateTimeText(DateTimeZero.AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2)));
                    }
                    return DateTimeText(DateTimeZero.AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) * 10 / 3.0)));
                default:
                    switch (v.Length)
                    {
                        case 1: return (long)v[0];
                        case 2: return (long)BitConverter.ToInt16(v, 0);
                        case 4: return (long)BitConverter.ToInt32(v, 0);
                        default: return BitConverter.ToInt64(v, 0);
                    }
            }
        }

        /// <summary>
        /// The TDS type of a column, from its declared type or, for an expression, from SQLite's
        /// type of its value (integer, real, text or blob).
        /// </summary>
        private static string ColumnType(ResultSet set, int column)
        {
            // The declared length is dropped here, and nvarchar and varbinary columns are always
            // described as (max), where SQL Server reports each column's declared length.
            string declared = Regex.Replace(set.Types[column], @"\s*\(.*$", "");
            switch (declared)
            {
                case "uniqueidentifier": case "bit": case "tinyint": case "smallint": case "int": case "bigint":
                case "float": case "date": case "time": case "datetime": case "datetime2":
                    return declared;
                case "real":
                    return "float";
                case "integer":
                    foreach (object[] row in set.Rows)
                    {
                        // An integer column is sent as int unless some value in this result set
                        // falls outside int's range, so the same query can describe a column as
                        // int or bigint depending on its rows, whereas SQL Server fixes the type
                        // from the column or expression alone.
                        if (row[column] != null && (long)row[column] != (int)(long)row[column]) return "bigint";
                    }
                    return "int";
                case "blob": case "varbinary": case "binary": case "image":
                    return "varbinary";
            }
            // Any other declared type, varchar, char, decimal and money among them, is described
            // and sent as nvarchar text, while SQL Server sends each column as its declared type.
            return "nvarchar";
        }

        /// <summary>COLMETADATA, then a ROW token for each row.</summary>
        public static void WriteResultSet(TdsWriter w, ResultSet set)
        {
            string[] types = new string[set.Names.Count];
            w.Byte(0x81);
            w.UShort((ushort)types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                types[i] = ColumnType(set, i);
                w.Int(0);
                w.UShort(0x0009);
                switch (types[i])
                {
                    case "uniqueidentifier": w.Byte(0x24); w.Byte(16); break;
                    case "bit": w.Byte(0x68); w.Byte(1); break;
                    case "tinyint": w.Byte(0x26); w.Byte(1); break;
                    case "smallint": w.Byte(0x26); w.Byte(2); break;
                    case "int": w.Byte(0x26); w.Byte(4); break;
                    case "bigint": w.Byte(0x26); w.Byte(8); break;
                    case "float": w.Byte(0x6D); w.Byte(8); break;
                    case "date": w.Byte(0x28); break;
                    case "time": w.Byte(0x29); w.Byte(7); break;
                    case "datetime": w.Byte(0x6F); w.Byte(8); break;
                    case "datetime2": w.Byte(0x2A); w.Byte(7); break;
                    case "varbinary": w.Byte(0xA5); w.UShort(0xFFFF); break;
                    default: w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(Collation); break;
                }
                w.BVarChar(set.Names[i]);
            }
            foreach (object[] row in set.Rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < types.Length; i++)
                {
                    WriteValue(w, types[i], row[i]);
                }
            }
        }

        private static void WriteValue(TdsWriter w, string type, object value)
        {
            bool chunked = type == "nvarchar" || type == "varbinary";
            if (value == null)
            {
                if (chunked) w.Long(-1); else w.Byte(0);
                return;
            }
            CultureInfo c = CultureInfo.InvariantCulture;
            switch (type)
            {
                case "uniqueidentifier": w.Byte(16); w.Bytes(Guid.Parse((string)value).ToByteArray()); break;
                case "bit": w.Byte(1); w.Byte(Convert.ToInt64(value) != 0 ? (byte)1 : (byte)0); break;
                case "tinyint": w.Byte(1); w.Byte((byte)Convert.ToInt64(value)); break;
                case "smallint": w.Byte(2); w.Bytes(BitConverter.GetBytes((short)Convert.ToInt64(value))); break;
                case "int": w.Byte(4); w.Int((int)Convert.ToInt64(value)); break;
                case "bigint": w.Byte(8); w.Long(Convert.ToInt64(value)); break;
                case "float": w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(value))); break;
                case "date":
                    w.Byte(3);
                    w.Bytes(Days(DateTime.Parse((string)value, c)));
                    break;
                case "time":
                    w.Byte(5);
                    w.Bytes(Ticks(TimeSpan.Parse((string)value, c)));
                    break;
                case "datetime":
                    {
                        DateTime date = DateTime.Parse((string)value, c);
                        w.Byte(8);
                        w.Int((int)(date.Date - DateTimeZero).TotalDays);
                        w.Int((int)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3));
                        break;
                    }
                case "datetime2":
                    {
                        DateTime date = DateTime.Parse((string)value, c);
                        w.Byte(8);
                        w.Bytes(Ticks(date.TimeOfDay));
                        w.Bytes(Days(date));
                        break;
                    }
                default:
                    {
                        byte[] bytes = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, c));
                        w.Long(bytes.Length);
                        if (bytes.Length > 0)
                        {
                            w.Int(bytes.Length);
                            w.Bytes(bytes);
                        }
                        w.Int(0);
                        break;
                    }
            }
        }

        private static byte[] Days(DateTime date)
        {
            int days = (int)(date.Date - DayZero).TotalDays;
            return new[] { (byte)days, (byte)(days >> 8), (byte)(days >> 16) };
        }

        private static byte[] Ticks(TimeSpan time)
        {
            long ticks = time.Ticks;
            byte[] bytes = new byte[5];
            for (int i = 0; i < 5; i++)
            {
                bytes[i] = (byte)(ticks >> (8 * i));
            }
            return bytes;
        }
    }
}
