/*
 * Builds parameterized SQL text for SELECT, COUNT, DELETE, INSERT and UPDATE, then passes it to
 * the delegates set by the host. Each value is turned into a numbered @p parameter and added to a
 * per-thread Pending list. Every statement builder clears that list first, so the command that
 * runs a statement must take the values through AddParameters on the same thread before the next
 * statement is built. Result rows come back as object arrays; ToType converts each cell, and
 * ChainQuery maps the rows to objects by the column names parsed from the query and links them
 * through a caller-supplied link action.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace UserData
{
    /// <summary>
    /// Data access for the UserData database. The row classes (Manager.cs) are generated from the call sites;
    /// this part holds what they share. SQLServerLayer.SetupHandlers sets the three delegates that run the SQL;
    /// the values of a statement wait in Pending until that layer adds them to its command (AddParameters).
    /// </summary>
    public static partial class Manager
    {
        /// <summary>
        /// Every call in this part passes null for columntype.
        /// </summary>
        public delegate List<object[]> QueryHandler(string query, Type[] columntype);
        public delegate int NonQueryHandler(string query);

        public static QueryHandler PerformQuery;
        public static NonQueryHandler PerformNonQuery;
        /// <summary>
        /// Commit returns this delegate's result as the new row's id.
        /// </summary>
        public static NonQueryHandler PerformInsertQuery;

        /// <summary>
        /// Each thread has its own list, which starts as null, so statements built on different
        /// threads do not mix their values.
        /// </summary>
        [ThreadStatic] static List<SqlParameter> Pending;

        /// <summary>Hands the values of the statement being run to its command.</summary>
        public static void AddParameters(SqlCommand command)
        {
            if (Pending == null) return;
            command.Parameters.AddRange(Pending.ToArray());
            // Clearing the list after the handover means a second call adds nothing.
            Pending = null;
        }

        static string Param(object value)
        {
            if (Pending == null) Pending = new List<SqlParameter>();
            // The name comes from the count of values already pending, so the first is @p0 and the
            // third is @p2; numbering restarts whenever a builder clears Pending.
            string name = "@p" + Pending.Count;
            value = Plain(value);
            // A null is sent as DBNull.Value with an explicit NVarChar type, so SQL receives NULL;
            // any other value lets SqlParameter infer the type from the unwrapped value.
            Pending.Add(value == null ? new SqlParameter(name, System.Data.SqlDbType.NVarChar) { Value = DBNull.Value } : new SqlParameter(name, value));
            return name;
        }

        static object Plain(object v)
        {
            // Unwraps the column wrappers. A Number whose Value is null becomes null here, and
            // Param then binds it as NULL.
            if (v is INVarChar) return v.ToString();
            if (v is Number n) return n.Value;
            return v;
        }

        /// <summary>Each filter is a column compared with "=", or a condition in which {0} stands for the value.</summary>
        static string Where(string[] filters, object[] values)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < filters.Length; i++)
            {
                // A filter is skipped when its value is null, when the filter text is empty, or
                // when an nvarchar wrapper holds a null string. If every filter is skipped the
                // result is empty and the statement covers the whole table.
                if (values[i] == null || filters[i].Length == 0 || (values[i] is INVarChar && values[i].ToString() == null)) continue;
                // Example: filters {"Name", "[Age] > {0}"} with values {"x", 5} give " WHERE
                // [Name] = @p0 AND [Age] > @p1".
                sb.Append(sb.Length == 0 ? " WHERE " : " AND ").Append(filters[i].Contains("{0}") ? string.Format(filters[i], Param(values[i])) : "[" + filters[i] + "] = " + Param(values[i]));
            }
            return sb.ToString();
        }

        static string ColumnList(string[] columns) { return string.Join(", ", columns.Select(c => "[" + c + "]")); }

        internal static List<object[]> Select(string table, string[] columns, string[] filters, object[] values)
        {
            // Starts numbering at @p0 and drops values left over from a statement on this thread
            // that was never run.
            Pending = null;
            // Rows are ordered by the first column, the same column that Commit treats as the id.
            string sql = "SELECT " + ColumnList(columns) + " FROM [dbo].[" + table + "]" + Where(filters, values) + " ORDER BY [" + columns[0] + "]";
            return PerformQuery(sql, null);
        }

        internal static int Count(string table, string[] filters, object[] values)
        {
            Pending = null;
            var rows = PerformQuery("SELECT COUNT(*) FROM [dbo].[" + table + "]" + Where(filters, values), null);
            // COUNT(*) yields exactly one row with one cell.
            return Convert.ToInt32(rows[0][0], CultureInfo.InvariantCulture);
        }

        internal static int Delete(string table, string[] filters, object[] values)
        {
            Pending = null;
            return PerformNonQuery("DELETE FROM [dbo].[" + table + "]" + Where(filters, values));
        }

        /// <summary>Runs the caller's query text; each {n} in it becomes a parameter holding args[n].</summary>
        internal static List<object[]> SelectWithQuery(string query, object[] args)
        {
            Pending = null;
            var names = new Dictionary<int, string>();
            string sql = Regex.Replace(query, @"\{(\d+)\}", m =>
            {
                int n = int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                // A repeated placeholder reuses its parameter, and names follow the order of first
                // appearance: "{1} OR {0} OR {1}" becomes "@p0 OR @p1 OR @p0".
                if (!names.ContainsKey(n)) names[n] = Param(args[n]);
                return names[n];
            });
            return PerformQuery(sql, null);
        }

        /// <summary>Inserts the row when its id (first column) is null, else updates it; returns the id.</summary>
        internal static int? Commit(string table, string[] columns, object[] values)
        {
            Pending = null;
            // A null id means a new row. The id column is left out of the INSERT, so the database
            // supplies the value that PerformInsertQuery returns.
            if (values[0] == null)
            {
                var names = new List<string>(); var ps = new List<string>();
                for (int i = 1; i < columns.Length; i++) { names.Add("[" + columns[i] + "]"); ps.Add(Param(values[i])); }
                return PerformInsertQuery("INSERT INTO [dbo].[" + table + "] (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", ps) + ")");
            }
            var sets = new List<string>();
            for (int i = 1; i < columns.Length; i++) sets.Add("[" + columns[i] + "] = " + Param(values[i]));
            // The SET values are bound before the id. With columns a, b, c this gives SET [b] =
            // @p0, [c] = @p1 WHERE [a] = @p2.
            PerformNonQuery("UPDATE [dbo].[" + table + "] SET " + string.Join(", ", sets) + " WHERE [" + columns[0] + "] = " + Param(values[0]));
            // Returns the id that was passed in, not a count of affected rows.
            return Convert.ToInt32(values[0], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Links each row's object to the one before it: rows A, B, C give link(A, B) and link(B,
        /// C), and A is returned. With no rows the result is null.
        /// </summary>
        static T Chain<T>(List<object[]> rows, Func<object[], T> read, Action<T, T> link) where T : class
        {
            T first = null, last = null;
            foreach (var r in rows)
            {
                T o = read(r);
                if (first == null) first = o; else link(last, o);
                last = o;
            }
            return first;
        }

        static T To<T>(object v) { return (T)ToType(v, typeof(T)); }

        static object ToType(object v, Type type)
        {
            // A missing cell becomes the type's default, such as 0 for int. For a Nullable type
            // CreateInstance yields null.
            if (v == null || v is DBNull) return type.IsValueType ? Activator.CreateInstance(type) : null;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(Number)) return new Number(Convert.ToDecimal(v, CultureInfo.InvariantCulture));
            // The nvarchar wrappers have only private constructors, so they are created through
            // reflection with NonPublic binding.
            if (typeof(INVarChar).IsAssignableFrom(t)) return Activator.CreateInstance(t, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { Convert.ToString(v, CultureInfo.InvariantCulture) }, null);
            // A DateTime read into a string property is formatted with the invariant culture.
            if (t == typeof(string) && v is DateTime d) return d.ToString(CultureInfo.InvariantCulture);
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        /// <summary>The names of the outer SELECT list of a query: the alias, or the last [name] or dotted part of each item.</summary>
        static string[] QueryColumns(string query)
        {
            // Skips the leading SELECT together with an optional DISTINCT and TOP n or TOP (n).
            var m = Regex.Match(query, @"^\s*SELECT\s+(?:DISTINCT\s+)?(?:TOP\s*\(?\d+\)?\s+)?", RegexOptions.IgnoreCase);
            int depth = 0, start = m.Length, i = start;
            var items = new List<string>();
            for (; i < query.Length; i++)
            {
                char c = query[i];
                // Depth tracking keeps commas inside function calls or subqueries from splitting
                // an item. The scan stops at a FROM keyword at depth 0 that has whitespace on both
                // sides.
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (depth == 0 && c == ',') { items.Add(query.Substring(start, i - start)); start = i + 1; }
                else if (depth == 0 && Regex.IsMatch(query.Substring(i), @"^\sFROM\s", RegexOptions.IgnoreCase)) break;
            }
            items.Add(query.Substring(start, i - start));
            // Takes the last word of each item, ignoring a trailing bracket: "u.Name AS UserName"
            // gives "UserName" and "[t].[Id]" gives "Id", while "COUNT(*)" gives an empty name.
            return items.Select(x => Regex.Match(x.Trim(), @"([\w]+)\]?\s*$").Groups[1].Value).ToArray();
        }

        /// <summary>Fills a row object from a result row by the column names of its query; names without a property are skipped.</summary>
        static T ReadNamed<T>(object[] r, string[] names) where T : new()
        {
            var o = new T();
            for (int i = 0; i < r.Length && i < names.Length; i++)
            {
                // The match ignores case. An empty or unknown name finds no property, so that cell
                // is skipped.
                var p = typeof(T).GetProperty(names[i], System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                if (p != null && p.CanWrite) p.SetValue(o, ToType(r[i], p.PropertyType), null);
            }
            return o;
        }

        static T ChainQuery<T>(string query, object[] args, Action<T, T> link) where T : class, new()
        {
            // Names are parsed once from the query text, and each cell is matched to a name by its
            // position.
            var names = QueryColumns(query);
            return Chain(SelectWithQuery(query, args), r => ReadNamed<T>(r, names), link);
        }

        /// <summary>A decimal column that the code reads as double.</summary>
        public struct Number
        {
            /// <summary>
            /// Null stands for a NULL cell. The conversions to double and decimal read Value.Value,
            /// so they throw InvalidOperationException on a null Number.
            /// </summary>
            public readonly decimal? Value;
            public Number(decimal? v) { Value = v; }
            public static implicit operator Number(decimal v) { return new Number(v); }
            public static implicit operator Number(decimal? v) { return new Number(v); }
            /// <summary>
            /// The cast to decimal throws OverflowException for NaN, infinities and values outside
            /// the decimal range.
            /// </summary>
            public static implicit operator Number(double v) { return new Number((decimal)v); }
            public static implicit operator double(Number n) { return (double)n.Value.Value; }
            public static implicit operator decimal(Number n) { return n.Value.Value; }
            public static implicit operator decimal?(Number n) { return n.Value; }
            /// <summary>
            /// A null Value gives an empty string.
            /// </summary>
            public override string ToString() { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Plain, Where and ToType use this marker to recognize the nvarchar wrappers.
        /// </summary>
        interface INVarChar { }

        // nvarchar column values of the given length (0 = max): made from and read back as string.
        public struct nvarchar0 : INVarChar { readonly string v; nvarchar0(string s) { v = s; } public static implicit operator nvarchar0(string s) { return new nvarchar0(s); } public static implicit operator string(nvarchar0 n) { return n.v; } public override string ToString() { return v; } }
        /// <summary>
        /// A default instance holds a null string, so ToString returns null and Where treats the
        /// filter as having no value.
        /// </summary>
        public struct nvarchar50 : INVarChar { readonly string v; nvarchar50(string s) { v = s; } public static implicit operator nvarchar50(string s) { return new nvarchar50(s); } public static implicit operator string(nvarchar50 n) { return n.v; } public override string ToString() { return v; } }
        public struct nvarchar150 : INVarChar { readonly string v; nvarchar150(string s) { v = s; } public static implicit operator nvarchar150(string s) { return new nvarchar150(s); } public static implicit operator string(nvarchar150 n) { return n.v; } public override string ToString() { return v; } }
        public struct nvarchar250 : INVarChar { readonly string v; nvarchar250(string s) { v = s; } public static implicit operator nvarchar250(string s) { return new nvarchar250(s); } public static implicit operator string(nvarchar250 n) { return n.v; } public override string ToString() { return v; } }
        public struct nvarchar255 : INVarChar { readonly string v; nvarchar255(string s) { v = s; } public static implicit operator nvarchar255(string s) { return new nvarchar255(s); } public static implicit operator string(nvarchar255 n) { return n.v; } public override string ToString() { return v; } }
        public struct nvarchar1000 : INVarChar { readonly string v; nvarchar1000(string s) { v = s; } public static implicit operator nvarchar1000(string s) { return new nvarchar1000(s); } public static implicit operator string(nvarchar1000 n) { return n.v; } public override string ToString() { return v; } }
    }
}
