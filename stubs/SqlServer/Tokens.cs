// Part of the DepositWiz server stand-in: writes TDS token bytes and reads RPC parameters (TYPE_INFO and
// value) as MS-TDS lays them out.
using System;
using System.IO;
using System.Text;

namespace DepositWizServer
{
    public class TokenWriter
    {
        readonly MemoryStream buffer = new MemoryStream();

        public int Length { get { return (int)buffer.Length; } }
        public byte[] ToArray() { return buffer.ToArray(); }
        public void Byte(byte value) { buffer.WriteByte(value); }
        public void Bytes(byte[] value) { buffer.Write(value, 0, value.Length); }
        public void UShort(ushort value) { Bytes(BitConverter.GetBytes(value)); }
        public void Int(int value) { Bytes(BitConverter.GetBytes(value)); }
        public void Long(long value) { Bytes(BitConverter.GetBytes(value)); }

        public void BVarChar(string value)
        {
            Byte((byte)value.Length);
            Bytes(Encoding.Unicode.GetBytes(value));
        }
    }

    public class TokenReader
    {
        readonly byte[] data;
        int position;

        public TokenReader(byte[] data, int position)
        {
            this.data = data;
            this.position = position;
        }

        public bool AtEnd { get { return position >= data.Length; } }
        public byte Peek() { return data[position]; }
        public byte Byte() { return data[position++]; }
        public ushort UShort() { ushort v = BitConverter.ToUInt16(data, position); position += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(data, position); position += 4; return v; }

        public byte[] Bytes(int count)
        {
            byte[] v = new byte[count];
            Buffer.BlockCopy(data, position, v, 0, count);
            position += count;
            return v;
        }

        public string Chars(int count)
        {
            string v = Encoding.Unicode.GetString(data, position, count * 2);
            position += count * 2;
            return v;
        }

        /// <summary>Reads a TYPE_INFO and the value that follows it.</summary>
        public object TypedValue()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x1F: return null;
                case 0x30: return (long)Byte();
                case 0x32: return Byte() != 0;
                case 0x34: return (long)BitConverter.ToInt16(Bytes(2), 0);
                case 0x38: return (long)Int();
                case 0x7F: return BitConverter.ToInt64(Bytes(8), 0);
                case 0x3B: return (double)BitConverter.ToSingle(Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(Bytes(8), 0);
                case 0x3D: return DateTimeValue(8);
                case 0x3A: return DateTimeValue(4);
                case 0x3C: return MoneyValue(8);
                case 0x7A: return MoneyValue(4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    Byte();
                    return NullableFixed(type, Byte());
                case 0x6A: case 0x6C:
                    {
                        Byte();
                        Byte();
                        int scale = Byte();
                        int length = Byte();
                        return length == 0 ? null : (object)DecimalValue(scale, length);
                    }
                case 0x28:
                    {
                        int length = Byte();
                        return length == 0 ? null : (object)DateValue();
                    }
                case 0x2A:
                    {
                        int scale = Byte();
                        int length = Byte();
                        if (length == 0)
                            return null;
                        TimeSpan time = TimeValue(scale, length - 3);
                        return DateValue().Add(time);
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    {
                        ushort maxLength = UShort();
                        // The five skipped bytes are the collation, and every varchar or char
                        // value is then decoded as Latin1. SQL Server instead decodes it with the
                        // code page of that collation.
                        if (type != 0xA5 && type != 0xAD)
                            Bytes(5);
                        byte[] bytes = maxLength == 0xFFFF ? PartiallyLengthPrefixed() : ShortLengthPrefixed();
                        if (bytes == null)
                            return null;
                        if (type == 0xA5 || type == 0xAD)
                            return bytes;
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
                    }
                default:
                    // Any type not matched above throws here, such as time, datetimeoffset, text,
                    // ntext, image, xml or sql_variant. SQL Server accepts these types as RPC
                    // parameters.
                    throw new NotSupportedException("Unsupported parameter type 0x" + type.ToString("X2") + ".");
            }
        }

        object NullableFixed(byte type, int length)
        {
            if (length == 0)
                return null;
            switch (type)
            {
                case 0x26: return length == 1 ? Byte() : length == 2 ? BitConverter.ToInt16(Bytes(2), 0) : length == 4 ? (long)Int() : BitConverter.ToInt64(Bytes(8), 0);
                case 0x68: return Byte() != 0;
                case 0x6D: return length == 4 ? (double)BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                case 0x6E: return MoneyValue(length);
                case 0x6F: return DateTimeValue(length);
                default: return new Guid(Bytes(16));
            }
        }

        DateTime DateTimeValue(int length)
        {
            if (length == 4)
                return new DateTime(1900, 1, 1).AddDays(UShort()).AddMinutes(UShort());
            int days = Int();
            uint ticks = (uint)Int();
            return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3));
        }

        decimal MoneyValue(int length)
        {
            long cents = length == 4 ? Int() : ((long)Int() << 32) | (uint)Int();
            return cents / 10000m;
        }

        decimal DecimalValue(int scale, int length)
        {
            bool positive = Byte() == 1;
            byte[] magnitude = Bytes(length - 1);
            decimal value = (decimal)new System.Numerics.BigInteger(magnitude, isUnsigned: true);
            for (int i = 0; i < scale; i++)
                value /= 10m;
            return positive ? value : -value;
        }

        DateTime DateValue()
        {
            byte[] b = Bytes(3);
            return new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
        }

        TimeSpan TimeValue(int scale, int length)
        {
            byte[] b = Bytes(length);
            long units = 0;
            for (int i = length - 1; i >= 0; i--)
                units = (units << 8) | b[i];
            for (int i = scale; i < 7; i++)
                units *= 10;
            return new TimeSpan(units);
        }

        byte[] ShortLengthPrefixed()
        {
            ushort length = UShort();
            return length == 0xFFFF ? null : Bytes(length);
        }

        byte[] PartiallyLengthPrefixed()
        {
            ulong total = BitConverter.ToUInt64(Bytes(8), 0);
            if (total == ulong.MaxValue)
                return null;
            MemoryStream value = new MemoryStream();
            while (true)
            {
                int chunk = Int();
                if (chunk == 0)
                    break;
                value.Write(Bytes(chunk), 0, chunk);
            }
            return value.ToArray();
        }
    }
}
