/*
 * Runs SQL text against SQL Server and turns each query result into an array of
 * SQLDatabase.DataRow objects that share one ColumnInformation. ExecuteQuery and both
 * ExecuteCommand overloads each open their own SqlConnection from the stored string, so Open and
 * Close do nothing. Query results go into a static cache shared by all Connection instances. Both
 * ExecuteCommand overloads wipe the whole cache before running text that mentions insert, update
 * or delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Database;

namespace SQLDatabase
{
    public class Connection : IConnection
    {
        /// <summary>
        /// This static switch is read at both cache steps of _ExecuteQuery. While it is false,
        /// queries neither read the cache nor fill it.
        /// </summary>
        public static bool CacheQuery = true;
        /// <summary>
        /// Maps a Tuple of connection string and query text to its IDataRow array. Every access
        /// locks on the table itself.
        /// </summary>
        static readonly Hashtable Ht = new Hashtable();

        public static void ClearCache()
        {
            lock (Ht)
            {
                Ht.Clear();
            }
        }

        private readonly string _connectionString;

        public Connection(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Results are cached by connection string and exact query text while CacheQuery is on, so the same array is
        /// handed to every caller of that query until the cache is cleared.
        /// </summary>
        public IDataRow[] _ExecuteQuery(SqlConnection conn, string qry)
        {
            var key = Tuple.Create(_connectionString, qry);
            if (CacheQuery)
            {
                lock (Ht)
                {
                    if (Ht.ContainsKey(key))
                        return Ht[key] as IDataRow[];
                }
            }


            var drs = new List<IDataRow>();
            using (var cmd = new SqlCommand(qry, conn))
            {
                // A timeout of zero lets the command run with no time limit.
                cmd.CommandTimeout = 0;
                using (var dr = cmd.ExecuteReader())
                {
                    // Built from the first row only and shared by every row. A query with no rows
                    // returns an empty array, and that empty array is cached too.
                    ColumnInformation ci = null;

                    while (dr.Read())
                    {
                        if (ci == null)
                            ci = new ColumnInformation(dr);
                        var d = new DataRow(ci);
                        var flds = new List<object>();
                        for (var i = 0; i < dr.FieldCount; i++)
                        {
                            flds.Add(dr[i]);
                        }
                        d.fill(flds.ToArray());
                        drs.Add(d);
                    }
                }
            }

            if (CacheQuery)
            {
                lock (Ht)
                {
                    // Hashtable.Add throws on an existing key, so a result stored meanwhile by
                    // another thread is overwritten instead.
                    if (!Ht.ContainsKey(key))
                    {
                        Ht.Add(key, drs.ToArray());
                    }
                    else
                    {
                        Ht[key] = drs.ToArray();
                    }
                }
            }

            // This returned array is separate from the cached one, although both hold the same row
            // objects.
            return drs.ToArray();
        }

        public IDataRow[] ExecuteQuery(string qry)
        {
            using (var conn = new SqlConnection(_connectionString))
            {
                conn.Open();
                return _ExecuteQuery(conn, qry);
            }
        }

        public bool ExecuteCommand(string command)
        {
            // Any command whose text contains "insert", "update" or "delete" anywhere, in any case, clears
            // the whole query cache; other statements leave cached results in place.
            if (command.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) >= 0
                || command.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) >= 0
                || command.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                lock (Ht)
                {
                    Ht.Clear();
                }
            }

            var conn = new SqlConnection(_connectionString);
            try
            {
                conn.Open();
                // Double quotes in the text are turned into single quotes before it runs.
                var c = command.IndexOf("\"") >= 0 ? command.Replace("\"", "'") : command;

                var cmd = new SqlCommand(c, conn) { CommandTimeout = 0 };
                int rc;
                try
                {
                    rc = cmd.ExecuteNonQuery();
                }
                finally
                {
                    cmd.Dispose();
                }
                // True only when one or more rows were affected. ExecuteNonQuery yields -1 for
                // statements other than inserts, updates and deletes, so those give false.
                return rc > 0;
            }
            finally
            {
                conn.Close();
            }
        }

        public bool ExecuteCommand(string command, string[] parameters, object[] values)
        {
            if (command.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) >= 0
                || command.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) >= 0
                || command.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                lock (Ht)
                {
                    Ht.Clear();
                }
            }

            using (var conn = new SqlConnection(_connectionString))
            {
                conn.Open();
                var c = command.IndexOf("\"") >= 0 ? command.Replace("\"", "'") : command;

                int rc;
                using (var cmd = new SqlCommand(c, conn))
                {
                    cmd.CommandTimeout = 0;
                    // Names and values are paired by position, so values needs at least as many
                    // entries as parameters. A null or empty parameters array runs the text with
                    // no parameters.
                    if (parameters != null && parameters.Length > 0)
                    {
                        for (var i = 0; i < parameters.Length; i++)
                        {
                            cmd.Parameters.AddWithValue(parameters[i], values[i]);
                        }
                    }
                    rc = cmd.ExecuteNonQuery();
                }
                return rc > 0;
            }
        }

        /// <summary>
        /// Each call opens its own connection, so this method and Close only report success.
        /// </summary>
        public bool Open()
        {
            return true;
        }

        public bool Close()
        {
            return true;
        }
    }

}
