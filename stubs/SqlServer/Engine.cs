// SQL Server stand-in: runs T-SQL. A batch is parsed with ScriptDom; DECLARE/SET/SELECT @v/IF/WHILE/
// BEGIN..END/EXEC/RETURN/transactions are carried out here, every other statement is translated
// (Tx) and run by PostgreSQL; result sets, return values and output parameters go back as TDS.
// Stored procedures are PostgreSQL functions: the calling convention is in README.md.
using System.Data;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;
using Npgsql.Schema;

namespace SqlServer;

/// <summary>A T-SQL variable or parameter.</summary>
class Var
{
    public object Value; public string PgType; public Col Tds;
}

class ReturnSignal : Exception { }
class LoopSignal : Exception { public bool Break; }

partial class Session
{
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public long RowCount;
    static readonly bool Trace = Environment.GetEnvironmentVariable("TDS_TRACE") == "1";
    bool fmtOnly;
    byte DoneTok => InProc ? (byte)0xFF : (byte)0xFD;

    void Batch(string sql)
    {
        Vars = new(StringComparer.OrdinalIgnoreCase);
        InProc = false;
        try { RunText(sql); } catch (ReturnSignal) { }
        W.Done(0xFD, 0, 0, 0);
    }

    void RunRpc(string proc, List<(Col c, object v)> ps)
    {
        InProc = true;
        int ret = 0;
        var outs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || proc.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            Vars = new(StringComparer.OrdinalIgnoreCase);
            foreach (var (c, v) in ps.Skip(2)) Vars[c.Name] = new Var { Value = v, PgType = c.PgType, Tds = c };
            try { RunText(ps[0].v as string ?? ""); } catch (ReturnSignal) { }
            foreach (var (c, _) in ps.Skip(2)) if (c.IsOutput) outs[c.Name] = Vars[c.Name].Value;
        }
        else
        {
            Vars = new(StringComparer.OrdinalIgnoreCase);
            var args = ps.Select(p => new Arg { Name = p.c.Name == "" ? null : p.c.Name.TrimStart('@'), Value = p.v, PgType = p.c.PgType, IsOutput = p.c.IsOutput }).ToList();
            ret = CallProc(proc, args, false);
            foreach (var a in args) if (a.IsOutput && a.Name != null) outs["@" + a.Name] = a.Value;
        }
        W.ReturnStatus(ret);
        int ord = 0;
        foreach (var (c, _) in ps)
        {
            if (c.IsOutput) W.ReturnValue(ord, OutCol(c), outs.TryGetValue(c.Name.StartsWith('@') ? c.Name : "@" + c.Name, out var v) ? v : null);
            ord++;
        }
        W.Done(0xFE, 0, 0, 0);
    }

    /// <summary>The type an output parameter goes back in (one of those TdsWriter writes).</summary>
    static Col OutCol(Col c)
    {
        var o = new Col { Name = c.Name, Type = c.Type, Len = c.Len, Prec = c.Prec, Scale = c.Scale };
        switch (c.Type)
        {
            case 0x30: case 0x34: case 0x38: case 0x7F: o.Type = 0x26; break;
            case 0x32: o.Type = 0x68; o.Len = 1; break;
            case 0x3B: case 0x3E: o.Type = 0x6D; break;
            case 0x3C: case 0x7A: o.Type = 0x6E; o.Len = 8; break;
            case 0x3A: case 0x3D: case 0x2A: case 0x2B: case 0x28: o.Type = 0x6F; o.Len = 8; break;
            case 0x6E: case 0x6F: o.Len = 8; break;
            case 0xA7: case 0xAF: case 0xEF: case 0x23: case 0x63: case 0xF1: case 0x29:
                o.Type = 0xE7; o.Len = c.Len < 0 || c.Len > 4000 || c.Type is 0x23 or 0x63 or 0xF1 ? -1 : c.Type is 0xA7 or 0xAF ? Math.Max(c.Len, 1) * 2 : c.Len; break;
            case 0xAD: case 0x22: o.Type = 0xA5; o.Len = c.Type == 0x22 ? -1 : c.Len; break;
        }
        return o;
    }

    public void RunText(string sql)
    {
        var parser = new TSql160Parser(true);
        var script = (TSqlScript)parser.Parse(new StringReader(sql), out var errors);
        if (errors.Count > 0) throw new SqlError($"Incorrect syntax near line {errors[0].Line}: {errors[0].Message}", 102, 15);
        // ScriptDom splits the text at GO, so a GO inside one batch is accepted here, whereas SQL
        // Server rejects it as a syntax error.
        foreach (var b in script.Batches) foreach (var st in b.Statements) Exec(st);
    }

    void Exec(TSqlStatement st)
    {
        switch (st)
        {
            case DeclareVariableStatement d:
                foreach (var v in d.Declarations)
                {
                    var t = Tx.MapType(v.DataType);
                    Vars[v.VariableName.Value] = new Var { PgType = t, Value = v.Value == null ? null : Coerce(Eval(v.Value), t) };
                }
                break;
            case SetVariableStatement sv:
            {
                var var = GetVar(sv.Variable.Name);
                object val = Eval(sv.Expression);
                if (sv.AssignmentKind == AssignmentKind.AddEquals) val = EvalSql("SELECT " + "$1 + $2", var.Value, val);
                var.Value = Coerce(val, var.PgType);
                break;
            }
            case PredicateSetStatement ps:
                if ((ps.Options & SetOptions.FmtOnly) != 0) fmtOnly = ps.IsOn;
                break;
            // These SET statements are accepted and ignored, so for example SET ROWCOUNT does not
            // cap the rows a statement returns or changes, as it does in SQL Server.
            case SetTransactionIsolationLevelStatement: case SetRowCountStatement: case SetCommandStatement: case SetIdentityInsertStatement:
                break;
            case IfStatement i:
                if (Pred(i.Predicate)) Exec(i.ThenStatement);
                else if (i.ElseStatement != null) Exec(i.ElseStatement);
                break;
            case BeginEndBlockStatement be:
                foreach (var s in be.StatementList.Statements) Exec(s);
                break;
            case WhileStatement wh:
                while (Pred(wh.Predicate))
                    try { Exec(wh.Statement); }
                    catch (LoopSignal l) { if (l.Break) break; }
                break;
            case BreakStatement: throw new LoopSignal { Break = true };
            case ContinueStatement: throw new LoopSignal();
            case ReturnStatement: throw new ReturnSignal();
            case BeginTransactionStatement: BeginTran(); break;
            case CommitTransactionStatement: EndTran(true); break;
            case RollbackTransactionStatement: EndTran(false); break;
            // SAVE TRANSACTION sets no savepoint here, unlike SQL Server.
            case SaveTransactionStatement: break;
            case PrintStatement p: W.Message(false, 0, 0, Convert.ToString(Eval(p.Expression))); break;
            // Only the message text is used: printf-style arguments are not substituted, the state
            // is ignored and a message number is not looked up in sys.messages, as SQL Server
            // does.
            case RaiseErrorStatement re: Raise(Convert.ToString(Eval(re.FirstParameter)), re.SecondParameter); break;
            // THROW with no arguments rethrows the caught error in SQL Server; here it raises a
            // new error whose text is THROW.
            case ThrowStatement th: if (th.Message != null) throw new SqlError(Convert.ToString(Eval(th.Message)), Convert.ToInt32(Eval(th.ErrorNumber))); throw new SqlError("THROW");
            case TryCatchStatement tc:
                try { foreach (var s in tc.TryStatements.Statements) Exec(s); }
                catch (Exception e) when (e is SqlError or PostgresException)
                {
                    foreach (var s in tc.CatchStatements.Statements) Exec(s);
                }
                break;
            case UseStatement u: Use(u.DatabaseName.Value); W.EnvChange(1, Db, "master"); break;
            case ExecuteStatement ex: ExecStatement(ex); break;
            case SelectStatement sel when sel.QueryExpression is QuerySpecification qs && qs.SelectElements.Any(e => e is SelectSetVariable):
                SelectAssign(qs);
                break;
            default:
                if (Admin.Handles(this, st)) break;
                RunSql(st);
                break;
        }
    }

    void Raise(string msg, ScalarExpression severity)
    {
        int sev = severity == null ? 16 : Convert.ToInt32(Eval(severity));
        if (sev <= 10) { W.Message(false, 50000, (byte)sev, msg); return; }
        // Severities above 18 become 18 here; SQL Server raises 19 to 25 only WITH LOG and ends
        // the connection at 20 and above.
        throw new SqlError(msg, 50000, (byte)Math.Min(sev, 18));
    }

    public Var GetVar(string name)
    {
        if (Vars.TryGetValue(name, out var v)) return v;
        throw new SqlError($"Must declare the scalar variable \"{name}\".", 137, 15);
    }

    // ---- evaluation ----
    public object Eval(ScalarExpression e)
    {
        switch (e)
        {
            case null: return null;
            case VariableReference v: return GetVar(v.Name).Value;
            case IntegerLiteral i: return int.TryParse(i.Value, out var n) ? n : long.Parse(i.Value);
            case StringLiteral s: return s.Value;
            case NullLiteral: return null;
        }
        var tx = new Tx(this, e);
        return Scalar("SELECT " + tx.Emit(e), tx.Ps);
    }

    bool Pred(BooleanExpression p)
    {
        var tx = new Tx(this, p);
        var text = tx.Emit(p);
        if (p is ExistsPredicate && !text.TrimStart().StartsWith("exists", StringComparison.OrdinalIgnoreCase)) text = "EXISTS " + text;
        return Convert.ToInt32(Scalar("SELECT CASE WHEN " + text + " THEN 1 ELSE 0 END", tx.Ps)) == 1;
    }

    object EvalSql(string sql, params object[] vals)
    {
        var ps = vals.Select(v => Tx.Param(v, null)).ToList();
        return Scalar(sql, ps);
    }

    object Scalar(string sql, List<NpgsqlParameter> ps)
    {
        using var cmd = Cmd(sql, ps);
        var r = cmd.ExecuteScalar();
        return r == DBNull.Value ? null : r;
    }

    public NpgsqlCommand Cmd(string sql, List<NpgsqlParameter> ps)
    {
        if (Trace) Console.WriteLine($"[{Db}] {sql}");
        var cmd = new NpgsqlCommand(sql, Pgc);
        if (ps != null) foreach (var p in ps) cmd.Parameters.Add(p);
        return cmd;
    }

    /// <summary>A value converted to a variable's declared type, as SQL Server converts on assignment.</summary>
    public static object Coerce(object v, string pgType)
    {
        if (v == null || v == DBNull.Value || pgType == null) return v == DBNull.Value ? null : v;
        try
        {
            string t = pgType.Split('(')[0];
            if (t.StartsWith("timestamp")) t = "timestamp";
            // Lengths are dropped, so a value longer than a declared char(n) or varchar(n) is not
            // cut, whereas SQL Server truncates it on assignment to a variable.
            if (t == "character varying" || t == "character") t = "text";
            if (v is string s && t is "integer" or "smallint" or "bigint" or "numeric" or "real" or "double precision" or "boolean") s = s.Trim();
            return t switch
            {
                "integer" => v is bool b ? (b ? 1 : 0) : Convert.ToInt32(v is string s1 ? decimal.Parse(s1, System.Globalization.CultureInfo.InvariantCulture) : v),
                "smallint" => v is bool b ? (short)(b ? 1 : 0) : Convert.ToInt16(v),
                "bigint" => v is bool b ? (b ? 1L : 0L) : Convert.ToInt64(v),
                "boolean" => v is string s2 ? s2.Trim() is "1" or "true" or "True" : Convert.ToBoolean(v),
                "numeric" => Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture),
                "double precision" => Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture),
                "real" => Convert.ToSingle(v, System.Globalization.CultureInfo.InvariantCulture),
                "timestamp" or "date" => v is DateTime ? v : DateTime.Parse(v.ToString(), System.Globalization.CultureInfo.InvariantCulture),
                "uuid" => v is Guid ? v : Guid.Parse(v.ToString()),
                "bytea" => v,
                _ => v is DateTime d ? d.ToString("MMM d yyyy h:mmtt", System.Globalization.CultureInfo.InvariantCulture)
                     : v is bool bb ? (bb ? "1" : "0") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture),
            };
        }
        catch (FormatException) { throw new SqlError($"Conversion failed when converting the value '{v}' to data type {pgType}.", 245); }
    }

    void SelectAssign(QuerySpecification qs)
    {
        var tx = new Tx(this, qs);
        var els = qs.SelectElements.Cast<SelectSetVariable>().ToList();
        var sql = new StringBuilder("SELECT ");
        sql.Append(string.Join(", ", els.Select(e => tx.Emit(e.Expression))));
        var tail = tx.Emit(els[^1].LastTokenIndex + 1, qs.LastTokenIndex);
        sql.Append(' ').Append(tail).Append(tx.Suffix(qs));
        using var cmd = Cmd(sql.ToString(), tx.Ps);
        using var rd = cmd.ExecuteReader();
        object[] last = null; long n = 0;
        while (rd.Read()) { last = new object[rd.FieldCount]; rd.GetValues(last); n++; }
        rd.Close();
        if (last != null)
            for (int i = 0; i < els.Count; i++)
            {
                var v = GetVar(els[i].Variable.Name);
                var val = last[i] == DBNull.Value ? null : last[i];
                if (els[i].AssignmentKind == AssignmentKind.AddEquals) val = EvalSql("SELECT $1 + $2", v.Value, val);
                v.Value = Coerce(val, v.PgType);
            }
        RowCount = n;
    }

    /// <summary>A statement PostgreSQL runs after translation; its result set (if any) goes to the client.</summary>
    void RunSql(TSqlStatement st)
    {
        var tx = new Tx(this, st);
        var sql = tx.Emit(st);
        bool ddl = st is not (SelectStatement { Into: null } or InsertStatement or UpdateStatement or DeleteStatement);
        using (var cmd = Cmd(sql, tx.Ps))
        {
            using var rd = cmd.ExecuteReader(fmtOnly && st is SelectStatement ? CommandBehavior.SchemaOnly : CommandBehavior.Default);
            if (rd.FieldCount > 0) RowCount = Send(rd, null, tx.Rename);
            else { RowCount = Math.Max(rd.RecordsAffected, 0); W.Done(DoneTok, 0x11, 0xC3, RowCount); }
        }
        if (ddl) Catalog.Invalidate(Db);
    }

    /// <summary>Sends the reader's current result set (columns not in skip). Returns the row count.
    /// last receives the last row (all columns) when given.</summary>
    public long Send(NpgsqlDataReader rd, Func<string, bool> skip, Func<string, string> rename, Action<Dictionary<string, object>> last = null, bool send = true)
    {
        var schema = rd.GetColumnSchema();
        var keep = new List<int>();
        for (int i = 0; i < rd.FieldCount; i++) if (skip == null || !skip(rd.GetName(i))) keep.Add(i);
        var rows = new List<object[]>();
        Dictionary<string, object> lastRow = null;
        while (rd.Read())
        {
            var vals = new object[rd.FieldCount];
            for (int i = 0; i < vals.Length; i++)
            {
                try { vals[i] = rd.GetValue(i); }
                catch (Exception) { vals[i] = rd.IsDBNull(i) ? DBNull.Value : rd.GetFieldValue<string>(i); }
            }
            rows.Add(vals);
            if (last != null)
            {
                lastRow = new(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < vals.Length; i++) lastRow[rd.GetName(i)] = vals[i] == DBNull.Value ? null : vals[i];
            }
        }
        if (lastRow != null) last(lastRow);
        if (!send || keep.Count == 0) return rows.Count;
        var cols = keep.Select(i => ColFor(schema[i], rename?.Invoke(rd.GetName(i)) ?? rd.GetName(i), rows, i)).ToList();
        W.ColMetadata(cols);
        foreach (var r in rows) W.Row(cols, keep.Select(i => r[i]).ToArray());
        W.Done(DoneTok, 0x11, 0xC1, rows.Count);
        return rows.Count;
    }

    Col ColFor(NpgsqlDbColumn c, string name, List<object[]> rows, int idx)
    {
        var col = new Col { Name = name == "?column?" ? "" : name };
        string t = c.DataTypeName ?? "text";
        int paren = t.IndexOf('('); if (paren > 0) t = t[..paren];
        switch (t)
        {
            case "smallint": col.Type = 0x26; col.Len = 2; break;
            case "integer": case "oid": col.Type = 0x26; col.Len = 4; break;
            case "bigint": col.Type = 0x26; col.Len = 8; break;
            case "boolean": col.Type = 0x68; col.Len = 1; break;
            case "real": col.Type = 0x6D; col.Len = 4; break;
            case "double precision": col.Type = 0x6D; col.Len = 8; break;
            case "money": col.Type = 0x6E; col.Len = 8; break;
            case "numeric":
                col.Type = 0x6A; col.Prec = 38;
                if (c.NumericScale is int sc and >= 0 && c.NumericPrecision is int pr and > 0) { col.Scale = (byte)sc; col.Prec = (byte)Math.Min(38, pr); }
                else col.Scale = (byte)Math.Min(18, rows.Select(r => r[idx] is decimal d ? (decimal.GetBits(d)[3] >> 16) & 0xFF : 0).DefaultIfEmpty(0).Max());
                break;
            case "timestamp without time zone": case "timestamp with time zone": case "timestamp": col.Type = 0x6F; col.Len = 8; break;
            case "date": if (W.V73) col.Type = 0x28; else { col.Type = 0x6F; col.Len = 8; } break;
            case "uuid": col.Type = 0x24; col.Len = 16; break;
            case "bytea": col.Type = 0xA5; col.Len = -1; break;
            case "character": col.Type = 0xEF; col.Len = c.ColumnSize is int n && n > 0 && n <= 4000 ? n * 2 : -1; if (col.Len < 0) col.Type = 0xE7; break;
            case "character varying": col.Type = 0xE7; col.Len = c.ColumnSize is int m && m > 0 && m <= 4000 ? m * 2 : -1; break;
            default: col.Type = 0xE7; col.Len = -1; break;
        }
        return col;
    }

    // ---- procedures ----
    public class Arg { public string Name; public object Value; public string PgType; public bool IsOutput; public string Var; }

    void ExecStatement(ExecuteStatement ex)
    {
        var ent = ex.ExecuteSpecification.ExecutableEntity;
        if (ent is ExecutableStringList sl)
        {
            var text = string.Concat(sl.Strings.Select(s => Convert.ToString(Eval(s))));
            var saved = Vars; Vars = new(StringComparer.OrdinalIgnoreCase);
            try { RunText(text); } catch (ReturnSignal) { } finally { Vars = saved; }
            return;
        }
        var pr = (ExecutableProcedureReference)ent;
        var name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
        var args = new List<Arg>();
        foreach (var p in pr.Parameters)
        {
            var a = new Arg { Name = p.Variable?.Name.TrimStart('@'), IsOutput = p.IsOutput };
            if (p.ParameterValue is VariableReference vr) { var v = GetVar(vr.Name); a.Var = vr.Name; a.Value = v.Value; a.PgType = v.PgType; }
            else if (p.ParameterValue is ColumnReferenceExpression cr) a.Value = cr.MultiPartIdentifier.Identifiers[^1].Value; // bare word
            else { a.Value = Eval(p.ParameterValue); }
            args.Add(a);
        }
        bool was = InProc; InProc = true;
        int ret;
        try { ret = CallProc(name, args, true); } finally { InProc = was; }
        foreach (var a in args) if (a.IsOutput && a.Var != null) { var v = GetVar(a.Var); v.Value = Coerce(a.Value, v.PgType); }
        if (ex.ExecuteSpecification.Variable != null) GetVar(ex.ExecuteSpecification.Variable.Name).Value = ret;
        W.ReturnStatus(ret);
        W.Done(0xFE, 0x01, 0xE0, 0);
    }

    /// <summary>Calls a procedure (a PostgreSQL function, or one of the system procedures).
    /// Sends its result sets, fills the output arguments and returns its RETURN value.</summary>
    public int CallProc(string name, List<Arg> args, bool fromText)
    {
        // Schema and database parts of the name are dropped, so dbo.p and x.p name the same
        // procedure here, unlike SQL Server.
        name = name.Split('.').Last(p => p != "").Trim().Trim('[', ']', '"');
        var sys = Admin.SystemProc(this, name, args);
        if (sys != null) return sys.Value;
        var f = Catalog.Of(this).Proc(this, name) ?? throw new SqlError($"Could not find stored procedure '{name}'.", 2812);
        var sql = new StringBuilder("SELECT * FROM ").Append(Tx.Q(f.Schema)).Append('.').Append(Tx.Q(f.Name)).Append('(');
        var ps = new List<NpgsqlParameter>();
        var outNames = new HashSet<string>(f.OutNames, StringComparer.OrdinalIgnoreCase);
        int pos = 0; bool first = true;
        foreach (var a in args)
        {
            int k;
            if (a.Name == null) { if (pos >= f.InNames.Count) throw new SqlError($"Procedure or function {name} has too many arguments specified.", 8144); k = pos++; }
            else
            {
                k = f.InNames.FindIndex(n => n.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
                if (k < 0)
                {
                    if (outNames.Contains(a.Name)) continue;
                    throw new SqlError($"@{a.Name} is not a parameter for procedure {name}.", 8145);
                }
            }
            if (a.IsOutput) outNames.Add(f.InNames[k]);
            if (!first) sql.Append(", ");
            first = false;
            ps.Add(Tx.Param(Coerce(a.Value, f.InTypes[k]), null));
            sql.Append(Tx.Q(f.InNames[k])).Append(" => $").Append(ps.Count).Append("::").Append(f.InTypes[k]);
        }
        sql.Append(')');
        int ret = 0;
        Dictionary<string, object> lastRow = null;
        bool cursors = f.ReturnType == "refcursor";
        bool own = cursors && tranDepth == 0;
        if (own) PgExec("BEGIN");
        try
        {
            using var cmd = Cmd(sql.ToString(), ps);
            if (cursors)
            {
                var names = new List<string>();
                using (var rd = cmd.ExecuteReader()) while (rd.Read()) if (!rd.IsDBNull(0)) names.Add(rd.GetString(0));
                foreach (var c in names)
                {
                    using var fc = Cmd("FETCH ALL FROM " + Tx.Q(c), null);
                    using var rd = fc.ExecuteReader();
                    Send(rd, n => outNames.Contains(n) || n.Equals("return_value", StringComparison.OrdinalIgnoreCase), null, r => lastRow = r);
                }
            }
            else
            {
                using var rd = cmd.ExecuteReader();
                if (f.ReturnType == "void") { }
                else if (!f.RetSet && !f.HasOut && f.ReturnType is "integer" or "smallint" or "bigint")
                { if (rd.Read() && !rd.IsDBNull(0)) ret = Convert.ToInt32(rd.GetValue(0)); }
                else Send(rd, n => outNames.Contains(n) || n.Equals("return_value", StringComparison.OrdinalIgnoreCase), null, r => lastRow = r);
            }
        }
        finally { if (own) PgExec(Pgc.FullState == ConnectionState.Open ? "COMMIT" : "ROLLBACK"); }
        if (lastRow != null)
        {
            if (lastRow.TryGetValue("return_value", out var rv) && rv != null) ret = Convert.ToInt32(rv);
            foreach (var a in args)
                if (a.IsOutput)
                {
                    var key = a.Name ?? (args.IndexOf(a) < f.InNames.Count ? f.InNames[args.IndexOf(a)] : null);
                    if (key != null && lastRow.TryGetValue(key, out var ov)) a.Value = ov;
                }
        }
        if (f.ReturnType == "void" || (f.ReturnType is "integer" or "smallint" or "bigint" && !f.RetSet && !f.HasOut)) W.Done(0xFF, 0, 0xC2, 0);
        return ret;
    }

    // ---- bulk load ----
    public string BulkTable; public List<string> BulkCols;

    void BulkLoad(byte[] d)
    {
        var r = new TdsReader(d);
        if (BulkTable == null) throw new SqlError("No INSERT BULK statement precedes the bulk load.", 4804);
        var cols = new List<Col>();
        var sb = new StringBuilder();
        long n = 0;
        while (!r.End)
        {
            byte tok = r.B();
            if (tok == 0x81)
            {
                int cnt = r.U16();
                for (int i = 0; i < cnt; i++)
                {
                    if (W.V72) r.I32(); else r.U16();
                    r.U16(); var c = r.TypeInfo(true); c.Name = r.BVar(); cols.Add(c);
                }
            }
            else if (tok == 0xD1)
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    if (i > 0) sb.Append('\t');
                    sb.Append(CopyText(r.Value(cols[i], true)));
                }
                sb.Append('\n'); n++;
            }
            else if (tok == 0xFD) break;
            else throw new SqlError($"Unexpected token 0x{tok:X2} in bulk load.", 4804);
        }
        var target = BulkTable; var names = BulkCols; BulkTable = null;
        using (var w = Pgc.BeginTextImport($"COPY {target} ({string.Join(", ", names)}) FROM STDIN"))
            w.Write(sb.ToString());
        W.Done(0xFD, 0x10, 0xC3, n);
    }

    static string CopyText(object v) => v switch
    {
        null => "\\N",
        bool b => b ? "t" : "f",
        byte[] bytes => "\\\\x" + Convert.ToHexString(bytes),
        DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.fffffff"),
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString().Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"),
    };
}
