// SQL Server stand-in: translation of one T-SQL statement (or expression) into PostgreSQL text.
// Works on ScriptDom's token stream; the parse tree marks the spans rewritten as a whole (TOP, CONVERT,
// data types, DATEADD/DATEDIFF/DATEPART, IIF, `alias = expr`, table hints). Identifiers are resolved
// through the Catalog (README.md, "Names"); variables become PostgreSQL parameters.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer;

class Tx : TSqlFragmentVisitor
{
    readonly Session s;
    readonly IList<TSqlParserToken> T;
    class Rl { public int End; public Func<string> F; }
    readonly Dictionary<int, List<Rl>> rules = new();
    readonly HashSet<Rl> busy = new();
    readonly Dictionary<int, string> suffix = new();
    readonly HashSet<int> idents = new(), funcs = new();
    readonly Catalog cat;
    public readonly List<NpgsqlParameter> Ps = new();
    readonly Dictionary<string, int> varParam = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, string> spell = new(StringComparer.OrdinalIgnoreCase);

    public Tx(Session s, TSqlFragment root)
    {
        this.s = s; T = root.ScriptTokenStream; cat = Catalog.Of(s);
        root.Accept(this);
    }

    /// <summary>A result column's name in the spelling the T-SQL gave it.</summary>
    public string Rename(string pg) => spell.TryGetValue(pg, out var w) ? w : pg;

    public string Suffix(QuerySpecification qs) => suffix.TryGetValue(qs.LastTokenIndex, out var x) ? x : "";

    void Rule(TSqlFragment f, Func<string> gen) { if (f != null && f.FirstTokenIndex >= 0) Rule(f.FirstTokenIndex, f.LastTokenIndex, gen); }
    void Rule(int a, int b, Func<string> gen)
    {
        if (!rules.TryGetValue(a, out var l)) rules[a] = l = new();
        l.Add(new Rl { End = b, F = gen });
    }

    public override void Visit(QuerySpecification q)
    {
        if (q.TopRowFilter is { } top)
        {
            Rule(top, () => "");
            suffix[q.LastTokenIndex] = " LIMIT " + Emit(top.Expression);
        }
    }

    public override void Visit(SelectScalarExpression e)
    {
        if (e.ColumnName == null) return;
        var alias = e.ColumnName.Identifier?.Value ?? e.ColumnName.ValueExpression switch { StringLiteral sl => sl.Value, _ => null };
        if (alias == null) return;
        spell[alias] = alias;
        Rule(e, () => Emit(e.Expression) + " AS " + Q(alias));
    }

    readonly List<string> scope = new();
    public override void Visit(NamedTableReference t)
    {
        if (cat.Resolve(t.SchemaObject.BaseIdentifier.Value, null) is { } real) scope.Add(real);
        if (t.TableHints.Count == 0) return;
        int a = t.TableHints[0].FirstTokenIndex;
        while (a > t.FirstTokenIndex && T[a].TokenType != TSqlTokenType.LeftParenthesis) a--;
        int w = a - 1;
        while (w > t.FirstTokenIndex && T[w].TokenType is TSqlTokenType.WhiteSpace) w--;
        if (T[w].TokenType == TSqlTokenType.With) a = w;
        // Table hints such as NOLOCK, together with their WITH and parentheses, are replaced by a
        // single space and so have no effect, unlike SQL Server, which applies them.
        Rule(a, t.LastTokenIndex, () => " ");
    }

    public override void Visit(Identifier id) { if (id.FirstTokenIndex >= 0) idents.Add(id.FirstTokenIndex); }

    public override void Visit(SqlDataTypeReference t) => Rule(t, () => MapType(t));
    public override void Visit(UserDataTypeReference t) => Rule(t, () => MapType(t));

    public override void Visit(ConvertCall c) => Rule(c, () =>
    {
        var target = MapType(c.DataType);
        var inner = Emit(c.Parameter);
        if (c.Style != null && target.StartsWith("char") || c.Style != null && target.StartsWith("varchar") || c.Style != null && target == "text")
        {
            var fmt = Convert.ToString(s.Eval(c.Style)) switch
            {
                "111" => "YYYY/MM/DD", "11" => "YY/MM/DD", "112" => "YYYYMMDD", "12" => "YYMMDD", "120" or "20" => "YYYY-MM-DD HH24:MI:SS",
                "121" or "21" => "YYYY-MM-DD HH24:MI:SS.MS", "23" => "YYYY-MM-DD", "103" => "DD/MM/YYYY", "101" => "MM/DD/YYYY",
                "108" or "8" => "HH24:MI:SS", "126" => "YYYY-MM-DD\"T\"HH24:MI:SS.MS", "102" => "YYYY.MM.DD", "104" => "DD.MM.YYYY", _ => null,
            };
            if (fmt != null) return $"CAST(to_char(({inner})::timestamp, '{fmt}') AS {target})";
        }
        // A CONVERT style outside the list above, or any style on a non-character target, is
        // ignored and the value is cast plainly, whereas SQL Server formats the value by that
        // style.
        return $"CAST({inner} AS {target})";
    });

    public override void Visit(IIfCall c) => Rule(c, () => $"(CASE WHEN {Emit(c.Predicate)} THEN {Emit(c.ThenExpression)} ELSE {Emit(c.ElseExpression)} END)");

    public override void Visit(FunctionCall f)
    {
        funcs.Add(f.FunctionName.FirstTokenIndex);
        var n = f.FunctionName.Value.ToLowerInvariant();
        if (n == "count" && f.CallTarget == null && f.OverClause == null) Rule(f, () => "CAST(" + Emit(f) + " AS integer)");
        if (n is "dateadd" or "datediff" or "datepart" or "datename" && f.Parameters.Count > 0 && f.Parameters[0] is not StringLiteral)
        {
            var part = f.Parameters[0];
            Rule(part, () => "'" + T[part.FirstTokenIndex].Text.Trim('[', ']').ToLowerInvariant() + "'");
        }
    }

    /// <summary>
    /// TOP in UPDATE and DELETE is dropped, so every matching row is changed, whereas SQL Server
    /// stops after the given number of rows.
    /// </summary>
    public override void Visit(UpdateSpecification u) { if (u.TopRowFilter != null) Rule(u.TopRowFilter, () => ""); }
    public override void Visit(DeleteSpecification u) { if (u.TopRowFilter != null) Rule(u.TopRowFilter, () => ""); }

    public override void Visit(ColumnDefinition c)
    {
        if (c.IdentityOptions != null) Rule(c.IdentityOptions, () => " GENERATED BY DEFAULT AS IDENTITY");
    }

    public string Emit(TSqlFragment f) => f == null ? "" : Emit(f.FirstTokenIndex, f.LastTokenIndex);

    public string Emit(int a, int b)
    {
        var sb = new StringBuilder();
        for (int i = a; i <= b; i++)
        {
            if (rules.TryGetValue(i, out var rl) && rl.FirstOrDefault(x => x.End <= b && !busy.Contains(x)) is { } r)
            {
                busy.Add(r);
                try { sb.Append(r.F()); } finally { busy.Remove(r); }
                if (suffix.TryGetValue(r.End, out var sx0) && r.End != i) sb.Append(sx0);
                i = r.End;
                continue;
            }
            var t = T[i];
            switch (t.TokenType)
            {
                case TSqlTokenType.Variable:
                    sb.Append(t.Text.StartsWith("@@") ? Global(t.Text) : VarRef(t.Text));
                    break;
                case TSqlTokenType.UnicodeStringLiteral: sb.Append(t.Text[1..]); break;
                case TSqlTokenType.AsciiStringLiteral: sb.Append(t.Text); break;
                case TSqlTokenType.HexLiteral: sb.Append(t.Text.Length <= 2 ? "''::bytea" : "'\\x" + t.Text[2..] + "'::bytea"); break;
                case TSqlTokenType.Identifier: case TSqlTokenType.QuotedIdentifier:
                    i = Name(i, sb);
                    break;
                case TSqlTokenType.Semicolon: sb.Append(' '); break;
                case TSqlTokenType.Like:
                {
                    int k = i + 1;
                    while (k < T.Count && T[k].TokenType == TSqlTokenType.WhiteSpace) k++;
                    if (k <= b && T[k].TokenType is TSqlTokenType.AsciiStringLiteral or TSqlTokenType.UnicodeStringLiteral && T[k].Text.Contains('['))
                    {
                        var lit = T[k].Text.TrimStart('N', 'n');
                        sb.Append("SIMILAR TO ").Append(System.Text.RegularExpressions.Regex.Replace(lit, @"[|*+?{}()]", m => "\\" + m.Value));
                        i = k;
                    }
                    else sb.Append("ILIKE");
                    break;
                }
                // CLUSTERED and NONCLUSTERED are dropped, so index and key declarations lose that
                // choice, which SQL Server would honour.
                case TSqlTokenType.Clustered: case TSqlTokenType.NonClustered: break;
                case TSqlTokenType.Dot:
                    // `dbo.x`-style name starting with a keyword token (e.g. schema `sys`): pass through
                    sb.Append('.'); break;
                default: sb.Append(t.Text); break;
            }
            if (suffix.TryGetValue(i, out var sx)) sb.Append(sx);
        }
        return sb.ToString();
    }

    /// <summary>A (multi-part) name starting at token i; returns the index of its last token.</summary>
    int Name(int i, StringBuilder sb)
    {
        var parts = new List<string> { Unquote(T[i]) };
        var quoted = new List<bool> { T[i].TokenType == TSqlTokenType.QuotedIdentifier };
        var at = new List<int> { i };
        int j = i;
        while (j + 1 < T.Count && T[j + 1].TokenType == TSqlTokenType.Dot)
        {
            if (j + 2 < T.Count && T[j + 2].TokenType is TSqlTokenType.Identifier or TSqlTokenType.QuotedIdentifier or TSqlTokenType.Star)
            {
                if (T[j + 2].TokenType == TSqlTokenType.Star) break;
                parts.Add(Unquote(T[j + 2])); quoted.Add(T[j + 2].TokenType == TSqlTokenType.QuotedIdentifier); at.Add(j + 2); j += 2;
            }
            else if (j + 2 < T.Count && T[j + 2].TokenType == TSqlTokenType.Dot) { parts.Add(""); quoted.Add(false); at.Add(-1); j += 1; }
            else break;
        }
        bool call = funcs.Contains(j);
        if (parts.Count >= 3)
        {
            var db = parts[0];
            if (db.Equals(s.Db, StringComparison.OrdinalIgnoreCase) || db.Equals("master", StringComparison.OrdinalIgnoreCase) || db == "")
            { parts.RemoveAt(0); quoted.RemoveAt(0); at.RemoveAt(0); if (parts[0] == "") parts[0] = "dbo"; }
            else
            {
                // another database: its schema dbo imported as foreign tables into the schema xdb_<name>
                var schema = Admin.Foreign(s, db);
                sb.Append(Q(schema)).Append('.').Append(Q(Catalog.Of(s).Resolve(parts[^1], null) ?? parts[^1]));
                return j;
            }
        }
        if (parts[^1].StartsWith('#'))
        {   // #temp table: a temporary table of the session (whose PostgreSQL connection is then kept)
            s.HoldConn = true;
            sb.Append("pg_temp.").Append(Q(parts[^1].ToLowerInvariant()));
            return j;
        }
        var last = parts[^1].ToLowerInvariant();
        if (parts.Count == 1 || parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase) || parts[0].Equals("sys", StringComparison.OrdinalIgnoreCase))
        {
            string sysv = last switch
            {
                "sysdatabases" => "tsql.sysdatabases", "databases" when parts.Count == 2 => "tsql.databases", "objects" when parts.Count == 2 => "tsql.objects",
                "tables" when parts.Count == 2 => "tsql.tables", "sysobjects" => "tsql.sysobjects", _ => null,
            };
            if (sysv != null && (parts.Count == 1 ? cat.Resolve(last, null) == null : true) && (parts.Count == 1 || !parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase) || last.StartsWith("sys")))
            { sb.Append(sysv); return j; }
        }
        for (int p = 0; p < parts.Count; p++)
        {
            if (p > 0) sb.Append('.');
            var w = parts[p];
            if (p == 0 && parts.Count > 1 && w.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)) { sb.Append("information_schema"); continue; }
            if (p == 0 && parts.Count > 1 && w.Equals("dbo", StringComparison.OrdinalIgnoreCase)) { sb.Append("dbo"); continue; }
            spell.TryAdd(w, w);
            var real = cat.Resolve(w, scope);
            if (real != null) sb.Append(Q(real));
            else if (call && p == parts.Count - 1 && !quoted[p]) sb.Append(w.ToLowerInvariant());
            else if (idents.Contains(at[p]) || quoted[p]) sb.Append(Q(w));
            else sb.Append(w);
        }
        return j;
    }

    static string Unquote(TSqlParserToken t)
    {
        var x = t.Text;
        if (t.TokenType == TSqlTokenType.QuotedIdentifier && x.Length >= 2)
            x = x[0] == '[' ? x[1..^1].Replace("]]", "]") : x[1..^1].Replace("\"\"", "\"");
        return x;
    }

    public static string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";

    string VarRef(string name)
    {
        if (varParam.TryGetValue(name, out var n)) return Cast(n, s.GetVar(name).PgType);
        var v = s.GetVar(name);
        Ps.Add(Param(v.Value, v.PgType));
        varParam[name] = Ps.Count;
        return Cast(Ps.Count, v.PgType);
    }

    static string Cast(int n, string pgType) => pgType == null || pgType.StartsWith("varchar") || pgType.StartsWith("char") || pgType == "text" ? "$" + n : $"(${n}::{pgType})";

    string Global(string g)
    {
        object v;
        switch (g.ToLowerInvariant())
        {
            case "@@rowcount": v = (int)s.RowCount; break;
            case "@@trancount": v = s.tranDepth; break;
            case "@@identity": return "tsql.scope_identity()";
            // @@ERROR is always 0 here, whereas SQL Server gives the error number of the last
            // statement.
            case "@@error": v = 0; break;
            // @@FETCH_STATUS is always -1 and @@SPID always 51, where SQL Server reports the
            // result of the last fetch and the real session id.
            case "@@fetch_status": v = -1; break;
            case "@@spid": v = 51; break;
            case "@@version": v = "Microsoft SQL Server 2019 (RTM) - 15.0.2000.5 (stand-in over PostgreSQL 15)"; break;
            case "@@servername": v = Environment.MachineName; break;
            // Any other @@ name raises error 137, though SQL Server defines further globals such
            // as @@LANGUAGE.
            default: throw new SqlError($"Must declare the scalar variable \"{g}\".", 137, 15);
        }
        Ps.Add(Param(v, null));
        return v is int ? $"(${Ps.Count}::integer)" : "$" + Ps.Count;
    }

    /// <summary>A PostgreSQL parameter for a value; strings go untyped, so PostgreSQL takes the type from the context.</summary>
    public static NpgsqlParameter Param(object v, string pgType)
    {
        if (v == null || v == DBNull.Value) return new NpgsqlParameter { Value = DBNull.Value, NpgsqlDbType = NpgsqlDbType.Unknown };
        if (v is string) return new NpgsqlParameter { Value = v, NpgsqlDbType = NpgsqlDbType.Unknown };
        if (v is DateTime) return new NpgsqlParameter { Value = v, NpgsqlDbType = NpgsqlDbType.Timestamp };
        if (v is TimeSpan ts) return new NpgsqlParameter { Value = ts, NpgsqlDbType = NpgsqlDbType.Time };
        if (v is byte bt) return new NpgsqlParameter { Value = (short)bt };
        return new NpgsqlParameter { Value = v };
    }

    public static string MapType(DataTypeReference t)
    {
        if (t is not SqlDataTypeReference s) return t?.Name?.BaseIdentifier?.Value?.ToLowerInvariant() switch
        {
            "sysname" => "varchar(128)", "int" => "integer", null => null, var x => x,
        };
        string P(int i) => s.Parameters.Count > i ? s.Parameters[i].Value : null;
        bool max = s.Parameters.Count > 0 && s.Parameters[0] is MaxLiteral;
        // nchar and nvarchar map like char and varchar, time(n) drops its scale, tinyint becomes
        // smallint and any unlisted type becomes text, so lengths, scales and ranges that SQL
        // Server enforces, such as tinyint's 0 to 255, are not checked after the mapping.
        return s.SqlDataTypeOption switch
        {
            SqlDataTypeOption.Int => "integer",
            SqlDataTypeOption.BigInt => "bigint",
            SqlDataTypeOption.SmallInt or SqlDataTypeOption.TinyInt => "smallint",
            SqlDataTypeOption.Bit => "boolean",
            SqlDataTypeOption.Decimal or SqlDataTypeOption.Numeric => P(0) == null ? "numeric(18,0)" : $"numeric({P(0)},{P(1) ?? "0"})",
            SqlDataTypeOption.Money => "numeric(19,4)",
            SqlDataTypeOption.SmallMoney => "numeric(10,4)",
            SqlDataTypeOption.Float => P(0) != null && int.Parse(P(0)) <= 24 ? "real" : "double precision",
            SqlDataTypeOption.Real => "real",
            SqlDataTypeOption.Char or SqlDataTypeOption.NChar => $"char({P(0) ?? "1"})",
            SqlDataTypeOption.VarChar or SqlDataTypeOption.NVarChar => max || P(0) == null ? "text" : $"varchar({P(0)})",
            SqlDataTypeOption.Text or SqlDataTypeOption.NText or SqlDataTypeOption.Sql_Variant => "text",
            SqlDataTypeOption.DateTime or SqlDataTypeOption.SmallDateTime or SqlDataTypeOption.DateTime2 => "timestamp",
            SqlDataTypeOption.DateTimeOffset => "timestamptz",
            SqlDataTypeOption.Date => "date",
            SqlDataTypeOption.Time => "time",
            SqlDataTypeOption.UniqueIdentifier => "uuid",
            SqlDataTypeOption.VarBinary or SqlDataTypeOption.Binary or SqlDataTypeOption.Image or SqlDataTypeOption.Timestamp or SqlDataTypeOption.Rowversion => "bytea",
            _ => "text",
        };
    }
}

/// <summary>The names of one database (tables, views, columns, functions) for case-insensitive lookup.</summary>
class Catalog
{
    static readonly Dictionary<string, Catalog> all = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, List<string>> names = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, HashSet<string>> cols = new();
    readonly Dictionary<string, ProcInfo> procs = new(StringComparer.OrdinalIgnoreCase);

    public static Catalog Of(Session s)
    {
        lock (all)
        {
            if (all.TryGetValue(s.Db, out var c)) return c;
            c = new Catalog();
            using var cmd = new NpgsqlCommand("""
                select c.relname::text, null from pg_class c join pg_namespace n on n.oid = c.relnamespace where n.nspname in ('dbo','public') and c.relkind in ('r','v','m','p') or c.relkind = 'f'
                union all select a.attname::text, c.relname::text from pg_attribute a join pg_class c on c.oid = a.attrelid join pg_namespace n on n.oid = c.relnamespace
                  where (n.nspname in ('dbo','public') and c.relkind in ('r','v','m','p') or c.relkind = 'f') and a.attnum > 0 and not a.attisdropped
                union all select p.proname::text, null from pg_proc p join pg_namespace n on n.oid = p.pronamespace where n.nspname in ('dbo','public')
                """, s.Pgc);
            using (var rd = cmd.ExecuteReader())
                while (rd.Read())
                {
                    var n = rd.GetString(0);
                    if (!c.names.TryGetValue(n, out var l)) c.names[n] = l = new();
                    if (!l.Contains(n)) l.Add(n);
                    if (!rd.IsDBNull(1)) { var t = rd.GetString(1); if (!c.cols.TryGetValue(t, out var cs)) c.cols[t] = cs = new(); cs.Add(n); }
                }
            all[s.Db] = c;
            return c;
        }
    }

    public static void Invalidate(string db) { lock (all) all.Remove(db); }
    /// <summary>The catalog's spelling of n; where spellings differ by table, the one of a table in scope.</summary>
    public string Resolve(string n, List<string> scope)
    {
        if (!names.TryGetValue(n, out var l)) return null;
        if (l.Count == 1) return l[0];
        if (scope != null)
        {
            var inScope = l.Where(x => scope.Any(t => cols.TryGetValue(t, out var cs) && cs.Contains(x))).ToList();
            if (inScope.Count > 0) return inScope.Contains(n) ? n : inScope[0];
        }
        return l.Contains(n) ? n : l[0];
    }

    public class ProcInfo
    {
        public string Schema, Name, ReturnType; public bool RetSet, HasOut;
        public List<string> InNames = new(), InTypes = new(), OutNames = new();
    }

    public ProcInfo Proc(Session s, string name)
    {
        lock (procs)
        {
            if (procs.TryGetValue(name, out var p)) return p;
            using var cmd = new NpgsqlCommand("""
                select n.nspname::text, p.proname::text, p.proretset, format_type(p.prorettype, null),
                  coalesce(p.proargnames, array[]::text[]), coalesce(p.proargmodes::text[], array[]::text[]),
                  array(select format_type(t, null) from unnest(coalesce(p.proallargtypes, p.proargtypes::oid[])) t)
                from pg_proc p join pg_namespace n on n.oid = p.pronamespace
                where n.nspname in ('dbo','public') and lower(p.proname) = lower($1)
                order by n.nspname = 'dbo' desc, p.proname = $1 desc limit 1
                """, s.Pgc);
            cmd.Parameters.AddWithValue(name);
            using var rd = cmd.ExecuteReader();
            if (!rd.Read()) return null;
            p = new ProcInfo { Schema = rd.GetString(0), Name = rd.GetString(1), RetSet = rd.GetBoolean(2), ReturnType = rd.GetString(3) };
            var an = rd.GetFieldValue<string[]>(4); var am = rd.GetFieldValue<string[]>(5); var at = rd.GetFieldValue<string[]>(6);
            for (int i = 0; i < at.Length; i++)
            {
                var mode = am.Length > i ? am[i] : "i";
                var nm = an.Length > i ? an[i] : "";
                if (mode is "i" or "b" or "v") { p.InNames.Add(nm); p.InTypes.Add(at[i]); }
                if (mode is "b") p.OutNames.Add(nm);
                if (mode is "o" or "b") p.HasOut = true;
            }
            procs[name] = p;
            return p;
        }
    }
}
