// SQL Server stand-in: integrated security. This machine has no domain, so the stand-in is also the
// "domain": it puts service tickets for its own SPNs (MSSQLSvc/<host>[:port|:instance]) into the
// user's default Kerberos credential cache (/tmp/krb5cc_<uid>), which the client's GSSAPI reads, and
// accepts the ticket a client then sends in LOGIN7 without checking it, as it accepts SQL logins.
using System.Text;

namespace SqlServer;

static class Kerberos
{
    const string Realm = "SQLSERVER.STANDIN";
    static readonly HashSet<string> spns = new();
    static readonly string Cache = Environment.GetEnvironmentVariable("KRB5CCNAME")?.Replace("FILE:", "") ?? "/tmp/krb5cc_" + Uid();

    static string Uid()
    {
        try { return File.ReadLines("/proc/self/status").First(l => l.StartsWith("Uid:")).Split('\t', ' ', StringSplitOptions.RemoveEmptyEntries)[1]; }
        catch { return "0"; }
    }

    public static void Init() => Add("", Program.Port.ToString(), "mssqlserver");

    /// <summary>Tickets for the SPNs of this server under the given suffixes ("" = no port/instance).</summary>
    public static void Add(params string[] suffixes)
    {
        lock (spns)
        {
            bool added = false;
            foreach (var h in new[] { "localhost", Environment.MachineName, Environment.MachineName.ToLowerInvariant(), "127.0.0.1" })
                foreach (var s in suffixes)
                    foreach (var x in new[] { s, s.ToLowerInvariant() })
                        added |= spns.Add("MSSQLSvc/" + h + (x == "" ? "" : ":" + x));
            if (!added) return;
            try
            {
                // leave a cache alone that some real Kerberos login wrote
                if (File.Exists(Cache) && !Encoding.ASCII.GetString(File.ReadAllBytes(Cache)).Contains(Realm)) return;
                File.WriteAllBytes(Cache, Build());
            }
            catch (Exception e) { Console.WriteLine("kerberos cache: " + e.Message); }
        }
    }

    // ccache file format version 4 (MIT): header, default principal, then one credential per SPN.
    static byte[] Build()
    {
        var m = new MemoryStream();
        void U16(int v) { m.WriteByte((byte)(v >> 8)); m.WriteByte((byte)v); }
        void U32(long v) { U16((int)(v >> 16) & 0xFFFF); U16((int)v & 0xFFFF); }
        void Data(byte[] b) { U32(b.Length); m.Write(b); }
        void Princ(int type, params string[] comps) { U32(type); U32(comps.Length); Data(Encoding.ASCII.GetBytes(Realm)); foreach (var c in comps) Data(Encoding.UTF8.GetBytes(c)); }
        var user = Environment.UserName;
        U16(0x0504); U16(0); Princ(1, user);
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        foreach (var spn in spns)
        {
            var p = spn.Split('/', 2);
            Princ(1, user); Princ(2, p[0], p[1]);
            U16(18); Data(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32));       // aes256-cts session key
            U32(now - 60); U32(now - 60); U32(now + 3650L * 86400); U32(0);
            m.WriteByte(0); U32(0x00400000); U32(0); U32(0);
            Data(Ticket(p[0], p[1])); Data(Array.Empty<byte>());
        }
        return m.ToArray();
    }

    // Ticket ::= [APPLICATION 1] SEQUENCE { tkt-vno [0] 5, realm [1], sname [2] PrincipalName, enc-part [3] EncryptedData }
    static byte[] Ticket(string svc, string host)
    {
        byte[] Der(int tag, params byte[][] body)
        {
            var b = body.SelectMany(x => x).ToArray();
            var len = b.Length < 128 ? new[] { (byte)b.Length } : b.Length < 256 ? new byte[] { 0x81, (byte)b.Length } : new byte[] { 0x82, (byte)(b.Length >> 8), (byte)b.Length };
            return new[] { (byte)tag }.Concat(len).Concat(b).ToArray();
        }
        byte[] Int(int v) => Der(0x02, new[] { (byte)v });
        byte[] Str(string s) => Der(0x1B, Encoding.ASCII.GetBytes(s));
        var sname = Der(0x30, Der(0xA0, Int(2)), Der(0xA1, Der(0x30, Str(svc), Str(host))));
        var enc = Der(0x30, Der(0xA0, Int(18)), Der(0xA1, Int(1)), Der(0xA2, Der(0x04, System.Security.Cryptography.RandomNumberGenerator.GetBytes(64))));
        return Der(0x61, Der(0x30, Der(0xA0, Int(5)), Der(0xA1, Str(Realm)), Der(0xA2, sname), Der(0xA3, enc)));
    }
}
