// SQL Server stand-in: the TDS wire format (MS-TDS 7.x): packets, the tokens the server sends,
// and the typed values (TYPE_INFO + data) that clients send in RPC parameters and bulk-load rows.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServer;

/// <summary>A column or parameter as TDS describes it.</summary>
class Col
{
    public string Name = "";
    public byte Type;          // TDS type byte
    public int Len;            // max length (bytes) / fixed length; -1 = MAX (PLP)
    public byte Prec, Scale;
    public bool IsOutput;
    public string PgType => Type switch
    {
        0x30 => "smallint", 0x34 => "smallint", 0x38 => "integer", 0x7F => "bigint",
        0x26 => Len switch { 1 => "smallint", 2 => "smallint", 8 => "bigint", _ => "integer" },
        0x32 or 0x68 => "boolean",
        0x6A or 0x6C or 0x3C or 0x7A or 0x6E => "numeric",
        0x3B => "real", 0x3E => "double precision", 0x6D => Len == 4 ? "real" : "double precision",
        0x3A or 0x3D or 0x6F or 0x2A or 0x2B => "timestamp",
        0x28 => "date", 0x29 => "time",
        0x24 => "uuid",
        0xA5 or 0xAD or 0x22 => "bytea",
        _ => null, // strings: sent untyped, PostgreSQL infers the type from the context
    };
}

static class Tds
{
    /// <summary>
    /// Every character column and parameter is described with this one fixed collation, whereas SQL
    /// Server sends the collation that belongs to each column.
    /// </summary>
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

    public static async Task<(byte type, byte[] data, bool reset)> ReadMessage(Stream s)
    {
        var ms = new MemoryStream(); var hdr = new byte[8]; byte type = 0; bool reset = false;
        while (true)
        {
            if (!await ReadFull(s, hdr, 8)) return (0, null, false);
            type = hdr[0]; reset |= (hdr[1] & 0x18) != 0;
            int len = BinaryPrimitives.ReadUInt16BigEndian(hdr.AsSpan(2)) - 8;
            var buf = new byte[len];
            if (!await ReadFull(s, buf, len)) return (0, null, false);
            ms.Write(buf);
            if ((hdr[1] & 1) != 0) break;
        }
        return (type, ms.ToArray(), reset);
    }

    static async Task<bool> ReadFull(Stream s, byte[] b, int n)
    {
        int o = 0;
        while (o < n) { int r = await s.ReadAsync(b.AsMemory(o, n - o)); if (r <= 0) return false; o += r; }
        return true;
    }

    public static async Task WriteMessage(Stream s, byte type, byte[] data, int packetSize)
    {
        int max = packetSize - 8, off = 0; byte id = 1;
        var ms = new MemoryStream();
        do
        {
            int n = Math.Min(max, data.Length - off);
            ms.WriteByte(type); ms.WriteByte((byte)(off + n >= data.Length ? 1 : 0));
            ms.WriteByte((byte)((n + 8) >> 8)); ms.WriteByte((byte)(n + 8));
            // The SPID field of every packet header is always 0, whereas SQL Server fills in the
            // id of the session.
            ms.WriteByte(0); ms.WriteByte(0); ms.WriteByte(id++); ms.WriteByte(0);
            ms.Write(data, off, n); off += n;
        } while (off < data.Length);
        await s.WriteAsync(ms.ToArray()); await s.FlushAsync();
    }
}

/// <summary>Builds a server response: tokens written into one buffer.</summary>
class TdsWriter
{
    public MemoryStream M = new();
    public int Version = 0x74000004;
    public bool V72 => (uint)Version >= 0x72000000;
    public bool V73 => (uint)Version >= 0x73000000;
    public void B(byte b) => M.WriteByte(b);
    public void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    public void I32(int v) { U16(v & 0xFFFF); U16((int)((uint)v >> 16)); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => M.Write(b);
    public void BVar(string s) { B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => M.ToArray();

    void Token(byte tok, Action<TdsWriter> body)
    {
        var w = new TdsWriter { Version = Version }; body(w); var d = w.ToArray();
        B(tok); U16(d.Length); Bytes(d);
    }

    public void EnvChange(byte type, string nv, string ov) => Token(0xE3, w => { w.B(type); w.BVar(nv); w.BVar(ov); });
    public void EnvChangeBytes(byte type, byte[] nv, byte[] ov) => Token(0xE3, w => { w.B(type); w.B((byte)nv.Length); w.Bytes(nv); w.B((byte)ov.Length); w.Bytes(ov); });

    public void Message(bool error, int number, byte cls, string text, string proc = "", int line = 1) =>
        Token(error ? (byte)0xAA : (byte)0xAB, w =>
        {
            // The state byte is always 1, while SQL Server sends the state that the raised error
            // carries.
            w.I32(number); w.B(1); w.B(cls); w.UsVar(text); w.BVar(Environment.MachineName.ToUpperInvariant()); w.BVar(proc);
            if (V72) w.I32(line); else w.U16(line);
        });

    public void LoginAck(int version) => Token(0xAD, w =>
    {
        w.B(1); w.B((byte)(version >> 24)); w.B((byte)(version >> 16)); w.B((byte)(version >> 8)); w.B((byte)version);
        w.BVar("Microsoft SQL Server"); w.B(15); w.B(0); w.B(0x07); w.B(0xD0); // 15.0.2000
    });

    public void Done(byte tok, int status, int curcmd, long count)
    {
        B(tok); U16(status); U16(curcmd);
        if (V72) I64(count); else I32((int)count);
    }

    public void ReturnStatus(int v) { B(0x79); I32(v); }

    void TypeInfo(Col c)
    {
        B(c.Type);
        switch (c.Type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: B((byte)c.Len); break;
            // Decimal and numeric always declare a 17-byte maximum length here, whatever their
            // precision, and their values are always written as 17 bytes too; SQL Server uses 5,
            // 9, 13 or 17 bytes according to precision.
            case 0x6A: case 0x6C: B(17); B(c.Prec); B(c.Scale); break;
            case 0x28: break;
            case 0xE7: case 0xEF: U16(c.Len < 0 ? 0xFFFF : c.Len); Bytes(Tds.Collation); break;
            case 0xA5: case 0xAD: U16(c.Len < 0 ? 0xFFFF : c.Len); break;
        }
    }

    public void ColMetadata(IList<Col> cols)
    {
        B(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            // The user type is always 0, and every column is flagged nullable and updateable
            // whatever its definition, whereas SQL Server reports each column's real nullability
            // and updateability.
            if (V72) I32(0); else U16(0);
            U16(0x01 | 0x08); // nullable, updateable
            TypeInfo(c); BVar(c.Name);
        }
    }

    public void Row(IList<Col> cols, object[] vals)
    {
        B(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], vals[i]);
    }

    public void ReturnValue(int ordinal, Col c, object v)
    {
        B(0xAC); U16(ordinal); BVar(c.Name.StartsWith('@') ? c.Name : "@" + c.Name); B(1);
        if (V72) I32(0); else U16(0);
        U16(0x01); TypeInfo(c); Value(c, v);
    }

    public void Value(Col c, object v)
    {
        if (v == DBNull.Value) v = null;
        switch (c.Type)
        {
            case 0x26:
                if (v == null) { B(0); break; }
                B((byte)c.Len);
                long l = Convert.ToInt64(v);
                for (int i = 0; i < c.Len; i++) B((byte)(l >> (8 * i)));
                break;
            case 0x68: if (v == null) B(0); else { B(1); B((byte)(Convert.ToBoolean(v) ? 1 : 0)); } break;
            case 0x6D:
                if (v == null) { B(0); break; }
                B((byte)c.Len);
                if (c.Len == 4) Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); else Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
                break;
            case 0x6A: case 0x6C:
            {
                if (v == null) { B(0); break; }
                var d = Convert.ToDecimal(v);
                var bits = decimal.GetBits(d);
                var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                int sc = (bits[3] >> 16) & 0xFF;
                if (sc < c.Scale) mant *= BigInteger.Pow(10, c.Scale - sc);
                else if (sc > c.Scale) mant = BigInteger.Divide(mant + BigInteger.Pow(10, sc - c.Scale) / 2, BigInteger.Pow(10, sc - c.Scale));
                B(17); B((byte)(d < 0 ? 0 : 1));
                var mb = mant.ToByteArray(); var buf = new byte[16]; Array.Copy(mb, buf, Math.Min(16, mb.Length));
                Bytes(buf);
                break;
            }
            case 0x6E:
            {
                if (v == null) { B(0); break; }
                long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                B(8); I32((int)(m >> 32)); I32((int)m);
                break;
            }
            case 0x6F:
            {
                if (v == null) { B(0); break; }
                var dt = v is DateTimeOffset dto ? dto.DateTime : v is DateOnly don ? don.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
                var days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                var ticks = (uint)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                B(8); I32(days); I32((int)ticks);
                break;
            }
            case 0x28:
            {
                if (v == null) { B(0); break; }
                var dt = v is DateOnly don ? don.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
                int days = (dt.Date - DateTime.MinValue).Days;
                B(3); B((byte)days); B((byte)(days >> 8)); B((byte)(days >> 16));
                break;
            }
            case 0x24:
                if (v == null) { B(0); break; }
                B(16); Bytes((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray());
                break;
            case 0xE7: case 0xEF:
            {
                byte[] b = v == null ? null : Encoding.Unicode.GetBytes(Str(v));
                if (c.Len < 0) Plp(b);
                else if (b == null) U16(0xFFFF);
                else { U16(b.Length); Bytes(b); }
                break;
            }
            case 0xA5: case 0xAD:
            {
                var b = v as byte[] ?? (v == null ? null : Encoding.Unicode.GetBytes(v.ToString()));
                if (c.Len < 0) Plp(b);
                else if (b == null) U16(0xFFFF);
                else { U16(b.Length); Bytes(b); }
                break;
            }
        }
    }

    static string Str(object v) => v switch
    {
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
        bool b => b ? "1" : "0",
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString(),
    };

    void Plp(byte[] b)
    {
        if (b == null) { I64(-1); return; }
        I64(b.Length);
        if (b.Length > 0) { I32(b.Length); Bytes(b); }
        I32(0);
    }
}

/// <summary>Reads what a client sends.</summary>
class TdsReader
{
    public byte[] D; public int P;
    public TdsReader(byte[] d, int p = 0) { D = d; P = p; }
    public bool End => P >= D.Length;
    public byte B() => D[P++];
    public int U16() { int v = D[P] | D[P + 1] << 8; P += 2; return v; }
    public int I32() { int v = BinaryPrimitives.ReadInt32LittleEndian(D.AsSpan(P)); P += 4; return v; }
    public long I64() { long v = BinaryPrimitives.ReadInt64LittleEndian(D.AsSpan(P)); P += 8; return v; }
    public byte[] Bytes(int n) { var b = D.AsSpan(P, n).ToArray(); P += n; return b; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(D, P, n * 2); P += n * 2; return s; }
    public string BVar() => Chars(B());
    public string UsVar() => Chars(U16());

    public void SkipAllHeaders()
    {
        int total = BinaryPrimitives.ReadInt32LittleEndian(D.AsSpan(P));
        if (total >= 4 && total <= D.Length - P) P += total;
    }

    /// <summary>TYPE_INFO; withTable: the table name of text/ntext/image in COLMETADATA.</summary>
    public Col TypeInfo(bool withTable = false)
    {
        var c = new Col { Type = B() };
        switch (c.Type)
        {
            case 0x30: case 0x32: c.Len = 1; break;
            case 0x34: c.Len = 2; break;
            case 0x38: case 0x3A: case 0x3B: case 0x7A: c.Len = 4; break;
            case 0x7F: case 0x3C: case 0x3D: case 0x3E: c.Len = 8; break;
            case 0x1F: c.Len = 0; break;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: c.Len = B(); break;
            case 0x6A: case 0x6C: c.Len = B(); c.Prec = B(); c.Scale = B(); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: c.Scale = B(); break;
            case 0xA5: case 0xAD: c.Len = U16(); if (c.Len == 0xFFFF) c.Len = -1; break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: c.Len = U16(); if (c.Len == 0xFFFF) c.Len = -1; P += 5; break;
            case 0x22: case 0x23: case 0x63:
                c.Len = I32();
                if (c.Type != 0x22) P += 5;
                if (withTable) { int parts = B(); for (int i = 0; i < parts; i++) UsVar(); }
                break;
            case 0xF1: // XML
                if (B() != 0) { BVar(); BVar(); UsVar(); }
                c.Len = -1; break;
            default: throw new NotSupportedException($"TDS type 0x{c.Type:X2}");
        }
        return c;
    }

    byte[] ReadPlp()
    {
        long total = I64();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true) { int n = I32(); if (n == 0) break; ms.Write(D, P, n); P += n; }
        return ms.ToArray();
    }

    /// <summary>A value of the given type; bulk: text/ntext/image carry a text pointer.</summary>
    public object Value(Col c, bool bulk = false)
    {
        switch (c.Type)
        {
            case 0x1F: return null;
            case 0x30: return (short)B();
            case 0x32: return B() != 0;
            case 0x34: return (short)U16();
            case 0x38: return I32();
            case 0x7F: return I64();
            case 0x3B: { var v = BitConverter.ToSingle(D, P); P += 4; return v; }
            case 0x3E: { var v = BitConverter.ToDouble(D, P); P += 8; return v; }
            case 0x3C: { long hi = I32(), lo = (uint)I32(); return ((hi << 32) | lo) / 10000m; }
            case 0x7A: return I32() / 10000m;
            case 0x3D: return DateTime9(I32(), (uint)I32());
            case 0x3A: { int days = U16(), mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
        }
        if (c.Type is 0xA5 or 0xAD or 0xA7 or 0xAF or 0xE7 or 0xEF or 0xF1)
        {
            byte[] b;
            if (c.Len < 0) b = ReadPlp();
            else { int n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
            if (b == null) return null;
            return c.Type switch
            {
                0xA5 or 0xAD => b,
                0xA7 or 0xAF => Encoding.Latin1.GetString(b),
                _ => Encoding.Unicode.GetString(b),
            };
        }
        if (c.Type is 0x22 or 0x23 or 0x63)
        {
            if (bulk) { int tp = B(); if (tp == 0) return null; P += tp + 8; }
            int n = I32();
            if (n == -1) return null;
            var b = Bytes(n);
            return c.Type == 0x22 ? b : c.Type == 0x23 ? Encoding.Latin1.GetString(b) : Encoding.Unicode.GetString(b);
        }
        int len = B();
        if (len == 0) return null;
        switch (c.Type)
        {
            case 0x26: return len switch { 1 => (short)B(), 2 => (short)U16(), 4 => I32(), _ => I64() };
            case 0x68: return B() != 0;
            case 0x6D: return len == 4 ? BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8));
            case 0x6E: if (len == 4) return I32() / 10000m; { long hi = I32(), lo = (uint)I32(); return ((hi << 32) | lo) / 10000m; }
            case 0x6F: if (len == 4) { int days = U16(), mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); } return DateTime9(I32(), (uint)I32());
            case 0x24: return new Guid(Bytes(16));
            case 0x6A: case 0x6C:
            {
                bool pos = B() == 1; var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
                var d = (decimal)mag / (decimal)Math.Pow(10, c.Scale);
                d = decimal.Round(d, c.Scale);
                return pos ? d : -d;
            }
            case 0x28: { int days = D[P] | D[P + 1] << 8 | D[P + 2] << 16; P += 3; return DateTime.MinValue.AddDays(days); }
            case 0x29: case 0x2A: case 0x2B:
            {
                int tlen = c.Scale <= 2 ? 3 : c.Scale <= 4 ? 4 : 5;
                long t = 0; for (int i = 0; i < tlen; i++) t |= (long)D[P + i] << (8 * i); P += tlen;
                var ts = new TimeSpan(t * (long)Math.Pow(10, 7 - c.Scale));
                if (c.Type == 0x29) return ts;
                int days = D[P] | D[P + 1] << 8 | D[P + 2] << 16; P += 3;
                if (c.Type == 0x2B) P += 2;
                return DateTime.MinValue.AddDays(days).Add(ts);
            }
        }
        throw new NotSupportedException($"TDS type 0x{c.Type:X2}");
    }

    static DateTime DateTime9(int days, uint ticks) =>
        new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
}
