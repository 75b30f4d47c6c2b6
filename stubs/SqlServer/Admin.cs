// SQL Server stand-in: server-level statements and system procedures: CREATE/DROP DATABASE,
// BACKUP/RESTORE DATABASE, attach (sp_attach_db, CREATE DATABASE .. FOR ATTACH, AttachDbFilename=),
// sp_detach_db, DBCC CHECKPRIMARYFILE, sp_executesql, sp_tablecollations (SqlBulkCopy), INSERT BULK.
// A backup or data file is `-- database: <name>` + a pg_dump plain script (README.md).
using System.Diagnostics;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServer;

static class Admin
{
    const string Header = "-- database: ";
    static string Bin(string tool) => File.Exists("/usr/lib/postgresql/15/bin/" + tool) ? "/usr/lib/postgresql/15/bin/" + tool : tool;

    public static bool Handles(Session s, TSqlStatement st)
    {
        switch (st)
        {
            case CreateDatabaseStatement c:
            {
                string File(IEnumerable<FileDeclaration> fs) => fs?.SelectMany(f => f.Options).OfType<FileNameFileDeclarationOption>()
                    .Select(o => o.OSFileName.Value).FirstOrDefault();
                var mdf = File(c.FileGroups.SelectMany(g => g.FileDeclarations));
                var ldf = File(c.LogOn);
                if (c.AttachMode is AttachMode.Attach or AttachMode.AttachRebuildLog or AttachMode.AttachForceRebuildLog) Attach(c.DatabaseName.Value, mdf, ldf);
                else
                {
                    if (Pg.FindDatabase(c.DatabaseName.Value) != null) throw Exists(c.DatabaseName.Value);
                    // CREATE DATABASE options other than the file names, such as collation or
                    // sizes, are ignored here; SQL Server applies them.
                    Master($"CREATE DATABASE {Tx.Q(c.DatabaseName.Value)} TEMPLATE template0");
                    SetFiles(c.DatabaseName.Value, mdf, ldf);
                }
                break;
            }
            case DropDatabaseStatement d:
                foreach (var id in d.Databases)
                {
                    var real = Pg.FindDatabase(id.Value);
                    if (real == null) { if (d.IsIfExists) continue; throw new SqlError($"Cannot drop the database '{id.Value}', because it does not exist or you do not have permission.", 3701); }
                    // Drop ends every other connection to the database (WITH FORCE), whereas SQL
                    // Server refuses to drop a database in use with error 3702.
                    Drop(real);
                }
                break;
            // ALTER DATABASE is accepted and does nothing here; SQL Server carries it out.
            case AlterDatabaseStatement: break;
            case BackupDatabaseStatement b:
            {
                var db = Pg.FindDatabase(Name(s, b.DatabaseName)) ?? throw new SqlError($"Database '{Name(s, b.DatabaseName)}' does not exist.", 911);
                // Only the first backup device is written, and the file is always overwritten; SQL
                // Server stripes a backup over all the devices given and by default (NOINIT)
                // appends a new backup set.
                var path = Path(Convert.ToString(s.Eval(b.Devices[0].PhysicalDevice)));
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                File.WriteAllText(path, Header + db + "\n" + Dump(db));
                s.W.Message(false, 3014, 0, $"BACKUP DATABASE successfully processed.");
                break;
            }
            case RestoreStatement r:
            {
                var file = Existing(Path(Convert.ToString(s.Eval(r.Devices[0].PhysicalDevice))));
                var stored = StoredName(file);
                if (r.Kind == RestoreStatementKind.FileListOnly)
                {
                    // FILELISTONLY gives five columns with paths built from Pg.DataDir, far fewer
                    // columns than SQL Server returns.
                    s.SendRows(new[] { "LogicalName", "PhysicalName", "Type", "FileGroupName", "FileId" }, new[]
                    {
                        new object[] { stored, $"{Pg.DataDir}/{stored}.mdf", "D", "PRIMARY", 1 },
                        new object[] { stored + "_log", $"{Pg.DataDir}/{stored}_log.ldf", "L", null, 2 },
                    });
                    break;
                }
                if (r.Kind == RestoreStatementKind.HeaderOnly)
                {
                    // HEADERONLY gives only three columns, where SQL Server returns many.
                    s.SendRows(new[] { "DatabaseName", "BackupType", "Position" }, new[] { new object[] { stored, 1, 1 } });
                    break;
                }
                // Other RESTORE kinds, such as RESTORE LOG or VERIFYONLY, are accepted and do
                // nothing here, whereas SQL Server carries them out or checks the media.
                if (r.Kind != RestoreStatementKind.Database) break;
                var name = Name(s, r.DatabaseName);
                string mdf = null, ldf = null;
                foreach (var m in r.Options.OfType<MoveRestoreOption>())
                {
                    var to = Convert.ToString(s.Eval(m.OSFileName));
                    if (to.EndsWith(".ldf", StringComparison.OrdinalIgnoreCase)) ldf = to; else mdf ??= to;
                }
                var had = Pg.FindDatabase(name);
                if (had != null && !stored.Equals(had, StringComparison.OrdinalIgnoreCase) && !r.Options.Any(o => o.OptionKind == RestoreOptionKind.Replace))
                    throw new SqlError($"The backup set holds a backup of a database other than the existing '{had}' database.\nRESTORE DATABASE is terminating abnormally.", 3154);
                if (had != null) Drop(had);
                Load(name, file);
                SetFiles(name, mdf, ldf);
                s.W.Message(false, 3014, 0, "RESTORE DATABASE successfully processed.");
                break;
            }
            case DbccStatement d when d.Command.ToString().Equals("CheckPrimaryFile", StringComparison.OrdinalIgnoreCase) || d.DllName?.Equals("checkprimaryfile", StringComparison.OrdinalIgnoreCase) == true:
            {
                var file = Existing(Path(Convert.ToString(s.Eval(d.Literals[0].Value))));
                int opt = d.Literals.Count > 1 ? Convert.ToInt32(s.Eval(d.Literals[1].Value)) : 0;
                string name;
                try { name = StoredName(file); }
                catch (SqlError) { throw new SqlError($"{file} is not a primary database file.", 5171); }
                if (opt == 2)
                    s.SendRows(new[] { "property", "Value" }, new[] { new object[] { "Database name", name }, new object[] { "Database version", "904" }, new object[] { "Collation", "SQL_Latin1_General_CP1_CI_AS" } });
                else if (opt == 3)
                    s.SendRows(new[] { "status", "fileid", "name", "filename" }, new[] { new object[] { 2, 1, name, file } });
                else s.SendRows(new[] { "IsMDF" }, new[] { new object[] { 1 } });
                break;
            }
            // Any other DBCC command is accepted and returns nothing, unlike SQL Server, which
            // runs it.
            case DbccStatement: break;
            case InsertBulkStatement ib:
            {
                var tx = new Tx(s, ib);
                s.BulkTable = tx.Emit(ib.To);
                s.BulkCols = ib.ColumnDefinitions.Select(c => tx.Emit(c.Column.ColumnIdentifier)).ToList();
                s.W.Done(0xFD, 0x01, 0, 0);
                break;
            }
            default: return false;
        }
        return true;
    }

    /// <summary>System procedures; null when name is not one.</summary>
    public static int? SystemProc(Session s, string name, List<Session.Arg> args)
    {
        object A(int i, string n) => (args.FirstOrDefault(a => n.Equals(a.Name, StringComparison.OrdinalIgnoreCase)) ?? (args.Count > i && args[i].Name == null ? args[i] : null))?.Value;
        switch (name.ToLowerInvariant())
        {
            case "sp_executesql":
            {
                var saved = s.Vars;
                s.Vars = new(StringComparer.OrdinalIgnoreCase);
                try
                {
                    var decl = Convert.ToString(A(1, "params"));
                    if (!string.IsNullOrWhiteSpace(decl))
                    {
                        var script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader("DECLARE " + decl.Replace(" output", "", StringComparison.OrdinalIgnoreCase).Replace(" out", "", StringComparison.OrdinalIgnoreCase)), out _);
                        var ds = script.Batches.SelectMany(b => b.Statements).OfType<DeclareVariableStatement>().SelectMany(d => d.Declarations).ToList();
                        for (int i = 0; i < ds.Count; i++)
                        {
                            var t = Tx.MapType(ds[i].DataType);
                            var a = args.FirstOrDefault(x => ds[i].VariableName.Value.Equals("@" + x.Name, StringComparison.OrdinalIgnoreCase)) ?? (args.Count > i + 2 && args[i + 2].Name == null ? args[i + 2] : null);
                            s.Vars[ds[i].VariableName.Value] = new Var { PgType = t, Value = Session.Coerce(a?.Value, t) };
                        }
                    }
                    try { s.RunText(Convert.ToString(A(0, "stmt"))); } catch (ReturnSignal) { }
                    foreach (var a in args) if (a.IsOutput && a.Name != null && s.Vars.TryGetValue("@" + a.Name, out var v)) a.Value = v.Value;
                }
                finally { s.Vars = saved; }
                return 0;
            }
            // Only the first two file names are read; SQL Server's sp_attach_db takes up to 16.
            case "sp_attach_db":
                Attach(Convert.ToString(A(0, "dbname")), Convert.ToString(A(1, "filename1")), Convert.ToString(A(2, "filename2")));
                return 0;
            case "sp_detach_db":
            {
                var n = Convert.ToString(A(0, "dbname"));
                var real = Pg.FindDatabase(n) ?? throw new SqlError($"The database '{n}' does not exist. Supply a valid database name.", 15010);
                // Only the current session counts as using the database; other connections are
                // ended by Drop, whereas SQL Server refuses to detach a database that any
                // connection is using.
                if (real.Equals(s.Db, StringComparison.OrdinalIgnoreCase)) throw new SqlError($"Cannot detach the database '{real}' because it is currently in use.", 3703);
                var (mdf, ldf) = Files(real);
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mdf));
                File.WriteAllText(mdf, Header + real + "\n" + Dump(real));
                File.WriteAllText(ldf, "");
                Drop(real);
                return 0;
            }
            case "sp_tablecollations_100": case "sp_tablecollations_90": case "sp_tablecollations":
            {
                var obj = Convert.ToString(A(0, "object"));
                var tx = new Tx(s, new TSql160Parser(true).ParseExpression(new StringReader(obj), out _) ?? throw new SqlError("bad object"));
                var table = obj.Split('.')[^1].Trim('[', ']', '"');
                using var cmd = new NpgsqlCommand("""
                    select a.attnum::int, a.attname::text from pg_attribute a join pg_class c on c.oid = a.attrelid join pg_namespace n on n.oid = c.relnamespace
                    where n.nspname in ('dbo','public') and lower(c.relname) = lower($1) and a.attnum > 0 and not a.attisdropped order by a.attnum
                    """, s.Pgc);
                cmd.Parameters.AddWithValue(table);
                var rows = new List<object[]>();
                // Every column gets null collations here, whereas SQL Server gives character
                // columns their collation.
                using (var rd = cmd.ExecuteReader()) while (rd.Read()) rows.Add(new object[] { rd.GetInt32(0), rd.GetString(1), null, null });
                s.SendRows(new[] { "colid", "name", "tds_collation", "collation_name" }, rows);
                return 0;
            }
        }
        return null;
    }

    /// <summary>The database a login with AttachDbFilename= uses: attached from the file if not there yet.</summary>
    public static string AttachOnLogin(Session s, string db, string file)
    {
        if (db != "" && Pg.FindDatabase(db) is { } have) return have;
        var path = Existing(Path(file));
        var name = db != "" ? db : StoredName(path);
        if (Pg.FindDatabase(name) is { } had) return had;
        Attach(name, file, null);
        return name;
    }

    static void Attach(string name, string mdf, string ldf)
    {
        if (string.IsNullOrEmpty(mdf)) throw new SqlError("No data file was given to attach.", 1813);
        if (Pg.FindDatabase(name) != null) throw Exists(name);
        Load(name, Existing(Path(mdf)));
        SetFiles(name, mdf, ldf);
    }

    static readonly HashSet<string> imported = new();

    /// <summary>The schema of the current database in which another database's tables (schema dbo) are
    /// foreign tables (postgres_fdw), imported afresh once per session.</summary>
    public static string Foreign(Session s, string db)
    {
        var real = Pg.FindDatabase(db) ?? throw new SqlError($"Database '{db}' does not exist. Make sure that the name is entered correctly.", 911);
        var schema = "xdb_" + real;
        if (imported.Add(s.GetHashCode() + "|" + s.Db + "|" + real))
        {
            string L(string x) => "'" + x.Replace("'", "''") + "'";
            s.PgExec($"""
                CREATE EXTENSION IF NOT EXISTS postgres_fdw SCHEMA public;
                CREATE SERVER IF NOT EXISTS {Tx.Q(schema)} FOREIGN DATA WRAPPER postgres_fdw OPTIONS (host {L(Pg.Host)}, port {L(Pg.PgPort)}, dbname {L(Pg.PgName(real))});
                CREATE USER MAPPING IF NOT EXISTS FOR CURRENT_USER SERVER {Tx.Q(schema)} OPTIONS (user {L(Pg.User)}, password {L(Pg.Password)});
                DROP SCHEMA IF EXISTS {Tx.Q(schema)} CASCADE; CREATE SCHEMA {Tx.Q(schema)};
                IMPORT FOREIGN SCHEMA dbo FROM SERVER {Tx.Q(schema)} INTO {Tx.Q(schema)};
                """);
            Catalog.Invalidate(s.Db);
        }
        return schema;
    }

    static SqlError Exists(string n) => new($"Database '{n}' already exists. Choose a different database name.", 1801);

    static string Name(Session s, IdentifierOrValueExpression e) => e.Identifier?.Value ?? Convert.ToString(s.Eval(e.ValueExpression));

    /// <summary>A Windows path from the client as a path here: backslashes to slashes, no drive letter.</summary>
    public static string Path(string p)
    {
        p = p.Replace('\\', '/');
        if (p.Length >= 2 && p[1] == ':') p = p[2..];
        return p;
    }

    /// <summary>The file, found without regard to case when not there as written.</summary>
    static string Existing(string p)
    {
        if (File.Exists(p)) return p;
        var dir = "/";
        foreach (var part in p.Split('/', StringSplitOptions.RemoveEmptyEntries))
        {
            var next = System.IO.Path.Combine(dir, part);
            if (!File.Exists(next) && !Directory.Exists(next))
                next = Directory.Exists(dir) ? Directory.EnumerateFileSystemEntries(dir).FirstOrDefault(e => System.IO.Path.GetFileName(e).Equals(part, StringComparison.OrdinalIgnoreCase)) : null;
            if (next == null) throw new SqlError($"Cannot open backup device '{p}'. Operating system error 2(The system cannot find the file specified.).", 3201);
            dir = next;
        }
        return dir;
    }

    static string StoredName(string file)
    {
        using var r = new StreamReader(file);
        var first = r.ReadLine() ?? "";
        if (!first.StartsWith(Header)) throw new SqlError($"The media family on device '{file}' is incorrectly formed. SQL Server cannot process this media family.", 3241);
        return first[Header.Length..].Trim();
    }

    static void Master(string sql)
    {
        using var c = Pg.Open("master");
        using var cmd = new NpgsqlCommand(sql, c);
        cmd.ExecuteNonQuery();
    }

    static void Drop(string db)
    {
        Master($"DROP DATABASE {Tx.Q(db)} WITH (FORCE)");
        Pg.Forget(db); Catalog.Invalidate(db);
    }

    static void SetFiles(string db, string mdf, string ldf)
    {
        mdf ??= $"{Pg.DataDir}/{db}.mdf";
        ldf ??= System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Path(mdf)), db + "_log.ldf");
        Master($"COMMENT ON DATABASE {Tx.Q(db)} IS '{(mdf + "|" + ldf).Replace("'", "''")}'");
    }

    static (string mdf, string ldf) Files(string db)
    {
        using var c = Pg.Open("master");
        using var cmd = new NpgsqlCommand("select shobj_description(oid, 'pg_database') from pg_database where datname = $1", c);
        cmd.Parameters.AddWithValue(db);
        var v = (cmd.ExecuteScalar() as string ?? "").Split('|');
        var mdf = v[0] != "" ? Path(v[0]) : $"{Pg.DataDir}/{db}.mdf";
        var ldf = v.Length > 1 && v[1] != "" ? Path(v[1]) : System.IO.Path.Combine(System.IO.Path.GetDirectoryName(mdf), db + "_log.ldf");
        return (mdf, ldf);
    }

    static (string output, string error, int code) Run(string tool, params string[] args)
    {
        var psi = new ProcessStartInfo(Bin(tool)) { RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = Encoding.UTF8 };
        foreach (var a in new[] { "-h", Pg.Host, "-p", Pg.PgPort, "-U", Pg.User }.Concat(args)) psi.ArgumentList.Add(a);
        psi.Environment["PGPASSWORD"] = Pg.Password;
        using var p = Process.Start(psi);
        var err = p.StandardError.ReadToEndAsync();
        var output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return (output, err.Result, p.ExitCode);
    }

    static string Dump(string db)
    {
        var (o, e, code) = Run("pg_dump", "--no-owner", "--no-privileges", "--exclude-schema=tsql", "--exclude-schema=xdb_*", "-d", Pg.PgName(db));
        if (code != 0) throw new SqlError("BACKUP DATABASE is terminating abnormally. " + e, 3013);
        return o;
    }

    static void Load(string name, string file)
    {
        Master($"CREATE DATABASE {Tx.Q(name)} TEMPLATE template0");
        var (_, e, code) = Run("psql", "-X", "-q", "-v", "ON_ERROR_STOP=1", "-d", name, "-f", file);
        if (code != 0)
        {
            Drop(name);
            throw new SqlError("RESTORE DATABASE is terminating abnormally. " + e.Trim(), 3013);
        }
        Pg.Forget(name); Catalog.Invalidate(name);
    }
}

partial class Session
{
    /// <summary>A result set made here (names and values).</summary>
    public void SendRows(string[] names, IEnumerable<object[]> rows)
    {
        var list = rows.ToList();
        var cols = names.Select((n, i) =>
        {
            var sample = list.Select(r => r[i]).FirstOrDefault(v => v != null);
            return sample is int ? new Col { Name = n, Type = 0x26, Len = 4 } : new Col { Name = n, Type = 0xE7, Len = -1 };
        }).ToList();
        W.ColMetadata(cols);
        foreach (var r in list) W.Row(cols, r);
        W.Done(InProc ? (byte)0xFF : (byte)0xFD, 0x11, 0xC1, list.Count);
    }
}
