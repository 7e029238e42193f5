/*
 * Works with a SQL Server instance through SQL Server authentication, opening a new connection to
 * master for each call and closing it when the call ends. Databases lists database names,
 * BackupDatabase writes a full backup to a file, and DropDatabase removes a database; each call
 * logs itself first. Database names are bracket-quoted into the SQL text, while the backup file
 * name is passed as a parameter.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZalroVex
{
    /// <summary>
    /// Database maintenance on the product's SQL Server instance, logged in with SQL Server authentication.
    /// </summary>
    internal class SqlServerTools
    {
        private static SqlConnection Open(string instance, string userId, string password)
        {
            // Connecting to master makes each call independent of the database it names, and a
            // database cannot be dropped while this connection is using it.
            var csb = new SqlConnectionStringBuilder { DataSource = instance, UserID = userId, Password = password, InitialCatalog = "master" };
            var con = new SqlConnection(csb.ConnectionString);
            con.Open();
            return con;
        }

        private static string Quote(string name)
        {
            // Object names cannot be SQL parameters, so the name is bracketed and any ] is
            // doubled, turning a]b into [a]]b].
            return "[" + name.Replace("]", "]]") + "]";
        }

        public IEnumerable<string> Databases(string instance, string userId, string password)
        {
            Log.Instance.LogIt("Databases Instance={0}", instance);
            var list = new List<string>();
            using (var con = Open(instance, userId, password))
            using (var cmd = new SqlCommand("SELECT name FROM sys.databases", con))
            using (var rd = cmd.ExecuteReader())
            {
                // sys.databases also lists the system databases such as master, so they appear in
                // the returned names.
                while (rd.Read())
                    list.Add(rd.GetString(0));
            }
            return list;
        }

        /// <summary>Full backup into the instance's default backup folder under the name saveAs.</summary>
        public void BackupDatabase(string instance, string userId, string password, string database, string saveAs)
        {
            Log.Instance.LogIt("BackupDatabase Database={0} SaveAs={1}", database, saveAs);
            using (var con = Open(instance, userId, password))
            using (var cmd = new SqlCommand("BACKUP DATABASE " + Quote(database) + " TO DISK = @file WITH INIT", con))
            {
                // Zero removes the client time limit, so a large backup is not cut off by the
                // default 30 seconds.
                cmd.CommandTimeout = 0;
                // WITH INIT makes the backup overwrite any backup sets already in that file
                // instead of appending to them.
                cmd.Parameters.AddWithValue("@file", saveAs);
                cmd.ExecuteNonQuery();
            }
        }

        public void DropDatabase(string instance, string userId, string password, string database)
        {
            Log.Instance.LogIt("DropDatabase Database={0}", database);
            using (var con = Open(instance, userId, password))
            using (var cmd = new SqlCommand("DROP DATABASE " + Quote(database), con))
            {
                cmd.ExecuteNonQuery();
            }
        }
    }
}
