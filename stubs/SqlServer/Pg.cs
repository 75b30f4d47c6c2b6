// SQL Server stand-in: the PostgreSQL side. Connections, the database list, and the schema `tsql`
// of helper functions/operators/views that the translated T-SQL calls (made in each database on first use).
using Npgsql;

namespace SqlServer;

static class Pg
{
    public static string Host = Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1";
    public static string PgPort = Environment.GetEnvironmentVariable("PGPORT") ?? "5432";
    public static string User = Environment.GetEnvironmentVariable("PGUSER") ?? "postgres";
    public static string Password = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres";
    public static string DataDir = Environment.GetEnvironmentVariable("SQLSERVER_DATA") ?? "/tmp/sqlserver-data";
    static readonly HashSet<string> ready = new();
    const int HelperVersion = 8;

    public static string PgName(string db) => db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "postgres" : db;

    static string Cs(string db) => new NpgsqlConnectionStringBuilder
    {
        Host = Host, Port = int.Parse(PgPort), Username = User, Password = Password, Database = PgName(db),
        Pooling = true, MaxPoolSize = 30, ConnectionIdleLifetime = 15, SearchPath = "dbo,tsql,pg_catalog,public", IncludeErrorDetail = true, CommandTimeout = 0,
    }.ConnectionString;

    public static NpgsqlConnection Open(string db)
    {
        var c = new NpgsqlConnection(Cs(db));
        c.Open();
        lock (ready)
            if (!ready.Contains(c.Database))
            {
                using var chk = new NpgsqlCommand("select coalesce((select obj_description(oid, 'pg_namespace') from pg_namespace where nspname = 'tsql'), '')", c);
                if ((string)chk.ExecuteScalar() != "v" + HelperVersion)
                {
                    using (var cmd = new NpgsqlCommand(Helpers.Replace("$V", "v" + HelperVersion).Replace("$D", DataDir), c)) cmd.ExecuteNonQuery();
                    c.ReloadTypes();   // the helpers may have just created citext: a type the pool did not know
                }
                ready.Add(c.Database);
            }
        return c;
    }

    public static void Forget(string db)
    {
        lock (ready) ready.Remove(PgName(db));
        using var c = new NpgsqlConnection(Cs(db));
        NpgsqlConnection.ClearPool(c);
    }

    /// <summary>The real name of the database called db (without regard to case), or null.</summary>
    public static string FindDatabase(string db)
    {
        if (db.Equals("master", StringComparison.OrdinalIgnoreCase)) return "master";
        using var c = Open("master");
        using var cmd = new NpgsqlCommand("select datname from pg_database where lower(datname) = lower($1) and datallowconn order by datname = $1 desc limit 1", c);
        cmd.Parameters.AddWithValue(db);
        return cmd.ExecuteScalar() as string;
    }

    /// <summary>
    /// The helpers do less than SQL Server in several places: user_name, suser_sname and host_name
    /// always return the fixed strings dbo, sa and localhost, where SQL Server reports the real
    /// user, login and client host. isnumeric accepts only plain signed decimals, while SQL
    /// Server's ISNUMERIC also returns 1 for forms such as 1e5 or a leading currency sign. datepart
    /// with dw always counts Sunday as 1 and ignores SET DATEFIRST. scope_identity returns
    /// lastval(), which is the session's last sequence value from any scope.
    /// </summary>
    const string Helpers = """
CREATE SCHEMA IF NOT EXISTS tsql;
CREATE SCHEMA IF NOT EXISTS dbo;
CREATE EXTENSION IF NOT EXISTS citext SCHEMA public;
UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'int4'::regtype AND casttarget = 'bool'::regtype;
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'bool'::regtype AND casttarget = 'int4'::regtype;
CREATE OR REPLACE FUNCTION tsql.tcat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'select $1 || $2';
DO $$ BEGIN CREATE OPERATOR tsql.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql.tcat); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
CREATE OR REPLACE AGGREGATE tsql.sum(integer) (SFUNC = int4pl, STYPE = integer);
CREATE OR REPLACE FUNCTION tsql.db_id(text DEFAULT null) RETURNS int LANGUAGE sql AS $f$
  select oid::int from pg_database where lower(datname) = lower(coalesce(case lower($1) when 'master' then 'postgres' else $1 end, current_database())) $f$;
CREATE OR REPLACE FUNCTION tsql.isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION tsql.isnull(boolean, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION tsql.isnull(integer, integer) RETURNS integer LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION tsql.isnull(bigint, bigint) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION tsql.isnull(numeric, numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION tsql.isnull(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION tsql.len(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'select length(rtrim($1))';
CREATE OR REPLACE FUNCTION tsql.len(anyelement) RETURNS int LANGUAGE sql IMMUTABLE AS 'select length(rtrim($1::text))';
CREATE OR REPLACE FUNCTION tsql.datalength(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'select octet_length($1)';
CREATE OR REPLACE FUNCTION tsql.datalength(bytea) RETURNS int LANGUAGE sql IMMUTABLE AS 'select length($1)';
CREATE OR REPLACE FUNCTION tsql.getdate() RETURNS timestamp LANGUAGE sql AS 'select localtimestamp(3)::timestamp';
CREATE OR REPLACE FUNCTION tsql.sysdatetime() RETURNS timestamp LANGUAGE sql AS 'select localtimestamp';
CREATE OR REPLACE FUNCTION tsql.getutcdate() RETURNS timestamp LANGUAGE sql AS 'select (now() at time zone ''utc'')::timestamp(3)';
CREATE OR REPLACE FUNCTION tsql.newid() RETURNS uuid LANGUAGE sql AS 'select gen_random_uuid()';
CREATE OR REPLACE FUNCTION tsql.charindex(text, text, int DEFAULT 1) RETURNS int LANGUAGE sql IMMUTABLE AS
  'select case when strpos(substr($2, greatest($3, 1)), $1) = 0 then 0 else strpos(substr($2, greatest($3, 1)), $1) + greatest($3, 1) - 1 end';
CREATE OR REPLACE FUNCTION tsql.str(numeric, int DEFAULT 10, int DEFAULT 0) RETURNS text LANGUAGE sql IMMUTABLE AS 'select lpad(round($1, $3)::text, $2)';
CREATE OR REPLACE FUNCTION tsql.space(int) RETURNS text LANGUAGE sql IMMUTABLE AS 'select repeat('' '', $1)';
CREATE OR REPLACE FUNCTION tsql.replicate(text, int) RETURNS text LANGUAGE sql IMMUTABLE AS 'select repeat($1, $2)';
CREATE OR REPLACE FUNCTION tsql.ceiling(numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'select ceil($1)';
CREATE OR REPLACE FUNCTION tsql.round(double precision, int) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'select round($1::numeric, $2)::double precision';
CREATE OR REPLACE FUNCTION tsql.round(numeric, int, int) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'select case when $3 = 0 then round($1, $2) else trunc($1, $2) end';
CREATE OR REPLACE FUNCTION tsql.isnumeric(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'select case when $1 ~ ''^\s*[-+]?(\d+\.?\d*|\.\d+)\s*$'' then 1 else 0 end';
CREATE OR REPLACE FUNCTION tsql.year(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'select extract(year from $1)::int';
CREATE OR REPLACE FUNCTION tsql.month(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'select extract(month from $1)::int';
CREATE OR REPLACE FUNCTION tsql.day(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'select extract(day from $1)::int';
CREATE OR REPLACE FUNCTION tsql.datepart(text, timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $f$
  select case lower($1) when 'yy' then extract(year from $2) when 'yyyy' then extract(year from $2) when 'mm' then extract(month from $2)
    when 'm' then extract(month from $2) when 'dd' then extract(day from $2) when 'd' then extract(day from $2) when 'hh' then extract(hour from $2)
    when 'mi' then extract(minute from $2) when 'n' then extract(minute from $2) when 'ss' then extract(second from $2)::int when 's' then extract(second from $2)::int
    when 'dw' then extract(dow from $2) + 1 when 'weekday' then extract(dow from $2) + 1 when 'dy' then extract(doy from $2) when 'dayofyear' then extract(doy from $2)
    when 'qq' then extract(quarter from $2) when 'quarter' then extract(quarter from $2) when 'ms' then extract(milliseconds from $2)::int % 1000
    else date_part(lower($1), $2) end::int $f$;
CREATE OR REPLACE FUNCTION tsql.part(text) RETURNS text LANGUAGE sql IMMUTABLE AS $f$
  select case lower($1) when 'yy' then 'year' when 'yyyy' then 'year' when 'mm' then 'month' when 'm' then 'month' when 'dd' then 'day' when 'd' then 'day'
    when 'hh' then 'hour' when 'mi' then 'minute' when 'n' then 'minute' when 'ss' then 'second' when 's' then 'second' when 'wk' then 'week' when 'ww' then 'week'
    when 'ms' then 'millisecond' when 'dy' then 'day' when 'dayofyear' then 'day' when 'dw' then 'day' when 'weekday' then 'day' when 'qq' then 'quarter' else lower($1) end $f$;
CREATE OR REPLACE FUNCTION tsql.dateadd(text, numeric, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $f$
  select case tsql.part($1) when 'quarter' then $3 + make_interval(months => 3 * $2::int) when 'week' then $3 + make_interval(days => 7 * $2::int)
    when 'millisecond' then $3 + $2 * interval '1 millisecond' else $3 + $2::int * ('1 ' || tsql.part($1))::interval end $f$;
CREATE OR REPLACE FUNCTION tsql.datediff(text, timestamp, timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $f$
  select case tsql.part($1)
    when 'year' then extract(year from $3) - extract(year from $2)
    when 'quarter' then (extract(year from $3) - extract(year from $2)) * 4 + extract(quarter from $3) - extract(quarter from $2)
    when 'month' then (extract(year from $3) - extract(year from $2)) * 12 + extract(month from $3) - extract(month from $2)
    when 'week' then (date_trunc('week', $3 + interval '1 day')::date - date_trunc('week', $2 + interval '1 day')::date) / 7
    when 'day' then $3::date - $2::date
    when 'hour' then floor(extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)
    when 'minute' then floor(extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)
    when 'second' then floor(extract(epoch from date_trunc('second', $3) - date_trunc('second', $2)))
    else floor(extract(epoch from $3 - $2) * 1000) end::int $f$;
CREATE OR REPLACE FUNCTION tsql.scope_identity() RETURNS numeric LANGUAGE plpgsql AS 'begin return lastval(); exception when others then return null; end';
CREATE OR REPLACE FUNCTION tsql.db_name() RETURNS text LANGUAGE sql AS $f$ select case current_database() when 'postgres' then 'master' else current_database()::text end $f$;
CREATE OR REPLACE FUNCTION tsql.user_name() RETURNS text LANGUAGE sql AS 'select ''dbo''::text';
CREATE OR REPLACE FUNCTION tsql.suser_sname() RETURNS text LANGUAGE sql AS 'select ''sa''::text';
CREATE OR REPLACE FUNCTION tsql.host_name() RETURNS text LANGUAGE sql AS 'select ''localhost''::text';
CREATE OR REPLACE FUNCTION tsql.serverproperty(text) RETURNS text LANGUAGE sql AS $f$
  select case lower($1) when 'productversion' then '15.0.2000.5' when 'productlevel' then 'RTM' when 'edition' then 'Developer Edition (64-bit)'
    when 'servername' then 'localhost' when 'machinename' then 'localhost' when 'collation' then 'SQL_Latin1_General_CP1_CI_AS' when 'engineedition' then '3' end $f$;
CREATE OR REPLACE FUNCTION tsql.object_id(text, text DEFAULT null) RETURNS int LANGUAGE sql AS $f$
  select oid::int from (select c.oid, c.relname::text n from pg_class c join pg_namespace s on s.oid = c.relnamespace
    where s.nspname in ('dbo', 'public') and c.relkind in ('r', 'v', 'm', 'p')
    union all select p.oid, p.proname::text from pg_proc p join pg_namespace s on s.oid = p.pronamespace where s.nspname in ('dbo', 'public')) o
  where lower(n) = lower(regexp_replace(regexp_replace($1, '^.*\.', ''), '[\[\]"]', '', 'g')) limit 1 $f$;
CREATE OR REPLACE VIEW tsql.objects AS
  select c.oid::int object_id, c.relname::citext name, (case c.relkind when 'v' then 'V' else 'U' end)::citext type,
         (case c.relkind when 'v' then 'VIEW' else 'USER_TABLE' end)::citext type_desc
  from pg_class c join pg_namespace s on s.oid = c.relnamespace where s.nspname in ('dbo', 'public') and c.relkind in ('r', 'v', 'm', 'p')
  union all select p.oid::int, p.proname::citext, (case when p.proretset then 'TF' else 'P' end)::citext, 'SQL_STORED_PROCEDURE'::citext
  from pg_proc p join pg_namespace s on s.oid = p.pronamespace where s.nspname in ('dbo', 'public');
CREATE OR REPLACE VIEW tsql.tables AS select * from tsql.objects where type = 'U';
CREATE OR REPLACE VIEW tsql.sysobjects AS select name, object_id id, type as xtype, type from tsql.objects;
CREATE OR REPLACE VIEW tsql.sysdatabases AS
  select (case datname when 'postgres' then 'master' else datname::text end)::citext name, oid::int dbid, oid::int database_id,
    coalesce(split_part(shobj_description(oid, 'pg_database'), '|', 1), '$D/' || datname || '.mdf')::text filename,
    now()::timestamp crdate, 0 status, 904 version
  from pg_database where datallowconn and datname not like 'template%';
CREATE OR REPLACE VIEW tsql.databases AS select name, database_id, crdate create_date, 0 state, 'ONLINE'::text state_desc from tsql.sysdatabases;
COMMENT ON SCHEMA tsql IS '$V';
""";

}
