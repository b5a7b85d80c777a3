// Stand-in for Microsoft SQL Server for this project's tests and runs:
// command line, listener on 127.0.0.1, and the catalogs (one SQLite file per catalog in the data folder).
//   SqlServer --port N --data DIR --user U --password P [--create CATALOG --script FILE.sql [--exit]]
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

sealed class Server
{
    public string Dir, User = "sa", Password = "", Name = "KEYSQL";

    public string PathOf(string catalog) => Path.Combine(Dir, catalog + ".db");
    public IEnumerable<string> Catalogs() =>
        Directory.GetFiles(Dir, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(x => x, StringComparer.OrdinalIgnoreCase);
    public string Find(string catalog) => Catalogs().FirstOrDefault(c => c.Equals(catalog.Trim(), StringComparison.OrdinalIgnoreCase));

    public void CreateCatalog(string catalog)
    {
        using var c = Open(PathOf(catalog));
        using var cmd = c.CreateCommand(); cmd.CommandText = "PRAGMA journal_mode=WAL; PRAGMA user_version=1;"; cmd.ExecuteNonQuery();
    }

    public SqliteConnection OpenCatalog(string catalog)
    {
        var c = Open(PathOf(catalog));
        using var cmd = c.CreateCommand();
        cmd.CommandText = @"PRAGMA synchronous=NORMAL;
CREATE TEMP TABLE sysdatabases(name TEXT COLLATE SQLCI, dbid INTEGER, database_id INTEGER);
CREATE TEMP VIEW information_schema_tables AS SELECT $cat AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME,
  CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM main.sqlite_master
  WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%';
CREATE TEMP VIEW information_schema_columns AS SELECT $cat AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME,
  p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.type AS DATA_TYPE, CASE p.""notnull"" WHEN 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE
  FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%';".Replace("$cat", "'" + catalog.Replace("'", "''") + "'");
        cmd.ExecuteNonQuery();
        return c;
    }

    static SqliteConnection Open(string path)
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
        c.Open();
        // Lock waits end after ten seconds, and the statement then fails with error 1222; SQL
        // Server by default waits without limit unless LOCK_TIMEOUT is set.
        raw.sqlite3_busy_timeout(c.Handle, 10000);
        c.CreateCollation("SQLCI", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
        c.CreateFunction("len", (object x) => TSql.Null(x) ? null : (object)(long)TSql.AsText(x).TrimEnd(' ').Length, true);
        c.CreateFunction("getdate", () => TSql.Fmt(DateTime.Now), false);
        c.CreateFunction("year", (object x) => TSql.Null(x) ? null : (object)(long)TSql.DateOf(x).Year, true);
        c.CreateFunction("month", (object x) => TSql.Null(x) ? null : (object)(long)TSql.DateOf(x).Month, true);
        c.CreateFunction("day", (object x) => TSql.Null(x) ? null : (object)(long)TSql.DateOf(x).Day, true);
        // A negative length gives an empty string here, where SQL Server's LEFT raises an invalid
        // length error; tds_right below clamps the same way.
        c.CreateFunction("tds_left", (object s, long n) => TSql.Null(s) ? null : TSql.AsText(s)[..(int)Math.Clamp(n, 0, TSql.AsText(s).Length)], true);
        c.CreateFunction("tds_right", (object s, long n) => { if (TSql.Null(s)) return null; var t = TSql.AsText(s); return t[(t.Length - (int)Math.Clamp(n, 0, t.Length))..]; }, true);
        c.CreateFunction("tds_convert", (string t, object x) => TSql.Convert_(t, x, null), true);
        c.CreateFunction("tds_convert", (string t, object x, object st) => TSql.Convert_(t, x, st), true);
        c.CreateFunction("tds_date", (object x) => TSql.NormDate(x), true);
        return c;
    }

    static int Main(string[] args)
    {
        var a = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Length; i++)
            if (args[i].StartsWith("--")) a[args[i][2..]] = i + 1 < args.Length && !args[i + 1].StartsWith("--") ? args[++i] : "";
        var srv = new Server { Dir = Path.GetFullPath(a.GetValueOrDefault("data", "data")) };
        if (a.TryGetValue("user", out var u)) srv.User = u;
        if (a.TryGetValue("password", out var p)) srv.Password = p;
        int port = int.Parse(a.GetValueOrDefault("port", "1433"));
        Directory.CreateDirectory(srv.Dir);
        if (srv.Find("master") == null) srv.CreateCatalog("master");

        if (a.TryGetValue("create", out var cat) && cat != "")
        {
            if (srv.Find(cat) != null) Console.WriteLine($"catalog {cat} already exists: left as it is");
            else if (!CreateFromScript(srv, cat, a.GetValueOrDefault("script"))) return 1;
            if (a.ContainsKey("exit")) return 0;
        }

        // Only the loopback address is served, so clients on other machines cannot connect, unlike
        // SQL Server, which listens on the addresses its network settings enable.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}, data {srv.Dir}");
        int spid = 51;
        while (true)
        {
            var client = listener.AcceptTcpClient(); client.NoDelay = true;
            var s = new Session(srv, client.GetStream(), spid++);
            new Thread(s.Run) { IsBackground = true }.Start();
        }
    }

    static bool CreateFromScript(Server srv, string cat, string script)
    {
        srv.CreateCatalog(cat);
        var s = new Session(srv, null, 50);
        s.Use(cat);
        if (!string.IsNullOrEmpty(script))
            foreach (var piece in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                if (!string.IsNullOrWhiteSpace(piece)) s.RunBatch(piece);
        s.Close();
        foreach (var e in s.Errors) Console.Error.WriteLine(e);
        if (s.Errors.Count == 0) { Console.WriteLine($"catalog {cat} created"); return true; }
        foreach (var f in new[] { "", "-wal", "-shm" }) File.Delete(srv.PathOf(cat) + f);
        return false;
    }
}
