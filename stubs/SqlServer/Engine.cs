// Stands in for SQL Server's batch and procedure execution: runs T-SQL batches, sp_executesql and stored procedures
// (kept as T-SQL text in each database's __procs table) on SQLite, one database file per SQL Server database.
// Procedural T-SQL understood: DECLARE, SET @v, SELECT @v = ..., IF/ELSE, WHILE, BEGIN/END, RETURN, EXEC (with
// OUTPUT), RAISERROR/THROW, PRINT, SET options, BEGIN TRAN/COMMIT/ROLLBACK, CREATE/DROP DATABASE, USE,
// CREATE PROCEDURE/PROC, CREATE TABLE, BACKUP DATABASE (a copy of the database file), sys.databases/sysdatabases, and plain
// SELECT/INSERT/UPDATE/DELETE (see Translator).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public enum ColType { Int, BigInt, SmallInt, TinyInt, Bit, Float, Decimal, DateTime, Guid, NVarChar, VarBinary }

    public class Column { public string Name; public ColType Type; public int Scale; public bool Max; }

    public class ResultSet { public List<Column> Columns = new List<Column>(); public List<object[]> Rows = new List<object[]>(); }

    public interface ISink
    {
        void Rows(ResultSet rs);
        void Count(long n, bool select);
        void Info(string msg);
    }

    public class Var { public string Type; public object Value; public bool Output; }

    class Frame
    {
        public Dictionary<string, Var> Vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        public bool Returned; public object ReturnValue;
    }

    public class Session : IDisposable
    {
        public static string DataDir = "data";
        public static readonly object Gate = new object();
        public string Database = "master";
        public long Identity; public long RowCount;
        public bool InTransaction;
        SqliteConnection _conn;
        readonly HashSet<string> _attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        int _depth;

        public static string DbPath(string db) => Path.Combine(DataDir, db + ".db");

        public static bool DbExists(string db) => db.Equals("master", StringComparison.OrdinalIgnoreCase) || File.Exists(DbPath(db));

        public SqliteConnection Conn
        {
            get
            {
                if (_conn != null) return _conn;
                Directory.CreateDirectory(DataDir);
                _conn = new SqliteConnection("Data Source=" + DbPath(Database) + ";Pooling=False"); // a pooled one would keep the last session's ATTACHes
                _conn.Open();
                Functions.Register(_conn, this);
                Exec("CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, params TEXT, body TEXT)");
                Exec("CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_TABLES AS SELECT '" + Database.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE '\\_\\_%' ESCAPE '\\' AND name NOT LIKE 'sqlite%'");
                Exec("CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_COLUMNS AS SELECT 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.type AS DATA_TYPE FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'");
                Exec("CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_ROUTINES AS SELECT name AS ROUTINE_NAME, kind AS ROUTINE_TYPE FROM main.__procs");
                return _conn;
            }
        }

        void Exec(string sql) { using (var c = _conn.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); } }

        public void Use(string db)
        {
            if (!DbExists(db)) throw new TsqlException(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            if (string.Equals(db, Database, StringComparison.OrdinalIgnoreCase) && _conn != null) return;
            Close();
            Database = Directory.Exists(DataDir) ? (Directory.GetFiles(DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).FirstOrDefault(n => n.Equals(db, StringComparison.OrdinalIgnoreCase)) ?? db) : db;
        }

        void Close() { if (_conn != null) { _conn.Dispose(); _conn = null; _attached.Clear(); } }

        /// <summary>sp_reset_connection: back to the login's database; a full reset also ends the open transaction and drops temp tables.</summary>
        public void Reset(string loginDb, bool keepTransaction)
        {
            if (!keepTransaction) { Close(); InTransaction = false; }
            Use(loginDb);
        }
        public void Dispose() => Close();

        void Attach(IEnumerable<string> dbs)
        {
            foreach (var d in dbs)
            {
                if (_attached.Contains(d) || d.Equals(Database, StringComparison.OrdinalIgnoreCase) || d.Equals("temp", StringComparison.OrdinalIgnoreCase) || d.Equals("main", StringComparison.OrdinalIgnoreCase)) continue;
                if (!File.Exists(DbPath(d))) throw new TsqlException(208, "Invalid object name: database '" + d + "' does not exist.");
                using (var c = Conn.CreateCommand()) { c.CommandText = "ATTACH DATABASE @p AS \"" + d + "\""; c.Parameters.AddWithValue("@p", DbPath(d)); c.ExecuteNonQuery(); }
                _attached.Add(d);
            }
        }

        // ================================================================ entry points
        public void Batch(string text, ISink sink) => Batch(text, sink, new Frame());

        void Batch(string text, ISink sink, Frame f)
        {
            var toks = Lexer.Tree(text);
            if (toks.Count >= 3 && (toks[0].Is("CREATE") || toks[0].Is("ALTER")) && (toks[1].Is("PROCEDURE") || toks[1].Is("PROC") || toks[1].Is("FUNCTION")))
            { CreateProc(toks, text); return; }
            string expanded = ExpandFunctions(text);
            if (!ReferenceEquals(expanded, text)) toks = Lexer.Tree(expanded);
            int p = 0;
            var stmts = new List<Stmt>();
            while (p < toks.Count) { var s = Parse(toks, ref p); if (s != null) stmts.Add(s); }
            foreach (var s in stmts) { Run(s, f, sink); if (f.Returned) break; }
        }

        public Dictionary<string, object> ExecuteSql(string stmt, string paramDecl, List<KeyValuePair<string, object>> args, ISink sink)
        {
            var f = new Frame();
            var outs = new List<string>();
            if (!string.IsNullOrEmpty(paramDecl))
                foreach (var d in ParseParams(Lexer.Tree(paramDecl)))
                {
                    f.Vars[d.Name] = new Var { Type = d.Type, Value = Coerce(d.Default, d.Type) };
                    if (d.Output) outs.Add(d.Name);
                }
            int pos = 0;
            foreach (var a in args)
            {
                string name = a.Key ?? (pos < f.Vars.Count ? f.Vars.Keys.ElementAt(pos) : null); pos++;
                // Positional arguments beyond the declared parameters are skipped. A declared
                // parameter that gets no value stays null. SQL Server rejects both cases: the
                // first as too many arguments, the second as a parameter that was expected but not
                // supplied.
                if (name == null) continue;
                if (!f.Vars.ContainsKey(name)) throw new TsqlException(8145, name + " is not a parameter for procedure sp_executesql.");
                f.Vars[name].Value = Coerce(a.Value, f.Vars[name].Type);
            }
            Batch(stmt, sink, f);
            return outs.ToDictionary(o => o, o => f.Vars[o].Value, StringComparer.OrdinalIgnoreCase);
        }

        public int ExecuteProc(string name, List<KeyValuePair<string, object>> args, ISink sink, out Dictionary<string, object> outputs)
        {
            var n = Lexer.Flat(name);
            string proc = n[0].Kind == TK.Name ? n[0].Parts.Last() : n[0].Text;
            string db = n[0].Kind == TK.Name && n[0].Parts.Count >= 3 ? n[0].Parts[0] : null;
            string prevDb = null;
            if (db != null && !db.Equals(Database, StringComparison.OrdinalIgnoreCase)) { prevDb = Database; Use(db); }
            try
            {
                string pars, body;
                using (var c = Conn.CreateCommand())
                {
                    c.CommandText = "SELECT params, body FROM __procs WHERE name = @n AND kind = 'PROCEDURE'";
                    c.Parameters.AddWithValue("@n", proc);
                    using (var r = c.ExecuteReader())
                    {
                        if (!r.Read()) throw new TsqlException(2812, "Could not find stored procedure '" + proc + "'.");
                        pars = r.GetString(0); body = r.GetString(1);
                    }
                }
                var f = new Frame();
                var decls = ParseParams(Lexer.Tree(pars));
                foreach (var d in decls) f.Vars[d.Name] = new Var { Type = d.Type, Value = Coerce(d.Default, d.Type), Output = d.Output };
                int pos = 0;
                var given = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (var a in args)
                {
                    string pn = a.Key; if (pn != null && !pn.StartsWith("@")) pn = "@" + pn;
                    if (pn == null) pn = pos < decls.Count ? decls[pos].Name : null;
                    pos++;
                    if (pn == null || !f.Vars.ContainsKey(pn)) throw new TsqlException(8145, pn + " is not a parameter for procedure " + proc + ".");
                    f.Vars[pn].Value = Coerce(a.Value, f.Vars[pn].Type); given.Add(pn);
                }
                foreach (var d in decls)
                    if (!given.Contains(d.Name) && !d.HasDefault && !d.Output)
                        throw new TsqlException(201, "Procedure or function '" + proc + "' expects parameter '" + d.Name + "', which was not supplied.");
                if (++_depth > 32) throw new TsqlException(217, "Maximum stored procedure nesting level exceeded (limit 32).");
                try { Batch(body, sink, f); } finally { _depth--; }
                outputs = decls.Where(d => d.Output).ToDictionary(d => d.Name, d => f.Vars[d.Name].Value, StringComparer.OrdinalIgnoreCase);
                return f.ReturnValue == null ? 0 : Convert.ToInt32(f.ReturnValue, CultureInfo.InvariantCulture);
            }
            finally { if (prevDb != null) Use(prevDb); }
        }

        // ================================================================ procedures
        class ParamDecl { public string Name, Type; public object Default; public bool HasDefault, Output; }

        List<ParamDecl> ParseParams(List<Tok> toks)
        {
            var res = new List<ParamDecl>();
            foreach (var a in Translator.SplitArgs(toks))
            {
                if (a.Count == 0 || a[0].Kind != TK.Var) continue;
                var d = new ParamDecl { Name = a[0].Text };
                int i = 1;
                if (i < a.Count && a[i].Is("AS")) i++;
                d.Type = TypeOf(a, ref i);
                for (; i < a.Count; i++)
                {
                    if (a[i].IsOp("=")) { d.HasDefault = true; d.Default = Literal(a[i + 1], a.Count > i + 2 ? a[i + 2] : null, ref i); }
                    else if (a[i].Is("OUTPUT") || a[i].Is("OUT")) d.Output = true;
                }
                res.Add(d);
            }
            return res;
        }

        static object Literal(Tok t, Tok next, ref int i)
        {
            i++;
            if (t.Kind == TK.Str) return t.Text;
            if (t.Is("NULL")) return null;
            if (t.IsOp("-") && next != null) { i++; return -Convert.ToDouble(next.Text, CultureInfo.InvariantCulture); }
            if (t.Kind == TK.Num) return t.Text.Contains(".") ? (object)Convert.ToDouble(t.Text, CultureInfo.InvariantCulture) : long.Parse(t.Text, CultureInfo.InvariantCulture);
            return t.Text;
        }

        static string TypeOf(List<Tok> a, ref int i)
        {
            if (i >= a.Count) return "sql_variant";
            var t = a[i++];
            string s = (t.Text ?? t.Parts.Last()).ToLowerInvariant();
            if (i < a.Count && a[i].Kind == TK.Group) { s += "(" + string.Join(",", a[i].Kids.Select(k => k.Text)) + ")"; i++; }
            return s;
        }

        void CreateProc(List<Tok> toks, string text)
        {
            string kind = toks[1].Is("FUNCTION") ? "FUNCTION" : "PROCEDURE";
            string name = toks[2].Kind == TK.Name ? toks[2].Parts.Last() : toks[2].Text;
            // header: parameters up to the top-level AS (not '@p AS type') that starts the body
            var flat = Lexer.Flat(text);
            int depth = 0, pos = -1;
            for (int i = 3; i < flat.Count; i++)
            {
                if (flat[i].IsOp("(")) depth++; else if (flat[i].IsOp(")")) depth--;
                else if (depth == 0 && flat[i].Is("AS") && flat[i - 1].Kind != TK.Var) { pos = flat[i].Pos; break; }
            }
            if (pos < 0) throw new TsqlException(156, "Incorrect syntax near the keyword 'AS'.");
            string header = text.Substring(0, pos);
            string body = text.Substring(pos + 2);
            var htoks = Lexer.Tree(header);
            var ptoks = htoks.Skip(3).ToList();
            if (ptoks.Count == 1 && ptoks[0].Kind == TK.Group) ptoks = ptoks[0].Kids;
            int ret = ptoks.FindIndex(t => t.Is("RETURNS"));
            if (ret >= 0) ptoks = ptoks.Take(ret).ToList();
            if (ptoks.Count == 1 && ptoks[0].Kind == TK.Group) ptoks = ptoks[0].Kids;
            using (var c = Conn.CreateCommand())
            {
                // CREATE of a name that is already stored replaces it without a word, and ALTER of
                // an unknown name creates it. SQL Server raises error 2714 for the first and error
                // 208 for the second.
                c.CommandText = "INSERT OR REPLACE INTO __procs (name, kind, params, body) VALUES (@n, @k, @p, @b)";
                c.Parameters.AddWithValue("@n", name); c.Parameters.AddWithValue("@k", kind);
                c.Parameters.AddWithValue("@p", string.Join(" ", ptoks.Select(TokText))); c.Parameters.AddWithValue("@b", body);
                c.ExecuteNonQuery();
            }
        }

        // User-defined functions: a call of a stored FUNCTION whose body is one RETURN (an inline table-valued
        // function, RETURNS TABLE AS RETURN SELECT ..., or a scalar one, RETURNS type AS BEGIN RETURN expr END) is
        // replaced in the batch text by that SELECT or expression in parentheses, with each @parameter replaced by
        // the argument given.
        string ExpandFunctions(string text)
        {
            var funcs = new List<KeyValuePair<string, KeyValuePair<string[], string>>>();
            using (var c = Conn.CreateCommand())
            {
                c.CommandText = "SELECT name, params, body FROM __procs WHERE kind = 'FUNCTION'";
                using (var r = c.ExecuteReader())
                    while (r.Read())
                    {
                        var ps = System.Text.RegularExpressions.Regex.Matches(r.GetString(1), @"@\w+").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value).ToArray();
                        string body = System.Text.RegularExpressions.Regex.Replace(r.GetString(2).Trim(), @"^BEGIN\s+|\s*;?\s*END\s*;?$", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Trim();
                        body = System.Text.RegularExpressions.Regex.Replace(body, @"^RETURN\b", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Trim().TrimEnd(';');
                        funcs.Add(new KeyValuePair<string, KeyValuePair<string[], string>>(r.GetString(0), new KeyValuePair<string[], string>(ps, body)));
                    }
            }
            foreach (var fn in funcs)
            {
                var re = new System.Text.RegularExpressions.Regex(@"(?<![\w@#\]])(?:\[?\w+\]?\s*\.\s*)?(?:\[?dbo\]?\s*\.\s*)?\[?" + System.Text.RegularExpressions.Regex.Escape(fn.Key) + @"\]?\s*\(", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                for (var m = re.Match(text); m.Success; m = re.Match(text))
                {
                    var args = new List<string>();
                    int depth = 1, start = m.Index + m.Length, i = start;
                    for (; i < text.Length && depth > 0; i++)
                    {
                        char ch = text[i];
                        if (ch == '\'') { i = text.IndexOf('\'', i + 1); while (i + 1 < text.Length && text[i + 1] == '\'') i = text.IndexOf('\'', i + 2); }
                        else if (ch == '(') depth++;
                        else if (ch == ')') { if (--depth == 0) args.Add(text.Substring(start, i - start)); }
                        else if (ch == ',' && depth == 1) { args.Add(text.Substring(start, i - start)); start = i + 1; }
                    }
                    string body = fn.Value.Value;
                    // The text of each argument is pasted wherever its parameter appears. An
                    // argument expression is therefore evaluated once for each use of the
                    // parameter, not once per call as in SQL Server.
                    for (int k = 0; k < fn.Value.Key.Length; k++)
                        body = System.Text.RegularExpressions.Regex.Replace(body, System.Text.RegularExpressions.Regex.Escape(fn.Value.Key[k]) + @"\b", "(" + (k < args.Count ? args[k].Trim() : "NULL") + ")", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (!(body.StartsWith("(") && body.EndsWith(")"))) body = "(" + body + ")";
                    text = text.Substring(0, m.Index) + body + text.Substring(i);
                }
            }
            return text;
        }

        static string TokText(Tok t)
        {
            switch (t.Kind)
            {
                case TK.Group: return "(" + string.Join(" ", t.Kids.Select(TokText)) + ")";
                case TK.Str: return "N'" + t.Text.Replace("'", "''") + "'";
                case TK.Name: return string.Join(".", t.Parts.Select(p => "[" + p + "]"));
                default: return t.Text;
            }
        }

        static bool IsStmtWord(Tok t) => t.Kind == TK.Word && StmtWords.Contains(t.Text);

        // ================================================================ statements
        static readonly HashSet<string> StmtWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","WHILE","BEGIN","END","EXEC","EXECUTE","RETURN","CREATE","DROP","ALTER",
          "PRINT","TRUNCATE","USE","RAISERROR","THROW","COMMIT","ROLLBACK","GO","WITH","MERGE","BREAK","CONTINUE" };

        abstract class Stmt { }
        class SqlStmt : Stmt { public List<Tok> Toks; }
        class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
        class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; public bool Loop; }
        class DeclareStmt : Stmt { public List<List<Tok>> Items; }
        class SetStmt : Stmt { public string Var; public string Op; public List<Tok> Expr; }
        class ReturnStmt : Stmt { public List<Tok> Expr; }
        class ExecStmt : Stmt { public string RetVar; public Tok Name; public List<List<Tok>> Args; public List<Tok> Dynamic; }
        class ErrorStmt : Stmt { public List<List<Tok>> Args; public bool Throw; }
        class WordStmt : Stmt { public List<Tok> Toks; }
        class BreakStmt : Stmt { }

        bool StartsStmt(List<Tok> toks, int p, List<Tok> cur)
        {
            var t = toks[p];
            if (t.IsOp(";")) return true;
            if (!IsStmtWord(t) || cur.Count == 0) return false;
            var first = cur[0]; var prev = cur[cur.Count - 1];
            string u = t.Upper;
            if (prev.Is("ON") && (u == "DELETE" || u == "UPDATE")) return false;
            if (u == "SELECT")
            {
                if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("AS")) return false;
                if (first.Is("INSERT") && !cur.Any(x => x.Is("VALUES") || x.Is("SELECT"))) return false;
                if (first.Is("WITH") && !cur.Any(x => x.Is("SELECT") || x.Is("INSERT") || x.Is("UPDATE") || x.Is("DELETE"))) return false;
                return true;
            }
            if (u == "SET") return !(first.Is("UPDATE") && !cur.Any(x => x.Is("SET")));
            if (u == "WITH") return false;
            if (u == "INSERT" || u == "UPDATE" || u == "DELETE" || u == "MERGE")
                return !(first.Is("WITH") && cur.Last().Kind == TK.Group);
            if (u == "IF" && (prev.Is("TABLE") || prev.Is("INDEX") || prev.Is("VIEW"))) return false;
            return true;
        }

        List<Tok> Until(List<Tok> toks, ref int p)
        {
            var cur = new List<Tok>();
            while (p < toks.Count && !(cur.Count > 0 && StartsStmt(toks, p, cur))) cur.Add(toks[p++]);
            return cur;
        }

        Stmt Parse(List<Tok> toks, ref int p)
        {
            var t = toks[p];
            if (t.IsOp(";")) { p++; return null; }
            string u = t.Kind == TK.Word ? t.Upper : null;
            switch (u)
            {
                case "GO": p++; return null;
                case "BEGIN":
                    if (p + 1 < toks.Count && (toks[p + 1].Is("TRAN") || toks[p + 1].Is("TRANSACTION")))
                    { p += 2; if (p < toks.Count && toks[p].Kind == TK.Word && !IsStmtWord(toks[p])) p++; return new WordStmt { Toks = new List<Tok> { Tok.Word("BEGIN") } }; }
                    // BEGIN TRY and BEGIN CATCH are dropped here, and so are END TRY and END
                    // CATCH. The statements of both blocks therefore run one after the other, and
                    // an error in the TRY block goes on up to the caller. SQL Server runs the
                    // CATCH block only when the TRY block raises an error.
                    if (p + 1 < toks.Count && (toks[p + 1].Is("TRY") || toks[p + 1].Is("CATCH"))) { p += 2; return null; }
                    {
                        p++; var b = new BlockStmt();
                        while (p < toks.Count && !toks[p].Is("END")) { var s = Parse(toks, ref p); if (s != null) b.Body.Add(s); }
                        p++;
                        if (p < toks.Count && (toks[p].Is("TRY") || toks[p].Is("CATCH"))) p++;
                        return b;
                    }
                case "END": p++; if (p < toks.Count && (toks[p].Is("TRY") || toks[p].Is("CATCH"))) p++; return null;
                case "IF":
                case "WHILE":
                    {
                        p++; var cond = new List<Tok>();
                        while (p < toks.Count && !(cond.Count > 0 && IsStmtWord(toks[p]))) cond.Add(toks[p++]);
                        var s = new IfStmt { Cond = cond, Loop = u == "WHILE" };
                        while (s.Then == null && p < toks.Count) s.Then = Parse(toks, ref p);
                        if (!s.Loop && p < toks.Count && toks[p].Is("ELSE")) { p++; while (s.Else == null && p < toks.Count) s.Else = Parse(toks, ref p); }
                        return s;
                    }
                case "DECLARE":
                    { p++; var body = Until(toks, ref p); return new DeclareStmt { Items = Translator.SplitArgs(body) }; }
                case "SET":
                    {
                        if (p + 1 < toks.Count && toks[p + 1].Kind == TK.Var)
                        {
                            string v = toks[p + 1].Text; string op = toks[p + 2].Text; p += 3;
                            return new SetStmt { Var = v, Op = op, Expr = Until(toks, ref p) };
                        }
                        p++; return new WordStmt { Toks = Until(toks, ref p) };
                    }
                case "RETURN":
                    { p++; var e = p < toks.Count && !StartsStmt(toks, p, new List<Tok> { t }) ? Until(toks, ref p) : new List<Tok>(); return new ReturnStmt { Expr = e }; }
                case "BREAK": p++; return new BreakStmt();
                case "EXEC":
                case "EXECUTE":
                    {
                        p++; var body = Until(toks, ref p); var s = new ExecStmt();
                        int i = 0;
                        if (body.Count > 0 && body[0].Kind == TK.Group) { s.Dynamic = body[0].Kids; return s; }
                        if (body.Count > 2 && body[0].Kind == TK.Var && body[1].IsOp("=")) { s.RetVar = body[0].Text; i = 2; }
                        s.Name = body[i]; s.Args = body.Count > i + 1 ? Translator.SplitArgs(body.Skip(i + 1).ToList()) : new List<List<Tok>>();
                        return s;
                    }
                case "RAISERROR":
                    { p++; var body = Until(toks, ref p); return new ErrorStmt { Args = Translator.SplitArgs(body[0].Kind == TK.Group ? body[0].Kids : body) }; }
                case "THROW":
                    { p++; var body = Until(toks, ref p); return new ErrorStmt { Args = Translator.SplitArgs(body), Throw = true }; }
                case "PRINT": case "USE": case "COMMIT": case "ROLLBACK":
                    { p++; var body = Until(toks, ref p); body.Insert(0, t); return new WordStmt { Toks = body }; }
            }
            return new SqlStmt { Toks = Until(toks, ref p) };
        }


        // ================================================================ running
        void Run(Stmt s, Frame f, ISink sink)
        {
            if (f.Returned) return;
            switch (s)
            {
                case BlockStmt b: foreach (var x in b.Body) { Run(x, f, sink); if (f.Returned || _break) break; } return;
                case IfStmt i:
                    if (i.Loop)
                    {
                        int guard = 0;
                        // A WHILE loop stops with error 50000 after a million iterations, a limit
                        // SQL Server does not have.
                        while (Truth(i.Cond, f)) { Run(i.Then, f, sink); if (_break) { _break = false; break; } if (f.Returned) return; if (++guard > 1000000) throw new TsqlException(50000, "WHILE loop limit"); }
                    }
                    else if (Truth(i.Cond, f)) Run(i.Then, f, sink); else if (i.Else != null) Run(i.Else, f, sink);
                    return;
                case BreakStmt _: _break = true; return;
                case DeclareStmt d:
                    foreach (var item in d.Items)
                    {
                        if (item.Count == 0) continue;
                        int k = 1; if (item.Count > 1 && item[1].Is("AS")) k++;
                        var v = new Var { Type = TypeOf(item, ref k) };
                        if (k < item.Count && item[k].IsOp("=")) v.Value = Coerce(Eval(item.Skip(k + 1).ToList(), f), v.Type);
                        f.Vars[item[0].Text] = v;
                    }
                    return;
                case SetStmt st:
                    {
                        Var v; if (!f.Vars.TryGetValue(st.Var, out v)) throw new TsqlException(137, "Must declare the scalar variable \"" + st.Var + "\".");
                        var val = Eval(st.Expr, f);
                        if (st.Op == "+=") val = Functions.Add(v.Value, val); else if (st.Op == "-=") val = Functions.Sub(v.Value, val);
                        v.Value = Coerce(val, v.Type); return;
                    }
                case ReturnStmt r: f.Returned = true; if (r.Expr.Count > 0) f.ReturnValue = Eval(r.Expr, f); return;
                case ExecStmt e: RunExec(e, f, sink); return;
                case ErrorStmt er:
                    {
                        var vals = er.Args.Select(a => Eval(a, f)).ToList();
                        if (er.Throw) throw new TsqlException(Convert.ToInt32(vals[0]), Convert.ToString(vals[1], CultureInfo.InvariantCulture));
                        string msg = Convert.ToString(vals[0], CultureInfo.InvariantCulture);
                        for (int k = 3; k < vals.Count; k++) { int at = msg.IndexOf('%'); if (at < 0) break; int e2 = at + 1; while (e2 < msg.Length && !char.IsLetter(msg[e2])) e2++; msg = msg.Substring(0, at) + Convert.ToString(vals[k], CultureInfo.InvariantCulture) + msg.Substring(Math.Min(msg.Length, e2 + 1)); }
                        int sev = vals.Count > 1 ? Convert.ToInt32(vals[1]) : 16;
                        if (sev > 10) throw new TsqlException(50000, msg, (byte)sev);
                        sink.Info(msg); return;
                    }
                case WordStmt w: RunWord(w.Toks, f, sink); return;
                case SqlStmt q: RunSql(q.Toks, f, sink); return;
            }
        }
        bool _break;

        void RunWord(List<Tok> t, Frame f, ISink sink)
        {
            if (t.Count == 0) return;
            if (t[0].Is("USE")) { var n = t[1]; Use(n.Text ?? n.Parts.Last()); return; }
            if (t[0].Is("PRINT")) { sink.Info(Convert.ToString(Eval(t.Skip(1).ToList(), f), CultureInfo.InvariantCulture)); return; }
            // A nested BEGIN TRAN does nothing here, and the first COMMIT ends the whole
            // transaction. SQL Server counts each BEGIN TRAN in @@TRANCOUNT and commits only when
            // a COMMIT brings that count back to zero.
            if (t[0].Is("BEGIN")) { if (!InTransaction) { Raw("BEGIN"); InTransaction = true; } return; }
            if (t[0].Is("COMMIT")) { if (InTransaction) { Raw("COMMIT"); InTransaction = false; } return; }
            if (t[0].Is("ROLLBACK")) { if (InTransaction) { Raw("ROLLBACK"); InTransaction = false; } return; }
            // SET NOCOUNT / ANSI_NULLS / QUOTED_IDENTIFIER / DATEFORMAT ... : accepted, no effect
        }

        public void Raw(string sql) { using (var c = Conn.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); } }

        void RunExec(ExecStmt e, Frame f, ISink sink)
        {
            if (e.Dynamic != null) { Batch(Convert.ToString(Eval(e.Dynamic, f), CultureInfo.InvariantCulture), sink, new Frame()); return; }
            string name = e.Name.Kind == TK.Name ? string.Join(".", e.Name.Parts) : e.Name.Text;
            var args = new List<KeyValuePair<string, object>>();
            var outMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var a in e.Args)
            {
                if (a.Count == 0) continue;
                var expr = a; string pname = null;
                if (a.Count > 2 && a[0].Kind == TK.Var && a[1].IsOp("=")) { pname = a[0].Text; expr = a.Skip(2).ToList(); }
                bool isOut = expr.Count > 1 && (expr.Last().Is("OUTPUT") || expr.Last().Is("OUT"));
                if (isOut) { expr = expr.Take(expr.Count - 1).ToList(); outMap[pname ?? ("#" + args.Count)] = expr[0].Text; }
                args.Add(new KeyValuePair<string, object>(pname, Eval(expr, f)));
            }
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var rest = args.Skip(2).ToList();
                var outs = ExecuteSql(Convert.ToString(args[0].Value), args.Count > 1 ? Convert.ToString(args[1].Value) : null, rest, sink);
                foreach (var o in outMap) if (outs.ContainsKey(o.Key)) f.Vars[o.Value].Value = outs[o.Key];
                return;
            }
            Dictionary<string, object> outputs;
            int rc = ExecuteProc(name, args, sink, out outputs);
            foreach (var o in outMap)
            {
                object v; if (outputs.TryGetValue(o.Key, out v) && f.Vars.ContainsKey(o.Value)) f.Vars[o.Value].Value = Coerce(v, f.Vars[o.Value].Type);
            }
            if (e.RetVar != null) f.Vars[e.RetVar].Value = (long)rc;
        }

        bool Truth(List<Tok> cond, Frame f)
        {
            var v = Eval(new List<Tok> { Tok.Word("CASE"), Tok.Word("WHEN") }.Concat(cond).Concat(new[] { Tok.Word("THEN"), new Tok { Kind = TK.Num, Text = "1" }, Tok.Word("ELSE"), new Tok { Kind = TK.Num, Text = "0" }, Tok.Word("END") }).ToList(), f);
            return Convert.ToInt64(v) == 1;
        }

        object Eval(List<Tok> expr, Frame f)
        {
            var toks = new List<Tok> { Tok.Word("SELECT") };
            toks.AddRange(expr);
            // Lexer.Tree nesting for the CASE wrapper above: rebuild through text
            var rs = Query(Reparse(toks), f, out long _);
            return rs.Rows.Count > 0 ? rs.Rows[0][0] : null;
        }

        static List<Tok> Reparse(List<Tok> toks)
        {
            // turns CASE ... END words (added by Truth) into a Case node
            var res = new List<Tok>();
            for (int i = 0; i < toks.Count; i++)
            {
                if (toks[i].Is("CASE") && toks[i].Kind == TK.Word && toks[toks.Count - 1].Is("END"))
                { res.Add(new Tok { Kind = TK.Case, Kids = toks.GetRange(i + 1, toks.Count - i - 2) }); break; }
                res.Add(toks[i]);
            }
            return res;
        }

        void RunSql(List<Tok> toks, Frame f, ISink sink)
        {
            if (toks.Count == 0) return;
            if (toks[0].Is("CREATE") && toks.Count > 2 && toks[1].Is("DATABASE"))
            {
                string n = toks[2].Text ?? toks[2].Parts.Last();
                if (DbExists(n)) throw new TsqlException(1801, "Database '" + n + "' already exists. Choose a different database name.");
                Directory.CreateDirectory(DataDir);
                using (var c = new SqliteConnection("Data Source=" + DbPath(n))) { c.Open(); using (var cmd = c.CreateCommand()) { cmd.CommandText = "CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, params TEXT, body TEXT)"; cmd.ExecuteNonQuery(); } }
                return;
            }
            if (toks[0].Is("DROP") && toks.Count > 2 && toks[1].Is("DATABASE"))
            {
                string n = toks[2].Text ?? toks[2].Parts.Last();
                if (n.Equals(Database, StringComparison.OrdinalIgnoreCase)) Close();
                SqliteConnection.ClearAllPools();
                // The database's existence is not checked, and File.Delete ignores a missing file,
                // so dropping an unknown database succeeds silently. SQL Server raises error 3701
                // instead.
                File.Delete(DbPath(n)); return;
            }
            if (toks[0].Is("BACKUP") && toks.Count > 2 && toks[1].Is("DATABASE"))
            {
                // BACKUP DATABASE x TO DISK = path [WITH ...]: a copy of the database file; a relative path goes to the
                // instance's backup folder (DATA/Backup)
                string n = toks[2].Text ?? toks[2].Parts.Last();
                if (!DbExists(n) || n.Equals("master", StringComparison.OrdinalIgnoreCase)) throw new TsqlException(911, "Database '" + n + "' does not exist. Make sure that the name is entered correctly.");
                int at = toks.FindIndex(x => x.IsOp("=")), with = toks.FindIndex(x => x.Is("WITH")); if (with < 0) with = toks.Count;
                string file = Convert.ToString(Eval(toks.GetRange(at + 1, with - at - 1), f), CultureInfo.InvariantCulture);
                if (!Path.IsPathRooted(file)) file = Path.Combine(DataDir, "Backup", file);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // The backup is a byte copy of the SQLite file, which SQL Server's RESTORE cannot
                // read. WITH options are ignored, and an existing file is overwritten, whereas SQL
                // Server by default appends a new backup set to it.
                File.Copy(DbPath(n), file, true);
                sink.Info("BACKUP DATABASE successfully processed.");
                return;
            }
            if (toks[0].Is("DROP") && toks.Count > 2 && (toks[1].Is("PROCEDURE") || toks[1].Is("PROC") || toks[1].Is("FUNCTION")))
            {
                // Dropping a name that is not stored does nothing. The kind is not checked either,
                // so DROP PROCEDURE also removes a function. SQL Server raises error 3701 for a
                // missing object and refuses a DROP of the wrong kind.
                using (var c = Conn.CreateCommand()) { c.CommandText = "DELETE FROM __procs WHERE name = @n"; c.Parameters.AddWithValue("@n", toks[2].Text ?? toks[2].Parts.Last()); c.ExecuteNonQuery(); }
                return;
            }
            bool select = toks[0].Is("SELECT") || (toks[0].Is("WITH") && toks.Any(x => x.Is("SELECT")) && !toks.Any(x => x.Is("INSERT") || x.Is("UPDATE") || x.Is("DELETE")));
            if (toks[0].Is("SELECT") && toks.Count > 2 && toks[1].Kind == TK.Var && toks[2].IsOp("="))
            {
                // SELECT @a = x, @b = y [FROM ...]: the last row's values go to the variables
                int from = toks.FindIndex(x => x.Is("FROM")); if (from < 0) from = toks.Count;
                var items = Translator.SplitArgs(toks.GetRange(1, from - 1));
                var q = new List<Tok> { Tok.Word("SELECT") };
                var names = new List<string>();
                foreach (var it in items) { if (q.Count > 1) q.Add(Tok.Op(",")); names.Add(it[0].Text); q.AddRange(it.Skip(2)); }
                q.AddRange(toks.Skip(from));
                var rs = Query(q, f, out long _);
                foreach (var row in rs.Rows)
                    for (int k = 0; k < names.Count; k++)
                    {
                        Var v; if (!f.Vars.TryGetValue(names[k], out v)) throw new TsqlException(137, "Must declare the scalar variable \"" + names[k] + "\".");
                        v.Value = Coerce(row[k], v.Type);
                    }
                RowCount = rs.Rows.Count;
                return;
            }
            if (select)
            {
                var rs = Query(toks, f, out long _);
                RowCount = rs.Rows.Count;
                sink.Rows(rs);
                return;
            }
            long n2;
            var rs2 = Query(toks, f, out n2);
            if (rs2.Columns.Count > 0) sink.Rows(rs2);
            bool dml = toks[0].Is("INSERT") || toks[0].Is("UPDATE") || toks[0].Is("DELETE") || toks[0].Is("MERGE") || toks[0].Is("WITH");
            // Row counts reach the sink even after SET NOCOUNT ON, because the SET options are
            // accepted without effect; in SQL Server that option stops these messages.
            if (dml) { RowCount = n2; sink.Count(n2, false); }
        }

        ResultSet Query(List<Tok> toks, Frame f, out long changes)
        {
            var tr = new Translator(Database);
            string sql = tr.Translate(toks);
            Attach(tr.Databases);
            if (tr.Sys.Contains("databases")) SysDatabases();
            using (var c = Conn.CreateCommand())
            {
                c.CommandText = sql;
                foreach (var v in tr.Vars)
                {
                    object val;
                    // Identity comes from SQLite's last_insert_rowid after every INSERT that
                    // changes rows. @@IDENTITY thus has a value even after an insert into a table
                    // without an identity column, where SQL Server gives NULL.
                    if (v.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) val = Identity == 0 ? null : (object)Identity;
                    else if (v.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase)) val = RowCount;
                    else if (v.Equals("@@ERROR", StringComparison.OrdinalIgnoreCase)) val = 0L;
                    else if (v.Equals("@@TRANCOUNT", StringComparison.OrdinalIgnoreCase)) val = InTransaction ? 1L : 0L;
                    else if (v.Equals("@@VERSION", StringComparison.OrdinalIgnoreCase)) val = "Microsoft SQL Server stand-in (SQLite " + Conn.ServerVersion + ")";
                    else if (v.Equals("@@SERVERNAME", StringComparison.OrdinalIgnoreCase)) val = Environment.MachineName;
                    else { Var vv; if (!f.Vars.TryGetValue(v, out vv)) throw new TsqlException(137, "Must declare the scalar variable \"" + v + "\"."); val = vv.Value; }
                    c.Parameters.AddWithValue(Translator.ParamName(v), ToSqlite(val));
                }
                var rs = new ResultSet();
                try
                {
                    using (var r = c.ExecuteReader())
                    {
                        var decl = new string[r.FieldCount];
                        for (int i = 0; i < r.FieldCount; i++) rs.Columns.Add(new Column { Name = r.GetName(i) });
                        bool first = true;
                        while (r.Read())
                        {
                            if (first) { for (int i = 0; i < r.FieldCount; i++) decl[i] = SafeDecl(r, i); first = false; }
                            var row = new object[r.FieldCount];
                            for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                            rs.Rows.Add(row);
                        }
                        if (first) for (int i = 0; i < r.FieldCount; i++) decl[i] = SafeDecl(r, i);
                        changes = r.RecordsAffected;
                        for (int i = 0; i < rs.Columns.Count; i++) Types.Fix(rs, i, decl[i]);
                    }
                }
                catch (SqliteException e) { throw Map(e, sql); }
                if (toks[0].Is("INSERT") && changes > 0)
                    using (var c2 = Conn.CreateCommand()) { c2.CommandText = "SELECT last_insert_rowid()"; Identity = (long)c2.ExecuteScalar(); }
                return rs;
            }
        }

        /// <summary>sys.databases (and the older sysdatabases, which GetSchema("Databases") reads): master and one row per database file, refreshed for each query that names it.</summary>
        void SysDatabases()
        {
            Raw("CREATE TEMP TABLE IF NOT EXISTS sys_databases (name nvarchar(128) COLLATE TSQL, database_id int)");
            Raw("CREATE TEMP VIEW IF NOT EXISTS sys_sysdatabases AS SELECT name, database_id AS dbid, NULL AS crdate FROM sys_databases");
            Raw("DELETE FROM temp.sys_databases");
            // Only master and the database files are listed, numbered from 1 with the files in
            // name order, and crdate is NULL. SQL Server also lists tempdb, model and msdb with
            // ids 2 to 4, and gives each database its creation date.
            var names = new[] { "master" }.Concat(Directory.GetFiles(DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).Where(n => !n.Equals("master", StringComparison.OrdinalIgnoreCase)).OrderBy(n => n, StringComparer.OrdinalIgnoreCase)).ToList();
            for (int i = 0; i < names.Count; i++)
                using (var c = Conn.CreateCommand())
                {
                    c.CommandText = "INSERT INTO temp.sys_databases VALUES (@n, @i)";
                    c.Parameters.AddWithValue("@n", names[i]); c.Parameters.AddWithValue("@i", i + 1);
                    c.ExecuteNonQuery();
                }
        }

        static string SafeDecl(SqliteDataReader r, int i) { try { return r.GetDataTypeName(i); } catch { return null; } }

        static TsqlException Map(SqliteException e, string sql)
        {
            string m = e.Message;
            Console.Error.WriteLine("sqlite: " + m + "\n  in: " + sql);
            if (m.Contains("no such table")) return new TsqlException(208, "Invalid object name '" + After(m, "no such table:") + "'.");
            if (m.Contains("no such column")) return new TsqlException(207, "Invalid column name '" + After(m, "no such column:") + "'.");
            if (m.Contains("UNIQUE constraint")) return new TsqlException(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key. (" + m + ")", 14);
            if (m.Contains("NOT NULL constraint")) return new TsqlException(515, "Cannot insert the value NULL into a column that does not allow nulls. (" + m + ")");
            if (m.Contains("already exists")) return new TsqlException(2714, "There is already an object named in the database. (" + m + ")");
            return new TsqlException(102, "Incorrect syntax or unsupported statement: " + m);
        }

        static string After(string m, string key) { int i = m.IndexOf(key); return i < 0 ? m : m.Substring(i + key.Length).Trim().Split('\'')[0]; }

        public static object ToSqlite(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DBNull _: return v;
                case bool b: return b ? 1L : 0L;
                case DateTime d: return Functions.FormatDate(d);
                case Guid g: return g.ToString().ToUpperInvariant();
                case decimal m: return (double)m;
                case int i: return (long)i;
                case short s: return (long)s;
                case byte bb: return (long)bb;
                case float fl: return (double)fl;
                default: return v;
            }
        }

        public static object Coerce(object v, string type)
        {
            if (v == null || v is DBNull || type == null) return v is DBNull ? null : v;
            string t = type.Split('(')[0].ToLowerInvariant();
            try
            {
                switch (t)
                {
                    case "int": case "bigint": case "smallint": case "tinyint": return v is string s0 ? long.Parse(s0.Trim(), CultureInfo.InvariantCulture) : Convert.ToInt64(v is double d0 ? Math.Truncate(d0) : v, CultureInfo.InvariantCulture);
                    case "bit": return v is string s1 ? (s1.Equals("true", StringComparison.OrdinalIgnoreCase) || s1 == "1" ? 1L : 0L) : (Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0 ? 1L : 0L);
                    // decimal, numeric and money values are held as double here, so they lose the
                    // exact fixed-point value that SQL Server keeps for these types.
                    case "float": case "real": case "decimal": case "numeric": case "money": case "smallmoney": return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    case "datetime": case "date": case "smalldatetime": case "datetime2": return v is DateTime dt ? Functions.FormatDate(dt) : Functions.FormatDate(Functions.ParseDate(Convert.ToString(v, CultureInfo.InvariantCulture)));
                    // A string assigned to a varchar(n) or nvarchar(n) variable keeps its full
                    // length here, whereas SQL Server cuts it to n characters.
                    case "nvarchar": case "varchar": case "char": case "nchar": case "text": case "ntext": case "sysname": case "xml": case "uniqueidentifier":
                        return v is byte[] ? v : v is DateTime d2 ? Functions.FormatDate(d2) : v is bool bo ? (bo ? "1" : "0") : Convert.ToString(v, CultureInfo.InvariantCulture);
                }
            }
            catch (FormatException) { throw new TsqlException(245, "Conversion failed when converting the value '" + v + "' to data type " + t + "."); }
            return v is bool b ? (b ? 1L : 0L) : v;
        }

        // ================================================================ scripts (GO-separated batches)
        public static void RunScript(string path, ISink sink)
        {
            var lines = File.ReadAllLines(path);
            var batch = new StringBuilder();
            using (var s = new Session())
            {
                foreach (var line in lines.Concat(new[] { "GO" }))
                {
                    if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                    {
                        if (batch.ToString().Trim().Length > 0) lock (Gate) s.Batch(batch.ToString(), sink);
                        batch.Clear();
                    }
                    else batch.AppendLine(line);
                }
            }
        }
    }
}
