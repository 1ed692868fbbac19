// Stands in for SQL Server: translates T-SQL statements (parsed by ScriptDom) to PostgreSQL text.
// Works on the token stream of the parsed script; the syntax tree marks the places to rewrite.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

class Translator : TSqlFragmentVisitor
{
    readonly IList<TSqlParserToken> T; readonly Catalog cat;
    readonly string[] rep, post; readonly bool[] skip;
    readonly Dictionary<int, (int last, Func<string> f)> comp = new();
    readonly HashSet<TSqlFragment> seen = new();

    public Translator(IList<TSqlParserToken> tokens, Catalog c)
    {
        T = tokens; cat = c; rep = new string[T.Count]; post = new string[T.Count]; skip = new bool[T.Count];
    }

    public readonly Dictionary<string, string> Bulk = new();
    Dictionary<string, string> names;
    readonly HashSet<TSqlFragment> once = new();

    /// <summary>The spelling a name has in the statement text (result column names keep it).</summary>
    public string Original(string lower)
    {
        if (names == null)
        {
            names = new();
            foreach (var t in T)
                if (t.TokenType is TSqlTokenType.Identifier or TSqlTokenType.QuotedIdentifier or TSqlTokenType.AsciiStringLiteral)
                { var u = t.TokenType == TSqlTokenType.AsciiStringLiteral ? t.Text.Trim('\'') : Unq(t.Text); names.TryAdd(u.ToLowerInvariant(), u); }
        }
        return names.TryGetValue(lower, out var o) ? o : null;
    }

    public static string Q(string n) => "\"" + n.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
    public static string Unq(string s) => s.Length > 1 && (s[0] == '[' || s[0] == '"') ? s.Substring(1, s.Length - 2).Replace("]]", "]").Replace("\"\"", "\"") : s;

    /// <summary>PostgreSQL text of a fragment.</summary>
    public string Tr(TSqlFragment f)
    {
        if (f == null) return "";
        if (seen.Add(f)) f.Accept(this);
        return Emit(f.FirstTokenIndex, f.LastTokenIndex).Trim();
    }
    public void Mark(TSqlFragment f) { if (f != null && seen.Add(f)) f.Accept(this); }

    string E(TSqlFragment f) => f == null ? "" : Emit(f.FirstTokenIndex, f.LastTokenIndex).Trim();

    string Emit(int a, int b)
    {
        var sb = new StringBuilder();
        for (int i = a; i <= b && i < T.Count; i++)
        {
            if (comp.TryGetValue(i, out var c) && c.last <= b) { sb.Append(' ').Append(c.f()).Append(' '); if (post[c.last] != null) sb.Append(post[c.last]); i = c.last; continue; }
            if (skip[i]) continue;
            sb.Append(rep[i] ?? Default(i));
            if (post[i] != null) sb.Append(post[i]);
        }
        return sb.ToString();
    }

    int Next(int i) { i++; while (i < T.Count && T[i].TokenType is TSqlTokenType.WhiteSpace or TSqlTokenType.SingleLineComment or TSqlTokenType.MultilineComment) i++; return i; }
    int Prev(int i) { i--; while (i >= 0 && T[i].TokenType is TSqlTokenType.WhiteSpace or TSqlTokenType.SingleLineComment or TSqlTokenType.MultilineComment) i--; return i; }

    string Default(int i)
    {
        var t = T[i];
        switch (t.TokenType)
        {
            case TSqlTokenType.WhiteSpace: case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: case TSqlTokenType.Semicolon: return " ";
            case TSqlTokenType.QuotedIdentifier: return Q(Unq(t.Text));
            case TSqlTokenType.Identifier:
                { int n = Next(i); if (n < T.Count && T[n].TokenType == TSqlTokenType.LeftParenthesis) return t.Text.ToLowerInvariant(); return Q(t.Text); }
            case TSqlTokenType.Variable: return t.Text.ToLowerInvariant();
            case TSqlTokenType.UnicodeStringLiteral: return t.Text.Substring(1);
            case TSqlTokenType.AsciiStringLiteral: return t.Text;
            default: return t.Text;
        }
    }

    void Comp(TSqlFragment f, Func<string> fn) => comp[f.FirstTokenIndex] = (f.LastTokenIndex, fn);

    /// <summary>The PostgreSQL name of a table-like object (catalog views map to schema _shim).</summary>
    public static string MapName(SchemaObjectName n)
    {
        string b = n.BaseIdentifier.Value, s = n.SchemaIdentifier?.Value;
        if (s != null && s.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)) return "_shim.is_" + b.ToLowerInvariant();
        if (s != null && s.Equals("sys", StringComparison.OrdinalIgnoreCase)) return "_shim.sys_" + b.ToLowerInvariant();
        if (b.Equals("sysobjects", StringComparison.OrdinalIgnoreCase) || b.Equals("syscolumns", StringComparison.OrdinalIgnoreCase)) return "_shim." + b.ToLowerInvariant();
        return Q(b);
    }

    public override void ExplicitVisit(SchemaObjectName n) { var m = MapName(n); Comp(n, () => m); }

    public static string PgCast(DataTypeReference d)
    {
        var t = Catalog.FromDom(d);
        return t.IsString ? "varchar" : t.Name is "datetime" or "smalldatetime" or "datetime2" ? "timestamp(3)" : Catalog.PgType(t);
    }

    static string Unit(string u) => u.ToLowerInvariant() switch
    {
        "dd" or "d" or "day" or "dy" or "y" or "dayofyear" => "day", "mm" or "m" or "month" => "month", "yy" or "yyyy" or "year" => "year",
        "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute", "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond",
        "wk" or "ww" or "week" => "week", "dw" or "weekday" => "dow", "qq" or "q" or "quarter" => "quarter", _ => u.ToLowerInvariant()
    };
    string UnitOf(ScalarExpression e) => Unit(Unq(T[e.LastTokenIndex].Text).Trim('\''));

    public override void Visit(FunctionCall f)
    {
        string n = f.FunctionName.Value.ToLowerInvariant(); var a = f.Parameters; int nt = f.FunctionName.FirstTokenIndex;
        switch (n)
        {
            case "getdate": case "sysdatetime": case "current_timestamp": Comp(f, () => "LOCALTIMESTAMP(3)"); break;
            case "getutcdate": case "sysutcdatetime": Comp(f, () => "(now() AT TIME ZONE 'utc')::timestamp(3)"); break;
            case "isnull": rep[nt] = "COALESCE"; break;
            case "len": Comp(f, () => $"length(rtrim({E(a[0])}))"); break;
            case "datalength": rep[nt] = "octet_length"; break;
            case "charindex": Comp(f, () => $"strpos({E(a[1])}, {E(a[0])})"); break;
            case "ceiling": rep[nt] = "ceil"; break;
            case "newid": Comp(f, () => "gen_random_uuid()"); break;
            case "scope_identity": case "ident_current": Comp(f, () => "_shim.ident()"); break;
            case "object_id": rep[nt] = "_shim.object_id"; break;
            case "round": Comp(f, () => $"round(CAST({E(a[0])} AS numeric), {E(a[1])})"); break;
            case "dateadd": Comp(f, () => $"(CAST({E(a[2])} AS timestamp(3)) + ({E(a[1])}) * interval '1 {UnitOf(a[0])}')"); break;
            case "datediff":
                Comp(f, () =>
                {
                    string u = UnitOf(a[0]), x = $"CAST({E(a[1])} AS timestamp(3))", y = $"CAST({E(a[2])} AS timestamp(3))";
                    return u switch
                    {
                        "day" => $"(CAST({y} AS date) - CAST({x} AS date))",
                        "year" => $"(extract(year from {y}) - extract(year from {x}))::int",
                        "month" => $"((extract(year from {y}) - extract(year from {x})) * 12 + extract(month from {y}) - extract(month from {x}))::int",
                        "week" => $"((CAST({y} AS date) - CAST({x} AS date)) / 7)",
                        _ => $"floor(extract(epoch from (date_trunc('{u}', {y}) - date_trunc('{u}', {x}))) / {(u == "hour" ? 3600 : u == "minute" ? 60 : 1)})::int"
                    };
                });
                break;
            case "year": case "month": case "day": Comp(f, () => $"extract({n} from CAST({E(a[0])} AS timestamp(3)))::int"); break;
            case "datepart":
                Comp(f, () => { var u = UnitOf(a[0]); return $"(extract({u} from CAST({E(a[1])} AS timestamp(3))){(u == "dow" ? " + 1" : "")})::int"; }); break;
            case "iif": break;
        }
    }
    public override void Visit(IIfCall f) => Comp(f, () => $"(CASE WHEN {E(f.Predicate)} THEN {E(f.ThenExpression)} ELSE {E(f.ElseExpression)} END)");
    public override void Visit(ConvertCall c) => Comp(c, () => $"CAST({E(c.Parameter)} AS {PgCast(c.DataType)})");
    public override void Visit(TryConvertCall c) => Comp(c, () => $"CAST({E(c.Parameter)} AS {PgCast(c.DataType)})");
    public override void Visit(CastCall c) => Comp(c, () => $"CAST({E(c.Parameter)} AS {PgCast(c.DataType)})");
    public override void Visit(ParameterlessCall p) => Comp(p, () => p.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "LOCALTIMESTAMP(3)" : "'dbo'");
    public override void Visit(GlobalVariableExpression g)
    {
        string n = g.Name.ToLowerInvariant();
        Comp(g, () => n switch
        {
            "@@identity" => "_shim.ident()", "@@rowcount" => "@_rowcount", "@@trancount" => "@_trancount", "@@error" => "0",
            "@@servername" => "'QUATERIO'", "@@version" => "'Microsoft SQL Server 2019 (stand-in)'", "@@spid" => "pg_backend_pid()", _ => "NULL"
        });
    }
    public override void Visit(BinaryLiteral b) => Comp(b, () => "'\\x" + b.Value.Substring(2) + "'::bytea");

    public override void Visit(ExistsPredicate e)
    {
        int p = Prev(e.FirstTokenIndex); if (p >= 0 && T[p].TokenType == TSqlTokenType.Exists) skip[p] = true;
        Comp(e, () => $"EXISTS ({E(e.Subquery.QueryExpression)})");
    }
    public override void Visit(SelectSetVariable s) => Comp(s, () => E(s.Expression));
    public override void Visit(BulkOpenRowset b)
    {
        string n = "_bulk" + Bulk.Count; Bulk[n] = b.DataFiles[0].Value;
        Comp(b, () => $"(SELECT @{n} AS \"bulkcolumn\") AS {Q(b.Alias?.Value ?? "bulk")}");
    }

    public override void Visit(QuerySpecification q)
    {
        if (!once.Add(q)) return;
        if (q.TopRowFilter != null)
        {
            var tf = q.TopRowFilter; string lim = E(tf.Expression);
            for (int i = tf.FirstTokenIndex; i <= tf.LastTokenIndex; i++) skip[i] = true;
            int last = q.LastTokenIndex;
            post[last] = (post[last] ?? "") + " LIMIT " + lim;
        }
        foreach (var el in q.SelectElements)
        {
            if (el is not SelectScalarExpression s) continue;
            if (s.ColumnName != null)
            {
                string alias = s.ColumnName.Value ?? s.ColumnName.Identifier?.Value;
                if (s.ColumnName.FirstTokenIndex < s.Expression.FirstTokenIndex) Comp(s, () => $"{E(s.Expression)} AS {Q(alias)}");
                else if (T[s.ColumnName.FirstTokenIndex].TokenType is TSqlTokenType.AsciiStringLiteral or TSqlTokenType.UnicodeStringLiteral)
                    rep[s.ColumnName.FirstTokenIndex] = Q(alias);
            }
            else if (s.Expression is not ColumnReferenceExpression && s.Expression is not VariableReference)
                post[s.LastTokenIndex] = (post[s.LastTokenIndex] ?? "") + " AS \"?column?\"";
        }
    }

    public override void Visit(NamedTableReference n)
    {
        if (n.TableHints.Count == 0) return;
        int a = Prev(n.TableHints[0].FirstTokenIndex), b = Next(n.TableHints.Last().LastTokenIndex);
        if (a >= 0 && T[a].TokenType == TSqlTokenType.LeftParenthesis) { int w = Prev(a); if (w >= 0 && T[w].TokenType == TSqlTokenType.With) a = w; }
        for (int i = a; i <= b && i < T.Count; i++) skip[i] = true;
    }

    List<(TableReference t, BooleanExpression on)> Flatten(TableReference r, BooleanExpression on = null)
    {
        if (r is QualifiedJoin j) { var l = Flatten(j.FirstTableReference, on); l.AddRange(Flatten(j.SecondTableReference, j.SearchCondition)); return l; }
        return new() { (r, on) };
    }
    static bool Matches(TableReference r, string target)
    {
        if (r is not NamedTableReference n) return false;
        return (n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value).Equals(target, StringComparison.OrdinalIgnoreCase)
            || n.Alias == null && n.SchemaObject.BaseIdentifier.Value.Equals(target, StringComparison.OrdinalIgnoreCase);
    }

    public override void Visit(UpdateSpecification u)
    {
        foreach (var sc in u.SetClauses)
            if (sc is AssignmentSetClause a && a.Column != null && a.Column.MultiPartIdentifier.Count > 1)
            { var c = a.Column; Comp(c, () => Q(c.MultiPartIdentifier.Identifiers.Last().Value)); }
        if (u.FromClause == null || u.Target is not NamedTableReference tgt) return;
        string target = tgt.SchemaObject.BaseIdentifier.Value;
        Comp(u, () =>
        {
            var all = u.FromClause.TableReferences.SelectMany(t => Flatten(t)).ToList();
            var m = all.FirstOrDefault(x => Matches(x.t, target));
            var where = new List<string>(); var others = new List<string>();
            foreach (var x in all) { if (x.t == m.t) continue; others.Add(E(x.t)); if (x.on != null) where.Add("(" + E(x.on) + ")"); }
            if (m.on != null) where.Add("(" + E(m.on) + ")");
            if (u.WhereClause != null) where.Add("(" + E(u.WhereClause.SearchCondition) + ")");
            return "UPDATE " + (m.t != null ? E(m.t) : E(u.Target)) + " SET " + string.Join(", ", u.SetClauses.Select(E))
                + (others.Count > 0 ? " FROM " + string.Join(", ", others) : "") + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "");
        });
    }

    public override void Visit(DeleteSpecification d)
    {
        if (!once.Add(d)) return;
        int first = d.FirstTokenIndex, n = Next(first);
        if (d.FromClause == null) { if (n < T.Count && T[n].TokenType != TSqlTokenType.From) post[first] = " FROM"; return; }
        string target = (d.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
        Comp(d, () =>
        {
            var all = d.FromClause.TableReferences.SelectMany(t => Flatten(t)).ToList();
            var m = all.FirstOrDefault(x => Matches(x.t, target));
            var where = new List<string>(); var others = new List<string>();
            foreach (var x in all) { if (x.t == m.t) continue; others.Add(E(x.t)); if (x.on != null) where.Add("(" + E(x.on) + ")"); }
            if (d.WhereClause != null) where.Add("(" + E(d.WhereClause.SearchCondition) + ")");
            return "DELETE FROM " + (m.t != null ? E(m.t) : E(d.Target)) + (others.Count > 0 ? " USING " + string.Join(", ", others) : "")
                + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "");
        });
    }

    public override void Visit(InsertSpecification ins)
    {
        if (!once.Add(ins)) return;
        int first = ins.FirstTokenIndex, n = Next(first);
        if (n < T.Count && T[n].TokenType != TSqlTokenType.Into) post[first] = " INTO";
        if (ins.Columns.Count == 0 && ins.Target is NamedTableReference nt && cat.Get(nt.SchemaObject.BaseIdentifier.Value) is ObjInfo o && o.Cols.Any(c => c.Identity))
            post[nt.LastTokenIndex] = " (" + string.Join(", ", o.Cols.Where(c => !c.Identity).Select(c => Q(c.Name))) + ")";
    }
}
