// Stand-in for Microsoft SQL Server for this project's tests and runs:
// one client connection: login, SQL batches, sp_executesql, transactions, bulk load, all run on SQLite.
using System.Buffers.Binary;
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

sealed class Session
{
    readonly Server srv; readonly Stream net; readonly int spid;
    TdsOut o = new();
    int packetSize = 4096;
    SqliteConnection conn; string catalog, loginCatalog;
    bool nocount, fmtonly; int trancount; long tranId;
    string bulkTable; List<string> bulkCols = new();
    Dictionary<string, (string kind, int scale)> schema; long schemaVersion;
    public readonly List<string> Errors = new();
    static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";

    public Session(Server s, Stream n, int id) { srv = s; net = n; spid = id; }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte[] msg = Tds.ReadMessage(net, out byte type, out byte status);
                o = new TdsOut();
                try
                {
                    // A reset request here rolls back unless told to keep the transaction, returns
                    // to the login catalog and clears NOCOUNT, FMTONLY and a pending bulk insert;
                    // unlike SQL Server's reset, temporary tables made on the connection survive
                    // unless the catalog had changed.
                    if ((status & 0x18) != 0 && conn != null) Reset((status & 0x10) != 0);
                    switch (type)
                    {
                        case 0x12: Prelogin(); break;
                        case 0x10: Login(msg); break;
                        case 0x01: { var r = new TdsIn(msg); r.SkipAllHeaders(); RunBatch(Encoding.Unicode.GetString(msg, r.Pos, msg.Length - r.Pos)); break; }
                        case 0x03: Rpc(msg); break;
                        case 0x0E: Tm(msg); break;
                        case 0x07: Bulk(msg); break;
                        case 0x06: o.Done(0xFD, 0x20, 0, 0); break;
                        default: Fail(50000, $"TDS packet type {type} is not served by this stand-in.", false); break;
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    o = new TdsOut(); Fail(50000, "stand-in: " + e.Message, false);
                }
                Tds.Send(net, o.ToArray(), packetSize, spid);
            }
        }
        catch (Exception e) when (e is IOException or ObjectDisposedException) { }
        finally { Close(); net.Dispose(); }
    }

    public void Close()
    {
        if (trancount > 0) raw.sqlite3_exec(conn.Handle, "ROLLBACK");
        trancount = 0; conn?.Dispose(); conn = null;
    }

    public void Use(string cat)
    {
        if (trancount > 0) raw.sqlite3_exec(conn.Handle, "ROLLBACK");
        conn?.Dispose(); conn = srv.OpenCatalog(cat); catalog = cat; schema = null; trancount = 0;
    }

    void Reset(bool keepTran)
    {
        if (!keepTran && trancount > 0) { raw.sqlite3_exec(conn.Handle, "ROLLBACK"); trancount = 0; }
        if (loginCatalog != null && catalog != loginCatalog) Use(loginCatalog);
        nocount = fmtonly = false; bulkTable = null;
    }

    // ---------- handshake ----------
    void Prelogin()
    {
        // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, THREADID (empty), MARS off
        var opts = new (int tok, byte[] data)[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, Array.Empty<byte>()), (4, new byte[] { 0 }) };
        int off = opts.Length * 5 + 1;
        foreach (var (tok, data) in opts) { o.U8(tok); o.U8(off >> 8); o.U8(off); o.U8(data.Length >> 8); o.U8(data.Length); off += data.Length; }
        o.U8(0xFF);
        foreach (var (_, data) in opts) o.Bytes(data);
    }

    void Login(byte[] p)
    {
        int W(int at) => BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(at));
        string S(int at) => Encoding.Unicode.GetString(p, W(at), W(at + 2) * 2);
        int size = BinaryPrimitives.ReadInt32LittleEndian(p.AsSpan(8));
        string user = S(40), db = S(68);
        var pw = p.AsSpan(W(44), W(46) * 2).ToArray();
        for (int i = 0; i < pw.Length; i++) { int b = pw[i] ^ 0xA5; pw[i] = (byte)((b << 4) | (b >> 4)); }
        // Login name and password are compared exactly, case included; SQL Server compares login
        // names under the server collation, which is case-insensitive by default.
        if (user != srv.User || Encoding.Unicode.GetString(pw) != srv.Password)
        { Fail(18456, $"Login failed for user '{user}'.", false, 14); return; }
        string found = srv.Find(db == "" ? "master" : db);
        if (found == null) { Fail(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.", false, 11); return; }
        Use(found); loginCatalog = found;
        if (size >= 512 && size <= 32767) packetSize = size;
        o.EnvChange(1, found, "master");
        o.Message(false, 5701, 0, $"Changed database context to '{found}'.", srv.Name);
        o.EnvChangeBytes(7, Tds.Collation, Array.Empty<byte>());
        o.EnvChange(2, "us_english", "");
        o.LoginAck("SQL Server stand-in");
        o.EnvChange(4, packetSize.ToString(), "4096");
        o.Done(0xFD, 0, 0, 0);
    }

    // ---------- requests ----------
    public void RunBatch(string sql)
    {
        foreach (var st in TSql.Split(TSql.Tokenize(sql))) if (!Exec(st, null, false)) break;
        o.FinishBatch();
    }

    void Rpc(byte[] p)
    {
        var r = new TdsIn(p); r.SkipAllHeaders();
        int nl = r.U16();
        // Only sp_executesql is run, named or by procedure ID 10; every other procedure,
        // sp_prepare and sp_execute among them, answers error 2812.
        string proc = nl == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "#proc") : Encoding.Unicode.GetString(r.Bytes(nl * 2));
        r.U16();
        var vals = new List<(string name, object v)>();
        while (r.More)
        {
            string name = r.BVarChar(); r.U8(); var t = r.TypeInfo();
            vals.Add((name, r.Value(t)));
        }
        bool ok;
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || vals.Count == 0)
            ok = Fail(2812, $"Could not find stored procedure '{proc}'.", true);
        else
        {
            var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // The declaration string in the second argument is skipped, so values bind as the
            // client sent them and no declared parameter type is enforced.
            for (int i = 2; i < vals.Count; i++) prms[vals[i].name] = vals[i].v;
            ok = true;
            foreach (var st in TSql.Split(TSql.Tokenize(vals[0].v as string ?? ""))) if (!(ok = Exec(st, prms, true))) break;
        }
        o.U8(0x79); o.I32(0);
        o.Done(0xFE, ok ? 0 : 2, 0, 0);
    }

    void Tm(byte[] p)
    {
        var r = new TdsIn(p); r.SkipAllHeaders();
        int req = r.U16();
        // Only begin, commit and rollback take effect; other transaction manager requests,
        // savepoint and distributed ones included, report success without doing anything.
        bool ok = req switch { 5 => BeginTran(false), 7 => EndTran(true, false), 8 => EndTran(false, false), _ => true };
        if (ok) o.Done(0xFD, 0, 0, 0);
    }

    bool BeginTran(bool inProc)
    {
        if (trancount++ > 0) return true;
        if (!RawOk("BEGIN", inProc)) { trancount = 0; return false; }
        o.EnvChangeBytes(8, BitConverter.GetBytes(++tranId), Array.Empty<byte>());
        return true;
    }
    bool EndTran(bool commit, bool inProc)
    {
        if (trancount == 0) return Fail(commit ? 3902 : 3903, $"The {(commit ? "COMMIT" : "ROLLBACK")} TRANSACTION request has no corresponding BEGIN TRANSACTION.", inProc);
        if (commit && trancount > 1) { trancount--; return true; }
        if (!RawOk(commit ? "COMMIT" : "ROLLBACK", inProc)) return false;
        trancount = 0;
        o.EnvChangeBytes((byte)(commit ? 9 : 10), Array.Empty<byte>(), BitConverter.GetBytes(tranId));
        return true;
    }

    static string Kw(List<Tok> st, int i) => i < st.Count && st[i].K == K.Word ? st[i].Up : "";
    void Done(bool inProc, int cmd, long? count) => o.Done((byte)(inProc ? 0xFF : 0xFD), 0x01 | (count.HasValue && !nocount ? 0x10 : 0), cmd, count ?? 0);

    bool Exec(List<Tok> st, Dictionary<string, object> prms, bool inProc)
    {
        string k = Kw(st, 0), k2 = Kw(st, 1);
        if (Trace) Console.Error.WriteLine($"[{spid}] T-SQL: {TSql.Emit(st)}");
        switch (k)
        {
            case "SET":
                // SET options other than NOCOUNT and FMTONLY are accepted and ignored, so settings
                // such as XACT_ABORT or DATEFORMAT change nothing here.
                if (k2 == "NOCOUNT") nocount = Kw(st, 2) == "ON";
                if (k2 == "FMTONLY") fmtonly = Kw(st, 2) == "ON";
                Done(inProc, 0, null); return true;
            case "USE":
                {
                    string name = st.Count > 1 ? st[1].T : "", f = srv.Find(name);
                    if (f == null) return Fail(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.", inProc);
                    string old = catalog; Use(f);
                    o.EnvChange(1, f, old); o.Message(false, 5701, 0, $"Changed database context to '{f}'.", srv.Name);
                    Done(inProc, 0, null); return true;
                }
            case "BEGIN" when k2 is "TRAN" or "TRANSACTION":
                if (!BeginTran(inProc)) return false;
                Done(inProc, 0, null); return true;
            case "COMMIT" or "ROLLBACK":
                if (!EndTran(k == "COMMIT", inProc)) return false;
                Done(inProc, 0, null); return true;
            // SAVE TRANSACTION makes no savepoint and PRINT sends no message, so a later ROLLBACK
            // naming that savepoint rolls back the whole transaction.
            case "SAVE" or "PRINT":
                Done(inProc, 0, null); return true;
            case "EXEC" or "EXECUTE":
                if (st.Any(t => t.T.Contains("sp_tablecollations", StringComparison.OrdinalIgnoreCase)) && st[^1].K == K.Str)
                    return Collations(st[^1].T, inProc);
                if (st.Any(t => t.T.Equals("sp_columns_managed", StringComparison.OrdinalIgnoreCase)))
                    return ColumnsManaged(st, prms, inProc);
                // Apart from sp_tablecollations and sp_columns_managed, EXEC of any procedure
                // fails with error 2812.
                return Fail(2812, $"Could not find stored procedure '{(st.Count > 1 ? st[1].T : "")}'.", inProc);
            case "CREATE" when k2 == "DATABASE":
                {
                    string name = st.Count > 2 ? st[2].T : "";
                    if (srv.Find(name) != null) return Fail(1801, $"Database '{name}' already exists. Choose a different database name.", inProc);
                    // Anything after the database name, such as file or collation options, is
                    // ignored.
                    srv.CreateCatalog(name); Done(inProc, 0, null); return true;
                }
            case "INSERT" when k2 == "BULK":
                {
                    int open = st.FindIndex(t => t.Is("(")); if (open < 0) open = st.Count;
                    bulkTable = st.Take(open).Last(t => t.Ident).T; bulkCols = new List<string>();
                    int d = 0;
                    for (int i = open; i < st.Count; i++)
                    {
                        if (st[i].Is("(")) d++; else if (st[i].Is(")")) d--;
                        else if (d == 1 && st[i].Ident && (st[i - 1].Is("(") || st[i - 1].Is(","))) bulkCols.Add(st[i].T);
                    }
                    Done(inProc, 0, null); return true;
                }
        }
        return Sqlite(st, prms, inProc, k);
    }

    bool Sqlite(List<Tok> st, Dictionary<string, object> prms, bool inProc, string k)
    {
        EnsureSchema();
        var rw = new Rewriter(n => schema.TryGetValue(n, out var v) ? v.kind : null, n => schema.TryGetValue(n, out var v) ? v.scale : 0, trancount);
        var toks = rw.Rewrite(st);
        if (rw.UsesSysDatabases) RefreshSysDatabases();
        var items = rw.SelectItems();
        int cmd = k switch { "SELECT" => 0xC1, "INSERT" => 0xC3, "DELETE" or "TRUNCATE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
        var db = conn.Handle; string rest = TSql.Emit(toks);
        if (Trace) Console.Error.WriteLine($"[{spid}] {rest}");
        while (rest.Trim().Length > 0)
        {
            int rc = raw.sqlite3_prepare_v2(db, rest, out sqlite3_stmt stmt, out string tail);
            if (rc != raw.SQLITE_OK) { stmt?.Dispose(); return FailDb(inProc); }
            rest = tail ?? "";
            if (stmt == null || stmt.IsInvalid) continue;
            using (stmt)
            {
                string missing = Bind(stmt, prms);
                if (missing != null) return Fail(137, $"Must declare the scalar variable \"{missing}\".", inProc);
                int n = raw.sqlite3_column_count(stmt);
                if (n > 0)
                {
                    var rows = new List<object[]>();
                    if (!fmtonly)
                    {
                        while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW) rows.Add(ReadRow(stmt, n));
                        if (rc != raw.SQLITE_DONE) return FailDb(inProc);
                    }
                    var cols = Columns(stmt, n, rows, items);
                    o.ColMetadata(cols); foreach (var r in rows) o.Row(cols, r);
                    Done(inProc, 0xC1, rows.Count);
                }
                else
                {
                    if (!fmtonly && (rc = raw.sqlite3_step(stmt)) != raw.SQLITE_DONE && rc != raw.SQLITE_ROW) return FailDb(inProc);
                    Done(inProc, cmd, cmd is 0xC3 or 0xC4 or 0xC5 && !fmtonly ? raw.sqlite3_changes(db) : null);
                }
            }
        }
        if (k is "CREATE" or "ALTER" or "DROP")
        {
            schema = null;
            if (rw.CreatedTable != null && !fmtonly) DateTriggers(rw.CreatedTable);
        }
        return true;
    }

    void Bulk(byte[] p)
    {
        var r = new TdsIn(p);
        if (r.U8() != 0x81 || bulkTable == null) { Fail(4801, "Bulk load without a preceding insert bulk.", false); return; }
        int n = r.U16(); var cols = new List<ColType>();
        for (int i = 0; i < n; i++) { r.I32(); r.U16(); var t = r.TypeInfo(); t.Name = r.BVarChar(); cols.Add(t); }
        var rows = new List<object[]>();
        while (r.More && r.U8() == 0xD1) { var v = new object[n]; for (int i = 0; i < n; i++) v[i] = r.Value(cols[i]); rows.Add(v); }
        var names = cols.Select((c, i) => c.Name != "" || i >= bulkCols.Count ? c.Name : bulkCols[i]).ToList();
        string sql = $"INSERT INTO {Q(bulkTable)} ({string.Join(",", names.Select(Q))}) VALUES ({string.Join(",", names.Select(_ => "?"))})";
        bulkTable = null;
        var db = conn.Handle;
        raw.sqlite3_exec(db, "SAVEPOINT tds_bulk");
        bool ok = raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt) == raw.SQLITE_OK;
        using (stmt)
            foreach (var row in rows.TakeWhile(_ => ok))
            {
                raw.sqlite3_reset(stmt);
                for (int i = 0; i < n; i++) BindValue(stmt, i + 1, row[i]);
                ok = raw.sqlite3_step(stmt) == raw.SQLITE_DONE;
            }
        if (!ok) { FailDb(false); raw.sqlite3_exec(db, "ROLLBACK TO tds_bulk"); }
        raw.sqlite3_exec(db, "RELEASE tds_bulk");
        if (ok) o.Done(0xFD, 0x10, 0, rows.Count);
    }

    bool Collations(string target, bool inProc)
    {
        string t = target.Split('.').Last().Trim('[', ']', ' ', '"');
        var info = Query("SELECT cid, name, type FROM pragma_table_info(?)", t);
        if (info.Count == 0) return Fail(208, $"Invalid object name '{t}'.", inProc);
        // Every text column is reported with SQL_Latin1_General_CP1_CI_AS, whatever collation its
        // declaration names.
        var cols = new List<ColType> { Named(ColType.Of(Ty.Int, 4), "colid"), Named(ColType.Of(Ty.NVarChar, 256), "name"),
            Named(ColType.Of(Ty.VarBinary, 5), "tds_collation_100"), Named(ColType.Of(Ty.NVarChar, 256), "collation_name") };
        o.ColMetadata(cols);
        foreach (var c in info)
        {
            bool text = FromDecl(((string)c[2]).ToLowerInvariant())?.Ty == Ty.NVarChar;
            o.Row(cols, new object[] { (long)c[0] + 1, c[1], text ? Tds.Collation : null, text ? "SQL_Latin1_General_CP1_CI_AS" : null });
        }
        Done(inProc, 0xC1, info.Count);
        return true;
    }
    // SqlConnection.GetSchema("Columns"): sys.sp_columns_managed @Catalog, @Owner, @Table, @Column, ... (null = any)
    bool ColumnsManaged(List<Tok> st, Dictionary<string, object> prms, bool inProc)
    {
        var a = st.Skip(st.FindIndex(t => t.T.Equals("sp_columns_managed", StringComparison.OrdinalIgnoreCase)) + 1)
            .Where(t => !t.Is(",")).Select(t => TSql.Emit(new[] { t })).Concat(Enumerable.Repeat("NULL", 4)).ToList();
        static string Filtro(string col, string v) => $"({col} = {v} OR {v} IS NULL)";
        return Sqlite(TSql.Tokenize("SELECT TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION, IS_NULLABLE, DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS WHERE "
            + $"{Filtro("TABLE_CATALOG", a[0])} AND {Filtro("TABLE_SCHEMA", a[1])} AND {Filtro("TABLE_NAME", a[2])} AND {Filtro("COLUMN_NAME", a[3])} ORDER BY TABLE_NAME, ORDINAL_POSITION"),
            prms, inProc, "SELECT");
    }
    static ColType Named(ColType c, string n) { c.Name = n; return c; }

    // ---------- SQLite helpers ----------
    static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    List<object[]> Query(string sql, params object[] args)
    {
        if (raw.sqlite3_prepare_v2(conn.Handle, sql, out sqlite3_stmt stmt) != raw.SQLITE_OK)
            throw new Exception(raw.sqlite3_errmsg(conn.Handle).utf8_to_string());
        using (stmt)
        {
            for (int i = 0; i < args.Length; i++) BindValue(stmt, i + 1, args[i]);
            var rows = new List<object[]>(); int n = raw.sqlite3_column_count(stmt), rc;
            while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW) rows.Add(ReadRow(stmt, n));
            if (rc != raw.SQLITE_DONE) throw new Exception(raw.sqlite3_errmsg(conn.Handle).utf8_to_string());
            return rows;
        }
    }

    bool RawOk(string sql, bool inProc) => raw.sqlite3_exec(conn.Handle, sql) == raw.SQLITE_OK || FailDb(inProc);

    void EnsureSchema()
    {
        long version = (long)Query("PRAGMA schema_version")[0][0];
        if (schema != null && version == schemaVersion) return;
        schema = new(StringComparer.OrdinalIgnoreCase); schemaVersion = version;
        foreach (var r in Query("SELECT p.name, p.type FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'"))
        {
            var c = FromDecl(((string)r[1]).ToLowerInvariant());
            string kind = c == null ? "?" : c.Ty switch { Ty.NVarChar => "T", Ty.DateTime => "D", Ty.Decimal => "N", _ => c.Ty.ToString() };
            int sc = c?.Ty == Ty.Decimal ? c.Scale : 0;
            if (schema.TryGetValue((string)r[0], out var e)) { if (e.kind != kind) kind = "?"; sc = Math.Max(sc, e.scale); }
            schema[(string)r[0]] = (kind, sc);
        }
    }

    void RefreshSysDatabases()
    {
        raw.sqlite3_exec(conn.Handle, "DELETE FROM temp.sysdatabases");
        long id = 1;
        foreach (var c in srv.Catalogs()) { Query("INSERT INTO temp.sysdatabases VALUES (?, ?, ?)", c, id, id); id++; }
    }

    // Date columns keep one canonical text form, whatever form a writer used.
    void DateTriggers(string table)
    {
        foreach (var c in Query("SELECT name, type FROM pragma_table_info(?)", table))
        {
            if (FromDecl(((string)c[1]).ToLowerInvariant())?.Ty != Ty.DateTime) continue;
            string col = Q((string)c[0]), body = $"WHEN typeof(NEW.{col}) = 'text' BEGIN UPDATE {Q(table)} SET {col} = tds_date(NEW.{col}) WHERE rowid = NEW.rowid AND {col} IS NOT tds_date(NEW.{col}); END";
            Query($"CREATE TRIGGER IF NOT EXISTS {Q("tds_i_" + table + "_" + c[0])} AFTER INSERT ON {Q(table)} {body}");
            Query($"CREATE TRIGGER IF NOT EXISTS {Q("tds_u_" + table + "_" + c[0])} AFTER UPDATE OF {col} ON {Q(table)} {body}");
        }
    }

    static string Bind(sqlite3_stmt stmt, Dictionary<string, object> prms)
    {
        int pc = raw.sqlite3_bind_parameter_count(stmt);
        for (int i = 1; i <= pc; i++)
        {
            string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string() ?? "?";
            if (prms == null || !prms.TryGetValue(name, out var v)) return name;
            BindValue(stmt, i, v);
        }
        return null;
    }

    static void BindValue(sqlite3_stmt s, int i, object v)
    {
        switch (v)
        {
            case null or DBNull: raw.sqlite3_bind_null(s, i); break;
            case long or int or short or byte: raw.sqlite3_bind_int64(s, i, Convert.ToInt64(v)); break;
            case bool b: raw.sqlite3_bind_int64(s, i, b ? 1 : 0); break;
            case double or float: raw.sqlite3_bind_double(s, i, Convert.ToDouble(v)); break;
            // Decimals travel as doubles, so values past about fifteen significant digits lose
            // precision, unlike SQL Server's exact decimal storage.
            case decimal m: raw.sqlite3_bind_double(s, i, (double)m); break;
            case DateTime d: raw.sqlite3_bind_text(s, i, TSql.Fmt(d)); break;
            case byte[] b: raw.sqlite3_bind_blob(s, i, b); break;
            default: raw.sqlite3_bind_text(s, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
        }
    }

    static object[] ReadRow(sqlite3_stmt s, int n)
    {
        var r = new object[n];
        for (int i = 0; i < n; i++)
            r[i] = raw.sqlite3_column_type(s, i) switch
            {
                raw.SQLITE_INTEGER => raw.sqlite3_column_int64(s, i),
                raw.SQLITE_FLOAT => raw.sqlite3_column_double(s, i),
                raw.SQLITE_TEXT => raw.sqlite3_column_text(s, i).utf8_to_string(),
                raw.SQLITE_BLOB => raw.sqlite3_column_blob(s, i).ToArray(),
                _ => null
            };
        return r;
    }

    // ---------- result column types ----------
    List<ColType> Columns(sqlite3_stmt stmt, int n, List<object[]> rows, List<List<Tok>> items)
    {
        bool mapped = items != null && items.Count == n && !items.Any(it => it.Count == 0 || it[^1].T == "*");
        var cols = new List<ColType>();
        for (int i = 0; i < n; i++)
        {
            string name = raw.sqlite3_column_name(stmt, i).utf8_to_string() ?? "";
            string decl = raw.sqlite3_column_decltype(stmt, i).utf8_to_string()?.ToLowerInvariant();
            var item = mapped ? items[i] : null;
            if (string.IsNullOrEmpty(decl) && item != null && !HasAlias(item) && !(item.Count == 1 && item[0].Ident)
                && !(item.Count == 3 && item[1].Is(".") && item[2].Ident)) name = "";
            var c = FromDecl(decl) ?? FromValues(rows, i, Hint(item));
            if (!Fit(c, rows, i) && !(c.Ty == Ty.Int && Fit(c = ColType.Of(Ty.Int, 8), rows, i)))
                Fit(c = ColType.Of(Ty.NVarChar, 8000), rows, i);
            c.Name = name; cols.Add(c);
        }
        return cols;
    }

    static bool HasAlias(List<Tok> it)
    {
        int n = it.Count; if (n < 2 || !it[n - 1].Ident || it[n - 1].Is("END")) return false;
        var p = it[n - 2]; return p.Is("AS") || p.Is(")") || p.K is K.Str or K.Num or K.Quoted || (p.K == K.Word);
    }

    int? Hint(List<Tok> it)
    {
        if (it == null || it.Count == 0 || it[0].Is("COUNT")) return null;
        for (int j = 0; j + 2 < it.Count; j++)
            if (it[j].Is("tds_convert") && it[j + 2].K == K.Str)
            {
                var c = FromDecl(it[j + 2].T.ToLowerInvariant());
                return c?.Ty == Ty.Decimal ? c.Scale : null;
            }
        int? sc = null;
        foreach (var t in it)
            if (t.Ident && schema.TryGetValue(t.T, out var v) && v.kind == "N") sc = Math.Max(sc ?? 0, v.scale);
        return sc;
    }

    static ColType FromDecl(string decl)
    {
        if (string.IsNullOrEmpty(decl)) return null;
        int p = decl.IndexOf('(');
        string b = (p < 0 ? decl : decl[..p]).Trim(), arg = p < 0 ? null : decl[(p + 1)..].TrimEnd(')', ' ');
        int.TryParse(arg, out int len);
        if (b.Contains("char") || b is "text" or "ntext" or "xml" or "sysname" or "uniqueidentifier" or "time")
            return ColType.Of(Ty.NVarChar, b is "text" or "ntext" or "xml" || len < 0 ? -1 : len > 0 && len <= 4000 ? len * 2 : 8000);
        if (b.Contains("binary") || b is "image" or "blob") return ColType.Of(Ty.VarBinary, len > 0 && len <= 8000 ? len : -1);
        if (b == "bit") return ColType.Of(Ty.Bit);
        if (b == "bigint") return ColType.Of(Ty.Int, 8);
        if (b is "int" or "integer" or "smallint" or "tinyint") return ColType.Of(Ty.Int, 4);
        if (b is "decimal" or "numeric")
        {
            var ps = (arg ?? "18,0").Split(',');
            byte prec = byte.TryParse(ps[0], out var x) ? x : (byte)18, sc = ps.Length > 1 && byte.TryParse(ps[1], out var y) ? y : (byte)0;
            return ColType.Of(Ty.Decimal, 0, prec, sc);
        }
        if (b == "money") return ColType.Of(Ty.Decimal, 0, 19, 4);
        if (b == "smallmoney") return ColType.Of(Ty.Decimal, 0, 10, 4);
        if (b is "float" or "real" or "double") return ColType.Of(Ty.Float);
        // Every type whose name contains date, such as date, datetime2, smalldatetime or
        // datetimeoffset, is reported as datetime.
        if (b.Contains("date")) return ColType.Of(Ty.DateTime);
        return null;
    }

    static ColType FromValues(List<object[]> rows, int i, int? scale)
    {
        bool s = false, d = false, l = false, blob = false, dates = true, small = true;
        foreach (var r in rows)
            switch (r[i])
            {
                case string x: s = true; dates &= TSql.IsCanon(x); break;
                case long x: l = true; small &= x is >= int.MinValue and <= int.MaxValue; break;
                case double: d = true; break;
                case byte[]: blob = true; break;
            }
        if (blob) return ColType.Of(Ty.VarBinary, -1);
        if (s) return !d && !l && dates ? ColType.Of(Ty.DateTime) : ColType.Of(Ty.NVarChar, 8000);
        if (scale != null) return ColType.Of(Ty.Decimal, 0, 38, (byte)scale);
        if (d) return ColType.Of(Ty.Float);
        return ColType.Of(Ty.Int, small ? 4 : 8);
    }

    // Converts column i of every row to the .NET value of the chosen type; false when one does not fit.
    static bool Fit(ColType c, List<object[]> rows, int i)
    {
        var conv = new object[rows.Count];
        try
        {
            for (int r = 0; r < rows.Count; r++) conv[r] = Conv(c, rows[r][i]);
        }
        catch (Exception) { return false; }
        for (int r = 0; r < rows.Count; r++) rows[r][i] = conv[r];
        if (c.Ty == Ty.NVarChar && c.Size > 0)
        {
            int max = conv.Select(v => (v as string)?.Length ?? 0).DefaultIfEmpty(0).Max() * 2;
            if (max > c.Size) c.Size = max <= 8000 ? 8000 : -1;
        }
        if (c.Ty == Ty.VarBinary && c.Size > 0 && conv.Any(v => v is byte[] b && b.Length > c.Size)) c.Size = -1;
        return true;
    }

    static object Conv(ColType c, object v)
    {
        if (v == null) return null;
        var inv = CultureInfo.InvariantCulture;
        switch (c.Ty)
        {
            case Ty.Int:
                long l = v switch { long x => x, double x => checked((long)x), string x => long.Parse(x.Trim(), inv), _ => throw new FormatException() };
                if (c.Size == 4 && l is < int.MinValue or > int.MaxValue) throw new OverflowException();
                return l;
            case Ty.Bit:
                return v switch
                {
                    long x => x != 0, double x => x != 0,
                    string x => x.Trim() is "1" || x.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? true
                        : x.Trim() is "0" || x.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) ? false : throw new FormatException(),
                    _ => throw new FormatException()
                };
            case Ty.Float: return v switch { long x => (double)x, double x => x, string x => double.Parse(x, NumberStyles.Float, inv), _ => throw new FormatException() };
            case Ty.Decimal: return v switch { long x => (decimal)x, double x => (decimal)x, string x => decimal.Parse(x, NumberStyles.Float, inv), _ => throw new FormatException() };
            case Ty.DateTime: return v is string ds ? TSql.ParseDate(ds) ?? throw new FormatException() : throw new FormatException();
            case Ty.VarBinary: return v as byte[] ?? throw new FormatException();
            default: return TSql.AsText(v);
        }
    }

    // ---------- errors ----------
    bool Fail(int number, string msg, bool inProc, int cls = 16)
    {
        Errors.Add($"Msg {number}: {msg}");
        o.Message(true, number, cls, msg, srv.Name);
        o.Done((byte)(inProc ? 0xFF : 0xFD), inProc ? 0x03 : 0x02, 0, 0);
        return false;
    }

    bool FailDb(bool inProc)
    {
        var db = conn.Handle;
        int ext = raw.sqlite3_extended_errcode(db);
        string m = raw.sqlite3_errmsg(db).utf8_to_string() ?? "";
        string After(string prefix) => m[(m.IndexOf(prefix) + prefix.Length)..].Trim();
        string Table(string what) => what.Split('.')[0];
        string Col(string what) => what.Split('.').Last();
        if (m.StartsWith("#")) { var x = m.Split('#', 3); return Fail(int.Parse(x[1]), x[2], inProc); }
        if (m.StartsWith("no such table:")) return Fail(208, $"Invalid object name '{Col(After(":"))}'.", inProc);
        if (m.StartsWith("no such column:")) return Fail(207, $"Invalid column name '{Col(After(":"))}'.", inProc);
        if (m.Contains("has no column named")) return Fail(207, $"Invalid column name '{After("has no column named")}'.", inProc);
        if (ext is 1555 or 2067)
        {
            string t = Table(After(":").Split(',')[0]);
            // Both primary key and unique violations give error 2627 with a constraint name built
            // as PK_ plus the table, whereas SQL Server reports the actual constraint name.
            return Fail(2627, $"Violation of PRIMARY KEY constraint 'PK_{t}'. Cannot insert duplicate key in object 'dbo.{t}'.", inProc, 14);
        }
        if (ext == 1299)
        {
            string w = After(":");
            return Fail(515, $"Cannot insert the value NULL into column '{Col(w)}', table '{catalog}.dbo.{Table(w)}'; column does not allow nulls. INSERT fails.", inProc);
        }
        if (m.StartsWith("table ") && m.EndsWith("already exists"))
            return Fail(2714, $"There is already an object named '{m[6..^15].Trim('"', ' ')}' in the database.", inProc);
        if (m.StartsWith("no such function:")) return Fail(195, $"'{After(":")}' is not a recognized built-in function name.", inProc, 15);
        if (m.Contains("syntax error") || m.Contains("incomplete input") || m.Contains("unrecognized token"))
        {
            int q = m.IndexOf("near \""); string near = q < 0 ? "" : m[(q + 6)..m.LastIndexOf('"')];
            return Fail(102, $"Incorrect syntax near '{near}'.", inProc, 15);
        }
        if ((ext & 0xFF) is 5 or 6) return Fail(1222, "Lock request time out period exceeded.", inProc);
        return Fail(50000, m, inProc);
    }
}
