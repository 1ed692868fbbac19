// Stands in for SQL Server: runs T-SQL batches against PostgreSQL (queries, DML, DDL with the catalog,
// catalog probes, BACKUP and RESTORE DATABASE), types result columns as SQL Server would and maps errors to SQL Server numbers.
using System.Diagnostics;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;

class SqlError : Exception { public int Number; public SqlError(int n, string m) : base(m) { Number = n; } }
class Var { public SqlType Type; public object Value; }
class Scope
{
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public bool InProc, Returned, NoCount; public int? Ret; public string Proc = "";
}

class Engine
{
    readonly string baseCs; readonly Dictionary<string, Catalog> cats = new();
    public Engine(string cs) { baseCs = cs; }
    public Executor Open(string db)
    {
        string pgdb = string.IsNullOrEmpty(db) ? "master" : db.ToLowerInvariant();
        var b = new NpgsqlConnectionStringBuilder(baseCs) { Database = pgdb, Pooling = true, MaxPoolSize = 200 };
        Catalog cat;
        lock (cats)
        {
            if (!cats.TryGetValue(pgdb, out cat))
            {
                using (var m = new NpgsqlConnection(baseCs))
                {
                    m.Open();
                    using var c = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname=@d", m); c.Parameters.AddWithValue("d", pgdb);
                    if (c.ExecuteScalar() == null)
                    {
                        new NpgsqlCommand($"CREATE DATABASE {Translator.Q(pgdb)} TEMPLATE template0 ENCODING 'UTF8'", m).ExecuteNonQuery();
                        new NpgsqlCommand($"ALTER DATABASE {Translator.Q(pgdb)} SET datestyle = 'ISO, MDY'", m).ExecuteNonQuery();
                    }
                }
                using (var p = new NpgsqlConnection(b.ConnectionString + ";Application Name=setup;Pooling=false"))
                {
                    p.Open(); new NpgsqlCommand(Catalog.Setup, p).ExecuteNonQuery();
                    cat = new Catalog(b.ConnectionString); cat.Load(p);
                }
                NpgsqlConnection.ClearAllPools();
                cats[pgdb] = cat;
            }
        }
        var pg = new NpgsqlConnection(b.ConnectionString); pg.Open();
        new NpgsqlCommand("SET datestyle = 'ISO, MDY'", pg).ExecuteNonQuery();
        return new Executor(pg, cat, db);
    }
}

partial class Executor : IDisposable
{
    readonly NpgsqlConnection pg; readonly Catalog cat; string db, lastSql; int tran; bool noCount;
    static readonly Dictionary<string, (TSqlScript, IList<ParseError>)> parsed = new();
    public Executor(NpgsqlConnection p, Catalog c, string d) { pg = p; cat = c; db = d; }
    public void Dispose() { try { pg.Dispose(); } catch { } }
    /// <summary>A pooled connection handed to a new user (RESETCONNECTION): session settings and transaction are reset.</summary>
    public void Reset() { if (tran > 0) { try { new NpgsqlCommand("ROLLBACK", pg).ExecuteNonQuery(); } catch { } tran = 0; } noCount = false; }

    (TSqlScript, Translator, IList<ParseError>) Parse(string text)
    {
        (TSqlScript, IList<ParseError>) r;
        lock (parsed)
            if (!parsed.TryGetValue(text, out r))
            {
                var script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(text), out var errs);
                if (parsed.Count > 5000) parsed.Clear();
                parsed[text] = r = (script, errs);
            }
        return (r.Item1, r.Item1 == null ? null : new Translator(r.Item1.ScriptTokenStream, cat), r.Item2);
    }

    public void Batch(string sql, TokenWriter w)
    {
        var sc = new Scope { NoCount = noCount };
        RunText(sql, sc, w);
        noCount = sc.NoCount;
        w.Done(0xFD, 0, 0, 0);
    }

    /// <summary>Runs the statements of a T-SQL text, one DONE per statement; errors go out as ERROR tokens.</summary>
    void RunText(string sql, Scope sc, TokenWriter w)
    {
        var (script, tr, errs) = Parse(sql);
        if (errs.Count > 0)
        {
            var e = errs[0]; var near = Regex.Match(e.Message, "near (.*?)\\.?$").Groups[1].Value;
            w.Error(102, $"Incorrect syntax near {(near.Length > 0 ? near : "'" + e.Message + "'")}.", 15, sc.Proc, e.Line);
            w.Done(Dt(sc), TokenWriter.Err | TokenWriter.More, 0, 0); return;
        }
        foreach (var b in script.Batches) foreach (var s in b.Statements) { Run(s, sc, w, tr); if (sc.Returned) return; }
    }

    byte Dt(Scope sc) => sc.InProc ? (byte)0xFF : (byte)0xFD;

    void Run(TSqlStatement s, Scope sc, TokenWriter w, Translator tr)
    {
        try
        {
            if (s is CreateTableStatement or AlterTableStatement or CreateIndexStatement or DropIndexStatement or ViewStatementBody or DropObjectsStatement or ProcedureStatementBody)
                lock (cat) Stmt(s, sc, w, tr);
            else Stmt(s, sc, w, tr);
        }
        catch (Exception ex) when (ex is SqlError or PostgresException or NpgsqlException or FormatException or InvalidCastException or OverflowException or IOException)
        {
            var (n, m) = Map(ex);
            if (Environment.GetEnvironmentVariable("SQLSERVER_TRACE") != null) Console.Error.WriteLine($"error {n}: {m}\n  in: {Text(s, tr)}\n  pg: {lastSql}");
            if (tran > 0 && ex is PostgresException) { try { new NpgsqlCommand("ROLLBACK", pg).ExecuteNonQuery(); } catch { } tran = 0; }
            w.Error(n, m, 16, sc.Proc, s.StartLine);
            w.Done(Dt(sc), TokenWriter.Err | TokenWriter.More, 0, 0);
        }
    }

    static string Text(TSqlFragment f, Translator tr) { try { return tr.Tr(f); } catch { return "?"; } }

    static (int, string) Map(Exception ex)
    {
        if (ex is SqlError se) return (se.Number, se.Message);
        if (ex is not PostgresException p) return (ex is FormatException or InvalidCastException ? 245 : 50000, ex.Message);
        string q1 = Regex.Match(p.MessageText, "\"([^\"]*)\"").Groups[1].Value;
        return p.SqlState switch
        {
            "42P01" => (208, $"Invalid object name '{q1}'."),
            "42703" => (207, $"Invalid column name '{(q1.Length > 0 ? q1 : Regex.Match(p.MessageText, "column (\\S+)").Groups[1].Value)}'."),
            "42P07" => (2714, $"There is already an object named '{q1}' in the database."),
            "42701" => (2705, $"Column names in each table must be unique. Column name '{q1}' in table '{p.TableName}' is specified more than once."),
            "23505" => (2627, $"Violation of PRIMARY KEY constraint '{p.ConstraintName}'. Cannot insert duplicate key in object 'dbo.{p.TableName}'."),
            "23502" => (515, $"Cannot insert the value NULL into column '{p.ColumnName}', table 'ElriNor.dbo.{p.TableName}'; column does not allow nulls. INSERT fails."),
            "22007" or "22008" => (241, "Conversion failed when converting date and/or time from character string."),
            "22P02" => (245, $"Conversion failed: {p.MessageText}"),
            "22003" => (8115, "Arithmetic overflow error converting expression to data type numeric."),
            "22012" => (8134, "Divide by zero error encountered."),
            "42601" => (102, $"Incorrect syntax near '{q1}'."),
            _ => (50000, p.MessageText)
        };
    }

    void Stmt(TSqlStatement s, Scope sc, TokenWriter w, Translator tr)
    {
        switch (s)
        {
            case PredicateSetStatement ps when (ps.Options & SetOptions.NoCount) != 0: sc.NoCount = ps.IsOn; return;
            case PredicateSetStatement: case SetOnOffStatement: case SetTransactionIsolationLevelStatement: case SetCommandStatement:
            case SetRowCountStatement: case SetTextSizeStatement: case SetErrorLevelStatement: case PrintStatement:
                return;
            case UseStatement u: w.EnvChange(1, u.DatabaseName.Value, db); db = u.DatabaseName.Value; return;
            case BeginEndBlockStatement be:
                foreach (var x in be.StatementList.Statements) { Run(x, sc, w, tr); if (sc.Returned) return; }
                return;
            case IfStatement i:
                {
                    var branch = EvalBool(i.Predicate, sc, tr) ? i.ThenStatement : i.ElseStatement;
                    if (branch != null) Run(branch, sc, w, tr);
                    return;
                }
            case WhileStatement wh:
                for (int n = 0; n < 100000 && !sc.Returned && EvalBool(wh.Predicate, sc, tr); n++) Run(wh.Statement, sc, w, tr);
                return;
            case DeclareVariableStatement d:
                foreach (var v in d.Declarations)
                {
                    var t = Catalog.FromDom(v.DataType);
                    sc.Vars[v.VariableName.Value] = new Var { Type = t, Value = v.Value == null ? null : Coerce(Eval(v.Value, sc, tr), t) };
                }
                return;
            case SetVariableStatement sv:
                {
                    var v = GetVar(sc, sv.Variable.Name); object val = Eval(sv.Expression, sc, tr);
                    if (sv.AssignmentKind == AssignmentKind.AddEquals) val = v.Type.IsString ? TokenWriter.Str(v.Value) + TokenWriter.Str(val) : Convert.ToDecimal(v.Value) + Convert.ToDecimal(val);
                    v.Value = Coerce(val, v.Type); return;
                }
            case ReturnStatement r: sc.Ret = r.Expression == null ? 0 : Convert.ToInt32(Eval(r.Expression, sc, tr)); sc.Returned = true; return;
            case BeginTransactionStatement: if (tran++ == 0) new NpgsqlCommand("BEGIN", pg).ExecuteNonQuery(); return;
            case CommitTransactionStatement: if (tran > 0 && --tran == 0) new NpgsqlCommand("COMMIT", pg).ExecuteNonQuery(); return;
            case RollbackTransactionStatement: if (tran > 0) new NpgsqlCommand("ROLLBACK", pg).ExecuteNonQuery(); tran = 0; return;
            case ExecuteStatement e: ExecStatement(e, sc, w, tr); return;
            case CreateProcedureStatement or AlterProcedureStatement or CreateOrAlterProcedureStatement: StoreProc((ProcedureStatementBody)s, tr); break;
            case CreateTableStatement ct: CreateTable(ct, tr); break;
            case AlterTableAddTableElementStatement at: AlterAdd(at, tr); break;
            case AlterTableAlterColumnStatement ac: AlterColumn(ac); break;
            case AlterTableDropTableElementStatement ad: AlterDrop(ad); break;
            case CreateIndexStatement ci: CreateIndex(ci); break;
            case DropIndexStatement di: DropIndex(di); break;
            case ViewStatementBody vs: View(vs, tr); break;
            case DropObjectsStatement dr: Drop(dr); break;
            case BackupDatabaseStatement bk: Backup(bk, sc, tr); break;
            case RestoreStatement rs when rs.Kind == RestoreStatementKind.Database: Restore(rs, sc, tr); break;
            // SINGLE_USER / MULTI_USER around a restore: sessions are not cut off here (the restore runs in one transaction).
            case AlterDatabaseSetStatement: break;
            case SelectStatement sel when sel.QueryExpression is QuerySpecification q && q.SelectElements.Any(e => e is SelectSetVariable):
                Assign(sel, q, sc, tr); break;
            case SelectStatement sel when sel.Into == null:
                {
                    var rs = Query(tr.Tr(sel), sc, tr, sel, out _);
                    if (rs == null) break;
                    w.Result(rs); w.Done(Dt(sc), (ushort)(TokenWriter.More | (sc.NoCount ? 0 : TokenWriter.Count)), 0xC1, rs.Rows.Count); return;
                }
            default:
                {
                    Query(tr.Tr(s), sc, tr, s, out int n);
                    sc.Vars["@_rowcount"] = new Var { Type = new SqlType("int"), Value = n };
                    w.Done(Dt(sc), (ushort)(TokenWriter.More | (sc.NoCount ? 0 : TokenWriter.Count)), 0xC3, Math.Max(n, 0)); return;
                }
        }
        w.Done(Dt(sc), TokenWriter.More, 0, 0);
    }

    static Var GetVar(Scope sc, string name) =>
        sc.Vars.TryGetValue(name, out var v) ? v : throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");

    object Eval(ScalarExpression e, Scope sc, Translator tr)
    {
        switch (e)
        {
            case IntegerLiteral i: return long.Parse(i.Value) is long l && l <= int.MaxValue && l >= int.MinValue ? (object)(int)l : l;
            case StringLiteral s: return s.Value;
            case NullLiteral: return null;
            case VariableReference v: return GetVar(sc, v.Name).Value;
            case UnaryExpression { UnaryExpressionType: UnaryExpressionType.Negative, Expression: IntegerLiteral il }: return -int.Parse(il.Value);
        }
        return Scalar("SELECT " + tr.Tr(e), sc, tr);
    }
    bool EvalBool(BooleanExpression b, Scope sc, Translator tr) => Convert.ToInt32(Scalar($"SELECT CASE WHEN {tr.Tr(b)} THEN 1 ELSE 0 END", sc, tr)) == 1;

    object Scalar(string sql, Scope sc, Translator tr)
    {
        using var cmd = Cmd(sql, sc, tr);
        var v = cmd.ExecuteScalar(); return v is DBNull ? null : v;
    }

    NpgsqlCommand Cmd(string sql, Scope sc, Translator tr)
    {
        lastSql = sql; var cmd = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 };
        foreach (Match m in Regex.Matches(sql, "@([A-Za-z_#$][\\w#$@]*)"))
        {
            string n = m.Groups[1].Value;
            if (cmd.Parameters.Contains(n)) continue;
            if (tr != null && tr.Bulk.TryGetValue(n, out var path)) { cmd.Parameters.Add(new NpgsqlParameter(n, NpgsqlDbType.Bytea) { Value = File.ReadAllBytes(LocalPath(path)) }); continue; }
            if (n == "_trancount") { cmd.Parameters.Add(new NpgsqlParameter(n, NpgsqlDbType.Integer) { Value = tran }); continue; }
            if (!sc.Vars.TryGetValue("@" + n, out var v)) { if (n == "_rowcount") cmd.Parameters.Add(new NpgsqlParameter(n, NpgsqlDbType.Integer) { Value = 0 }); continue; }
            cmd.Parameters.Add(Param(n, v.Type, v.Value));
        }
        return cmd;
    }

    static NpgsqlParameter Param(string n, SqlType t, object v)
    {
        var p = new NpgsqlParameter { ParameterName = n };
        v = v == null ? null : Coerce(v, t);
        switch (t.Name)
        {
            case "int": p.NpgsqlDbType = NpgsqlDbType.Integer; break;
            case "smallint": case "tinyint": p.NpgsqlDbType = NpgsqlDbType.Smallint; break;
            case "bigint": p.NpgsqlDbType = NpgsqlDbType.Bigint; break;
            case "bit": p.NpgsqlDbType = NpgsqlDbType.Boolean; break;
            case "decimal": case "numeric": case "money": case "smallmoney": p.NpgsqlDbType = NpgsqlDbType.Numeric; break;
            case "float": case "real": p.NpgsqlDbType = NpgsqlDbType.Double; if (v != null) v = Convert.ToDouble(v); break;
            case "datetime": case "smalldatetime": case "datetime2": p.NpgsqlDbType = NpgsqlDbType.Timestamp; break;
            case "date": p.NpgsqlDbType = NpgsqlDbType.Date; break;
            case "time": p.NpgsqlDbType = NpgsqlDbType.Time; break;
            case "uniqueidentifier": p.NpgsqlDbType = NpgsqlDbType.Uuid; break;
            case "varbinary": case "binary": case "image": p.NpgsqlDbType = NpgsqlDbType.Bytea; break;
            default: p.NpgsqlDbType = NpgsqlDbType.Unknown; if (v != null) v = TokenWriter.Str(v); break;
        }
        p.Value = v ?? DBNull.Value; return p;
    }

    /// <summary>Converts a value to the .NET type that goes with a SQL Server type.</summary>
    public static object Coerce(object v, SqlType t)
    {
        if (v == null || v is DBNull) return null;
        var inv = System.Globalization.CultureInfo.InvariantCulture;
        switch (t.Name)
        {
            case "int": return v is string s1 ? int.Parse(s1.Trim(), inv) : Convert.ToInt32(v is bool b1 ? (b1 ? 1 : 0) : v);
            case "smallint": case "tinyint": return v is string s2 ? short.Parse(s2.Trim(), inv) : Convert.ToInt16(v is bool b2 ? (b2 ? 1 : 0) : v);
            case "bigint": return v is string s3 ? long.Parse(s3.Trim(), inv) : Convert.ToInt64(v is bool b3 ? (b3 ? 1 : 0) : v);
            case "bit": return TokenWriter.ToBool(v);
            case "decimal": case "numeric": case "money": case "smallmoney":
                return v is string s4 ? decimal.Parse(s4.Trim(), System.Globalization.NumberStyles.Float, inv) : Convert.ToDecimal(v is bool b4 ? (b4 ? 1 : 0) : v, inv);
            case "float": case "real": return v is string s5 ? double.Parse(s5, inv) : Convert.ToDouble(v, inv);
            case "datetime": case "smalldatetime": case "datetime2": case "date":
                // SQL Server reads an empty string as 1900-01-01.
                return v is string s6 ? (s6.Trim() == "" ? new DateTime(1900, 1, 1) : DateTime.Parse(s6, inv)) : TokenWriter.ToDate(v);
            case "time": return v is TimeSpan ? v : v is string s7 ? TimeSpan.Parse(s7, inv) : TokenWriter.ToDate(v).TimeOfDay;
            case "uniqueidentifier": return v is Guid ? v : Guid.Parse(v.ToString());
            case "varbinary": case "binary": case "image": return v is byte[] ? v : System.Text.Encoding.UTF8.GetBytes(v.ToString());
            default:
                { var s = TokenWriter.Str(v); return t.Len > 0 && s.Length > t.Len ? s.Substring(0, t.Len) : s; }
        }
    }

    void Assign(SelectStatement sel, QuerySpecification q, Scope sc, Translator tr)
    {
        var rs = Query(tr.Tr(sel), sc, tr, null, out _);
        if (rs != null && rs.Rows.Count > 0)
        {
            var row = rs.Rows[^1]; int i = 0;
            foreach (SelectSetVariable ssv in q.SelectElements.OfType<SelectSetVariable>())
            { var v = GetVar(sc, ssv.Variable.Name); v.Value = Coerce(row[i++], v.Type); }
        }
        sc.Vars["@_rowcount"] = new Var { Type = new SqlType("int"), Value = rs?.Rows.Count ?? 0 };
    }

    /// <summary>Runs translated SQL; returns a typed result set, or null (with the affected row count) when it has no columns.</summary>
    ResultSet Query(string sql, Scope sc, Translator tr, TSqlFragment src, out int affected)
    {
        using var cmd = Cmd(sql, sc, tr);
        using var r = cmd.ExecuteReader();
        if (r.FieldCount == 0) { affected = r.RecordsAffected; return null; }
        var rs = new ResultSet();
        while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rs.Rows.Add(row); }
        affected = rs.Rows.Count;
        var tables = src == null ? new List<ObjInfo>() : TablesOf(src);
        for (int i = 0; i < r.FieldCount; i++)
        {
            string n = r.GetName(i); ColInfo ci = null;
            foreach (var t in tables) if ((ci = t.Col(n)) != null) break;
            // A name of a query table's column given to a value of another kind (Coupon.CouponName As Coupon, Orders.Coupon being money) keeps the value's type.
            if (ci != null && ci.Type.IsString != (r.GetFieldType(i) == typeof(string)) && rs.Rows.Any(x => x[i] is not DBNull)) ci = null;
            var col = new Col { Name = n == "?column?" ? "" : ci?.Name ?? (tr?.Original(n) ?? n), Type = ci?.Type ?? PgToSql(r.GetDataTypeName(i), rs.Rows, i), Identity = ci?.Identity ?? false };
            if (ci != null && col.Type.Name == "bigint" && r.GetFieldType(i) != typeof(long)) col.Type = PgToSql(r.GetDataTypeName(i), rs.Rows, i);
            if (col.Name.Length > 0 && tr?.Original(n) is string o && !o.Equals(col.Name)) col.Name = o;
            rs.Cols.Add(col);
        }
        return rs;
    }

    List<ObjInfo> TablesOf(TSqlFragment f)
    {
        var v = new TableCollector(); f.Accept(v);
        return v.Names.Select(cat.Get).Where(o => o != null).Distinct().ToList();
    }
    class TableCollector : TSqlFragmentVisitor
    {
        public List<string> Names = new();
        public override void Visit(NamedTableReference n) => Names.Add(n.SchemaObject.BaseIdentifier.Value);
    }

    static SqlType PgToSql(string pgt, List<object[]> rows, int i)
    {
        var m = Regex.Match(pgt, @"^numeric\((\d+),(\d+)\)");
        if (m.Success) return new SqlType("decimal", 0, byte.Parse(m.Groups[1].Value), byte.Parse(m.Groups[2].Value));
        switch (Regex.Replace(pgt, @"\(.*\)", ""))
        {
            case "integer": case "bigint": return new SqlType("int");
            case "smallint": return new SqlType("smallint");
            case "boolean": return new SqlType("bit");
            case "numeric":
                {
                    int s = 0; foreach (var r in rows) if (r[i] is decimal d) s = Math.Max(s, d.Scale);
                    return new SqlType("decimal", 0, 38, (byte)Math.Min(s, 18));
                }
            case "double precision": return new SqlType("float");
            case "real": return new SqlType("real");
            case "timestamp without time zone": case "timestamp with time zone": return new SqlType("datetime");
            case "date": return new SqlType("date");
            case "time without time zone": return new SqlType("time", 0, 0, 7);
            case "uuid": return new SqlType("uniqueidentifier");
            case "bytea": return new SqlType("varbinary", -1);
            default:
                {
                    int len = 1; foreach (var r in rows) if (r[i] != null && r[i] is not DBNull) len = Math.Max(len, TokenWriter.Str(r[i]).Length);
                    return new SqlType("nvarchar", len > 4000 ? -1 : 4000);
                }
        }
    }

    void Backup(BackupDatabaseStatement bk, Scope sc, Translator tr)
    {
        var dev = bk.Devices.FirstOrDefault()?.PhysicalDevice ?? throw new SqlError(3201, "Cannot open backup device.");
        string path = LocalPath(TokenWriter.Str(Eval(dev, sc, tr)));
        var b = new NpgsqlConnectionStringBuilder(pg.ConnectionString);
        string exe = File.Exists("/usr/lib/postgresql/15/bin/pg_dump") ? "/usr/lib/postgresql/15/bin/pg_dump" : "pg_dump";
        var psi = new ProcessStartInfo(exe) { RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (var a in new[] { "-h", b.Host, "-p", b.Port.ToString(), "-U", b.Username, "-d", b.Database, "-Fc" }) psi.ArgumentList.Add(a);
        using var p = Process.Start(psi);
        var ms = new MemoryStream(); var err = p.StandardError.ReadToEndAsync(); p.StandardOutput.BaseStream.CopyTo(ms); p.WaitForExit();
        if (p.ExitCode != 0) throw new SqlError(3013, "BACKUP DATABASE is terminating abnormally. " + err.Result);
        var dir = Path.GetDirectoryName(Path.GetFullPath(path)); if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        File.WriteAllBytes(path, ms.ToArray());
    }
    /// <summary>
    /// RESTORE DATABASE of the connected database from a file BACKUP DATABASE wrote: its tables, data, procedures and
    /// catalog are replaced in one transaction (the citext extension and the public schema stay, so types keep their ids).
    /// </summary>
    void Restore(RestoreStatement rs, Scope sc, Translator tr)
    {
        var dev = rs.Devices.FirstOrDefault()?.PhysicalDevice ?? throw new SqlError(3201, "Cannot open backup device.");
        string path = LocalPath(TokenWriter.Str(Eval(dev, sc, tr)));
        var b = new NpgsqlConnectionStringBuilder(pg.ConnectionString);
        if (!string.Equals(rs.DatabaseName?.Value, b.Database, StringComparison.OrdinalIgnoreCase))
            throw new SqlError(3013, $"RESTORE DATABASE is terminating abnormally. Only the connected database {b.Database} can be restored here.");
        if (!File.Exists(path)) throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        string bin = Directory.Exists("/usr/lib/postgresql/15/bin") ? "/usr/lib/postgresql/15/bin/" : "";
        string Run(params string[] args)
        {
            var psi = new ProcessStartInfo(bin + "pg_restore") { RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var a in args) psi.ArgumentList.Add(a);
            using var p = Process.Start(psi);
            var err = p.StandardError.ReadToEndAsync(); string outText = p.StandardOutput.ReadToEnd(); p.WaitForExit();
            if (p.ExitCode != 0) throw new SqlError(3013, "RESTORE DATABASE is terminating abnormally. " + err.Result);
            return outText;
        }
        string list = Path.GetTempFileName();
        try
        {
            File.WriteAllLines(list, Run("-l", path).Split('\n').Where(l => !l.Contains(" EXTENSION ") && !l.Contains("SCHEMA - public ")));
            Run("-h", b.Host, "-p", b.Port.ToString(), "-U", b.Username, "-d", b.Database, "--clean", "--if-exists", "--no-owner", "--single-transaction", "-L", list, path);
        }
        finally { File.Delete(list); }
        lock (cat) cat.Load(pg);
    }
    static string LocalPath(string p) => Path.DirectorySeparatorChar == '/' ? p.Replace('\\', '/') : p;
}
