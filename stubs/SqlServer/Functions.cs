// Stands in for SQL Server's built-in functions, collation and column types: T-SQL functions that SQLite lacks are
// registered on each SQLite connection under tsql_* names (the Translator renames calls to them); the TSQL collation
// compares text case-insensitively ignoring trailing spaces (as SQL_Latin1_General_CP1_CI_AS does); TSQLBIT makes
// 'true'/'1' and 'false'/'0' equal in bit columns; Types maps SQLite values to the TDS column types sent to clients.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        static object N(object o) => o is DBNull ? null : o;

        public static string FormatDate(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);

        static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyyMMdd HH:mm:ss", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss" };

        public static DateTime ParseDate(string s)
        {
            DateTime d;
            if (s.Trim().Length == 0) return new DateTime(1900, 1, 1); // as SQL Server converts an empty string
            if (DateTime.TryParseExact(s.Trim(), DateFormats, Inv, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
            throw new FormatException("Conversion failed when converting date and/or time from character string.");
        }

        static DateTime? Date(object o)
        {
            o = N(o);
            if (o == null) return null;
            if (o is string s) return ParseDate(s);
            if (o is long || o is double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(o, Inv));
            return null;
        }

        static bool IsNum(object o, out double d)
        {
            d = 0;
            if (o is long l) { d = l; return true; }
            if (o is double x) { d = x; return true; }
            return o is string s && double.TryParse(s.Trim(), NumberStyles.Float, Inv, out d);
        }

        public static object Add(object a, object b)
        {
            a = N(a); b = N(b);
            if (a == null || b == null) return null;
            if (a is string sa && b is string sb) return sa + sb;
            // A binary operand gives null here, while SQL Server concatenates two varbinary
            // values.
            if (a is byte[] || b is byte[]) return null;
            if (a is long la && b is long lb) return la + lb;
            double da, db;
            if (!IsNum(a, out da)) throw new FormatException("Conversion failed when converting the varchar value '" + a + "' to data type int.");
            if (!IsNum(b, out db)) throw new FormatException("Conversion failed when converting the varchar value '" + b + "' to data type int.");
            // A string holding a fraction, as in '1.5' + 1, gives 2.5 here, while SQL Server
            // converts the string to int and fails on it.
            if ((a is string || b is string) && da == Math.Floor(da) && db == Math.Floor(db) && !(a is double) && !(b is double)) return (long)(da + db);
            return da + db;
        }

        public static object Sub(object a, object b)
        {
            a = N(a); b = N(b);
            if (a == null || b == null) return null;
            if (a is long la && b is long lb) return la - lb;
            // IsNum leaves 0 for text it cannot read, so 'abc' - 1 gives -1 here instead of the
            // conversion error SQL Server raises.
            double da, db; IsNum(a, out da); IsNum(b, out db); return da - db;
        }

        static string Part(string p)
        {
            switch (p.ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "y";
                case "qq": case "q": case "quarter": return "q";
                case "mm": case "m": case "month": return "m";
                case "dy": case "y": case "dayofyear": return "dy";
                case "dd": case "d": case "day": return "d";
                case "wk": case "ww": case "week": return "wk";
                case "dw": case "weekday": return "dw";
                case "hh": case "hour": return "h";
                case "mi": case "n": case "minute": return "mi";
                case "ss": case "s": case "second": return "s";
                case "ms": case "millisecond": return "ms";
                default: return p.ToLowerInvariant();
            }
        }

        static object DatePart(string p, object v)
        {
            var d = Date(v); if (d == null) return null;
            var x = d.Value;
            switch (Part(p))
            {
                case "y": return (long)x.Year;
                case "q": return (long)((x.Month - 1) / 3 + 1);
                case "m": return (long)x.Month;
                case "dy": return (long)x.DayOfYear;
                case "d": return (long)x.Day;
                case "wk": return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(x, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                case "dw": return (long)x.DayOfWeek + 1;
                case "h": return (long)x.Hour;
                case "mi": return (long)x.Minute;
                case "s": return (long)x.Second;
                case "ms": return (long)x.Millisecond;
            }
            throw new FormatException("'" + p + "' is not a recognized datepart option.");
        }

        static object DateAdd(string p, object n, object v)
        {
            var d = Date(v); if (d == null || N(n) == null) return null;
            double k = Convert.ToDouble(n, Inv); var x = d.Value;
            // An unknown datepart matches no case and returns the date unchanged, while SQL Server
            // rejects it as an unrecognized dateadd option.
            switch (Part(p))
            {
                case "y": x = x.AddYears((int)k); break;
                case "q": x = x.AddMonths(3 * (int)k); break;
                case "m": x = x.AddMonths((int)k); break;
                case "d": case "dy": case "dw": x = x.AddDays((int)k); break;
                case "wk": x = x.AddDays(7 * (int)k); break;
                case "h": x = x.AddHours((int)k); break;
                case "mi": x = x.AddMinutes((int)k); break;
                case "s": x = x.AddSeconds((int)k); break;
                case "ms": x = x.AddMilliseconds((int)k); break;
            }
            return FormatDate(x);
        }

        static object DateDiff(string p, object a, object b)
        {
            var da = Date(a); var db = Date(b); if (da == null || db == null) return null;
            DateTime x = da.Value, y = db.Value;
            switch (Part(p))
            {
                case "y": return (long)(y.Year - x.Year);
                case "q": return (long)((y.Year * 4 + (y.Month - 1) / 3) - (x.Year * 4 + (x.Month - 1) / 3));
                case "m": return (long)((y.Year * 12 + y.Month) - (x.Year * 12 + x.Month));
                case "d": case "dy": case "dw": return (long)(y.Date - x.Date).TotalDays;
                // Week, hour, minute and second differences here floor the elapsed time, while SQL
                // Server counts boundaries crossed, so 10:59 to 11:00 gives 0 hours here and 1 in
                // SQL Server.
                case "wk": return (long)Math.Floor((y.Date - x.Date).TotalDays / 7);
                case "h": return (long)Math.Floor((y - x).TotalHours);
                case "mi": return (long)Math.Floor((y - x).TotalMinutes);
                case "s": return (long)Math.Floor((y - x).TotalSeconds);
                // An unknown datepart falls to milliseconds here, while SQL Server raises an
                // error.
                default: return (long)(y - x).TotalMilliseconds;
            }
        }

        public static object Convert2(string type, object v, object style)
        {
            v = N(v);
            if (v == null) return null;
            string t = type.Split('(')[0].Trim();
            int len = -1;
            if (type.Contains("(")) { var l = type.Split('(')[1].TrimEnd(')'); if (!l.Equals("max", StringComparison.OrdinalIgnoreCase)) int.TryParse(l, out len); }
            switch (t)
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname":
                    {
                        string s;
                        if (N(style) != null && v is string ds && LooksLikeDate(ds)) s = DateStyle(ParseDate(ds), Convert.ToInt32(style, Inv));
                        else if (v is double d) s = d == Math.Floor(d) && Math.Abs(d) < 1e15 ? d.ToString("0", Inv) : d.ToString("G6", Inv);
                        else if (v is byte[] bytes) s = System.Text.Encoding.Unicode.GetString(bytes);
                        else s = Convert.ToString(v, Inv);
                        if (len < 0 && (t == "varchar" || t == "nvarchar" || t == "char" || t == "nchar") && !type.Contains("(")) len = 30;
                        if (len >= 0 && s.Length > len) s = s.Substring(0, len);
                        if ((t == "char" || t == "nchar") && len > 0) s = s.PadRight(len);
                        return s;
                    }
                case "int": case "bigint": case "smallint": case "tinyint":
                    if (v is string si) { if (si.Trim().Length == 0) return 0L; long r; if (long.TryParse(si.Trim(), NumberStyles.Integer, Inv, out r)) return r; throw new FormatException("Conversion failed when converting the varchar value '" + si + "' to data type int."); }
                    // There is no range check, so CONVERT(tinyint, 300) gives 300 here, where SQL
                    // Server raises an arithmetic overflow.
                    return (long)Math.Truncate(Convert.ToDouble(v, Inv));
                case "float": case "real": case "decimal": case "numeric": case "money": case "smallmoney":
                    {
                        double d;
                        if (!IsNum(v, out d)) throw new FormatException("Error converting data type varchar to " + t + ".");
                        // Precision is ignored here, and money and smallmoney are not rounded. SQL
                        // Server keeps four decimal places for money, so 1.23456 becomes 1.2346
                        // there.
                        if ((t == "decimal" || t == "numeric") && type.Contains(","))
                        {
                            int sc; if (int.TryParse(type.Split(',')[1].TrimEnd(')'), out sc)) d = Math.Round(d, sc, MidpointRounding.AwayFromZero);
                        }
                        else if (t == "decimal" || t == "numeric") d = Math.Round(d, 0, MidpointRounding.AwayFromZero);
                        return d;
                    }
                case "bit":
                    if (v is string sb) return sb.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : sb.Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : (Convert.ToDouble(sb, Inv) != 0 ? 1L : 0L);
                    return Convert.ToDouble(v, Inv) != 0 ? 1L : 0L;
                case "datetime": case "date": case "smalldatetime": case "datetime2":
                    {
                        var d = Date(v).Value;
                        return FormatDate(t == "date" ? d.Date : d);
                    }
                case "uniqueidentifier": return Guid.Parse(Convert.ToString(v, Inv)).ToString().ToUpperInvariant();
            }
            // An unknown target type passes the value through unchanged, while SQL Server rejects
            // a type it does not define.
            return v;
        }

        static bool LooksLikeDate(string s) { DateTime d; return s.Length >= 8 && s.Length <= 30 && s.Contains("-") && DateTime.TryParseExact(s.Trim(), DateFormats, Inv, DateTimeStyles.None, out d); }

        static string DateStyle(DateTime d, int style)
        {
            switch (style)
            {
                case 1: return d.ToString("MM/dd/yy", Inv);
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 3: return d.ToString("dd/MM/yy", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 4: return d.ToString("dd.MM.yy", Inv);
                case 104: return d.ToString("dd.MM.yyyy", Inv);
                case 105: return d.ToString("dd-MM-yyyy", Inv);
                case 106: return d.ToString("dd MMM yyyy", Inv);
                case 108: return d.ToString("HH:mm:ss", Inv);
                case 111: return d.ToString("yyyy/MM/dd", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 120: case 20: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 121: case 21: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                case 126: case 127: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
                // SQL Server's style 0/100 pads day and hour to two places with a space, as in
                // 'Jan  1 2000  1:05PM', and this pattern does not. Styles not listed also land
                // here instead of raising an error.
                default: return d.ToString("MMM d yyyy h:mmtt", Inv);
            }
        }

        public static int CompareTsql(string a, string b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);

        static int? BitOf(string s)
        {
            s = s.Trim();
            if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1;
            if (s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase) || s == "0.0" || s == "1.0") return s == "1.0" ? 1 : 0;
            return null;
        }

        public static void Register(SqliteConnection c, Session session)
        {
            c.CreateCollation("TSQL", CompareTsql);
            c.CreateCollation("TSQLBIT", (a, b) =>
            {
                var x = BitOf(a); var y = BitOf(b);
                return x != null && y != null ? x.Value.CompareTo(y.Value) : string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
            });
            c.CreateFunction("tsql_add", (object a, object b) => Wrap(() => Add(a, b)));
            c.CreateFunction("tsql_getdate", () => FormatDate(DateTime.Now), false);
            c.CreateFunction("tsql_getutcdate", () => FormatDate(DateTime.UtcNow), false);
            c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            c.CreateFunction("tsql_convert", (string t, object v) => Wrap(() => Convert2(t, v, null)));
            c.CreateFunction("tsql_convert", (string t, object v, object s) => Wrap(() => Convert2(t, v, s)));
            c.CreateFunction("tsql_datepart", (string p, object v) => Wrap(() => DatePart(p, v)));
            c.CreateFunction("tsql_datename", (string p, object v) => Wrap(() =>
            {
                var d = Date(v); if (d == null) return null;
                var pp = Part(p);
                return pp == "m" ? d.Value.ToString("MMMM", Inv) : pp == "dw" ? d.Value.DayOfWeek.ToString() : Convert.ToString(DatePart(p, v), Inv);
            }));
            c.CreateFunction("tsql_dateadd", (string p, object n, object v) => Wrap(() => DateAdd(p, n, v)));
            c.CreateFunction("tsql_datediff", (string p, object a, object b) => Wrap(() => DateDiff(p, a, b)));
            c.CreateFunction("tsql_year", (object v) => Wrap(() => DatePart("yy", v)));
            c.CreateFunction("tsql_month", (object v) => Wrap(() => DatePart("mm", v)));
            c.CreateFunction("tsql_day", (object v) => Wrap(() => DatePart("dd", v)));
            c.CreateFunction("tsql_base64", (object v) => { try { return N(v) == null ? null : Convert.FromBase64String(Str(v)); } catch (FormatException) { return null; } });
            c.CreateFunction("tsql_len", (object v) => N(v) == null ? null : (object)(long)Str(v).TrimEnd(' ').Length);
            c.CreateFunction("tsql_substring", (object v, object s, object l) =>
            {
                if (N(v) == null || N(s) == null || N(l) == null) return null;
                var str = Str(v); long st = Convert.ToInt64(s, Inv), ln = Convert.ToInt64(l, Inv);
                long from = Math.Max(1, st), to = Math.Min(str.Length + 1, st + ln);
                // A negative length yields an empty string here, while SQL Server raises an
                // invalid length error.
                return to <= from ? "" : str.Substring((int)from - 1, (int)(to - from));
            });
            c.CreateFunction("tsql_charindex", (object f, object v) => CharIndex(f, v, null));
            c.CreateFunction("tsql_charindex", (object f, object v, object s) => CharIndex(f, v, s));
            // A negative count gives an empty string in LEFT and RIGHT here, while SQL Server
            // raises an invalid length error.
            c.CreateFunction("tsql_left", (object v, object n) => N(v) == null || N(n) == null ? null : (object)new string(Str(v).Take((int)Math.Max(0, Convert.ToInt64(n, Inv))).ToArray()));
            c.CreateFunction("tsql_right", (object v, object n) =>
            {
                if (N(v) == null || N(n) == null) return null;
                var s = Str(v); int k = (int)Math.Min(s.Length, Math.Max(0, Convert.ToInt64(n, Inv))); return (object)s.Substring(s.Length - k);
            });
            c.CreateFunction("tsql_str", (object v) => StrF(v, 10, 0));
            c.CreateFunction("tsql_str", (object v, object l) => StrF(v, Convert.ToInt32(l, Inv), 0));
            c.CreateFunction("tsql_str", (object v, object l, object d) => StrF(v, Convert.ToInt32(l, Inv), Convert.ToInt32(d, Inv)));
            c.CreateFunction("tsql_isnumeric", (object v) => { double d; return IsNum(N(v), out d) ? 1L : 0L; });
            c.CreateFunction("tsql_ceiling", (object v) => N(v) == null ? null : v is long ? v : (object)Math.Ceiling(Convert.ToDouble(v, Inv)));
            c.CreateFunction("tsql_floor", (object v) => N(v) == null ? null : v is long ? v : (object)Math.Floor(Convert.ToDouble(v, Inv)));
            c.CreateFunction("tsql_round", (object v, object d) => N(v) == null ? null : v is long && Convert.ToInt32(d) >= 0 ? v : (object)(Math.Round(Convert.ToDouble(v, Inv) * Math.Pow(10, Convert.ToInt32(d)), MidpointRounding.AwayFromZero) / Math.Pow(10, Convert.ToInt32(d))));
            c.CreateFunction("tsql_round", (object v, object d, object f) => N(v) == null ? null : (object)(Convert.ToInt32(f) != 0 ? Math.Truncate(Convert.ToDouble(v, Inv) * Math.Pow(10, Convert.ToInt32(d))) / Math.Pow(10, Convert.ToInt32(d)) : Math.Round(Convert.ToDouble(v, Inv) * Math.Pow(10, Convert.ToInt32(d)), MidpointRounding.AwayFromZero) / Math.Pow(10, Convert.ToInt32(d))));
            c.CreateFunction("tsql_power", (object a, object b) => N(a) == null || N(b) == null ? null : (object)Math.Pow(Convert.ToDouble(a, Inv), Convert.ToDouble(b, Inv)));
            c.CreateFunction("tsql_sqrt", (object a) => N(a) == null ? null : (object)Math.Sqrt(Convert.ToDouble(a, Inv)));
            // A negative count makes SPACE and REPLICATE throw here, while SQL Server returns NULL
            // for both.
            c.CreateFunction("tsql_space", (object n) => N(n) == null ? null : new string(' ', (int)Convert.ToInt64(n, Inv)));
            c.CreateFunction("tsql_replicate", (object s, object n) => N(s) == null || N(n) == null ? null : string.Concat(Enumerable.Repeat(Str(s), (int)Convert.ToInt64(n, Inv))));
            c.CreateFunction("tsql_reverse", (object s) => N(s) == null ? null : new string(Str(s).Reverse().ToArray()));
            c.CreateFunction("tsql_stuff", (object s, object st, object l, object r) =>
            {
                if (N(s) == null) return null;
                var str = Str(s); int a = (int)Convert.ToInt64(st, Inv) - 1, ln = (int)Convert.ToInt64(l, Inv);
                // SQL Server returns NULL when start is past the string's length or length is
                // negative. Here a start one past the end appends r, and a negative length repeats
                // text: 'abc', 2, -1 keeps 'a', then r, then 'abc'.
                if (a < 0 || a > str.Length) return null;
                return str.Substring(0, a) + (N(r) == null ? "" : Str(r)) + str.Substring(Math.Min(str.Length, a + ln));
            });
            c.CreateFunction("tsql_patindex", (object p, object s) =>
            {
                if (N(p) == null || N(s) == null) return null;
                // Stripping % and searching for the rest ignores the wildcards _ and [] and the
                // anchoring of a pattern without %. So PATINDEX('abc','xabc') gives 2 here and 0
                // in SQL Server.
                var pat = Str(p).Trim('%'); return (object)(long)(Str(s).IndexOf(pat, StringComparison.OrdinalIgnoreCase) + 1);
            });
            c.CreateFunction("tsql_object_id", (string n) =>
            {
                // Only the last dotted part is kept, so a schema or database prefix is ignored,
                // unlike OBJECT_ID in SQL Server. The id returned is a SQLite rowid.
                var name = n.Split('.').Last().Trim('[', ']');
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "SELECT rowid FROM sqlite_master WHERE name = @n COLLATE NOCASE UNION ALL SELECT rowid FROM __procs WHERE name = @n";
                    cmd.Parameters.AddWithValue("@n", name);
                    return cmd.ExecuteScalar();
                }
            });
            c.CreateFunction("tsql_db_name", () => session.Database);
        }

        static object Wrap(Func<object> f)
        {
            try { return f(); }
            catch (FormatException e) { throw new SqliteException(e.Message, 1); }
        }

        static string Str(object v) => v is byte[] b ? System.Text.Encoding.UTF8.GetString(b) : Convert.ToString(v, Inv);

        static object CharIndex(object f, object v, object s)
        {
            if (N(f) == null || N(v) == null) return null;
            var hay = Str(v); int start = N(s) == null ? 0 : Math.Max(0, (int)Convert.ToInt64(s, Inv) - 1);
            if (start > hay.Length) return 0L;
            return (long)(hay.IndexOf(Str(f), start, StringComparison.OrdinalIgnoreCase) + 1);
        }

        static object StrF(object v, int len, int dec)
        {
            if (N(v) == null) return null;
            double d; if (!IsNum(v, out d)) return null;
            var s = Math.Round(d, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
            return s.Length > len ? new string('*', len) : s.PadLeft(len);
        }
    }

    public static class Types
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>Chooses the column's TDS type from its declared type (or its values) and converts the values.</summary>
        public static void Fix(ResultSet rs, int i, string decl)
        {
            var col = rs.Columns[i];
            string d = (decl ?? "").ToLowerInvariant();
            bool storage = d == "integer" && !rs.Rows.Any() || d == "" || d == "real" || d == "text" || d == "blob" || d == "numeric";
            ColType t;
            if (storage && d != "integer")
            {
                // expression: infer from the values
                var vals = rs.Rows.Select(r => r[i]).Where(v => v != null).ToList();
                if (vals.Count == 0) t = d == "real" ? ColType.Float : ColType.NVarChar;
                else if (vals.All(v => v is long)) t = vals.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? ColType.Int : ColType.BigInt;
                else if (vals.All(v => v is long || v is double)) t = ColType.Float;
                else if (vals.All(v => v is byte[])) t = ColType.VarBinary;
                else t = ColType.NVarChar;
            }
            else if (d.StartsWith("bigint")) t = ColType.BigInt;
            else if (d.StartsWith("int")) t = ColType.Int;
            else if (d.StartsWith("smallint")) t = ColType.SmallInt;
            else if (d.StartsWith("tinyint")) t = ColType.TinyInt;
            else if (d.StartsWith("bit")) t = ColType.Bit;
            else if (d.StartsWith("float") || d.StartsWith("real") || d.StartsWith("double")) t = ColType.Float;
            else if (d.StartsWith("decimal") || d.StartsWith("numeric") || d.StartsWith("money") || d.StartsWith("smallmoney"))
            {
                t = ColType.Decimal;
                col.Scale = d.StartsWith("money") || d.StartsWith("smallmoney") ? 4 : d.Split('_').Length == 3 ? int.Parse(d.Split('_')[2], Inv) : 0;
            }
            else if (d.StartsWith("datetime") || d.StartsWith("date") || d.StartsWith("smalldatetime")) t = ColType.DateTime;
            else if (d.StartsWith("uniqueidentifier")) t = ColType.Guid;
            else if (d.Contains("binary") || d.StartsWith("image") || d.StartsWith("timestamp") || d.StartsWith("rowversion")) t = ColType.VarBinary;
            else t = ColType.NVarChar;
            // convert; a value that does not fit the declared type turns the column into text
            for (int pass = 0; pass < 2; pass++)
            {
                try
                {
                    foreach (var r in rs.Rows) r[i] = To(r[i], t, col.Scale);
                    break;
                }
                catch (Exception) when (pass == 0)
                {
                    t = ColType.NVarChar;
                }
            }
            if (t == ColType.Int && rs.Rows.Any(r => r[i] != null && ((long)r[i] > int.MaxValue || (long)r[i] < int.MinValue))) t = ColType.BigInt;
            col.Type = t;
            if (Environment.GetEnvironmentVariable("TDS_DEBUG") != null) Console.Error.WriteLine("col " + col.Name + " decl=" + decl + " -> " + t + " scale " + col.Scale);
            if (t == ColType.NVarChar) col.Max = rs.Rows.Any(r => r[i] != null && ((string)r[i]).Length > 4000);
            if (t == ColType.VarBinary) col.Max = rs.Rows.Any(r => r[i] != null && ((byte[])r[i]).Length > 8000);
        }

        public static object To(object v, ColType t, int scale)
        {
            if (v == null) return null;
            switch (t)
            {
                case ColType.Int: case ColType.BigInt: case ColType.SmallInt: case ColType.TinyInt:
                    return v is long ? v : v is double d ? (long)d : v is string s ? long.Parse(s.Trim(), Inv) : Convert.ToInt64(v, Inv);
                case ColType.Bit:
                    if (v is string sb) return sb.Equals("true", StringComparison.OrdinalIgnoreCase) || sb.Trim() == "1" ? true : sb.Equals("false", StringComparison.OrdinalIgnoreCase) || sb.Trim() == "0" ? (object)false : throw new FormatException();
                    return Convert.ToDouble(v, Inv) != 0;
                case ColType.Float: return v is string sf ? double.Parse(sf, Inv) : Convert.ToDouble(v, Inv);
                case ColType.Decimal: return v is string sd ? decimal.Parse(sd, NumberStyles.Float, Inv) : Math.Round(Convert.ToDecimal(v, Inv), scale, MidpointRounding.AwayFromZero);
                case ColType.DateTime: return v is string sdt ? Functions.ParseDate(sdt) : new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, Inv));
                case ColType.Guid: return v is byte[] g ? new Guid(g) : Guid.Parse(Convert.ToString(v, Inv));
                case ColType.VarBinary: return v is byte[] ? v : System.Text.Encoding.Unicode.GetBytes(Convert.ToString(v, Inv));
                default:
                    if (v is double dd) return dd.ToString("R", Inv);
                    if (v is byte[] bb) return System.Text.Encoding.UTF8.GetString(bb);
                    return Convert.ToString(v, Inv);
            }
        }
    }
}
