// Stand-in for the store's SQL Server, which the synchronizers reach through System.Data.SqlClient
// (AbstractSynchronizer's remote commands). A console program that listens on the loopback only
// and speaks just enough TDS for Mono's SqlClient: the prelogin (no encryption), the login, and
// the stored procedure calls (RPC) that the synchronizers make. A text that begins with SELECT runs
// against the store file, the SQLite file that RDA's stand-in reads too, and answers the first
// value of its first row. Any other text is the store server's own T-SQL that refills its staging
// tables from its master tables; the store file doesn't hold those, so it is answered as done
// without being run.
//
//     mono StoreServer.exe <port> <store file>
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace StoreServer
{
    public class StoreServer
    {
        private const byte Rpc = 0x03, Reply = 0x04, Login = 0x10, PreLogin = 0x12;
        private const ushort DoneCount = 0x10, DoneError = 0x02;
        private const int PacketSize = 4096;

        private readonly TcpListener listener;
        private readonly string storeFile;

        public static void Main(string[] args)
        {
            StoreServer server = new StoreServer(int.Parse(args[0]), args[1]);
            Console.WriteLine("Listening on 127.0.0.1:" + server.Port + " for " + args[1]);
            server.Serve();
        }

        /// <summary>Listens at once, so a client may connect as soon as this returns.</summary>
        public StoreServer(int port, string storeFile)
        {
            this.storeFile = storeFile;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Serve()
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Talk(client)) { IsBackground = true }.Start();
            }
        }

        private void Talk(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                byte type;
                byte[] message;
                while ((message = Receive(stream, out type)) != null)
                {
                    switch (type)
                    {
                        case PreLogin:
                            Send(stream, PreLoginReply());
                            break;
                        case Login:
                            Send(stream, Concat(LoginAck(), Done(0, 0)));
                            break;
                        case Rpc:
                            Send(stream, Answer(ProcedureName(message)));
                            break;
                        default:
                            Send(stream, Done(0, 0));
                            break;
                    }
                }
            }
        }

        /// <summary>A whole message, joined from its packets; null when the client has gone.</summary>
        private static byte[] Receive(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!Fill(stream, header))
                {
                    return null;
                }
                type = header[0];
                byte[] payload = new byte[(header[2] << 8 | header[3]) - header.Length];
                if (!Fill(stream, payload))
                {
                    return null;
                }
                message.Write(payload, 0, payload.Length);
            }
            while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        private static bool Fill(Stream stream, byte[] buffer)
        {
            for (int read = 0, count; read < buffer.Length; read += count)
            {
                if ((count = stream.Read(buffer, read, buffer.Length - read)) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>A reply in packets of at most PacketSize bytes, the last one marked as the end.</summary>
        private static void Send(Stream stream, byte[] message)
        {
            for (int offset = 0, packet = 1; offset < message.Length; packet++)
            {
                int length = Math.Min(PacketSize - 8, message.Length - offset);
                offset += length;
                byte[] header = { Reply, (byte)(offset == message.Length ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, (byte)packet, 0 };
                stream.Write(header, 0, header.Length);
                stream.Write(message, offset - length, length);
            }
        }

        /// <summary>
        /// VERSION, ENCRYPTION (not supported, so the login comes in the clear), INSTOPT, THREADID
        /// and MARS (off): each a type, a big-endian offset and length, then the values.
        /// </summary>
        private static byte[] PreLoginReply()
        {
            return new byte[] {
                0x00, 0, 26, 0, 6,
                0x01, 0, 32, 0, 1,
                0x02, 0, 33, 0, 1,
                0x03, 0, 34, 0, 0,
                0x04, 0, 34, 0, 1,
                0xFF,
                11, 0, 0, 0, 0, 0,
                2,
                0,
                0 };
        }

        private static byte[] LoginAck()
        {
            return Token(0xAD, writer =>
            {
                writer.Write((byte)1);
                writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                WriteByteText(writer, "StoreServer");
                writer.Write(new byte[] { 11, 0, 0, 0 });
            });
        }

        private static byte[] Done(ushort status, long count)
        {
            return Bytes(writer =>
            {
                writer.Write((byte)0xFD);
                writer.Write(status);
                writer.Write((ushort)0);
                writer.Write(count);
            });
        }

        /// <summary>The command text of an RPC: it follows ALL_HEADERS, whose first DWORD is their length.</summary>
        private static string ProcedureName(byte[] message)
        {
            int offset = BitConverter.ToInt32(message, 0);
            int length = BitConverter.ToUInt16(message, offset);
            return Encoding.Unicode.GetString(message, offset + 2, length * 2);
        }

        private byte[] Answer(string sql)
        {
            if (!sql.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
            {
                return Done(0, 0);
            }
            try
            {
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + storeFile + ";Default Timeout=30"))
                {
                    connection.Open();
                    using (SqliteCommand command = new SqliteCommand(sql, connection))
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        byte[] metadata = ColumnMetadata(reader.GetName(0));
                        if (!reader.Read())
                        {
                            return Concat(metadata, Done(DoneCount, 0));
                        }
                        string value = reader.IsDBNull(0) ? null : Convert.ToString(reader.GetValue(0), CultureInfo.InvariantCulture);
                        return Concat(metadata, Row(value), Done(DoneCount, 1));
                    }
                }
            }
            catch (SqliteException e)
            {
                return Concat(Error(e.Message), Done(DoneError, 0));
            }
        }

        /// <summary>One nullable NVARCHAR(4000) column (8000 bytes) with a Latin1 collation.</summary>
        private static byte[] ColumnMetadata(string name)
        {
            return Bytes(writer =>
            {
                writer.Write((byte)0x81);
                writer.Write((ushort)1);
                writer.Write(0);
                writer.Write((ushort)0x0001);
                writer.Write((byte)0xE7);
                writer.Write((ushort)8000);
                writer.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
                WriteByteText(writer, name);
            });
        }

        private static byte[] Row(string value)
        {
            return Bytes(writer =>
            {
                writer.Write((byte)0xD1);
                if (value == null)
                {
                    writer.Write((ushort)0xFFFF);
                }
                else
                {
                    byte[] text = Encoding.Unicode.GetBytes(value);
                    writer.Write((ushort)text.Length);
                    writer.Write(text);
                }
            });
        }

        /// <summary>An error of class 16, which SqlClient throws as a SqlException with the message.</summary>
        private static byte[] Error(string message)
        {
            return Token(0xAA, writer =>
            {
                writer.Write(50000);
                writer.Write((byte)1);
                writer.Write((byte)16);
                writer.Write((ushort)message.Length);
                writer.Write(Encoding.Unicode.GetBytes(message));
                WriteByteText(writer, "StoreServer");
                WriteByteText(writer, "");
                writer.Write(0);
            });
        }

        /// <summary>A token whose body follows its two-byte length.</summary>
        private static byte[] Token(byte type, Action<BinaryWriter> body)
        {
            byte[] content = Bytes(body);
            return Bytes(writer =>
            {
                writer.Write(type);
                writer.Write((ushort)content.Length);
                writer.Write(content);
            });
        }

        private static void WriteByteText(BinaryWriter writer, string text)
        {
            writer.Write((byte)text.Length);
            writer.Write(Encoding.Unicode.GetBytes(text));
        }

        private static byte[] Concat(params byte[][] parts)
        {
            return Bytes(writer =>
            {
                foreach (byte[] part in parts)
                {
                    writer.Write(part);
                }
            });
        }

        private static byte[] Bytes(Action<BinaryWriter> write)
        {
            MemoryStream bytes = new MemoryStream();
            write(new BinaryWriter(bytes));
            return bytes.ToArray();
        }
    }
}
