/*
 * Runs SQL text against the store named by the calling thread's Globals.ConnectionString and
 * forwards each result to that thread's SqlContext.Pipe. Repeated query text can be answered from
 * one static Hashtable keyed by the exact text. The table is shared by all threads and guarded by
 * _cacheLock, and a hit hands the stored reader to the pipe without opening a connection.
 * TableExists opens its own connection and does not use the cache.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace ColorDB {
    class Helper {
        // this is a bad idea.  Don't use it
        static Hashtable _htCache = new Hashtable();
        static readonly object _cacheLock = new object();

        public static void CacheableQuery(string query) {
            lock (_cacheLock) {
                // Once 50 distinct queries are stored, the whole table is dropped rather than
                // single entries, so the next call after the 50th entry starts from an empty
                // cache.
                if (_htCache.Count >= 50)
                    _htCache = new Hashtable();
                if (_htCache.ContainsKey(query)) {
                    // A hit sends the stored reader itself. The pipe rewinds it and copies it
                    // before adding any later result set, so the entry is not extended.
                    SqlContext.SqlPipe.MyDataReader mdr = (_htCache[query] as SqlContext.SqlPipe.MyDataReader);
                    SqlContext.Pipe.Send(mdr);
                    return;
                }
            }

            // The query runs outside the lock, so two threads missing on the same query can both
            // reach the store, and the later one replaces the earlier entry.
            using (SqlConnection sqlConn = new SqlConnection(Globals.ConnectionString)) {
                sqlConn.Open();
                using (SqlCommand sqlcomm = new SqlCommand()) {
                    sqlcomm.Connection = sqlConn;
                    sqlcomm.CommandText = query;
                    IDataReader idr = sqlcomm.ExecuteReader();
                    lock (_cacheLock) {
                        if (idr.RecordsAffected < 1000) {
                            // Send returns the pipe's own reader, not a copy, and that object
                            // becomes the cache entry for this text.
                            _htCache[query] = SqlContext.Pipe.Send(idr);
                        } else
                            SqlContext.Pipe.Send(idr);
                    }
                    idr.Close();
                }
            }
        }

        public static void SendMessage(string txt) {
            // Splits long text into 2000-character pieces, so 4500 characters go out as 2000, 2000
            // and 500. Empty text is still sent once.
            while (txt.Length > 2000) {
                SqlContext.Pipe.Send(txt.Substring(0, 2000));
                txt = txt.Substring(2000);
            }
            SqlContext.Pipe.Send(txt);
        }

        /// <summary>
        /// Same as CacheableQuery, but with a limit of 100; it caches only
        /// when UseCache is set.
        /// </summary>
        public static void SimpleQuery(string query) {
            // Globals.UseCache always returns false, so this block and the one after the query are
            // skipped and each call reads from the store.
            if (Globals.UseCache) lock (_cacheLock) {
                if (_htCache.Count >= 50)
                    _htCache = new Hashtable();
                if (_htCache.ContainsKey(query)) {
                    SqlContext.SqlPipe.MyDataReader mdr = (_htCache[query] as SqlContext.SqlPipe.MyDataReader);
                    SqlContext.Pipe.Send(mdr);
                    return;
                }
            }

            using (SqlConnection sqlConn = new SqlConnection(Globals.ConnectionString)) {
                sqlConn.Open();
                using (SqlCommand sqlcomm = new SqlCommand()) {
                    sqlcomm.Connection = sqlConn;
                    sqlcomm.CommandText = query;
                    IDataReader idr = sqlcomm.ExecuteReader();
                    if (Globals.UseCache) lock (_cacheLock) {
                        if (idr.RecordsAffected < 100) {
                            _htCache[query] = SqlContext.Pipe.Send(idr);
                        } else
                            SqlContext.Pipe.Send(idr);
                    } else
                        SqlContext.Pipe.Send(idr);
                    idr.Close();
                }
            }
        }

        public static bool TableExists(string tablename) {
            // Matches base tables only, not views. The name goes in as a parameter rather than
            // being pasted into the query text.
            string query = @"SELECT 1 
    FROM INFORMATION_SCHEMA.TABLES 
    WHERE TABLE_TYPE='BASE TABLE' 
    AND TABLE_NAME=@tablename";

            using (SqlConnection sqlConn = new SqlConnection(Globals.ConnectionString)) {
                sqlConn.Open();
                using (SqlCommand sqlcomm = new SqlCommand()) {
                    sqlcomm.Connection = sqlConn;
                    sqlcomm.CommandText = query;
                    // A null name becomes an empty string because a parameter whose value is null
                    // is not sent to the server.
                    sqlcomm.Parameters.AddWithValue("@tablename", (object)tablename ?? string.Empty);
                    IDataReader idr = sqlcomm.ExecuteReader();
                    // The body runs at most once: the first matching row closes the reader and
                    // returns true.
                    while (idr.Read()) {
                        idr.Close();
                        return true;
                    }
                    idr.Close();
                }
            }
            return false;
        }
    }
}
