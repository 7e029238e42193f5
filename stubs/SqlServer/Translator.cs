// Stands in for SQL Server's query compiler: rewrites one T-SQL statement (as tokens) into SQLite's dialect.
// Handled: [names], N'..', dbo./db.dbo./db..T names (other databases are ATTACHed), TOP n / TOP (n) [PERCENT],
// string '+', nested JOIN ... JOIN ... ON ... ON, WITH (NOLOCK), GETDATE/ISNULL/LEN/CHARINDEX/LEFT/RIGHT/CONVERT/
// CAST/STR/DATEPART/DATEADD/DATEDIFF/NEWID/ISNUMERIC..., SCOPE_IDENTITY()/@@IDENTITY/@@ROWCOUNT, #temp tables,
// INFORMATION_SCHEMA.TABLES/COLUMNS, sys.databases and sysdatabases, xml.value('xs:base64Binary(sql:variable("@v"))', ...) (base64 decoding),
// CREATE TABLE types (IDENTITY, bit, case-insensitive text).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Rewrites one tokenized T-SQL statement into SQLite text and drops what SQLite has no
    /// counterpart for. Table hints such as NOLOCK and OPTION (...) query hints are removed rather
    /// than changing locking or plans as they do in SQL Server. TOP n PERCENT is removed with no
    /// LIMIT put in its place, so every row is returned where SQL Server returns only that share of
    /// the rows.
    /// </summary>
    public class Translator
    {
        readonly string _currentDb;
        public readonly HashSet<string> Databases = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public readonly HashSet<string> Vars = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public readonly HashSet<string> Sys = new HashSet<string>(StringComparer.OrdinalIgnoreCase);     // sys.* catalog views named

        public Translator(string currentDb) { _currentDb = currentDb; }

        public static string ParamName(string var) => var.StartsWith("@@") ? "@__" + var.Substring(2) : var;

        static readonly HashSet<string> ClauseEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR", "LIMIT", "SET", "VALUES", "SELECT", "WINDOW" };
        static readonly HashSet<string> JoinWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER" };
        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "PAGLOCK", "READUNCOMMITTED", "READCOMMITTED", "XLOCK", "NOWAIT", "SERIALIZABLE", "REPEATABLEREAD" };

        public string Translate(List<Tok> stmt)
        {
            if (stmt.Count > 1 && stmt[0].Is("CREATE") && stmt[1].Is("TABLE")) return CreateTable(stmt);
            // TRUNCATE TABLE becomes a plain DELETE, unlike SQL Server, where TRUNCATE also resets
            // the seed of an IDENTITY column.
            if (stmt.Count > 1 && stmt[0].Is("TRUNCATE") && stmt[1].Is("TABLE")) return "DELETE FROM " + Emit(stmt.Skip(2).ToList());
            if (stmt.Count > 1 && stmt[0].Is("DELETE") && !stmt[1].Is("FROM")) { var l = new List<Tok>(stmt); l.Insert(1, Tok.Word("FROM")); stmt = l; }
            return Emit(stmt);
        }

        // ---------------------------------------------------------------- list rewriting
        string Emit(List<Tok> toks)
        {
            toks = Rewrite(toks);
            var sb = new StringBuilder();
            foreach (var t in toks) { if (sb.Length > 0) sb.Append(' '); sb.Append(EmitTok(t)); }
            return sb.ToString();
        }

        List<Tok> Rewrite(List<Tok> toks)
        {
            toks = new List<Tok>(toks);
            // WITH (NOLOCK) and bare (NOLOCK) table hints
            for (int i = 0; i < toks.Count; i++)
            {
                if (toks[i].Kind == TK.Group && toks[i].Kids.Count > 0 && toks[i].Kids.All(k => k.IsOp(",") || (k.Kind == TK.Word && Hints.Contains(k.Text))))
                {
                    toks.RemoveAt(i);
                    if (i > 0 && toks[i - 1].Is("WITH")) toks.RemoveAt(--i);
                    i--;
                }
            }
            // OPTION (...) query hints: SQLite plans on its own
            int option = toks.FindIndex(t => t.Is("OPTION"));
            if (option >= 0 && option + 1 < toks.Count && toks[option + 1].Kind == TK.Group) toks.RemoveRange(option, 2);
            string limit = null;
            // TOP n / TOP (n) [PERCENT]
            for (int i = 0; i < toks.Count; i++)
            {
                if (!toks[i].Is("TOP") || i + 1 >= toks.Count) continue;
                var n = toks[i + 1]; int cnt = 2;
                bool percent = i + 2 < toks.Count && toks[i + 2].Is("PERCENT");
                if (percent) cnt++;
                if (!percent) limit = n.Kind == TK.Group ? EmitList(n.Kids) : EmitTok(n);
                toks.RemoveRange(i, cnt); i--;
            }
            // nested joins in a FROM clause
            int from = toks.FindIndex(t => t.Is("FROM"));
            if (from >= 0)
            {
                int end = from + 1;
                while (end < toks.Count && !(toks[end].Kind == TK.Word && ClauseEnd.Contains(toks[end].Text))) end++;
                var fromPart = toks.GetRange(from + 1, end - from - 1);
                if (NeedsNesting(fromPart))
                {
                    var text = JoinChains(fromPart);
                    toks.RemoveRange(from + 1, end - from - 1);
                    toks.Insert(from + 1, new Tok { Kind = TK.Op, Text = text });
                }
            }
            for (int i = 0; i + 1 < toks.Count; i++)
                if (toks[i].Is("COLLATE") && toks[i + 1].Kind == TK.Word)
                    toks[i + 1] = Tok.Word(toks[i + 1].Text.IndexOf("_CI", StringComparison.OrdinalIgnoreCase) >= 0 ? "TSQL" : "BINARY");
            toks = Functions(toks);
            toks = Plus(toks);
            if (limit != null) { toks.Add(Tok.Word("LIMIT")); toks.Add(new Tok { Kind = TK.Op, Text = limit }); }
            return toks;
        }

        string EmitList(List<Tok> toks) => Emit(toks);

        string EmitTok(Tok t)
        {
            switch (t.Kind)
            {
                case TK.Str: return "'" + t.Text.Replace("'", "''") + "'";
                case TK.Blob: return "X'" + (t.Text.Length % 2 == 1 ? "0" : "") + t.Text + "'";
                case TK.Var: Vars.Add(t.Text); return ParamName(t.Text);
                case TK.Group: return "(" + Emit(t.Kids) + ")";
                case TK.Case: return "CASE " + CaseBody(t.Kids) + " END";
                case TK.Word:
                    if (t.Text.StartsWith("#")) return "\"" + t.Text + "\"";
                    if (t.Text.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase)) { Sys.Add("databases"); return "temp.\"sys_sysdatabases\""; }
                    return t.Text;
                case TK.Name: return EmitName(t);
                default: return t.Text;
            }
        }

        string CaseBody(List<Tok> kids)
        {
            // segments between WHEN/THEN/ELSE are expressions of their own ('+' handling etc.)
            var sb = new StringBuilder(); var seg = new List<Tok>();
            Action flush = () => { if (seg.Count > 0) { sb.Append(Emit(seg)).Append(' '); seg.Clear(); } };
            foreach (var k in kids)
            {
                if (k.Is("WHEN") || k.Is("THEN") || k.Is("ELSE")) { flush(); sb.Append(k.Text.ToUpperInvariant()).Append(' '); }
                else seg.Add(k);
            }
            flush();
            return sb.ToString().Trim();
        }

        string EmitName(Tok t)
        {
            var parts = new List<string>(); var quoted = new List<bool>();
            bool hadSchema = false;
            for (int i = 0; i < t.Parts.Count; i++)
            {
                var p = t.Parts[i];
                bool last = i == t.Parts.Count - 1;
                if (p == null || (!last && p.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i <= 1)) { hadSchema = true; continue; }
                parts.Add(p); quoted.Add(t.Quoted[i]);
            }
            if (parts.Count == 2 && parts[0].Equals("sys", StringComparison.OrdinalIgnoreCase)) { Sys.Add(parts[1]); return "temp.\"sys_" + parts[1].ToLowerInvariant() + "\""; }
            if (parts.Count > 0 && parts[0].Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && parts.Count > 1)
                return "\"INFORMATION_SCHEMA_" + parts[1].ToUpperInvariant() + "\"" + string.Concat(parts.Skip(2).Select(p => "." + Q(p)));
            if (hadSchema && parts.Count >= 2 && t.Parts[0] != null && !t.Parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase))
            {
                // database.dbo.Table[.Column]
                if (parts[0].Equals(_currentDb, StringComparison.OrdinalIgnoreCase)) { parts.RemoveAt(0); quoted.RemoveAt(0); }
                else Databases.Add(parts[0]);
            }
            return string.Join(".", parts.Select((p, i) => p == "*" ? "*" : (quoted[i] || p.StartsWith("#") ? Q(p) : p)));
        }

        static string Q(string p) => "\"" + p.Replace("\"", "\"\"") + "\"";

        // ---------------------------------------------------------------- functions
        static readonly Dictionary<string, string> Renames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            {"GETDATE","tsql_getdate"}, {"GETUTCDATE","tsql_getutcdate"}, {"SYSDATETIME","tsql_getdate"}, {"CURRENT_TIMESTAMP","tsql_getdate"},
            {"ISNULL","ifnull"}, {"LEN","tsql_len"}, {"DATALENGTH","length"}, {"SUBSTRING","tsql_substring"}, {"CHARINDEX","tsql_charindex"},
            {"LEFT","tsql_left"}, {"RIGHT","tsql_right"}, {"STR","tsql_str"}, {"NEWID","tsql_newid"}, {"ISNUMERIC","tsql_isnumeric"},
            {"CEILING","tsql_ceiling"}, {"FLOOR","tsql_floor"}, {"STUFF","tsql_stuff"}, {"SPACE","tsql_space"}, {"REPLICATE","tsql_replicate"},
            {"POWER","tsql_power"}, {"SQRT","tsql_sqrt"}, {"YEAR","tsql_year"}, {"MONTH","tsql_month"}, {"DAY","tsql_day"}, {"ROUND","tsql_round"},
            {"PATINDEX","tsql_patindex"}, {"OBJECT_ID","tsql_object_id"}, {"DB_NAME","tsql_db_name"}, {"REVERSE","tsql_reverse"},
        };

        List<Tok> Functions(List<Tok> toks)
        {
            var r = new List<Tok>();
            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                var next = i + 1 < toks.Count ? toks[i + 1] : null;
                bool call = next != null && next.Kind == TK.Group;
                // xml.value('xs:base64Binary(sql:variable("@v"))', 'varbinary(max)'): the base64 decoding idiom of T-SQL
                bool method = t.IsOp(".") && next != null && next.Is("value") && i + 2 < toks.Count && toks[i + 2].Kind == TK.Group && r.Count > 0;
                bool nameMethod = t.Kind == TK.Name && call && t.Parts.Last().Equals("value", StringComparison.OrdinalIgnoreCase);
                if (method || nameMethod)
                {
                    var xp = System.Text.RegularExpressions.Regex.Match(SplitArgs((method ? toks[i + 2] : next).Kids)[0][0].Text ?? "", @"^\s*xs:base64Binary\(\s*sql:(?:variable|column)\(""(.*)""\)\s*\)\s*$");
                    // Any xml.value() query other than this one base64 idiom fails here with error
                    // 50000, whereas SQL Server evaluates general XQuery.
                    if (!xp.Success) throw new TsqlException(50000, "The stand-in runs xml.value() only for xs:base64Binary(sql:variable/sql:column).");
                    if (method) r.RemoveAt(r.Count - 1);
                    r.Add(new Tok { Kind = TK.Op, Text = "tsql_base64(" + Emit(Lexer.Tree(xp.Groups[1].Value)) + ")" });
                    i += method ? 2 : 1; continue;
                }
                if (t.Kind == TK.Word && call)
                {
                    string u = t.Text.ToUpperInvariant();
                    // SCOPE_IDENTITY() and IDENT_CURRENT(...) both become @@IDENTITY, and the
                    // table argument of IDENT_CURRENT is ignored. In SQL Server they differ:
                    // SCOPE_IDENTITY ignores identities inserted by triggers, and IDENT_CURRENT
                    // returns the last identity of the named table in any session.
                    if (u == "SCOPE_IDENTITY" || u == "IDENT_CURRENT") { r.Add(new Tok { Kind = TK.Var, Text = "@@IDENTITY" }); i++; continue; }
                    if (u == "CONVERT" || u == "TRY_CONVERT")
                    {
                        var args = SplitArgs(next.Kids);
                        var sb = new StringBuilder("tsql_convert('" + TypeText(args[0]) + "', " + Emit(args[1]));
                        if (args.Count > 2) sb.Append(", " + Emit(args[2]));
                        r.Add(new Tok { Kind = TK.Op, Text = sb + ")" }); i++; continue;
                    }
                    if (u == "CAST" || u == "TRY_CAST")
                    {
                        int asAt = next.Kids.FindLastIndex(k => k.Is("AS"));
                        r.Add(new Tok { Kind = TK.Op, Text = "tsql_convert('" + TypeText(next.Kids.Skip(asAt + 1).ToList()) + "', " + Emit(next.Kids.Take(asAt).ToList()) + ")" });
                        i++; continue;
                    }
                    if (u == "DATEPART" || u == "DATEADD" || u == "DATEDIFF" || u == "DATENAME")
                    {
                        var args = SplitArgs(next.Kids);
                        var rest = string.Concat(args.Skip(1).Select(a => ", " + Emit(a)));
                        r.Add(new Tok { Kind = TK.Op, Text = "tsql_" + u.ToLowerInvariant() + "('" + args[0][0].Text + "'" + rest + ")" });
                        i++; continue;
                    }
                    string nn;
                    // DATALENGTH becomes SQLite's length, which counts the characters of a text
                    // value, whereas SQL Server counts bytes, two for each nvarchar character.
                    // ISNULL becomes ifnull, which keeps the type of whichever argument it
                    // returns; SQL Server's ISNULL converts the result to the first argument's
                    // type.
                    if (Renames.TryGetValue(u, out nn)) { r.Add(Tok.Word(nn)); continue; }
                }
                if (t.Kind == TK.Name && call && !(i > 0 && (toks[i - 1].Is("INTO") || toks[i - 1].Is("TABLE") || toks[i - 1].Is("UPDATE") || toks[i - 1].Is("FROM") || toks[i - 1].Is("JOIN") || toks[i - 1].Is("ON") || toks[i - 1].Is("REFERENCES"))) && t.Parts.Count == 2 && "dbo".Equals(t.Parts[0], StringComparison.OrdinalIgnoreCase))
                { r.Add(Tok.Word("udf_" + t.Parts[1])); continue; }
                if (t.Kind == TK.Var && t.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) { r.Add(new Tok { Kind = TK.Var, Text = "@@IDENTITY" }); continue; }
                if (t.Is("CURRENT_TIMESTAMP")) { r.Add(new Tok { Kind = TK.Op, Text = "tsql_getdate()" }); continue; }
                r.Add(t);
            }
            return r;
        }

        static string TypeText(List<Tok> t)
        {
            var s = t.Count > 0 ? (t[0].Text ?? t[0].Parts.Last()) : "nvarchar";
            if (t.Count > 1 && t[1].Kind == TK.Group) s += "(" + string.Join(",", t[1].Kids.Where(k => !k.IsOp(",")).Select(k => k.Text)) + ")";
            return s.ToLowerInvariant();
        }

        public static List<List<Tok>> SplitArgs(List<Tok> kids)
        {
            var res = new List<List<Tok>> { new List<Tok>() };
            foreach (var k in kids) { if (k.IsOp(",")) res.Add(new List<Tok>()); else res[res.Count - 1].Add(k); }
            return res;
        }

        // ---------------------------------------------------------------- '+' (string concatenation or addition)
        static readonly HashSet<string> Boundary = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT","FROM","WHERE","AND","OR","NOT","ON","AS","IN","IS","LIKE","BETWEEN","ORDER","GROUP","BY","HAVING","SET","VALUES",
            "THEN","ELSE","WHEN","DISTINCT","UNION","ALL","JOIN","INNER","LEFT","RIGHT","OUTER","FULL","CROSS","INTO","UPDATE","INSERT",
            "DELETE","EXISTS","ASC","DESC","LIMIT","RETURN","ESCAPE","TOP","OFFSET","ROWS","FETCH","NEXT","ONLY","WITH","COLLATE","PRINT","IF","WHILE"
        };
        static readonly HashSet<string> BoundaryOps = new HashSet<string> { ",", "=", "<", ">", "<=", ">=", "<>", "!=", "!<", "!>", ";", "+=", "-=" };

        List<Tok> Plus(List<Tok> toks)
        {
            if (!toks.Any(t => t.IsOp("+"))) return toks;
            var r = new List<Tok>(); var seg = new List<Tok>();
            foreach (var t in toks)
            {
                bool boundary = (t.Kind == TK.Word && Boundary.Contains(t.Text)) || (t.Kind == TK.Op && BoundaryOps.Contains(t.Text));
                if (boundary) { r.AddRange(PlusSegment(seg)); seg.Clear(); r.Add(t); }
                else seg.Add(t);
            }
            r.AddRange(PlusSegment(seg));
            return r;
        }

        List<Tok> PlusSegment(List<Tok> seg)
        {
            // operands separated by binary + and -; '*', '/', '%' bind tighter and stay inside operands
            var operands = new List<List<Tok>> { new List<Tok>() }; var ops = new List<string>();
            bool any = false;
            foreach (var t in seg)
            {
                var cur = operands[operands.Count - 1];
                bool binary = cur.Count > 0 && !(cur[cur.Count - 1].Kind == TK.Op && "*/%+-&|^~".Contains(cur[cur.Count - 1].Text));
                if ((t.IsOp("+") || t.IsOp("-")) && binary) { ops.Add(t.Text); operands.Add(new List<Tok>()); if (t.Text == "+") any = true; }
                else cur.Add(t);
            }
            if (!any) return seg;
            string acc = string.Join(" ", operands[0].Select(EmitTok));
            for (int i = 0; i < ops.Count; i++)
            {
                string o = string.Join(" ", operands[i + 1].Select(EmitTok));
                acc = ops[i] == "+" ? "tsql_add(" + acc + ", " + o + ")" : "(" + acc + ") - (" + o + ")";
            }
            return new List<Tok> { new Tok { Kind = TK.Op, Text = acc } };
        }

        // ---------------------------------------------------------------- joins written as A JOIN B JOIN C ON x ON y
        static bool NeedsNesting(List<Tok> f)
        {
            bool pendingJoin = false;
            for (int i = 0; i < f.Count; i++)
            {
                if (f[i].Is("JOIN"))
                {
                    bool cross = i > 0 && f[i - 1].Is("CROSS");
                    if (pendingJoin) return true;
                    pendingJoin = !cross;
                }
                else if (f[i].Is("ON")) pendingJoin = false;
                else if (f[i].IsOp(",")) pendingJoin = false;
            }
            return false;
        }

        class JoinNode { public object Left, Right; public string Op; public List<Tok> Cond; }

        string JoinChains(List<Tok> f)
        {
            var chains = SplitArgs(f);
            return string.Join(", ", chains.Select(c => { int p = 0; return EmitJoin(ParseChain(c, ref p), false); }));
        }

        bool JoinStart(List<Tok> f, int p) => p < f.Count && f[p].Kind == TK.Word && JoinWords.Contains(f[p].Text)
            && !((f[p].Is("LEFT") || f[p].Is("RIGHT")) && p + 1 < f.Count && f[p + 1].Kind == TK.Group);

        object ParseChain(List<Tok> f, ref int p)
        {
            object left = Primary(f, ref p);
            while (JoinStart(f, p))
            {
                string op = JoinOp(f, ref p);
                object right = op.Contains("CROSS") ? Primary(f, ref p) : Right(f, ref p);
                List<Tok> cond = null;
                if (p < f.Count && f[p].Is("ON")) { p++; cond = Cond(f, ref p); }
                left = new JoinNode { Left = left, Right = right, Op = op, Cond = cond };
            }
            return left;
        }

        object Right(List<Tok> f, ref int p)
        {
            object r = Primary(f, ref p);
            while (JoinStart(f, p))
            {
                string op = JoinOp(f, ref p);
                object r2 = op.Contains("CROSS") ? Primary(f, ref p) : Right(f, ref p);
                List<Tok> cond = null;
                if (!op.Contains("CROSS") && p < f.Count && f[p].Is("ON")) { p++; cond = Cond(f, ref p); }
                r = new JoinNode { Left = r, Right = r2, Op = op, Cond = cond };
            }
            return r;
        }

        string JoinOp(List<Tok> f, ref int p)
        {
            var sb = new StringBuilder();
            while (p < f.Count && f[p].Kind == TK.Word && JoinWords.Contains(f[p].Text)) { sb.Append(f[p].Text.ToUpperInvariant()).Append(' '); if (f[p++].Is("JOIN")) break; }
            return sb.ToString().Trim();
        }

        List<Tok> Primary(List<Tok> f, ref int p)
        {
            var l = new List<Tok>();
            while (p < f.Count && !JoinStart(f, p) && !f[p].Is("ON")) l.Add(f[p++]);
            return l;
        }

        List<Tok> Cond(List<Tok> f, ref int p)
        {
            var l = new List<Tok>();
            while (p < f.Count && !JoinStart(f, p) && !f[p].Is("ON")) l.Add(f[p++]);
            return l;
        }

        string EmitJoin(object o, bool paren)
        {
            var j = o as JoinNode;
            if (j == null) return Emit((List<Tok>)o);
            string s = EmitJoin(j.Left, false) + " " + j.Op + " " + EmitJoin(j.Right, true) + (j.Cond != null ? " ON " + Emit(j.Cond) : "");
            return paren ? "(" + s + ")" : s;
        }

        // ---------------------------------------------------------------- CREATE TABLE
        string CreateTable(List<Tok> stmt)
        {
            // CREATE TABLE name ( col type [IDENTITY(..)] [NULL|NOT NULL] [PRIMARY KEY] [DEFAULT x], ..., [CONSTRAINT ..] )
            var name = EmitTok(stmt[2]);
            bool temp = name.StartsWith("\"#");
            var cols = SplitArgs(stmt[3].Kids);
            var outCols = new List<string>();
            foreach (var c in cols)
            {
                if (c.Count == 0) continue;
                if (c[0].Is("CONSTRAINT") || c[0].Is("PRIMARY") || c[0].Is("UNIQUE") || c[0].Is("FOREIGN") || c[0].Is("CHECK"))
                {
                    int k = c.FindIndex(x => x.Is("PRIMARY") || x.Is("UNIQUE") || x.Is("FOREIGN") || x.Is("CHECK"));
                    var rest = c.Skip(k).Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED")).ToList();
                    // Once an IDENTITY column has been emitted, a table-level PRIMARY KEY
                    // constraint is dropped, even a composite one, whereas SQL Server keeps it as
                    // declared.
                    if (outCols.Any(x => x.Contains("AUTOINCREMENT")) && rest[0].Is("PRIMARY")) continue;
                    outCols.Add(Emit(rest)); continue;
                }
                string col = EmitTok(c[0]);
                var type = TypeText(c.Skip(1).Take(2).ToList()).Replace("(max)", "");
                string baseType = type.Split('(')[0];
                bool identity = c.Any(x => x.Is("IDENTITY"));
                var sb = new StringBuilder(col + " ");
                // Any IDENTITY column becomes the table's INTEGER PRIMARY KEY AUTOINCREMENT
                // whatever its declared type, and its seed and increment are ignored. In SQL
                // Server, IDENTITY does not make a column the key and does honour the seed.
                if (identity) { outCols.Add(col + " INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
                if (baseType == "bit") sb.Append("bit_char COLLATE TSQLBIT");
                else if (baseType.Contains("char") || baseType.Contains("text") || baseType == "xml" || baseType == "sysname") sb.Append(type + " COLLATE TSQL");
                else if (baseType == "decimal" || baseType == "numeric") sb.Append(type.Replace("(", "_").Replace(",", "_").Replace(")", ""));   // the scale survives in the declared type name
                else sb.Append(type);
                int skip = 2;
                if (c.Count > 2 && c[2].Kind != TK.Group) skip = 2; else if (c.Count > 2) skip = 3;
                var restToks = c.Skip(skip).Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED") && !x.Is("ROWGUIDCOL")).ToList();
                int coll = restToks.FindIndex(x => x.Is("COLLATE"));
                if (coll >= 0) restToks.RemoveRange(coll, 2);   // the TSQL collation above is case-insensitive already
                // DEFAULT (getdate()) / DEFAULT (0) / DEFAULT newid()
                for (int k = 0; k < restToks.Count; k++)
                {
                    if (restToks[k].Is("CONSTRAINT")) { restToks.RemoveRange(k, 2); k--; continue; }
                    if (restToks[k].Is("DEFAULT") && k + 1 < restToks.Count)
                    {
                        var dv = restToks[k + 1];
                        var expr = new List<Tok> { dv };
                        if (dv.Kind == TK.Word && k + 2 < restToks.Count && restToks[k + 2].Kind == TK.Group) { expr.Add(restToks[k + 2]); restToks.RemoveAt(k + 2); }
                        restToks[k + 1] = new Tok { Kind = TK.Op, Text = "(" + Emit(expr) + ")" };
                    }
                }
                if (restToks.Count > 0) sb.Append(" " + string.Join(" ", restToks.Select(x => x.Kind == TK.Op && x.Text.StartsWith("(") ? x.Text : EmitTok(x))));
                outCols.Add(sb.ToString());
            }
            return "CREATE " + (temp ? "TEMP " : "") + "TABLE " + name + " (" + string.Join(", ", outCols) + ")";
        }
    }
}
