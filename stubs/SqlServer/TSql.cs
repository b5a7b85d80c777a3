// Stand-in for Microsoft SQL Server for this project's tests and runs:
// T-SQL tokenizer, statement splitter and the few rewrites that SQLite reads differently.
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum K { Word, Quoted, Str, Num, Param, Op }

sealed class Tok
{
    public K K; public string T; public bool Sp;
    public Tok(K k, string t, bool sp = true) { K = k; T = t; Sp = sp; }
    public string Up => T.ToUpperInvariant();
    public bool Is(string w) => (K == K.Word || K == K.Op) && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
    public bool Ident => K == K.Word || K == K.Quoted;
}

static class TSql
{
    // ---------- tokenizer (string literals, comments and [brackets] kept whole) ----------
    public static List<Tok> Tokenize(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length; bool sp = false;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { sp = true; i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; sp = true; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; sp = true; continue; }
            int st = i; K k; string t;
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; st = i; }
            if (c == '\'' || c == '"' || c == '[')
            {
                char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                while (i < n)
                {
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                k = c == '\'' ? K.Str : K.Quoted; t = sb.ToString();
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#')) i++;
                k = K.Word; t = s[st..i];
            }
            else if (c == '@')
            {
                i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                k = K.Param; t = s[st..i];
            }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                    k = K.Num; t = "X'" + s[(st + 2)..i] + "'";
                }
                else
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    k = K.Num; t = s[st..i];
                }
            }
            else
            {
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||") { t = two; i += 2; }
                else { t = c.ToString(); i++; }
                k = K.Op;
            }
            r.Add(new Tok(k, t, sp)); sp = false;
        }
        return r;
    }

    public static string Emit(IEnumerable<Tok> toks)
    {
        var sb = new StringBuilder();
        foreach (var t in toks)
        {
            if (sb.Length > 0 && t.Sp) sb.Append(' ');
            sb.Append(t.K switch
            {
                K.Quoted => "\"" + t.T.Replace("\"", "\"\"") + "\"",
                K.Str => "'" + t.T.Replace("'", "''") + "'",
                _ => t.T
            });
        }
        return sb.ToString();
    }

    // ---------- statement splitter: ';' and T-SQL statements written one after the other ----------
    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "EXEC", "EXECUTE", "USE", "SET", "BEGIN",
      "COMMIT", "ROLLBACK", "TRUNCATE", "DECLARE", "PRINT", "SAVE" };

    public static List<List<Tok>> Split(List<Tok> toks)
    {
        var res = new List<List<Tok>>(); var cur = new List<Tok>(); int depth = 0; string first = null; Tok prev = null; bool src = false;
        void Flush() { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); first = null; prev = null; src = false; }
        foreach (var t in toks)
        {
            if (t.K == K.Op && t.T == ";" && depth == 0) { Flush(); continue; }
            if (t.K == K.Op && t.T == "(") depth++;
            if (t.K == K.Op && t.T == ")") depth--;
            if (depth == 0 && t.K == K.Word && first != null && Starters.Contains(t.T))
            {
                string w = t.Up; bool split = true;
                if (prev != null && prev.Is("ON") && w is "DELETE" or "UPDATE") split = false;
                else if (first is "ALTER" or "WITH") split = false;
                else if (w == "SET" && first == "UPDATE") split = false;
                else if (w == "SELECT" && prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) split = false;
                else if (w == "SELECT" && first == "CREATE") split = false;
                else if (w == "SELECT" && first == "INSERT" && !src) { split = false; src = true; }
                if (split) Flush();
            }
            if (first == "INSERT" && depth == 0 && t.Is("VALUES")) src = true;
            cur.Add(t); first ??= t.K == K.Word ? t.Up : "?"; prev = t;
        }
        Flush();
        return res;
    }

    // ---------- dates: one canonical text form ----------
    public const string Canon = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly string[] DateForms = {
        "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
        "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "d/M/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm", "d/M/yyyy H.mm.ss",
        "yyyy/M/d", "yyyy/M/d H:mm:ss", "yyyy.M.d", "d.M.yyyy", "d-M-yyyy", "d-M-yyyy H:mm:ss", "yyyyMMdd" };
    static readonly string[] UsForms = { "M/d/yyyy", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt" };

    public static DateTime? ParseDate(string s, bool us = false)
    {
        s = s?.Trim(); if (string.IsNullOrEmpty(s)) return null;
        if (us && DateTime.TryParseExact(s, UsForms, CultureInfo.InvariantCulture, DateTimeStyles.None, out var u)) return u;
        if (DateTime.TryParseExact(s, DateForms, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)) return d;
        return null;
    }
    public static bool IsCanon(string s) => s.Length == 23 && s[4] == '-' && s[10] == ' ' && ParseDate(s) != null;
    public static bool LooksDate(string s) => s.Length >= 8 && s.IndexOfAny(new[] { '/', '-', '.' }) > 0 && ParseDate(s) != null;
    public static string Fmt(DateTime d) => d.ToString(Canon, CultureInfo.InvariantCulture);

    // ---------- functions registered on every catalog connection ----------
    public static bool Null(object x) => x is null || x is DBNull;
    public static string AsText(object x) => x switch
    {
        null or DBNull => null,
        double d => d.ToString("R", CultureInfo.InvariantCulture),
        byte[] b => Convert.ToHexString(b),
        _ => Convert.ToString(x, CultureInfo.InvariantCulture)
    };
    public static DateTime DateOf(object x) => ParseDate(AsText(x)) ?? throw new Exception("#241#Conversion failed when converting date and/or time from character string.");

    public static object Convert_(string type, object x, object style)
    {
        if (Null(x)) return null;
        string t = type.ToLowerInvariant().Replace(" ", ""); int p = t.IndexOf('(');
        string b = p < 0 ? t : t[..p]; string arg = p < 0 ? null : t[(p + 1)..].TrimEnd(')');
        int st = Null(style) ? 0 : Convert.ToInt32(style);
        switch (b)
        {
            case "datetime" or "smalldatetime" or "datetime2" or "date":
                DateTime d = x is string s ? ParseDate(s, st == 101) ?? DateOf(s) : DateOf(x);
                return Fmt(b == "date" ? d.Date : d);
            // All four integer types come back as a 64-bit long with no range check, so a value
            // beyond the target type passes here, unlike SQL Server, which raises an arithmetic
            // overflow error (for example 300 converted to tinyint).
            case "int" or "bigint" or "smallint" or "tinyint":
                if (x is long) return x;
                if (x is double dd) return (long)Math.Truncate(dd);
                if (long.TryParse(AsText(x).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long l)) return l;
                throw new Exception($"#245#Conversion failed when converting the nvarchar value '{AsText(x)}' to data type {b}.");
            case "bit":
                // Any string other than "true" or "1" gives 0 in this stub, where SQL Server
                // raises a conversion error for text such as 'abc'.
                if (x is string bs) return bs.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || bs.Trim() == "1" ? 1L : 0L;
                return Convert.ToDouble(x) != 0 ? 1L : 0L;
            case "decimal" or "numeric" or "money" or "smallmoney" or "float" or "real":
                if (x is long or double) return b is "float" or "real" ? Convert.ToDouble(x) : Round(Convert.ToDouble(x), arg);
                if (double.TryParse(AsText(x).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double v)) return Round(v, arg);
                throw new Exception($"#8114#Error converting data type nvarchar to {b}.");
            case "nvarchar" or "varchar" or "char" or "nchar" or "text" or "ntext":
                // With no style, date text converts to the canonical form, while SQL Server's
                // default style 0 gives the month-name form; an unknown style falls back to
                // canonical text here instead of the error SQL Server raises.
                string r = x is string xs && st != 0 && IsCanon(xs) ? DateStyle(DateTime.Parse(xs, CultureInfo.InvariantCulture), st) : AsText(x);
                // A type with no length, such as plain nvarchar, is not cut here, whereas SQL
                // Server's CAST and CONVERT default that length to 30 characters.
                return int.TryParse(arg, out int len) && len > 0 && r.Length > len ? r[..len] : r;
            default: return x;
        }
    }
    static double Round(double v, string arg)
    {
        // Rounding happens only when both precision and scale are given, so decimal(10) or plain
        // decimal keeps its fraction, unlike SQL Server's default scale of 0. Math.Round also
        // rounds half to even (2.5 gives 2), while SQL Server rounds half away from zero (3).
        var parts = arg?.Split(','); return parts?.Length == 2 && int.TryParse(parts[1], out int sc) ? Math.Round(v, sc) : v;
    }
    static string DateStyle(DateTime d, int st) => d.ToString(st switch
    {
        1 => "MM/dd/yy", 3 => "dd/MM/yy", 101 => "MM/dd/yyyy", 102 => "yyyy.MM.dd", 103 => "dd/MM/yyyy", 104 => "dd.MM.yyyy",
        105 => "dd-MM-yyyy", 108 => "HH:mm:ss", 112 => "yyyyMMdd", 120 => "yyyy-MM-dd HH:mm:ss", 23 => "yyyy-MM-dd", _ => Canon
    }, CultureInfo.InvariantCulture);

    // Value written to a date column: any date text becomes the canonical form.
    public static object NormDate(object x) => x is string s && ParseDate(s) is DateTime d ? Fmt(d) : x;
}

// Rewrites one T-SQL statement into SQLite's dialect. Column kinds (T text, D date, N decimal, ...) come from the catalog.
sealed class Rewriter
{
    readonly Func<string, string> kind; readonly Func<string, int> scale; readonly int trancount;
    List<Tok> L;
    public bool UsesSysDatabases; public string CreatedTable;
    public Rewriter(Func<string, string> kindOf, Func<string, int> scaleOf, int tran) { kind = kindOf; scale = scaleOf; trancount = tran; }

    string KindAt(int i)
    {
        if (i < 0 || i >= L.Count || !L[i].Ident) return null;
        if (i + 2 < L.Count && L[i + 1].Is(".") && L[i + 2].Ident) return KindAt(i + 2);
        return kind(L[i].T);
    }
    bool Op(int i, string o) => i >= 0 && i < L.Count && L[i].K == K.Op && L[i].T == o;
    bool W(int i, string w) => i >= 0 && i < L.Count && L[i].K == K.Word && L[i].Is(w);
    int Match(int open)
    {
        int d = 0;
        for (int i = open; i < L.Count; i++) { if (Op(i, "(")) d++; else if (Op(i, ")") && --d == 0) return i; }
        return L.Count - 1;
    }
    int MatchBack(int close)
    {
        int d = 0;
        for (int i = close; i >= 0; i--) { if (Op(i, ")")) d++; else if (Op(i, "(") && --d == 0) return i; }
        return 0;
    }

    public List<Tok> Rewrite(List<Tok> toks)
    {
        L = new List<Tok>(toks);
        Names(); Functions(); Top(); if ((W(0, "CREATE") || W(0, "ALTER")) && W(1, "TABLE")) Table(); Dates();
        for (int pass = 0; pass < 3 && Plus(); pass++) { }
        return L;
    }

    void Names()
    {
        for (int i = 0; i < L.Count; i++)
        {
            var t = L[i];
            if (t.Ident && Op(i + 1, ".") && (t.T.Equals("dbo", StringComparison.OrdinalIgnoreCase))) { L.RemoveRange(i, 2); L[i].Sp = t.Sp; i--; continue; }
            if (t.Ident && Op(i + 1, ".") && Op(i + 2, ".")) { L.RemoveRange(i, 3); L[i].Sp = t.Sp; i--; continue; }
            if (t.Ident && Op(i + 1, ".") && i + 3 < L.Count && L[i + 2].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && Op(i + 3, "."))
            { L.RemoveRange(i, 4); L[i].Sp = t.Sp; i--; continue; }
            if (W(i, "sys") && Op(i + 1, ".") && W(i + 2, "databases")) { L.RemoveRange(i + 1, 2); t.T = "sysdatabases"; }
            if (W(i, "INFORMATION_SCHEMA") && Op(i + 1, ".") && i + 2 < L.Count && L[i + 2].Ident)
            { t.T = "information_schema_" + L[i + 2].T.ToLowerInvariant(); L.RemoveRange(i + 1, 2); }
            if (W(i, "sysdatabases")) UsesSysDatabases = true;
        }
    }

    void Functions()
    {
        if (W(0, "TRUNCATE") && W(1, "TABLE")) { L[0].T = "DELETE"; L[1].T = "FROM"; }
        for (int i = 0; i < L.Count; i++)
        {
            var t = L[i];
            if (t.K == K.Param && t.Up == "@@IDENTITY") { t.K = K.Word; t.T = "last_insert_rowid()"; }
            else if (t.K == K.Param && t.Up == "@@TRANCOUNT") { t.K = K.Num; t.T = trancount.ToString(); }
            if (t.K != K.Word || !Op(i + 1, "(")) continue;
            switch (t.Up)
            {
                case "ISNULL": t.T = "IFNULL"; break;
                case "LEFT": t.T = "tds_left"; break;
                case "RIGHT": t.T = "tds_right"; break;
                case "SCOPE_IDENTITY": t.T = "last_insert_rowid"; break;
                case "DAY" or "MONTH" or "YEAR":
                    {
                        // DAY(x) = '12': SQL Server turns the string into the int, SQLite would compare int with text
                        int c = Match(i + 1);
                        if (c + 2 < L.Count && L[c + 1].K == K.Op && L[c + 1].T is "=" or "<>" or "<" or ">" or "<=" or ">="
                            && L[c + 2].K == K.Str && long.TryParse(L[c + 2].T.Trim(), out long n))
                            L[c + 2] = new Tok(K.Num, n.ToString(), L[c + 2].Sp);
                        break;
                    }
                case "CONVERT":
                    {
                        int j = i + 2, d = 0; var ty = new StringBuilder();
                        for (; j < L.Count && !(d == 0 && Op(j, ",")); j++)
                        { if (Op(j, "(")) d++; if (Op(j, ")")) d--; ty.Append(L[j].T); }
                        if (j >= L.Count) break;
                        L.RemoveRange(i + 2, j - i - 2); L.Insert(i + 2, new Tok(K.Str, ty.ToString(), false));
                        t.T = "tds_convert"; break;
                    }
                case "CAST":
                    {
                        int close = Match(i + 1), asAt = -1, d = 0;
                        for (int j = i + 1; j < close; j++) { if (Op(j, "(")) d++; if (Op(j, ")")) d--; if (d == 1 && W(j, "AS")) asAt = j; }
                        if (asAt < 0) break;
                        string ty = string.Concat(L.GetRange(asAt + 1, close - asAt - 1).Select(x => x.T));
                        L.RemoveRange(asAt, close - asAt);
                        L.InsertRange(i + 2, new[] { new Tok(K.Str, ty, false), new Tok(K.Op, ",", false) });
                        t.T = "tds_convert"; break;
                    }
            }
        }
    }

    // SELECT [DISTINCT] TOP n ... -> ... LIMIT n at the end of that SELECT
    void Top()
    {
        for (int i = 0; i < L.Count; i++)
        {
            if (!W(i, "TOP") || !(W(i - 1, "SELECT") || W(i - 1, "DISTINCT") || W(i - 1, "ALL"))) continue;
            int end = i + 1; string n;
            if (Op(end, "(")) { int c = Match(end); n = Emit(end + 1, c); end = c + 1; }
            else { n = L[end].T; end++; }
            // TOP n PERCENT is removed with no LIMIT added, so every row comes back, and WITH TIES
            // is dropped below, so no tied rows are added; SQL Server honours both.
            bool percent = W(end, "PERCENT"); if (percent) end++;
            if (W(end, "WITH") && W(end + 1, "TIES")) end += 2;
            L.RemoveRange(i, end - i);
            if (percent) continue;
            int d = 0, k = i;
            for (; k < L.Count; k++) { if (Op(k, "(")) d++; else if (Op(k, ")") && --d < 0) break; }
            L.InsertRange(k, new[] { new Tok(K.Word, "LIMIT"), new Tok(K.Num, n) });
        }
    }
    string Emit(int from, int to) => TSql.Emit(L.GetRange(from, to - from));

    // CREATE/ALTER TABLE: IDENTITY, (max), text collation, SQL Server-only clauses
    void Table()
    {
        CreatedTable = L.Count > 2 ? L[2].T : null;
        for (int i = 1; i + 1 < L.Count; i++)
        {
            if (W(i, "max") && Op(i - 1, "(") && Op(i + 1, ")")) L[i] = new Tok(K.Num, "-1", false);
            if (L[i].K == K.Quoted && L[i - 1].Ident && (Op(i - 2, "(") || Op(i - 2, ","))) L[i].K = K.Word;   // [Col] [int]
        }
        for (int i = 0; i < L.Count; i++)
        {
            if (W(i, "CLUSTERED") || W(i, "NONCLUSTERED")) { L.RemoveAt(i--); continue; }
            if (W(i, "WITH") && Op(i + 1, "(") && CreatedTable != null) { L.RemoveRange(i, Match(i + 1) - i + 1); i--; continue; }
            if ((W(i, "ON") || W(i, "TEXTIMAGE_ON")) && i + 1 < L.Count && L[i + 1].T.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)) { L.RemoveRange(i, 2); i--; continue; }
            if (W(i, "COLLATE") && i + 1 < L.Count) { L.RemoveRange(i, 2); i--; continue; }
            if (W(i, "IDENTITY"))
            {
                // An IDENTITY seed and increment are discarded and AUTOINCREMENT is added, so
                // numbering starts at 1 and steps by 1 whatever IDENTITY(100, 5) asked for, unlike
                // SQL Server.
                int e = Op(i + 1, "(") ? Match(i + 1) + 1 : i + 1; L.RemoveRange(i, e - i);
                int ty = i - 1; if (Op(ty, ")")) { int o = MatchBack(ty); L.RemoveRange(o, ty - o + 1); ty = o - 1; }
                if (ty >= 0) L[ty].T = "INTEGER";
                int d = 0;
                for (int j = i; j < L.Count; j++)
                {
                    if (Op(j, "(")) d++; else if (Op(j, ")") && --d < 0) break;
                    if (d == 0 && Op(j, ",")) break;
                    if (W(j, "KEY") && W(j - 1, "PRIMARY"))
                    { int at = W(j + 1, "ASC") || W(j + 1, "DESC") ? j + 2 : j + 1; L.Insert(at, new Tok(K.Word, "AUTOINCREMENT")); break; }
                }
                i--; continue;
            }
            if (L[i].K == K.Word && L[i].Up is "NVARCHAR" or "VARCHAR" or "NCHAR" or "CHAR" or "NTEXT" or "TEXT" && i > 0 && L[i - 1].Ident
                && (Op(i - 2, "(") || Op(i - 2, ",") || W(i - 2, "ADD") || W(i - 2, "COLUMN")))
            {
                int at = Op(i + 1, "(") ? Match(i + 1) + 1 : i + 1;
                L.InsertRange(at, new[] { new Tok(K.Word, "COLLATE"), new Tok(K.Word, "SQLCI") });
                i = at + 1;
            }
        }
    }

    // Date strings compared with date columns take the canonical form.
    void Dates()
    {
        static bool Cmp(Tok t) => t.K == K.Op && t.T is "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=";
        for (int i = 0; i < L.Count; i++)
        {
            if (L[i].K != K.Str || !TSql.LooksDate(L[i].T)) continue;
            bool date = (i >= 2 && Cmp(L[i - 1]) && KindAt(i - 2) == "D")
                || (i + 2 < L.Count && Cmp(L[i + 1]) && KindAt(i + 2) == "D")
                || (W(i - 1, "BETWEEN") && KindAt(i - 2) == "D")
                || (W(i - 1, "AND") && i >= 4 && L[i - 2].K == K.Str && W(i - 3, "BETWEEN") && KindAt(i - 4) == "D");
            if (date) L[i].T = TSql.Fmt(TSql.ParseDate(L[i].T).Value);
        }
    }

    // '+' between strings -> '||' (string literal, text column, or a function giving text)
    bool Plus()
    {
        bool changed = false;
        for (int i = 1; i < L.Count - 1; i++)
            if (Op(i, "+") && (StrLeft(i - 1) || StrRight(i + 1))) { L[i].T = "||"; changed = true; }
        return changed;
    }
    bool StrLeft(int j)
    {
        var t = L[j];
        if (t.K == K.Str) return true;
        if (t.Ident) return kind(t.T) == "T";
        if (!Op(j, ")")) return false;
        int o = MatchBack(j);
        return o > 0 && L[o - 1].K == K.Word ? StrFunc(o - 1) : L.GetRange(o, j - o).Any(x => x.K == K.Op && x.T == "||");
    }
    bool StrRight(int j)
    {
        var t = L[j];
        if (t.K == K.Str) return true;
        if (t.K == K.Word && Op(j + 1, "(")) return StrFunc(j);
        if (t.Ident) return KindAt(j) == "T";
        if (Op(j, "(")) return L.GetRange(j, Match(j) - j).Any(x => (x.K == K.Op && x.T == "||") || x.K == K.Str);
        return false;
    }
    bool StrFunc(int f)
    {
        string n = L[f].T.ToLowerInvariant();
        if (n is "tds_left" or "tds_right" or "substring" or "substr" or "ltrim" or "rtrim" or "trim" or "upper" or "lower" or "replace" or "space" or "replicate")
            return true;
        if (n == "tds_convert") return f + 2 < L.Count && L[f + 2].K == K.Str && L[f + 2].T.ToLowerInvariant().Contains("char");
        if (n is "ifnull" or "coalesce")
        {
            int close = Match(f + 1);
            for (int j = f + 2; j < close; j++) if (L[j].K == K.Str || (L[j].Ident && (Op(j - 1, "(") || Op(j - 1, ",")) && KindAt(j) == "T")) return true;
        }
        return false;
    }

    // Top-level select list of the statement, one token list per item (null when there is none).
    public List<List<Tok>> SelectItems()
    {
        int s = L.FindIndex(t => t.Is("SELECT")); if (s < 0) return null;
        int i = s + 1; if (W(i, "DISTINCT") || W(i, "ALL")) i++;
        var items = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
        for (; i < L.Count; i++)
        {
            if (Op(i, "(")) d++; else if (Op(i, ")")) d--;
            if (d == 0 && (W(i, "FROM") || W(i, "UNION") || W(i, "WHERE") || W(i, "ORDER") || W(i, "GROUP") || W(i, "LIMIT") || W(i, "INTO"))) break;
            if (d == 0 && Op(i, ",")) { items.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(L[i]);
        }
        items.Add(cur);
        return items;
    }
}
