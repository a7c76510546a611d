// Part of the DepositWiz server stand-in: one client connection speaking TDS 7.x (MS-TDS) without
// encryption: PRELOGIN, LOGIN7, SQL batches, RPC (sp_executesql), transaction manager requests and
// attention; failures go back as ERROR tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace DepositWizServer
{
    public class TdsSession
    {
        const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;
        const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneInTransaction = 0x04, DoneCount = 0x10, DoneAttention = 0x20;
        const ushort CommandSelect = 0xC1, CommandUpdate = 0xC5;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly string database;
        SqlEngine engine;
        byte packetId;
        long transactionId;

        public TdsSession(TcpClient client, string database)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.database = database;
        }

        public void Run()
        {
            try
            {
                using (engine = new SqlEngine(database))
                {
                    byte type;
                    byte[] message;
                    while (ReadMessage(out type, out message))
                    {
                        switch (type)
                        {
                            case PreLogin: SendPreLogin(); break;
                            case Login7: SendLoginAck(message); break;
                            case SqlBatch: RunBatch(message); break;
                            case Rpc: RunRpc(message); break;
                            case TransactionManager: RunTransactionRequest(message); break;
                            case Attention: Send(Done(0xFD, DoneAttention, 0, 0)); break;
                            default: SendError("Unsupported TDS message type " + type + ".", 0xFD); break;
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                client.Close();
            }
        }

        bool ReadMessage(out byte type, out byte[] message)
        {
            MemoryStream body = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadExactly(header, 8))
                {
                    message = null;
                    return false;
                }
                type = header[0];
                byte[] payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(payload, payload.Length))
                {
                    message = null;
                    return false;
                }
                body.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0)
                    break;
            }
            message = body.ToArray();
            return true;
        }

        bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    return false;
                read += n;
            }
            return true;
        }

        void Send(byte[] message)
        {
            const int packetSize = 4096;
            int offset = 0;
            do
            {
                int length = Math.Min(packetSize - 8, message.Length - offset);
                bool last = offset + length >= message.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = Reply;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[5] = 51;
                packet[6] = ++packetId;
                Buffer.BlockCopy(message, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            }
            while (offset < message.Length);
        }

        void SendPreLogin()
        {
            // VERSION 10.0.1600, ENCRYPTION not supported, INSTOPT matched, THREADID, MARS off.
            byte[][] options = { new byte[] { 10, 0, 0x06, 0x40, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[4], new byte[] { 0x00 } };
            MemoryStream body = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                body.WriteByte((byte)i);
                body.WriteByte((byte)(offset >> 8));
                body.WriteByte((byte)offset);
                body.WriteByte((byte)(options[i].Length >> 8));
                body.WriteByte((byte)options[i].Length);
                offset += options[i].Length;
            }
            body.WriteByte(0xFF);
            foreach (byte[] option in options)
                body.Write(option, 0, option.Length);
            Send(body.ToArray());
        }

        void SendLoginAck(byte[] login)
        {
            uint tdsVersion = BitConverter.ToUInt32(login, 4);
            TokenWriter w = new TokenWriter();
            EnvChange(w, 1, "DepositWiz", "master");
            w.Byte(0xE3);
            w.UShort((ushort)(1 + 1 + Collation.Length + 1));
            w.Byte(7);
            w.Byte((byte)Collation.Length);
            w.Bytes(Collation);
            w.Byte(0);
            EnvChange(w, 4, "4096", "4096");

            TokenWriter ack = new TokenWriter();
            ack.Byte(1);
            ack.Byte((byte)(tdsVersion >> 24));
            ack.Byte((byte)(tdsVersion >> 16));
            ack.Byte((byte)(tdsVersion >> 8));
            ack.Byte((byte)tdsVersion);
            ack.BVarChar("Microsoft SQL Server");
            ack.Bytes(new byte[] { 10, 0, 0x06, 0x40 });
            w.Byte(0xAD);
            w.UShort((ushort)ack.Length);
            w.Bytes(ack.ToArray());
            w.Bytes(Done(0xFD, DoneFinal, 0, 0));
            Send(w.ToArray());
        }

        static void EnvChange(TokenWriter w, byte type, string newValue, string oldValue)
        {
            w.Byte(0xE3);
            w.UShort((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
            w.Byte(type);
            w.BVarChar(newValue);
            w.BVarChar(oldValue);
        }

        static int SkipAllHeaders(byte[] message)
        {
            return (int)BitConverter.ToUInt32(message, 0);
        }

        void RunBatch(byte[] message)
        {
            int start = SkipAllHeaders(message);
            string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
            Execute(sql, null, 0xFD);
        }

        void RunRpc(byte[] message)
        {
            TokenReader r = new TokenReader(message, SkipAllHeaders(message));
            ushort nameLength = r.UShort();
            string procedure = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Chars(nameLength);
            r.UShort();

            List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
            while (!r.AtEnd && r.Peek() != 0xFF && r.Peek() != 0x80)
            {
                string name = r.Chars(r.Byte());
                r.Byte();
                parameters.Add(new KeyValuePair<string, object>(name, r.TypedValue()));
            }

            if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || parameters.Count == 0)
            {
                SendError("Could not find stored procedure '" + procedure + "'.", 0xFE);
                return;
            }

            Dictionary<string, object> values = new Dictionary<string, object>();
            for (int i = 2; i < parameters.Count; i++)
                values[parameters[i].Key] = parameters[i].Value;
            Execute((string)parameters[0].Value, values, 0xFF);
        }

        /// <summary>Runs SQL and sends its results; doneToken 0xFD ends a batch, 0xFF the statements of an RPC.</summary>
        void Execute(string sql, Dictionary<string, object> parameters, byte doneToken)
        {
            List<ResultSet> results;
            int recordsAffected;
            try
            {
                results = engine.Execute(sql, parameters, out recordsAffected);
            }
            catch (Exception e)
            {
                SendError(e.Message, doneToken == 0xFF ? (byte)0xFE : (byte)0xFD);
                return;
            }

            TokenWriter w = new TokenWriter();
            foreach (ResultSet result in results)
            {
                WriteResult(w, result);
                w.Bytes(Done(doneToken, (ushort)(DoneMore | DoneCount), CommandSelect, result.Rows.Count));
            }
            ushort inTransaction = transactionId != 0 ? DoneInTransaction : (ushort)0;
            if (doneToken == 0xFF)
            {
                if (recordsAffected >= 0)
                    w.Bytes(Done(0xFF, (ushort)(DoneMore | DoneCount | inTransaction), CommandUpdate, recordsAffected));
                w.Byte(0x79);
                w.Int(0);
                w.Bytes(Done(0xFE, inTransaction, 0, 0));
            }
            else
            {
                w.Bytes(Done(0xFD, (ushort)((recordsAffected >= 0 ? DoneCount : 0) | inTransaction), CommandUpdate, Math.Max(0, recordsAffected)));
            }
            Send(w.ToArray());
        }

        void RunTransactionRequest(byte[] message)
        {
            TokenReader r = new TokenReader(message, SkipAllHeaders(message));
            ushort request = r.UShort();
            TokenWriter w = new TokenWriter();
            byte[] descriptor = BitConverter.GetBytes(transactionId);
            switch (request)
            {
                case 5:
                    engine.BeginTransaction();
                    transactionId = DateTime.UtcNow.Ticks;
                    descriptor = BitConverter.GetBytes(transactionId);
                    TransactionEnvChange(w, 8, descriptor, new byte[0]);
                    break;
                case 7:
                case 8:
                    engine.EndTransaction(request == 7);
                    TransactionEnvChange(w, (byte)(request == 7 ? 9 : 10), new byte[0], descriptor);
                    transactionId = 0;
                    break;
                default:
                    SendError("Unsupported transaction manager request " + request + ".", 0xFD);
                    return;
            }
            w.Bytes(Done(0xFD, DoneFinal, 0, 0));
            Send(w.ToArray());
        }

        static void TransactionEnvChange(TokenWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Byte(0xE3);
            w.UShort((ushort)(1 + 1 + newValue.Length + 1 + oldValue.Length));
            w.Byte(type);
            w.Byte((byte)newValue.Length);
            w.Bytes(newValue);
            w.Byte((byte)oldValue.Length);
            w.Bytes(oldValue);
        }

        void SendError(string text, byte doneToken)
        {
            TokenWriter error = new TokenWriter();
            error.Int(50000);
            error.Byte(1);
            error.Byte(16);
            error.UShort((ushort)text.Length);
            error.Bytes(Encoding.Unicode.GetBytes(text));
            error.BVarChar(Environment.MachineName);
            error.BVarChar("");
            error.Int(1);

            TokenWriter w = new TokenWriter();
            w.Byte(0xAA);
            w.UShort((ushort)error.Length);
            w.Bytes(error.ToArray());
            w.Bytes(Done(doneToken, DoneError, 0, 0));
            Send(w.ToArray());
        }

        static byte[] Done(byte token, ushort status, ushort command, long rows)
        {
            TokenWriter w = new TokenWriter();
            w.Byte(token);
            w.UShort(status);
            w.UShort(command);
            w.Long(rows);
            return w.ToArray();
        }

        static void WriteResult(TokenWriter w, ResultSet result)
        {
            w.Byte(0x81);
            w.UShort((ushort)result.Names.Count);
            for (int i = 0; i < result.Names.Count; i++)
            {
                w.Int(0);
                w.UShort(0x0001);
                switch (result.Kinds[i])
                {
                    case ColumnKind.Int: w.Byte(0x26); w.Byte(4); break;
                    case ColumnKind.BigInt: w.Byte(0x26); w.Byte(8); break;
                    case ColumnKind.Bit: w.Byte(0x68); w.Byte(1); break;
                    case ColumnKind.Decimal: w.Byte(0x6A); w.Byte(17); w.Byte(38); w.Byte(5); break;
                    case ColumnKind.DateTime: w.Byte(0x6F); w.Byte(8); break;
                    case ColumnKind.Float: w.Byte(0x6D); w.Byte(8); break;
                    case ColumnKind.VarBinary: w.Byte(0xA5); w.UShort(8000); break;
                    default: w.Byte(0xE7); w.UShort(8000); w.Bytes(Collation); break;
                }
                w.BVarChar(result.Names[i]);
            }

            foreach (object[] row in result.Rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < row.Length; i++)
                    WriteValue(w, result.Kinds[i], row[i]);
            }
        }

        static void WriteValue(TokenWriter w, ColumnKind kind, object value)
        {
            bool isString = kind == ColumnKind.NVarChar || kind == ColumnKind.VarBinary;
            if (value == null)
            {
                if (isString) w.UShort(0xFFFF); else w.Byte(0);
                return;
            }
            switch (kind)
            {
                case ColumnKind.Int: w.Byte(4); w.Int((int)value); break;
                case ColumnKind.BigInt: w.Byte(8); w.Long((long)value); break;
                case ColumnKind.Bit: w.Byte(1); w.Byte((byte)((bool)value ? 1 : 0)); break;
                case ColumnKind.Float: w.Byte(8); w.Bytes(BitConverter.GetBytes((double)value)); break;
                case ColumnKind.DateTime:
                    DateTime time = (DateTime)value;
                    w.Byte(8);
                    w.Int((int)(time.Date - new DateTime(1900, 1, 1)).TotalDays);
                    w.Int((int)Math.Round(time.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
                case ColumnKind.Decimal:
                    decimal number = Math.Round((decimal)value, 5);
                    int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(number) * 100000m));
                    w.Byte(17);
                    w.Byte((byte)(number < 0 ? 0 : 1));
                    w.Int(bits[0]);
                    w.Int(bits[1]);
                    w.Int(bits[2]);
                    w.Int(0);
                    break;
                case ColumnKind.VarBinary:
                    byte[] bytes = (byte[])value;
                    w.UShort((ushort)bytes.Length);
                    w.Bytes(bytes);
                    break;
                default:
                    byte[] text = Encoding.Unicode.GetBytes((string)value);
                    w.UShort((ushort)text.Length);
                    w.Bytes(text);
                    break;
            }
        }
    }
}
