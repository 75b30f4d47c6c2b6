// SQL Server stand-in: the listener (TDS on 127.0.0.1:1433, SQL Browser on UDP 1434) and one session
// per client connection: prelogin, login7 (SQL and integrated logins), SQL batches, RPC calls,
// transaction-manager requests and bulk loads. The rules that Database/*.sql follows are in README.md.
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServer;

static class Program
{
    public static int Port = int.TryParse(Environment.GetEnvironmentVariable("TDS_PORT"), out var p) ? p : 1433;

    static async Task Main()
    {
        AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
        var l = new TcpListener(IPAddress.Loopback, Port);
        l.Start();
        _ = Task.Run(Browser);
        Kerberos.Init();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{Port} (PostgreSQL {Pg.Host}:{Pg.PgPort})");
        while (true)
        {
            var c = await l.AcceptTcpClientAsync();
            _ = Task.Run(async () =>
            {
                try { await new Session(c).Run(); }
                catch (Exception e) { Console.WriteLine("session: " + e); }
                finally { c.Dispose(); }
            });
        }
    }

    /// <summary>SQL Browser (SSRP): every instance name resolves to this server's TCP port.</summary>
    static async Task Browser()
    {
        try
        {
            using var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
            while (true)
            {
                var r = await u.ReceiveAsync();
                // This answers every request for a named instance with this one port, where the
                // SQL Browser answers only for instances that exist.
                if (r.Buffer.Length == 0 || r.Buffer[0] is not (2 or 3 or 4)) continue;
                string inst = r.Buffer[0] == 4 ? Encoding.ASCII.GetString(r.Buffer, 1, r.Buffer.Length - 1).TrimEnd('\0') : "MSSQLSERVER";
                Kerberos.Add(inst);
                var s = $"ServerName;{Environment.MachineName};InstanceName;{inst};IsClustered;No;Version;15.0.2000.5;tcp;{Port};;";
                var b = Encoding.ASCII.GetBytes(s);
                var resp = new byte[3 + b.Length];
                resp[0] = 5; resp[1] = (byte)b.Length; resp[2] = (byte)(b.Length >> 8); b.CopyTo(resp, 3);
                await u.SendAsync(resp, resp.Length, r.RemoteEndPoint);
            }
        }
        catch (Exception e) { Console.WriteLine("browser (UDP 1434): " + e.Message); }
    }
}

/// <summary>An error that goes to the client as a SQL Server error.</summary>
class SqlError : Exception
{
    public int Number; public byte Class;
    public SqlError(string msg, int number = 50000, byte cls = 16) : base(msg) { Number = number; Class = cls; }
}

partial class Session
{
    readonly TcpClient client; Stream s;
    int packetSize = 4096, version = 0x74000004;
    public TdsWriter W;
    public string Db = "master", loginDb;
    public NpgsqlConnection Conn;
    public bool HoldConn;
    public bool InProc;

    public Session(TcpClient c) { client = c; }

    public async Task Run()
    {
        s = client.GetStream();
        while (true)
        {
            var (type, data, reset) = await Tds.ReadMessage(s);
            if (data == null) break;
            W = new TdsWriter { Version = version };
            try
            {
                if (reset && loginDb != null)
                {   // a pooled connection handed out again: back to the login's state
                    if (tranDepth > 0) { tranDepth = 0; PgExec("ROLLBACK"); }
                    if (!Db.Equals(loginDb, StringComparison.OrdinalIgnoreCase)) Use(loginDb);
                }
                switch (type)
                {
                    case 0x12: Prelogin(); break;
                    case 0x10: Login(data); break;
                    case 0x01: { var r = new TdsReader(data); if (W.V72) r.SkipAllHeaders(); Batch(Encoding.Unicode.GetString(data, r.P, data.Length - r.P)); break; }
                    case 0x03: Rpc(data); break;
                    case 0x0E: TransactionManager(data); break;
                    case 0x07: BulkLoad(data); break;
                    case 0x06: W.Done(0xFD, 0x20, 0, 0); break;
                    default: throw new SqlError($"TDS message type {type} is not supported.");
                }
            }
            catch (Exception e)
            {
                Error(e);
                W.Done(0xFD, 0x02, 0, 0);
            }
            Release(false);
            await Tds.WriteMessage(s, 0x04, W.ToArray(), packetSize);
        }
        Release(true);
    }

    public void Error(Exception e)
    {
        if (e is SqlError se) W.Message(true, se.Number, se.Class, se.Message);
        else if (e is PostgresException pe) W.Message(true, PgNumber(pe), 16, pe.SqlState switch
        {
            "42P01" => System.Text.RegularExpressions.Regex.Replace(pe.MessageText, "relation \"(?:.*\\.)?(.*)\" does not exist", "Invalid object name '$1'."),
            "42703" => System.Text.RegularExpressions.Regex.Replace(pe.MessageText, "column \"?(.*?)\"? does not exist", "Invalid column name '$1'."),
            _ => pe.MessageText,
        });
        else { Console.WriteLine(e); W.Message(true, 50000, 16, e.Message); }
    }

    static int PgNumber(PostgresException e) => e.SqlState switch
    {
        "23505" => 2627, "23503" => 547, "23502" => 515, "42P01" => 208, "42703" => 207, "42883" => 4121,
        "22012" => 8134, "P0001" => 50000, "42601" => 102, "3D000" => 911, _ => 50000,
    };

    void Prelogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then the data
        var w = W;
        byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            w.B((byte)i); w.B((byte)(off >> 8)); w.B((byte)off); w.B(0); w.B((byte)opts[i].Length);
            off += opts[i].Length;
        }
        w.B(0xFF);
        foreach (var o in opts) w.Bytes(o);
    }

    /// <summary>
    /// No user name or password is ever checked, so every login succeeds where SQL Server would
    /// reject bad credentials.
    /// </summary>
    void Login(byte[] d)
    {
        var r = new TdsReader(d, 4);
        version = r.I32(); W.Version = version;
        int reqPacket = r.I32();
        string Field(int at) { var f = new TdsReader(d, at); int o = f.U16(), n = f.U16(); return n == 0 ? "" : Encoding.Unicode.GetString(d, o, n * 2); }
        string db = Field(68), attach = Field(82);
        if (reqPacket >= 512 && reqPacket <= 32767) packetSize = reqPacket;
        // SQL logins and integrated security (SSPI data, if any, is taken as it is) are both accepted.
        if (attach != "") db = Admin.AttachOnLogin(this, db, attach);
        if (db == "") db = "master";
        Use(db);
        loginDb = Db;
        W.EnvChange(1, Db, "master");
        W.EnvChangeBytes(7, Tds.Collation, Array.Empty<byte>());
        W.EnvChange(2, "us_english", "");
        W.Message(false, 5701, 0, $"Changed database context to '{Db}'.");
        W.LoginAck(version);
        W.EnvChange(4, packetSize.ToString(), "4096");
        W.Done(0xFD, 0, 0, 0);
    }

    /// <summary>Makes the session's current database db (SQL Server names are matched without case).</summary>
    public void Use(string db)
    {
        var real = Pg.FindDatabase(db) ?? throw new SqlError(
            $"Cannot open database \"{db}\" requested by the login. The login failed.", 4060, 11);
        Release(true);
        Db = real;
    }

    /// <summary>The PostgreSQL connection of the current database, taken from the pool when needed.
    /// Outside a transaction it goes back to the pool after each request.</summary>
    public NpgsqlConnection Pgc
    {
        get
        {
            if (Conn != null && Conn.State != System.Data.ConnectionState.Open) Release(true);
            return Conn ??= Pg.Open(Db);
        }
    }

    void Release(bool all)
    {
        if (Conn == null || (!all && (tranDepth > 0 || HoldConn))) return;
        HoldConn = false;
        if (Conn.State != System.Data.ConnectionState.Open) tranDepth = 0;
        if (tranDepth > 0) { try { PgExec("ROLLBACK"); } catch { } tranDepth = 0; }
        Conn.Dispose(); Conn = null;
    }

    // ---- transactions ----
    public int tranDepth;
    long tranId = 1;

    public void BeginTran()
    {
        if (tranDepth++ == 0) { PgExec("BEGIN"); tranId++; W.EnvChangeBytes(8, BitConverter.GetBytes(tranId), Array.Empty<byte>()); }
    }

    public void EndTran(bool commit)
    {
        if (tranDepth == 0)
        {
            if (commit) throw new SqlError("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3902);
            throw new SqlError("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3903);
        }
        if (!commit || --tranDepth == 0)
        {
            tranDepth = 0;
            PgExec(commit ? "COMMIT" : "ROLLBACK");
            W.EnvChangeBytes(commit ? (byte)9 : (byte)10, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
        }
    }

    public void PgExec(string sql) { using var c = new NpgsqlCommand(sql, Pgc); c.ExecuteNonQuery(); }

    void TransactionManager(byte[] d)
    {
        var r = new TdsReader(d); r.SkipAllHeaders();
        int req = r.U16();
        switch (req)
        {
            case 5: BeginTran(); break;                                 // TM_BEGIN_XACT
            case 7: case 8:                                             // TM_COMMIT_XACT / TM_ROLLBACK_XACT
                if (tranDepth > 0) { tranDepth = 1; EndTran(req == 7); }
                if (!r.End) { r.BVar(); if (!r.End && (r.B() & 1) != 0) BeginTran(); }
                break;
            // A save request is acknowledged but does nothing, unlike SQL Server, which sets a
            // savepoint that a later rollback can return to.
            case 9: break;                                              // TM_SAVE_XACT
            default: throw new SqlError("Distributed transactions are not supported.");
        }
        W.Done(0xFD, 0, 0, 0);
    }

    void Rpc(byte[] d)
    {
        var r = new TdsReader(d);
        if (W.V72) r.SkipAllHeaders();
        while (!r.End)
        {
            int n = r.U16(); string proc = null; int id = 0;
            if (n == 0xFFFF) id = r.U16(); else proc = r.Chars(n);
            r.U16();
            var ps = new List<(Col c, object v)>();
            while (!r.End && r.D[r.P] != 0xFF && r.D[r.P] != 0x80)
            {
                var name = r.BVar(); byte status = r.B();
                var c = r.TypeInfo(); c.Name = name; c.IsOutput = (status & 1) != 0;
                ps.Add((c, r.Value(c)));
            }
            if (!r.End) r.P++;
            // Among the procedure ids, only 10 (sp_executesql) is accepted. SQL Server also runs
            // sp_prepare, sp_execute and sp_prepexec (ids 11, 12 and 13), which are rejected here.
            if (id == 10) proc = "sp_executesql";
            else if (id != 0) throw new SqlError($"RPC procedure id {id} is not supported.");
            try { RunRpc(proc, ps); }
            catch (Exception e) { Error(e); W.Done(0xFE, 0x02, 0, 0); }
        }
    }
}
