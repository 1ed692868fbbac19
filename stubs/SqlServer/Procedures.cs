// Stands in for SQL Server: stored procedures (texts kept in the catalog, bodies interpreted statement by
// statement), RPC requests (named procedures, sp_executesql, sp_rename) and EXEC statements.
using Microsoft.SqlServer.TransactSql.ScriptDom;

partial class Executor
{
    void StoreProc(ProcedureStatementBody p, Translator tr)
    {
        string name = p.ProcedureReference.Name.BaseIdentifier.Value; var old = cat.Get(name);
        if (p is CreateProcedureStatement && old != null) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        if (p is AlterProcedureStatement && old == null) throw new SqlError(208, $"Invalid object name '{name}'.");
        var o = old ?? new ObjInfo { Name = name, Kind = "P" };
        o.Text = Source(p, tr);
        cat.Save(pg, old?.Name ?? name, o);
    }

    public void Rpc(string name, List<RpcParam> ps, TokenWriter w)
    {
        var sc = new Scope { InProc = true, NoCount = noCount };
        try
        {
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var p in ps.Skip(2)) sc.Vars[p.Name] = new Var { Type = p.Type, Value = p.Value };
                RunText(ps.Count > 0 ? ps[0].Value as string ?? "" : "", sc, w);
                Outputs(ps, sc, w, null);
                w.ReturnStatus(0); w.Done(0xFE, 0, 0xE0, 0); return;
            }
            Call(name, ps, w, sc);
            w.Done(0xFE, 0, 0xE0, 0);
        }
        catch (SqlError e) { w.Error(e.Number, e.Message, 16, name); w.Done(0xFE, TokenWriter.Err, 0xE0, 0); }
    }

    /// <summary>Runs a procedure (or the system procedures the program uses) and writes its return status and outputs.</summary>
    void Call(string name, List<RpcParam> args, TokenWriter w, Scope caller)
    {
        name = name.Split('.').Last().Trim('[', ']');
        if (name.Equals("sp_rename", StringComparison.OrdinalIgnoreCase))
          lock (cat)
          {
            string A(int i, string n) => (args.FirstOrDefault(a => a.Name.Equals(n, StringComparison.OrdinalIgnoreCase)) ?? (args.Count > i && string.IsNullOrEmpty(args[i].Name) ? args[i] : null))?.Value?.ToString();
            Rename(A(0, "@objname"), A(1, "@newname"), A(2, "@objtype"));
            w.Info(15477, "Caution: Changing any part of an object name could break scripts and stored procedures.", 10);
            w.ReturnStatus(0); return;
        }
        var o = cat.Get(name);
        if (o == null || o.Kind != "P") throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var (script, tr, errs) = Parse(o.Text);
        var body = script.Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().First();
        var sc = new Scope { InProc = true, Proc = o.Name, NoCount = caller?.NoCount ?? noCount };
        int pos = 0;
        foreach (var p in body.Parameters)
        {
            var t = Catalog.FromDom(p.DataType); string pn = p.VariableName.Value;
            var a = args.FirstOrDefault(x => pn.Equals(x.Name?.TrimEnd(), StringComparison.OrdinalIgnoreCase));
            if (a == null && pos < args.Count && string.IsNullOrEmpty(args[pos].Name)) a = args[pos];
            pos++;
            object v;
            if (a != null && !(a.Value == null && a.Name == "default")) v = a.Value;
            else if (p.Value != null) v = Eval(p.Value, sc, tr);
            else if (p.Modifier == ParameterModifier.Output) v = null;
            else throw new SqlError(201, $"Procedure or function '{o.Name}' expects parameter '{pn}', which was not supplied.");
            sc.Vars[pn] = new Var { Type = t, Value = Coerce(v, t) };
        }
        foreach (var s in body.StatementList?.Statements ?? new List<TSqlStatement>()) { Run(s, sc, w, tr); if (sc.Returned) break; }
        w.ReturnStatus(sc.Ret ?? 0);
        Outputs(args, sc, w, caller);
    }

    void Outputs(List<RpcParam> args, Scope sc, TokenWriter w, Scope caller)
    {
        for (int i = 0; i < args.Count; i++)
        {
            var a = args[i]; if (!a.Output || !sc.Vars.TryGetValue(a.Name, out var v)) continue;
            if (caller != null && a.Target != null) { var cv = GetVar(caller, a.Target); cv.Value = Coerce(v.Value, cv.Type); continue; }
            w.ReturnValue(i, a.Name, v.Type, v.Value);
        }
    }

    /// <summary>EXEC proc @a = v, ... inside a batch or a procedure body.</summary>
    void ExecStatement(ExecuteStatement e, Scope sc, TokenWriter w, Translator tr)
    {
        if (e.ExecuteSpecification.ExecutableEntity is not ExecutableProcedureReference pr || pr.ProcedureReference.ProcedureReference == null)
        {
            if (e.ExecuteSpecification.ExecutableEntity is ExecutableStringList sl)
            { RunText(string.Concat(sl.Strings.Select(x => x is StringLiteral l ? l.Value : TokenWriter.Str(Eval(x, sc, tr)))), sc, w); return; }
            throw new SqlError(2812, "Could not find stored procedure.");
        }
        var args = new List<RpcParam>();
        foreach (var p in pr.Parameters)
        {
            object v = p.ParameterValue is VariableReference vr && p.IsOutput ? GetVar(sc, vr.Name).Value
                : p.ParameterValue is IdentifierLiteral il && il.Value.Equals("default", StringComparison.OrdinalIgnoreCase) ? null
                : p.ParameterValue is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers.Last().Value
                : Eval(p.ParameterValue, sc, tr);
            args.Add(new RpcParam { Name = p.Variable?.Name ?? "", Output = p.IsOutput, Value = v, Target = p.IsOutput ? (p.ParameterValue as VariableReference)?.Name : null });
        }
        Call(pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value, args, w, sc);
        w.Done(0xFE, TokenWriter.More, 0xE0, 0);
    }
}
