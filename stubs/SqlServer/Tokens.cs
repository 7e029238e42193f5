// Stands in for SQL Server's T-SQL parser: splits T-SQL text into tokens and nests parenthesised groups and
// CASE ... END blocks, so the translator and the batch interpreter can work on a small tree.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SqlServerStandIn
{
    public enum TK { Word, Name, Str, Num, Var, Op, Group, Case, Blob }

    public class Tok
    {
        public TK Kind;
        public string Text;             // Word/Num/Op/Var text; Str value
        public List<string> Parts;      // Name parts (null part = empty, as in db..T)
        public List<bool> Quoted;
        public List<Tok> Kids;          // Group/Case content
        public bool Unicode;
        public int Pos = -1;          // offset in the source text (flat lexing)

        public bool Is(string word) => Kind == TK.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => Kind == TK.Op && Text == op;
        public string Upper => Kind == TK.Word ? Text.ToUpperInvariant() : null;
        public override string ToString() => Kind + ":" + (Text ?? string.Join(".", Parts ?? new List<string>()));

        public static Tok Word(string w) => new Tok { Kind = TK.Word, Text = w };
        public static Tok Op(string o) => new Tok { Kind = TK.Op, Text = o };
    }

    public static class Lexer
    {
        static bool IdStart(char c) => char.IsLetter(c) || c == '_' || c == '#';
        static bool IdPart(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

        public static List<Tok> Flat(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length, lastStart = 0;
            while (true)
            {
                if (list.Count > 0 && list[list.Count - 1].Pos < 0) list[list.Count - 1].Pos = lastStart;
                if (i >= n) break;
                lastStart = i;
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                // An unclosed block comment silently runs to the end of the text here, while SQL
                // Server rejects it with a missing end comment mark error.
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    while (i < n)
                    {
                        if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                        else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else i++;
                    }
                    continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; var t = ReadStr(s, ref i); t.Unicode = true; list.Add(t); continue; }
                if (c == '\'') { list.Add(ReadStr(s, ref i)); continue; }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i; i += 2;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    list.Add(new Tok { Kind = TK.Blob, Text = s.Substring(st + 2, i - st - 2) });
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    list.Add(new Tok { Kind = TK.Num, Text = s.Substring(st, i - st) });
                    continue;
                }
                if (c == '@')
                {
                    int st = i; i++;
                    while (i < n && (IdPart(s[i]))) i++;
                    list.Add(new Tok { Kind = TK.Var, Text = s.Substring(st, i - st) });
                    continue;
                }
                // Double-quoted text always becomes an identifier, as it does under
                // QUOTED_IDENTIFIER ON. SQL Server treats it as a string literal when that setting
                // is OFF.
                if (IdStart(c) || c == '[' || c == '"')
                {
                    var parts = new List<string>(); var quoted = new List<bool>();
                    while (true)
                    {
                        if (i < n && s[i] == '[') { parts.Add(ReadQuoted(s, ref i, ']')); quoted.Add(true); }
                        else if (i < n && s[i] == '"') { parts.Add(ReadQuoted(s, ref i, '"')); quoted.Add(true); }
                        else if (i < n && IdStart(s[i])) { int st = i; while (i < n && IdPart(s[i])) i++; parts.Add(s.Substring(st, i - st)); quoted.Add(false); }
                        else if (i < n && s[i] == '*' && parts.Count > 0) { i++; parts.Add("*"); quoted.Add(false); }
                        else { parts.Add(null); quoted.Add(false); }
                        if (i < n && s[i] == '.' && !(i + 1 < n && char.IsDigit(s[i + 1]))) { i++; continue; }
                        break;
                    }
                    if (parts.Count == 1 && !quoted[0]) list.Add(new Tok { Kind = TK.Word, Text = parts[0] });
                    else list.Add(new Tok { Kind = TK.Name, Parts = parts, Quoted = quoted });
                    continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : null;
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "+=" || two == "-=" || two == "||")
                { list.Add(Tok.Op(two)); i += 2; continue; }
                list.Add(Tok.Op(c.ToString())); i++;
            }
            return list;
        }

        static Tok ReadStr(string s, ref int i)
        {
            var sb = new StringBuilder(); i++;
            while (i < s.Length)
            {
                if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; return new Tok { Kind = TK.Str, Text = sb.ToString() }; }
                sb.Append(s[i++]);
            }
            throw new TsqlException(105, "Unclosed quotation mark after the character string '" + sb + "'.");
        }

        static string ReadQuoted(string s, ref int i, char close)
        {
            var sb = new StringBuilder(); i++;
            while (i < s.Length)
            {
                if (s[i] == close) { if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; return sb.ToString(); }
                sb.Append(s[i++]);
            }
            throw new TsqlException(105, "Unclosed quoted identifier.");
        }

        /// <summary>Tokens nested: ( ... ) becomes a Group, CASE ... END a Case.</summary>
        public static List<Tok> Tree(string s)
        {
            var flat = Flat(s); int p = 0;
            return Nest(flat, ref p, null);
        }

        static List<Tok> Nest(List<Tok> f, ref int p, string until)
        {
            var list = new List<Tok>();
            while (p < f.Count)
            {
                var t = f[p++];
                if (t.IsOp("(")) { list.Add(new Tok { Kind = TK.Group, Kids = Nest(f, ref p, ")") }); continue; }
                if (t.IsOp(")")) { if (until == ")") return list; throw new TsqlException(102, "Incorrect syntax near ')'."); }
                if (t.Is("CASE")) { list.Add(new Tok { Kind = TK.Case, Kids = Nest(f, ref p, "END") }); continue; }
                if (t.Is("END") && until == "END") return list;
                list.Add(t);
            }
            if (until != null) throw new TsqlException(102, "Incorrect syntax near the end of the statement (missing " + until + ").");
            return list;
        }
    }

    public class TsqlException : Exception
    {
        public int Number; public byte Class;
        public TsqlException(int number, string msg, byte cls = 16) : base(msg) { Number = number; Class = cls; }
    }
}
