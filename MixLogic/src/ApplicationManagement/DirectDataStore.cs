/*
 * Opens one SQL Server connection per instance and runs queries against tblApplicationData, where
 * each record holds a text body and indexed Search1 to Search20 columns. The constructor opens the
 * connection that every query helper shares, so commands on one instance run one after another,
 * and the instance must be disposed to close it. FastRecordLoad and GetValueFromXML pull tag
 * values out of record text by plain string search rather than an XML parser, unescape them with
 * DeCode, and FastRecordLoad hands each record to a caller callback. The mix-history methods read
 * queue item records of the constructor's account, building filters directly or through
 * BuildQuery, which maps each search criterion by its position onto a Search column.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Database;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Web;
using System.Text;
namespace ApplicationManagement
{
    public class DirectDataStore : IDisposable
    {

        /// <summary>
        /// Shared by every query method; opened in the constructor and closed only in Dispose.
        /// </summary>
        protected SqlConnection conn;

        protected string AccountGuid;

        /// <summary>
        /// Opens the connection at once, so a failure to connect throws from the constructor; use
        /// the instance in a using block so Dispose closes the connection.
        /// </summary>
        public DirectDataStore(string AccountGuid)
        {
            this.AccountGuid = AccountGuid;

            conn = new SqlConnection();
            conn.ConnectionString = AppObject.Globals.StandardDataStoreConnectionString;
            conn.Open();


        }

        #region Data Access

        /// <summary>
        /// The command is disposed on return but the reader stays usable; the caller must dispose
        /// it, and SqlClient refuses another command on this connection while it is open unless the
        /// connection string enables multiple active result sets.
        /// </summary>
        public SqlDataReader ExecuteQuery(string qry)
        {
            using (SqlCommand cmd = new SqlCommand(qry, conn))
            {
                cmd.CommandTimeout = 0;      // added to avoid timeouts
                return cmd.ExecuteReader();
            }
        }

        /// <summary>
        /// Same as the public overload but binds the given parameters, which is how the other
        /// methods pass caller values instead of pasting them into the SQL text.
        /// </summary>
        private SqlDataReader ExecuteQuery(string qry, params SqlParameter[] parameters)
        {
            using (SqlCommand cmd = new SqlCommand(qry, conn))
            {
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteReader();
            }
        }

        /// <summary>
        /// Returns the affected row count SQL Server reports; a CommandTimeout of 0 means the
        /// command waits with no time limit.
        /// </summary>
        public int ExecuteNonQuery(string qry)
        {
            using (SqlCommand cmd = new SqlCommand(qry, conn))
            {
                cmd.CommandTimeout = 0;      // added to avoid timeouts
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null.
        /// </summary>
        private static string SqlEscape(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// Joins product version, level and edition with spaces; if no row comes back, the initial
        /// placeholder text is returned.
        /// </summary>
        public string SQLServerVersion()
        {
            string message = "unkown";
            string qry = @"SELECT SERVERPROPERTY('productversion') ,  SERVERPROPERTY ('productlevel') , SERVERPROPERTY ('edition')";
            using (SqlDataReader reader = ExecuteQuery(qry))
            {
                while (reader.Read())
                {
                    message = reader[0].ToString() + " " + reader[1].ToString() + " " + reader[2].ToString();
                }
            }
            return message;
        }

        /// <summary>
        /// Two-stage unescape: each '%' and the two characters after it are read as a hex code and
        /// replaced by that character, then HTML entities are decoded. Trace: "a%20b%26amp;"
        /// becomes "a b&amp;amp;" after the first stage and "a b&amp;" after HtmlDecode. Null gives
        /// an empty string.
        /// </summary>
        static internal string DeCode(string p)
        {
            if (p == null)
                return "";

            // Text with neither marker is returned unchanged, skipping the builder.
            if (p.IndexOf("%") < 0 && p.IndexOf("&") < 0)
                return p;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < p.Length; i++)
            {
                if (p[i] == '%')
                {

                    int res = Convert.ToInt32(p[i + 1].ToString() + p[i + 2].ToString(), 16);
                    sb.Append((char)res);
                    // Skips the two hex digits just consumed; the loop increment then moves past
                    // the last of them.
                    i = i + 2;
                }
                else
                    sb.Append(p[i]);
            }
            return HttpUtility.HtmlDecode(sb.ToString());
        }

        /// <summary>
        /// Callback for FastRecordLoad: gets the record GUID, the lookup-name-to-value map and the
        /// caller's extra object.
        /// </summary>
        public delegate void delProcessRecord(string recordguid, Dictionary<string, string> kv, object o);

        /// <summary>
        /// Calls dpr once per record of the owner and record type, with each dotted name in
        /// XMLLookupName mapped to the text found for it or to an empty string. The same dictionary
        /// instance is reused and reset after each callback, so dpr must copy any value it keeps. A
        /// duplicate lookup name makes Dictionary.Add throw before the query runs.
        /// </summary>
        public void FastRecordLoad(string ownerguid, string recordtype, delProcessRecord dpr, object dprParam, params string[] XMLLookupName)
        {
            // A null or empty owner or type returns at once and dpr is never called.
            if (String.IsNullOrEmpty(ownerguid) || String.IsNullOrEmpty(recordtype))
                return;

            Dictionary<string, string> k2v = new Dictionary<string, string>();
            foreach (string s in XMLLookupName)
                k2v.Add(s, String.Empty);

            using (SqlDataReader reader = ExecuteQuery(
                "Select recordguid, dbo.Decode(theRecord) from tblApplicationData where OwnerGuid = @ownerguid and RecordType = @recordtype",
                new SqlParameter("@ownerguid", ownerguid), new SqlParameter("@recordtype", recordtype)))
            {
                while (reader.Read())
                {
                    string recordguid = reader[0] as string;
                    string xmlText = reader[1] as string;
                    foreach (string xmlLookup in XMLLookupName)
                    {
                        // Walks down the dotted path: "a.b" on "<a><b> 5 </b></a>" finds "<a>"
                        // (start 3), then "<b>" (start 6); "</b>" is at 11, so the trimmed value
                        // is "5". Tags match case-insensitively and only in the exact form
                        // "<name>", so a tag carrying attributes is not found.
                        string[] splitsepWithDotAsSeparator = xmlLookup.Split('.');

                        int start = 0;
                        foreach (string sep in splitsepWithDotAsSeparator)
                        {
                            string seplt = "<" + sep + ">";

                            int n = xmlText.IndexOf(seplt, start, StringComparison.CurrentCultureIgnoreCase);
                            if (n < 0)
                                break;

                            start = n + seplt.Length;
                        }
                        int end = xmlText.IndexOf("</" + splitsepWithDotAsSeparator[splitsepWithDotAsSeparator.Length - 1] + ">", start, StringComparison.CurrentCultureIgnoreCase);
                        // An empty element gives end equal to start, so the key keeps its empty
                        // string.
                        if (end > start)
                        {
                            string val = xmlText.Substring(start, end - start).Trim();
                            if (val.IndexOf("%") >= 0 || val.IndexOf("&") >= 0)
                                val = DeCode(val);

                            k2v[xmlLookup] = val;
                        }
                    }
                    dpr(recordguid, k2v, dprParam);

                    // Clears every value so a tag missing from the next row does not show this
                    // row's text.
                    foreach (string xmlLookup in XMLLookupName)
                        k2v[xmlLookup] = String.Empty;
                }
            }
        }

        public void FastRecordLoad(List<string> recordguids, delProcessRecord dpr, object dprParam, params string[] XMLLookupName)
        {
            // Returning on an empty list avoids building "in ()", which SQL Server rejects.
            if (recordguids.Count == 0)
                return;

            Dictionary<string, string> k2v = new Dictionary<string, string>();
            List<string> l = new List<string>();
            List<SqlParameter> p = new List<SqlParameter>();
            foreach (string s in XMLLookupName)
                k2v.Add(s, String.Empty);

            foreach (string s in recordguids)
            {
                string pname = "@g" + p.Count.ToString();
                l.Add(pname);
                p.Add(new SqlParameter(pname, s ?? ""));
            }

            using (SqlDataReader reader = ExecuteQuery(
                String.Format("Select recordguid, dbo.Decode(theRecord) from tblApplicationData where recordguid in ({0})", String.Join(",", l.ToArray())), p.ToArray()))
            {
                while (reader.Read())
                {
                    string recordguid = reader[0] as string;
                    string xmlText = reader[1] as string;
                    foreach (string xmlLookup in XMLLookupName)
                    {
                        string[] splitsepWithDotAsSeparator = xmlLookup.Split('.');

                        int start = 0;
                        foreach (string sep in splitsepWithDotAsSeparator)
                        {
                            string seplt = "<" + sep + ">";

                            int n = xmlText.IndexOf(seplt, start, StringComparison.CurrentCultureIgnoreCase);
                            if (n < 0)
                                break;

                            start = n + seplt.Length;
                        }
                        int end = xmlText.IndexOf("</" + splitsepWithDotAsSeparator[splitsepWithDotAsSeparator.Length - 1] + ">", start, StringComparison.CurrentCultureIgnoreCase);
                        if (end > start)
                        {
                            string val = xmlText.Substring(start, end - start).Trim();
                            if (val.IndexOf("%") >= 0 || val.IndexOf("&") >= 0)
                                val = DeCode(val);

                            k2v[xmlLookup] = val;
                        }
                    }
                    dpr(recordguid, k2v, dprParam);

                    foreach (string xmlLookup in XMLLookupName)
                        k2v[xmlLookup] = String.Empty;
                }
            }
        }

        /// <summary>
        /// Single-text version of the same path walk and decoding; returns null when no non-empty
        /// value is found, where FastRecordLoad leaves an empty string.
        /// </summary>
        public static string GetValueFromXML(string name, string xmldata)
        {
            string[] splitsepWithDotAsSeparator = name.Split('.');

            int start = 0;
            foreach (string sep in splitsepWithDotAsSeparator)
            {
                string seplt = "<" + sep + ">";

                int n = xmldata.IndexOf(seplt, start, StringComparison.CurrentCultureIgnoreCase);
                if (n < 0)
                    break;

                start = n + seplt.Length;
            }
            int end = xmldata.IndexOf("</" + splitsepWithDotAsSeparator[splitsepWithDotAsSeparator.Length - 1] + ">", start, StringComparison.CurrentCultureIgnoreCase);
            if (end > start)
            {
                string val = xmldata.Substring(start, end - start).Trim();
                if (val.IndexOf("%") >= 0 || val.IndexOf("&") >= 0)
                    val = DeCode(val);
                return val;
            }
            return null;
        }

        #endregion

        #region MixLogic
        /// <summary>
        /// Largest Search12 among non-deleted history queue items of this account with Search5
        /// 'color rts' and the ratio id in Search13; MAX over no rows gives NULL, which leaves 0.
        /// </summary>
        public long LastMixDateForColorRTSRatio(string ratioid)
        {
            long d = 0;
            using (SqlDataReader reader = ExecuteQuery("Select max(Search12) from tblApplicationData where ownerguid=@ownerguid and Search1 = 'History' and  recordtype = '.queueitem' and search5 = 'color rts' and search13 = @ratioid and IsDeleted = 'False'",
                new SqlParameter("@ownerguid", AccountGuid ?? ""), new SqlParameter("@ratioid", ratioid ?? "")))
                while (reader.Read())
                {
                    if (!reader.IsDBNull(0))
                        d = Convert.ToInt64(reader[0]);
                }
            return d;
        }

        /// <summary>
        /// Same as the color lookup but for Search5 'product rts'; returns 0 when no such mix
        /// exists.
        /// </summary>
        public long LastMixDateForProductRTSRatio(string ratioid)
        {
            long d = 0;
            using (SqlDataReader reader = ExecuteQuery("Select max(Search12) from tblApplicationData where ownerguid=@ownerguid and Search1 = 'History' and  recordtype = '.queueitem' and search5 = 'product rts' and search13 = @ratioid and IsDeleted = 'False'",
                new SqlParameter("@ownerguid", AccountGuid ?? ""), new SqlParameter("@ratioid", ratioid ?? "")))
                while (reader.Read())
                {
                    if (!reader.IsDBNull(0))
                        d = Convert.ToInt64(reader[0]);
                }

            return d;
        }

        /// <summary>
        /// Counts history queue items for the ratio whose Search5 ends in RTS, so both color and
        /// product RTS mixes are included; COUNT returns one row even when nothing matches.
        /// </summary>
        public int RatioNumberMixes(string ratioid)
        {
            int d = 0;
            using (SqlDataReader reader = ExecuteQuery("Select count(*) from tblApplicationData where ownerguid=@ownerguid and Search1 = 'History' and  recordtype = '.queueitem' and search13 = @ratioid and IsDeleted = 'False' and Search5 like '%RTS'",
                new SqlParameter("@ownerguid", AccountGuid ?? ""), new SqlParameter("@ratioid", ratioid ?? "")))
                while (reader.Read())
                    d = Convert.ToInt32(reader[0]);

            return d;
        }

        public List<QueueItemHeader> QueueItemHeaderForPastMixes(string[] MixLogicCodes)
        {
            var l = new List<QueueItemHeader>();

            // An empty code list returns an empty list instead of sending "in ()".
            if (MixLogicCodes.Length == 0)
                return l;

            string DataType = ".queueitem";

            StringBuilder qry = new StringBuilder();
            qry.Append("Select OwnerGUID, RecordGUID, Search1, Search2, Search3, Search4, Search5, Search6, Search7, Search8, Search9, Search10, Search11,\tSearch12, Search13, Search14, Search15, Search16, Search17, Search18, Search19, Search20 from tblApplicationData where recordtype = @recordtype and Search1 = N'History' and OwnerGuid = @ownerguid ");

            List<SqlParameter> p = new List<SqlParameter>();
            p.Add(new SqlParameter("@recordtype", DataType));
            p.Add(new SqlParameter("@ownerguid", AccountGuid ?? ""));

            List<string> l2 = new List<string>();
            for (int i = 0; i < MixLogicCodes.Length; i++)
            {
                string pname = "@code" + i.ToString();
                l2.Add(pname);
                p.Add(new SqlParameter(pname, MixLogicCodes[i] ?? ""));
            }
            qry.Append(String.Format(" and Search10 in ({0})", String.Join(",", l2.ToArray())));

            using (SqlDataReader reader = ExecuteQuery(qry.ToString(), p.ToArray()))
            {
                while (reader.Read())
                    l.Add(new QueueItemHeader(reader));
            }
            return l;
        }

        /// <summary>
        /// BuildQuery maps criteria to columns by position: QueueGUID filters Search1, MixNumber
        /// Search2, and so on, so MixLogicCode lands on Search10, the two tick bounds on Search11
        /// and Search12, and RatioID on Search13, the columns the other mix queries read.
        /// Reordering these arguments changes which column each filter hits.
        /// </summary>
        public List<QueueItemHeader> QueueItemHeader(string QueueItemGUID, string QueueGUID, DataStore.SearchCriteria MixNumber, DataStore.SearchCriteria MixProduct, DataStore.SearchCriteria CreatedBy, DataStore.SearchCriteria MixType, DataStore.SearchCriteria MixStatus, DataStore.SearchCriteria MixOwner, DataStore.SearchCriteria BillingType, DataStore.SearchCriteria BillingNumber, DataStore.SearchCriteria MixLogicCode, long LastMixedTicks, long ToMixedTicks, DataStore.SearchCriteria RatioID)
        {
            var l = new List<QueueItemHeader>();
            string qry = BuildQuery(false, AccountGuid, QueueItemGUID, ".queueitem",  QueueGUID, MixNumber, MixProduct, CreatedBy, MixType, MixStatus, MixOwner, BillingType, BillingNumber, MixLogicCode, LastMixedTicks.ToString(), ToMixedTicks.ToString(), RatioID);


            // Parameter names must match those BuildQuery writes into the SQL; @recordtype is
            // normalized the same way BuildQuery normalizes its copy.
            using (SqlDataReader reader = ExecuteQuery(qry,
                new SqlParameter("@recordtype", NormalizeRecordType(".queueitem")),
                new SqlParameter("@ownerid", AccountGuid ?? ""),
                new SqlParameter("@recordid", QueueItemGUID ?? "")))
            {
                while (reader.Read())
                    l.Add(new QueueItemHeader(reader));
            }

            return l;
        }


        /// <summary>
        /// Builds a select, or a count when countonly is set, over non-deleted rows of the
        /// normalized record type, adding owner and record GUID filters when those strings are not
        /// empty and one condition per criterion with non-empty SQLText. Criteria are rewritten in
        /// the array: a lone "*" becomes empty, then the value is encoded and remaining '*' become
        /// '%'.
        /// </summary>
        private string BuildQuery(bool countonly, string ownerid, string recordid, string recordtype, params DataStore.SearchCriteria[] searchcriteria)
        {
            for (int i = 0; i < searchcriteria.Length; i++)
            {
                if (searchcriteria[i].Criteria == "*")
                    searchcriteria[i].Criteria = "";
                searchcriteria[i].Criteria = DataReader.Encode(searchcriteria[i].Criteria).Replace("*", "%");
            }

            recordtype = NormalizeRecordType(recordtype);

            StringBuilder qry = new StringBuilder();
            if (countonly)
                qry.Append("Select count(*) as Count from tblApplicationData where recordtype = @recordtype ");
            else
                qry.Append("Select OwnerGUID, RecordGUID, Search1, Search2, Search3, Search4, Search5, Search6, Search7, Search8, Search9, Search10, Search11,\tSearch12, Search13, Search14, Search15, Search16, Search17, Search18, Search19, Search20 from tblApplicationData where recordtype = @recordtype ");

            if (ownerid != "")
                qry.Append(" and OwnerGUID = @ownerid ");

            if (recordid != "")
                qry.Append(" and RecordGUID = @recordid ");

            if (searchcriteria != null)
            {
                for (int i = 0; i < searchcriteria.Length; i++)
                {
                    // Position i maps to column Search(i+1); e.g. the tenth criterion yields a
                    // condition on Search10.
                    string s = searchcriteria[i].SQLText("Search" + (i + 1).ToString());
                    if (s.Length > 0)
                        qry.Append(" and " + s);
                }
            }

            // Every query built here excludes deleted rows.
            qry.Append(" and IsDeleted = 'False' ");

            return qry.ToString();
        }

        /// <summary>
        /// Normalizes a record type: a record type containing a dot becomes "." followed by its last part in lower case,
        /// any other record type is converted to upper case.
        /// </summary>
        /// <param name="recordtype"></param>
        /// <returns></returns>
        private string NormalizeRecordType(string recordtype)
        {
            // E.g. "App.QueueItem" gives ".queueitem", while "Note" gives "NOTE".
            string[] c = recordtype.ToLower().Trim().Split('.');
            if (c.Length > 1)
                return "." + c[c.Length - 1].ToLower();
            else
                return recordtype.ToUpper();
        }

        #endregion
        /// <summary>
        /// Closes the shared connection and swallows any error so Dispose does not throw; the
        /// disposing flag is not consulted, so the finalizer path closes it the same way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            try
            {
                conn.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SuppressFinalize keeps the finalizer from running a second close after an explicit
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only if Dispose was never called, closing a connection left open.
        /// </summary>
        ~DirectDataStore()
        {
            Dispose(false);
        }
    }

}
