// Stands in for SQL Server: the database catalog (SQL Server types of tables and views, defaults, indexes,
// procedure texts) kept in the backing PostgreSQL database (schema _shim) and mirrored in memory.
using Npgsql;

class ColInfo { public string Name; public SqlType Type; public bool Nullable = true, Identity; public string DefName, DefText; }
class ObjInfo
{
    public int Id; public string Name; public string Kind; // U table, V view, P procedure
    public List<ColInfo> Cols = new(); public string PkName; public List<string> PkCols = new();
    public Dictionary<string, bool> Indexes = new(StringComparer.OrdinalIgnoreCase); public string Text;
    public ColInfo Col(string n) => Cols.FirstOrDefault(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
}

class Catalog
{
    public readonly Dictionary<string, ObjInfo> Objs = new(StringComparer.OrdinalIgnoreCase);
    readonly string connStr;
    public Catalog(string cs) { connStr = cs; }

    public const string Setup = @"
CREATE EXTENSION IF NOT EXISTS citext;
CREATE SCHEMA IF NOT EXISTS _shim;
CREATE TABLE IF NOT EXISTS _shim.objs(id serial PRIMARY KEY, name citext UNIQUE, kind text, pkname citext, pkcols text, body text, crdate timestamp DEFAULT LOCALTIMESTAMP);
CREATE TABLE IF NOT EXISTS _shim.cols(obj citext, ord int, name citext, type text, len int, prec int, scale int, nullable bool, ident bool, defname citext, deftext text);
CREATE TABLE IF NOT EXISTS _shim.idx(obj citext, name citext, uniq bool);
UPDATE pg_cast SET castcontext='a' WHERE castsource='int4'::regtype AND casttarget='bool'::regtype;
-- SQL Server converts a character value compared with a uniqueidentifier (e.g. OrderID = @SearchText).
DO $$ BEGIN CREATE CAST (text AS uuid) WITH INOUT AS IMPLICIT; EXCEPTION WHEN duplicate_object THEN NULL; END $$;
CREATE OR REPLACE FUNCTION _shim.beq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION _shim.bne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION _shim.cat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
CREATE OR REPLACE FUNCTION _shim.ccat(citext, citext) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT ($1::text || $2::text)::citext';
CREATE OR REPLACE FUNCTION _shim.num(citext) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT NULLIF(trim($1::text), '''')::numeric';
CREATE OR REPLACE FUNCTION _shim.teqi(citext, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT _shim.num($1) = $2';
CREATE OR REPLACE FUNCTION _shim.ieqt(integer, citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = _shim.num($2)';
CREATE OR REPLACE FUNCTION _shim.tnei(citext, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT _shim.num($1) <> $2';
CREATE OR REPLACE FUNCTION _shim.tlti(citext, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT _shim.num($1) < $2';
CREATE OR REPLACE FUNCTION _shim.tgti(citext, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT _shim.num($1) > $2';
CREATE OR REPLACE FUNCTION _shim.taddi(citext, integer) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT _shim.num($1)::int + $2';
CREATE OR REPLACE FUNCTION _shim.tsubi(citext, integer) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT _shim.num($1)::int - $2';
DO $$ DECLARE s text; BEGIN FOREACH s IN ARRAY ARRAY[
  'CREATE OPERATOR public.= (LEFTARG=boolean, RIGHTARG=integer, FUNCTION=_shim.beq)',
  'CREATE OPERATOR public.<> (LEFTARG=boolean, RIGHTARG=integer, FUNCTION=_shim.bne)',
  'CREATE OPERATOR public.+ (LEFTARG=text, RIGHTARG=text, FUNCTION=_shim.cat)',
  'CREATE OPERATOR public.+ (LEFTARG=citext, RIGHTARG=citext, FUNCTION=_shim.ccat)',
  'CREATE OPERATOR public.= (LEFTARG=citext, RIGHTARG=integer, FUNCTION=_shim.teqi)',
  'CREATE OPERATOR public.= (LEFTARG=integer, RIGHTARG=citext, FUNCTION=_shim.ieqt)',
  'CREATE OPERATOR public.<> (LEFTARG=citext, RIGHTARG=integer, FUNCTION=_shim.tnei)',
  'CREATE OPERATOR public.< (LEFTARG=citext, RIGHTARG=integer, FUNCTION=_shim.tlti)',
  'CREATE OPERATOR public.> (LEFTARG=citext, RIGHTARG=integer, FUNCTION=_shim.tgti)',
  'CREATE OPERATOR public.+ (LEFTARG=citext, RIGHTARG=integer, FUNCTION=_shim.taddi)',
  'CREATE OPERATOR public.- (LEFTARG=citext, RIGHTARG=integer, FUNCTION=_shim.tsubi)']
  LOOP BEGIN EXECUTE s; EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL; END; END LOOP; END $$;
CREATE OR REPLACE FUNCTION _shim.ident() RETURNS numeric LANGUAGE plpgsql AS
  'BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END';
CREATE OR REPLACE FUNCTION _shim.object_id(n text) RETURNS int LANGUAGE sql STABLE AS
  $$SELECT id FROM _shim.objs WHERE name = regexp_replace(replace(replace(n,'[',''),']',''), '^.*\.', '')::citext$$;
CREATE OR REPLACE FUNCTION _shim.object_id(n text, t text) RETURNS int LANGUAGE sql STABLE AS 'SELECT _shim.object_id(n)';
CREATE OR REPLACE VIEW _shim.is_tables AS SELECT 'ElriNor'::citext AS table_catalog, 'dbo'::citext AS table_schema, name AS table_name,
  (CASE kind WHEN 'V' THEN 'VIEW' ELSE 'BASE TABLE' END)::citext AS table_type FROM _shim.objs WHERE kind IN ('U','V');
CREATE OR REPLACE VIEW _shim.is_columns AS SELECT 'ElriNor'::citext AS table_catalog, 'dbo'::citext AS table_schema, c.obj AS table_name,
  c.name AS column_name, c.ord AS ordinal_position, c.deftext::citext AS column_default, (CASE WHEN c.nullable THEN 'YES' ELSE 'NO' END)::citext AS is_nullable,
  c.type::citext AS data_type, (CASE WHEN c.type LIKE '%char' OR c.type IN ('varbinary','binary') THEN c.len END) AS character_maximum_length,
  (CASE WHEN c.type IN ('decimal','numeric') THEN c.prec WHEN c.type='int' THEN 10 WHEN c.type='money' THEN 19 END)::smallint AS numeric_precision,
  (CASE WHEN c.type IN ('decimal','numeric') THEN c.scale WHEN c.type='int' THEN 0 WHEN c.type='money' THEN 4 END) AS numeric_scale FROM _shim.cols c;
CREATE OR REPLACE VIEW _shim.is_table_constraints AS SELECT 'ElriNor'::citext AS constraint_catalog, 'dbo'::citext AS constraint_schema, pkname AS constraint_name,
  'ElriNor'::citext AS table_catalog, 'dbo'::citext AS table_schema, name AS table_name, 'PRIMARY KEY'::citext AS constraint_type FROM _shim.objs WHERE pkname IS NOT NULL;
CREATE OR REPLACE VIEW _shim.is_constraint_column_usage AS SELECT 'ElriNor'::citext AS table_catalog, 'dbo'::citext AS table_schema, name AS table_name,
  unnest(string_to_array(pkcols, ','))::citext AS column_name, pkname AS constraint_name FROM _shim.objs WHERE pkname IS NOT NULL;
CREATE OR REPLACE VIEW _shim.is_key_column_usage AS SELECT * FROM _shim.is_constraint_column_usage;
CREATE OR REPLACE VIEW _shim.is_views AS SELECT 'ElriNor'::citext AS table_catalog, 'dbo'::citext AS table_schema, name AS table_name, body::citext AS view_definition FROM _shim.objs WHERE kind='V';
CREATE OR REPLACE VIEW _shim.is_routines AS SELECT 'ElriNor'::citext AS specific_catalog, 'dbo'::citext AS specific_schema, name AS specific_name, name AS routine_name, 'PROCEDURE'::citext AS routine_type, body::citext AS routine_definition FROM _shim.objs WHERE kind='P';
CREATE OR REPLACE VIEW _shim.sysobjects AS SELECT name, id, kind::citext AS xtype, kind::citext AS type, 1 AS uid, crdate FROM _shim.objs;
CREATE OR REPLACE VIEW _shim.sys_objects AS SELECT name, id AS object_id, 1 AS schema_id, kind::citext AS type,
  (CASE kind WHEN 'U' THEN 'USER_TABLE' WHEN 'V' THEN 'VIEW' ELSE 'SQL_STORED_PROCEDURE' END)::citext AS type_desc, crdate AS create_date, crdate AS modify_date FROM _shim.objs;
CREATE OR REPLACE VIEW _shim.sys_tables AS SELECT * FROM _shim.sys_objects WHERE type='U';
CREATE OR REPLACE VIEW _shim.sys_views AS SELECT * FROM _shim.sys_objects WHERE type='V';
CREATE OR REPLACE VIEW _shim.sys_procedures AS SELECT * FROM _shim.sys_objects WHERE type='P';
CREATE OR REPLACE VIEW _shim.sys_indexes AS SELECT i.name, o.id AS object_id, (row_number() OVER (PARTITION BY o.id ORDER BY i.name))::int + 1 AS index_id,
  2::smallint AS type, 'NONCLUSTERED'::citext AS type_desc, i.uniq AS is_unique, false AS is_primary_key FROM _shim.idx i JOIN _shim.objs o ON o.name = i.obj
  UNION ALL SELECT pkname, id, 1, 1::smallint, 'CLUSTERED'::citext, true, true FROM _shim.objs WHERE pkname IS NOT NULL;
CREATE OR REPLACE VIEW _shim.sys_columns AS SELECT o.id AS object_id, c.name, c.ord AS column_id, c.nullable AS is_nullable, c.ident AS is_identity FROM _shim.cols c JOIN _shim.objs o ON o.name = c.obj;
CREATE OR REPLACE VIEW _shim.syscolumns AS SELECT o.id, c.name, c.ord AS colid FROM _shim.cols c JOIN _shim.objs o ON o.name = c.obj;
";

    public void Load(NpgsqlConnection pg)
    {
        Objs.Clear();
        using (var c = new NpgsqlCommand("SELECT id, name::text, kind, pkname::text, pkcols, body FROM _shim.objs", pg))
        using (var r = c.ExecuteReader())
            while (r.Read())
                Objs[r.GetString(1)] = new ObjInfo
                {
                    Id = r.GetInt32(0), Name = r.GetString(1), Kind = r.GetString(2), PkName = r.IsDBNull(3) ? null : r.GetString(3),
                    PkCols = r.IsDBNull(4) ? new() : r.GetString(4).Split(',').ToList(), Text = r.IsDBNull(5) ? null : r.GetString(5)
                };
        using (var c = new NpgsqlCommand("SELECT obj::text, name::text, type, len, prec, scale, nullable, ident, defname::text, deftext FROM _shim.cols ORDER BY obj, ord", pg))
        using (var r = c.ExecuteReader())
            while (r.Read())
                if (Objs.TryGetValue(r.GetString(0), out var o))
                    o.Cols.Add(new ColInfo
                    {
                        Name = r.GetString(1), Type = new SqlType(r.GetString(2), r.GetInt32(3), (byte)r.GetInt32(4), (byte)r.GetInt32(5)),
                        Nullable = r.GetBoolean(6), Identity = r.GetBoolean(7), DefName = r.IsDBNull(8) ? null : r.GetString(8), DefText = r.IsDBNull(9) ? null : r.GetString(9)
                    });
        using (var c = new NpgsqlCommand("SELECT obj::text, name::text, uniq FROM _shim.idx", pg))
        using (var r = c.ExecuteReader())
            while (r.Read()) if (Objs.TryGetValue(r.GetString(0), out var o)) o.Indexes[r.GetString(1)] = r.GetBoolean(2);
    }

    public ObjInfo Get(string name) => name != null && Objs.TryGetValue(name, out var o) ? o : null;

    /// <summary>Writes one object (or its removal when o is null) to the persisted catalog.</summary>
    public void Save(NpgsqlConnection pg, string name, ObjInfo o)
    {
        void X(string sql, params object[] a)
        {
            using var c = new NpgsqlCommand(sql, pg);
            for (int i = 0; i < a.Length; i++) c.Parameters.AddWithValue("p" + i, a[i] ?? DBNull.Value);
            c.ExecuteNonQuery();
        }
        X("DELETE FROM _shim.cols WHERE obj=@p0::citext; DELETE FROM _shim.idx WHERE obj=@p0::citext", name);
        if (o == null) { X("DELETE FROM _shim.objs WHERE name=@p0::citext", name); Objs.Remove(name); return; }
        if (o.Id == 0)
        {
            using var c = new NpgsqlCommand("INSERT INTO _shim.objs(name, kind) VALUES (@n, @k) RETURNING id", pg);
            c.Parameters.AddWithValue("n", o.Name); c.Parameters.AddWithValue("k", o.Kind); o.Id = (int)c.ExecuteScalar();
        }
        X("UPDATE _shim.objs SET name=@p1::citext, kind=@p2, pkname=@p3::citext, pkcols=@p4, body=@p5 WHERE id=@p0", o.Id, o.Name, o.Kind, o.PkName,
            o.PkCols.Count > 0 ? string.Join(",", o.PkCols) : null, o.Text);
        int ord = 1;
        foreach (var col in o.Cols)
            X("INSERT INTO _shim.cols VALUES (@p0::citext,@p1,@p2::citext,@p3,@p4,@p5,@p6,@p7,@p8,@p9::citext,@p10)", o.Name, ord++, col.Name, col.Type.Name, col.Type.Len,
                (int)col.Type.Prec, (int)col.Type.Scale, col.Nullable, col.Identity, col.DefName, col.DefText);
        foreach (var i in o.Indexes) X("INSERT INTO _shim.idx VALUES (@p0::citext,@p1::citext,@p2)", o.Name, i.Key, i.Value);
        if (!name.Equals(o.Name, StringComparison.OrdinalIgnoreCase)) Objs.Remove(name);
        Objs[o.Name] = o;
    }

    /// <summary>PostgreSQL column type for a SQL Server type.</summary>
    public static string PgType(SqlType t) => t.Name switch
    {
        "int" => "integer", "smallint" or "tinyint" => "smallint", "bigint" => "bigint", "bit" => "boolean",
        "money" => "numeric(19,4)", "smallmoney" => "numeric(10,4)", "decimal" or "numeric" => $"numeric({t.Prec},{t.Scale})",
        "float" => "double precision", "real" => "real", "datetime" or "smalldatetime" or "datetime2" => "timestamp(3)",
        "date" => "date", "time" => $"time({Math.Min((int)t.Scale, 6)})", "uniqueidentifier" => "uuid",
        "varbinary" or "binary" or "image" or "timestamp" or "rowversion" => "bytea",
        _ => "citext"
    };

    /// <summary>SQL Server type for a ScriptDom data type reference.</summary>
    public static SqlType FromDom(Microsoft.SqlServer.TransactSql.ScriptDom.DataTypeReference d)
    {
        string n = d.Name.BaseIdentifier.Value.ToLowerInvariant();
        var ps = (d as Microsoft.SqlServer.TransactSql.ScriptDom.ParameterizedDataTypeReference)?.Parameters;
        int P(int i, int def) => ps != null && ps.Count > i ? (ps[i].Value.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(ps[i].Value)) : def;
        if (n == "sysname") return new SqlType("nvarchar", 128);
        if (n is "varchar" or "nvarchar" or "char" or "nchar" or "varbinary" or "binary") return new SqlType(n, P(0, 1));
        if (n is "text" or "ntext" or "image" or "xml") return new SqlType(n == "xml" ? "nvarchar" : n, -1);
        if (n is "decimal" or "numeric") return new SqlType(n, 0, (byte)P(0, 18), (byte)P(1, 0));
        if (n is "time" or "datetime2") return new SqlType(n, 0, 0, (byte)P(0, 7));
        if (n == "float" && P(0, 53) <= 24) return new SqlType("real");
        return new SqlType(n);
    }
}
