// Stand-in for Microsoft SQL Server for this project's tests and runs:
// TDS packets, tokens and value encodings (the subset that the project's SqlClient uses).
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

enum Ty { Int, Bit, Float, Decimal, DateTime, NVarChar, VarBinary, Guid }

// A column or parameter type. Size: bytes for Int; max bytes for NVarChar/VarBinary, -1 for (max) sent as PLP.
sealed class ColType
{
    public Ty Ty; public int Size; public byte Prec = 18, Scale; public string Name = ""; public byte Tds; public bool Ansi;
    public static ColType Of(Ty t, int size = 0, byte prec = 18, byte scale = 0) => new() { Ty = t, Size = size, Prec = prec, Scale = scale };
}

static class Tds
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch = new(1900, 1, 1);

    public static byte[] ReadMessage(Stream s, out byte type, out byte status)
    {
        var ms = new MemoryStream(); var h = new byte[8]; type = 0; status = 0; bool first = true;
        while (true)
        {
            s.ReadExactly(h);
            if (first) { type = h[0]; status = h[1]; first = false; }
            int len = BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2));
            var body = new byte[len - 8]; s.ReadExactly(body); ms.Write(body);
            if ((h[1] & 1) != 0) return ms.ToArray();
        }
    }

    public static void Send(Stream s, byte[] data, int packetSize, int spid)
    {
        int chunk = packetSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(chunk, data.Length - off); var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(4), (ushort)spid); p[6] = id++;
            Array.Copy(data, off, p, 8, n); s.Write(p); off += n;
        } while (off < data.Length);
        s.Flush();
    }

    public static (int days, uint ticks) DateParts(DateTime d)
    {
        int days = (d.Date - Epoch).Days; uint t = (uint)Math.Round(d.TimeOfDay.Ticks / 10000.0 * 0.3);
        // A time that rounds up to the next midnight is held at the day's last tick here, so the
        // date never moves. SQL Server instead rounds such a datetime up to 00:00:00.000 of the
        // following day.
        if (t >= 25920000) t = 25919999;
        return (days, t);
    }
    public static DateTime FromParts(int days, uint ticks) => Epoch.AddDays(days).AddTicks(((long)ticks * 100000 + 1) / 3);
    public static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
}

// Builds the tokens of one answer.
sealed class TdsOut
{
    readonly MemoryStream ms = new();
    int lastDone = -1;
    public int Length => (int)ms.Length;
    public byte[] ToArray() => ms.ToArray();
    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); ms.Write(b); }
    public void U64(ulong v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(b, v); ms.Write(b); }
    public void Bytes(ReadOnlySpan<byte> b) => ms.Write(b);
    public void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, string nv, string ov)
    {
        var b = new TdsOut(); b.U8(type); b.BVarChar(nv); b.BVarChar(ov);
        U8(0xE3); U16(b.Length); Bytes(b.ToArray());
    }
    public void EnvChangeBytes(byte type, byte[] nv, byte[] ov)
    {
        var b = new TdsOut(); b.U8(type); b.U8(nv.Length); b.Bytes(nv); b.U8(ov.Length); b.Bytes(ov);
        U8(0xE3); U16(b.Length); Bytes(b.ToArray());
    }
    public void Message(bool error, int number, int cls, string msg, string server)
    {
        // State and line number are always sent as 1, and the procedure name is always empty,
        // whatever the message. SQL Server reports the real state, procedure and line.
        var b = new TdsOut(); b.I32(number); b.U8(1); b.U8(cls); b.UsVarChar(msg); b.BVarChar(server); b.BVarChar(""); b.I32(1);
        U8(error ? 0xAA : 0xAB); U16(b.Length); Bytes(b.ToArray());
    }
    public void LoginAck(string prog)
    {
        var b = new TdsOut(); b.U8(1); b.Bytes(new byte[] { 0x74, 0, 0, 4 }); b.BVarChar(prog); b.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        U8(0xAD); U16(b.Length); Bytes(b.ToArray());
    }
    public void Done(byte token, int status, int curCmd, long count)
    {
        lastDone = Length; U8(token); U16(status); U16(curCmd); U64((ulong)count);
    }
    // End of a batch: the last DONE loses its MORE bit, or a final DONE is added.
    public void FinishBatch()
    {
        if (lastDone >= 0 && lastDone + 13 == Length)
        {
            var buf = ms.GetBuffer(); buf[lastDone + 1] &= 0xFE;
        }
        else Done(0xFD, 0, 0, 0);
    }

    public void ColMetadata(List<ColType> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            I32(0); U16(0x0009);
            switch (c.Ty)
            {
                case Ty.Int: U8(0x26); U8(c.Size); break;
                case Ty.Bit: U8(0x68); U8(1); break;
                case Ty.Float: U8(0x6D); U8(8); break;
                case Ty.Decimal: U8(0x6A); U8(17); U8(c.Prec); U8(c.Scale); break;
                case Ty.DateTime: U8(0x6F); U8(8); break;
                case Ty.Guid: U8(0x24); U8(16); break;
                case Ty.NVarChar: U8(0xE7); U16(c.Size < 0 ? 0xFFFF : c.Size); Bytes(Tds.Collation); break;
                case Ty.VarBinary: U8(0xA5); U16(c.Size < 0 ? 0xFFFF : c.Size); break;
            }
            BVarChar(c.Name);
        }
    }

    public void Row(List<ColType> cols, object[] vals)
    {
        U8(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], vals[i]);
    }

    void Value(ColType c, object v)
    {
        if (v == null)
        {
            if (c.Ty is Ty.NVarChar or Ty.VarBinary) { if (c.Size < 0) U64(ulong.MaxValue); else U16(0xFFFF); }
            else U8(0);
            return;
        }
        switch (c.Ty)
        {
            case Ty.Int:
                {
                    long l = (long)v; U8(c.Size); Span<byte> b = stackalloc byte[8];
                    BinaryPrimitives.WriteInt64LittleEndian(b, l); Bytes(b[..c.Size]); break;
                }
            case Ty.Bit: U8(1); U8((bool)v ? 1 : 0); break;
            case Ty.Float: U8(8); U64((ulong)BitConverter.DoubleToInt64Bits((double)v)); break;
            case Ty.Decimal:
                {
                    decimal d = Math.Round((decimal)v, c.Scale, MidpointRounding.AwayFromZero);
                    var m = BigInteger.Abs(new BigInteger(d * Tds.Pow10(c.Scale))).ToByteArray();
                    var mag = new byte[16]; Array.Copy(m, mag, Math.Min(16, m.Length));
                    U8(17); U8(d < 0 ? 0 : 1); Bytes(mag); break;
                }
            case Ty.DateTime:
                {
                    var (days, ticks) = Tds.DateParts((DateTime)v); U8(8); I32(days); I32((int)ticks); break;
                }
            case Ty.Guid: U8(16); Bytes(((Guid)v).ToByteArray()); break;
            default:
                {
                    byte[] b = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                    if (c.Size < 0) { U64((ulong)b.Length); if (b.Length > 0) { I32(b.Length); Bytes(b); } I32(0); }
                    else { U16(b.Length); Bytes(b); }
                    break;
                }
        }
    }
}

// Reads requests: RPC parameters and BULK LOAD rows.
sealed class TdsIn
{
    readonly byte[] b; public int Pos;
    public TdsIn(byte[] data, int pos = 0) { b = data; Pos = pos; }
    public bool More => Pos < b.Length;
    public byte U8() => b[Pos++];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { int v = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(Pos)); Pos += 4; return v; }
    public ulong U64() { ulong v = BinaryPrimitives.ReadUInt64LittleEndian(b.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = b.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string BVarChar() => Encoding.Unicode.GetString(Bytes(U8() * 2));
    public void SkipAllHeaders() { int len = I32(); Pos += len - 4; }

    public ColType TypeInfo()
    {
        var t = new ColType { Tds = U8() };
        switch (t.Tds)
        {
            case 0x30: t.Size = 1; break;
            case 0x34: t.Size = 2; break;
            case 0x38: case 0x32: t.Size = 4; break;
            case 0x7F: case 0x3E: case 0x3D: t.Size = 8; break;
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24: t.Size = U8(); break;
            case 0x6A: case 0x6C: t.Size = U8(); t.Prec = U8(); t.Scale = U8(); break;
            case 0x28: break;
            case 0x2A: case 0x29: t.Scale = U8(); break;
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: t.Size = U16(); Pos += 5; t.Ansi = t.Tds is 0xA7 or 0xAF; break;
            case 0xA5: case 0xAD: t.Size = U16(); break;
            case 0x63: case 0x23: t.Size = I32(); Pos += 5; t.Ansi = t.Tds == 0x23; break;
            case 0x22: t.Size = I32(); break;
            default: throw new NotSupportedException($"TDS type 0x{t.Tds:X2}");
        }
        return t;
    }

    public object Value(ColType t)
    {
        switch (t.Tds)
        {
            case 0x30: return (long)U8();
            case 0x34: return (long)(short)U16();
            case 0x38: return (long)I32();
            case 0x7F: return (long)U64();
            case 0x32: return U8() != 0;
            case 0x3E: return BitConverter.Int64BitsToDouble((long)U64());
            case 0x3D: { int d = I32(); return Tds.FromParts(d, (uint)I32()); }
        }
        if (t.Tds is 0xE7 or 0xEF or 0xA7 or 0xAF or 0xA5 or 0xAD or 0x63 or 0x23 or 0x22)
        {
            byte[] data;
            if (t.Tds is 0x63 or 0x23 or 0x22) { int n = I32(); if (n == -1) return null; data = Bytes(n); }
            else if (t.Size == 0xFFFF)
            {
                ulong total = U64(); if (total == ulong.MaxValue) return null;
                var ms = new MemoryStream(); int n;
                while ((n = I32()) != 0) ms.Write(Bytes(n));
                data = ms.ToArray();
            }
            else { int n = U16(); if (n == 0xFFFF) return null; data = Bytes(n); }
            if (t.Tds is 0xA5 or 0xAD or 0x22) return data;
            return t.Ansi ? Encoding.Latin1.GetString(data) : Encoding.Unicode.GetString(data);
        }
        int len = U8(); if (len == 0) return null;
        switch (t.Tds)
        {
            case 0x26: return len switch { 1 => (long)U8(), 2 => (long)(short)U16(), 4 => (long)I32(), _ => (long)U64() };
            case 0x68: return U8() != 0;
            case 0x6D: return len == 4 ? (double)BitConverter.Int32BitsToSingle(I32()) : BitConverter.Int64BitsToDouble((long)U64());
            case 0x6F: if (len == 4) { int dd = U16(); return Tds.FromParts(dd, 0).AddMinutes(U16()); } { int d = I32(); return Tds.FromParts(d, (uint)I32()); }
            case 0x6E: return len == 4 ? I32() / 10000m : (((long)I32() << 32) | (uint)I32()) / 10000m;
            case 0x24: return new Guid(Bytes(16));
            case 0x6A: case 0x6C:
                {
                    bool pos = U8() == 1; var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
                    decimal v = (decimal)mag / Tds.Pow10(t.Scale); return pos ? v : -v;
                }
            case 0x28: { var x = Bytes(3); return new DateTime(1, 1, 1).AddDays(x[0] | x[1] << 8 | x[2] << 16); }
            case 0x2A:
                {
                    var tb = Bytes(len - 3); long units = 0; for (int i = tb.Length - 1; i >= 0; i--) units = units << 8 | tb[i];
                    var x = Bytes(3); var d = new DateTime(1, 1, 1).AddDays(x[0] | x[1] << 8 | x[2] << 16);
                    return d.AddTicks(units * (long)Math.Pow(10, 7 - t.Scale));
                }
            // A type with no case of its own here, such as 0x29, is skipped and read as null,
            // whereas SQL Server keeps the value that was sent.
            default: Pos += len; return null;
        }
    }
}
