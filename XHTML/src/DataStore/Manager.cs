/*
 * Stores and reads records in one database table through an IConnection, building SQL text by
 * concatenation and handing it to ExecuteQuery or ExecuteCommand. Each row carries owner, record
 * and type keys, tick-count dates, a soft-delete flag, twenty searchable text columns and a data
 * payload, all mapped to and from the Record class. Read queries filter by normalized record type
 * and hide soft-deleted rows, and can narrow further by owner, by record GUIDs and by
 * SearchCriteria objects, each of which renders its own SQL condition for one SearchN column.
 * Writes insert a record that has no GUID yet and update one that has. An optional static cache,
 * shared by all Manager instances, holds records by GUID once they are read or batch-written.
 */
using Database;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace DataStore
{
    /// <summary>
    /// Each instance works on one table over one connection; the table name is spliced into every
    /// statement as given, without quoting.
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// Used by every call; only GetRecordCount and Close close it.
        /// </summary>
        private IConnection Connection;
        private string TableName = "";
        /// <summary>
        /// The SQL string delimiter; Quote doubles it inside values, so it's becomes it''s and
        /// stays one literal.
        /// </summary>
        private const string SQLQuote = "'";
        /// <summary>
        /// Upper bound in characters for search fields; UpdateRecordQuery and UpdateRecord cut
        /// longer values to this length before writing.
        /// </summary>
        private static int SearchFieldWidth = 250;

        /// <summary>
        /// Process-wide switch, read by GetRecords and UpdateRecords; turning it off leaves
        /// existing entries in htCache but stops them being read or written.
        /// </summary>
        public static bool UseCache = false;
        /// <summary>
        /// Keyed by RecordGUID alone, with no table or record type, and static, so all Manager
        /// instances share it. The cached Record objects are the same instances handed to callers,
        /// so changes a caller makes to them show in later cache hits.
        /// </summary>
        static System.Collections.Hashtable htCache = new Hashtable();


        public Manager(IConnection connection, string tablename)
        {
            Init(connection, tablename, false);
        }

        public Manager(IConnection connection, string tablename, bool keepconnectionopen)
        {
            Init(connection, tablename, keepconnectionopen);
        }

        private void Init(IConnection connection, string tablename, bool keepconnectionopen)
        {
            Connection = connection;
            TableName = tablename;

        }


        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in SQL text; null comes
        /// back as null, which string concatenation then renders as an empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? value : value.Replace(SQLQuote, SQLQuote + SQLQuote);
        }


        /// <summary>
        /// Turns a dotted name into its last part in lower case with a leading dot, and any other
        /// name into upper case, so callers may pass either form. For example "My.App.Order" gives
        /// ".order" and "order" gives "ORDER". A dot only at position 0 does not count, so ".order"
        /// gives ".ORDER".
        /// </summary>
        private string NormalizeRecordType(string recordtype)
        {
            if (recordtype.IndexOf(".") > 0)
            {
                string[] recordtypecomponent = recordtype.ToLower().Trim().Split('.');
                if (recordtypecomponent.Length > 1)
                {
                    return "." + recordtypecomponent[recordtypecomponent.Length - 1].ToLower();
                }
            }

            return recordtype.ToUpper();
        }


        /// <summary>
        /// Loads non-deleted records of one type by a set of GUIDs, reading columns by name. This
        /// overload neither reads nor fills the cache, and leaves the search fields at their empty
        /// defaults.
        /// </summary>
        public Record[] GetRecords(string[] recordguids, string recordtype)
        {
            recordtype = NormalizeRecordType(recordtype);

            StringBuilder sb = new StringBuilder("Select * from " + TableName + " where recordtype = '" + Quote(recordtype) + "' ");

            StringBuilder sbguid = new StringBuilder();
            // Builds a quoted, comma-separated list, e.g. {"a","b"} gives 'a','b'.
            for (int i = 0; i < recordguids.Length; i++)
            {
                if (i > 0)
                {
                    sbguid.Append(",");
                }
                sbguid.Append("'" + Quote(recordguids[i]) + "'");
            }

            // An empty GUID array adds no GUID filter, so every non-deleted record of that type
            // comes back; this also keeps an empty in () out of the SQL.
            if (sbguid.Length > 0)
            {
                sb.Append(" and recordguid in (" + sbguid.ToString() + ")");
            }

            // Soft-deleted rows stay in the table; every read query ends with this filter to hide
            // them.
            sb.Append(" and IsDeleted = 'False'");
            IDataRow[] dr = Connection.ExecuteQuery(sb.ToString());
            List<Record> rz = new List<Record>();
            foreach (IDataRow drRecord in dr)
            {
                Record r = new Record();
                r.OwnerGUID = drRecord["ownerguid"];
                r.RecordGUID = drRecord["recordguid"];
                r.RecordType = drRecord["recordtype"];
                r.DateCreated = drRecord["DateCreated"];
                r.DateChanged = drRecord["DateChanged"];
                r.DateDeleted = drRecord["DateDeleted"];
                // IsDeleted is written as bool.ToString(), "True" or "False", and DeleteRecord
                // writes 'true'; Convert.ToBoolean parses all of these back.
                r.IsDeleted = Convert.ToBoolean(drRecord["isdeleted"]);
                r.Data = drRecord["therecord"];
                rz.Add(r);

            }
            return rz.ToArray();

        }


        /// <summary>
        /// Builds a query for record GUIDs, or for their count when countonly is set, from type,
        /// optional owner and search criteria. It rewrites each criterion in place on the caller's
        /// objects: a lone "*" becomes empty, so SQLText drops it, and in the encoded text each "*"
        /// is replaced with the SQL wildcard "%". Criterion i is compared against column
        /// Search(i+1), so position in the array picks the column.
        /// </summary>
        private string BuildRecordGuidQuery(bool countonly, string ownerid, string recordtype, params SearchCriteria[] searchcriteria)
        {

            for (int i = 0; i < searchcriteria.Length; i++)
            {
                if (searchcriteria[i].Criteria == "*")
                {
                    searchcriteria[i].Criteria = "";
                }

                // For a criterion made from "abc*", the implicit conversion chose like, which is
                // what lets the % act as a wildcard.
                searchcriteria[i].Criteria = DataReader.Encode(searchcriteria[i].Criteria, false).Replace("*", "%");


            }
            recordtype = NormalizeRecordType(recordtype);


            StringBuilder sb = new StringBuilder();

            if (countonly)
            {
                sb.Append("Select count(recordguid) as Count from " + TableName + " where recordtype = '" + Quote(recordtype) + "' ");
            }
            else
            {
                sb.Append("Select RecordGuid from " + TableName + " where recordtype = '" + Quote(recordtype) + "' ");
            }
            // Only the empty string skips the owner filter; a null ownerid passes this test and
            // filters on OwnerGUID = ''.
            if (ownerid != "")
            {
                sb.Append(" and OwnerGUID = '" + Quote(ownerid) + "' ");
            }
            if (searchcriteria != null)
            {
                for (int i = 0; i < searchcriteria.Length; i++)
                {
                    // The first criterion gets "Search1", the second "Search2", and so on.
                    string strSQL = searchcriteria[i].SQLText("Search" + (i + 1));

                    if (strSQL.Length > 0)
                    {

                        sb.Append(" and " + strSQL);
                    }
                }
            }

            sb.Append(" and IsDeleted = 'False'");
            return sb.ToString();

        }
        /// <summary>
        /// Same steps as BuildRecordGuidQuery, including the in-place rewriting of criteria, but
        /// selects whole rows and can also filter by a comma-separated list of record GUIDs.
        /// </summary>
        private string BuildQuery(bool countonly, string ownerid, string recordid, string recordtype, params SearchCriteria[] searchcriteria)
        {

            for (int i = 0; i < searchcriteria.Length; i++)
            {
                if (searchcriteria[i].Criteria == "*")
                {
                    searchcriteria[i].Criteria = "";
                }

                searchcriteria[i].Criteria = DataReader.Encode(searchcriteria[i].Criteria, false).Replace("*", "%");


            }
            recordtype = NormalizeRecordType(recordtype);


            StringBuilder sb = new StringBuilder();

            if (countonly)
            {
                sb.Append("Select count(recordguid) as Count from " + TableName + " where recordtype = '" + Quote(recordtype) + "' ");
            }
            else
            {
                sb.Append("Select * from " + TableName + " where recordtype = '" + Quote(recordtype) + "' ");
            }
            if (ownerid != "")
            {
                sb.Append(" and OwnerGUID = '" + Quote(ownerid) + "' ");
            }
            if (recordid != "")
            {
                // "a,b" becomes RecordGuid in ('a','b'); no trimming is done, so a space after a
                // comma becomes part of the next GUID.
                string[] recguids = recordid.Split(',');
                for (int i = 0; i < recguids.Length; i++)
                {
                    recguids[i] = "'" + Quote(recguids[i]) + "'";
                }

                sb.Append(" and RecordGuid in (" + string.Join(",", recguids) + ") ");
            }

            if (searchcriteria != null)
            {
                for (int i = 0; i < searchcriteria.Length; i++)
                {
                    string strSQL = searchcriteria[i].SQLText("Search" + (i + 1));

                    if (strSQL.Length > 0)
                    {

                        sb.Append(" and " + strSQL);
                    }
                }
            }

            sb.Append(" and IsDeleted = 'False'");
            return sb.ToString();
        }
        /// <summary>
        /// Runs the count form of BuildQuery and returns the single Count value, or 0 when no row
        /// comes back. It closes the connection after the query.
        /// </summary>
        public int GetRecordCount(string ownerid, string recordid, string recordtype, params SearchCriteria[] searchcriteria)
        {
            string SQL = BuildQuery(true, ownerid, recordid, recordtype, searchcriteria);
            IDataRow[] dr = Connection.ExecuteQuery(SQL);
            Connection.Close();
            if (dr.Length > 0)
            {

                return Convert.ToInt32(dr[0][0]);
            }
            else
                return 0;
        }

        /// <summary>
        /// Returns the first column of each row, the RecordGuid, as text, in the order the database
        /// returns them; the cache is not used.
        /// </summary>
        public List<String> GetRecordGuids(string ownerid, string recordtype, params SearchCriteria[] searchcriteria)
        {
            List<String> results = new List<string>();
            StringBuilder SQL = new StringBuilder(BuildRecordGuidQuery(false, ownerid, recordtype, searchcriteria));

            IDataRow[] dr = Connection.ExecuteQuery(SQL.ToString());

            List<Record> rz = new List<Record>();



            foreach (IDataRow drRecord in dr)
            {
                results.Add(drRecord[0].ToString());
            }

            return results;
        }

        /// <summary>
        /// With the cache on and a record id list given, answers from htCache only when every id is
        /// cached; one miss sends the whole request to the database. Cache hits come back in the
        /// order of the id list and ignore owner, type and search criteria.
        /// </summary>
        public Record[] GetRecords(string ownerid, string recordid, string recordtype, params SearchCriteria[] searchcriteria)
        {

            if (UseCache)
            {
                if (recordid != "")
                {
                    string[] recordids = recordid.Split(',');

                    List<Record> fromcache = new List<Record>();
                    bool incache = true;
                    // For "a,b" with only a cached, the loop stops at b and the query path runs
                    // for both ids.
                    foreach (string singlerecord in recordids)
                    {
                        if (htCache.ContainsKey(singlerecord))
                        {
                            fromcache.Add(htCache[singlerecord] as Record);
                        }
                        else
                        {
                            incache = false;
                            break;
                        }
                    }

                    if (incache)
                    {
                        return fromcache.ToArray();
                    }

                }
            }
            // Query path: each returned row is also written to the cache when it is on, replacing
            // an older entry with the same GUID.
            StringBuilder SQL = new StringBuilder(BuildQuery(false, ownerid, recordid, recordtype, searchcriteria));
            IDataRow[] dr = Connection.ExecuteQuery(SQL.ToString());

            List<Record> rz = new List<Record>();
            foreach (IDataRow drRecord in dr)
            {
                // Columns are read by position, so the table must hold owner, record GUID, type,
                // three dates, deleted flag, Search1 to Search20 and the data in that order, the
                // same order in which the insert in UpdateRecordQuery writes its 28 values.
                Record r = new Record();
                r.OwnerGUID = drRecord[0];
                r.RecordGUID = drRecord[1];
                r.RecordType = drRecord[2];
                r.DateCreated = drRecord[3];
                r.DateChanged = drRecord[4];
                r.DateDeleted = drRecord[5];
                r.IsDeleted = Convert.ToBoolean(drRecord[6]);
                // Search columns pass through DataReader.DeCode here, paired with the
                // DataReader.Encode used when writing them; the data column at 27 is read as is.
                r.Search1 = DataReader.DeCode(drRecord[7]);
                r.Search2 = DataReader.DeCode(drRecord[8]);
                r.Search3 = DataReader.DeCode(drRecord[9]);
                r.Search4 = DataReader.DeCode(drRecord[10]);
                r.Search5 = DataReader.DeCode(drRecord[11]);
                r.Search6 = DataReader.DeCode(drRecord[12]);
                r.Search7 = DataReader.DeCode(drRecord[13]);
                r.Search8 = DataReader.DeCode(drRecord[14]);
                r.Search9 = DataReader.DeCode(drRecord[15]);
                r.Search10 = DataReader.DeCode(drRecord[16]);
                r.Search11 = DataReader.DeCode(drRecord[17]);
                r.Search12 = DataReader.DeCode(drRecord[18]);
                r.Search13 = DataReader.DeCode(drRecord[19]);
                r.Search14 = DataReader.DeCode(drRecord[20]);
                r.Search15 = DataReader.DeCode(drRecord[21]);
                r.Search16 = DataReader.DeCode(drRecord[22]);
                r.Search17 = DataReader.DeCode(drRecord[23]);
                r.Search18 = DataReader.DeCode(drRecord[24]);
                r.Search19 = DataReader.DeCode(drRecord[25]);
                r.Search20 = DataReader.DeCode(drRecord[26]);
                r.Data = drRecord[27];
                rz.Add(r);

                if (UseCache)
                {
                    // Hashtable.Add throws on an existing key, so an older entry is removed first.
                    if (htCache.ContainsKey(r.RecordGUID))
                    {
                        htCache.Remove(r.RecordGUID);
                    }
                    htCache.Add(r.RecordGUID, r);
                }
            }
            dr = null;
            return rz.ToArray();

        }
        /// <summary>
        /// Writes many records by joining their statements from UpdateRecordQuery with CRLF and
        /// sending them as one command text. Once the buffer passes 100000 characters it is sent
        /// and restarted, so a batch can run one statement past that size; the rest goes out after
        /// the loop. An empty array sends nothing. The same array is returned, its records changed
        /// in place.
        /// </summary>
        public Record[] UpdateRecords(Record[] rec)
        {

            StringBuilder sb = new StringBuilder();

            foreach (Record r in rec)
            {
                // UpdateRecordQuery must run before the cache step, because it assigns the GUID of
                // a new record, and that GUID is the cache key.
                sb.Append(UpdateRecordQuery(r));
                sb.Append("\r\n");
                if (sb.Length > 100000)
                {
                    Connection.ExecuteCommand(sb.ToString());
                    sb = new StringBuilder();
                }
                if (UseCache)
                {
                    if (htCache.ContainsKey(r.RecordGUID))
                    {
                        htCache.Remove(r.RecordGUID);
                    }
                    htCache.Add(r.RecordGUID, r);
                }
            }


            if (sb.Length > 0)
            {
                string[] stmts = sb.ToString().Replace("\r\n", "\n").Split('\n');
                Connection.ExecuteCommand(sb.ToString());
            }

            return rec;
        }

        /// <summary>
        /// Prepares a record for writing and returns its SQL without running it: trims search
        /// fields, normalizes the type, assigns GUID and dates, and chooses insert or update. It
        /// changes the record passed in, so callers see the new GUID and tick values.
        /// </summary>
        public string UpdateRecordQuery(Record r)
        {

            bool add = false;
            StringBuilder query = new StringBuilder();
            string sql;


            // Goes through the indexer for indices 1 to 19, cutting each value to SearchFieldWidth
            // characters; a null value there throws on Length.
            for (int i = 1; i < 20; i++)
            {
                if (r[i].Length > SearchFieldWidth)
                {
                    r[i] = r[i].Substring(0, SearchFieldWidth);
                }
            }

            r.RecordType = NormalizeRecordType(r.RecordType);

            // Owner and type are required; the type is checked after normalizing, and an empty
            // type stays empty, so it throws here.
            if (r.OwnerGUID.Length == 0) throw new Exception("No Owner Guid");
            if (r.RecordType.Length == 0) throw new Exception("No Record Type");


            // An empty RecordGUID marks a new record: it gets a fresh GUID and both dates set to
            // DateTime.Now.Ticks as decimal text.
            if (r.RecordGUID.Length == 0)
            {
                r.RecordGUID = Guid.NewGuid().ToString();
                add = true;
                r.DateCreated = DateTime.Now.Ticks.ToString();
                r.DateChanged = DateTime.Now.Ticks.ToString();
            }
            else
            {
                r.DateChanged = DateTime.Now.Ticks.ToString();
                // Deleting through an update stamps DateDeleted with the same tick value as
                // DateChanged.
                if (r.IsDeleted)
                {
                    r.DateDeleted = r.DateChanged;
                }
            }

            // DeleteBeforeUpdate removes every row with this owner and record type, not just this
            // record, then forces an insert so the record is written back as a new row; in the
            // returned text the delete comes first, followed by CRLF.
            if (r.DeleteBeforeUpdate)
            {
                query.Append("delete from " + TableName + " where ownerguid = '" + Quote(r.OwnerGUID) + "' and recordtype = '" + Quote(r.RecordType) + "'" + "\r\n");
                add = true; // When deleting, the insert must be used instead of the update
            }

            // The insert names no columns, so the 28 values must follow the table's column order;
            // each is wrapped as an N'' literal, including IsDeleted as "True" or "False".
            if (add)
            {
                string[] vals = new string[0];
                // Keys, dates and data pass through Quote, while search fields go through
                // DataReader.Encode, the form the readers apply DeCode to.
                vals = new string[]{Quote(r.OwnerGUID),Quote(r.RecordGUID),Quote(r.RecordType),Quote(r.DateCreated),Quote(r.DateChanged),
					  Quote(r.DateDeleted),r.IsDeleted.ToString(),DataReader.Encode(r.Search1),DataReader.Encode(r.Search2),DataReader.Encode(r.Search3),
					  DataReader.Encode(r.Search4),DataReader.Encode(r.Search5),DataReader.Encode(r.Search6),DataReader.Encode(r.Search7),
					  DataReader.Encode(r.Search8),DataReader.Encode(r.Search9),DataReader.Encode(r.Search10),
					  DataReader.Encode(r.Search11),DataReader.Encode(r.Search12),DataReader.Encode(r.Search13),DataReader.Encode(r.Search14),
					  DataReader.Encode(r.Search15),DataReader.Encode(r.Search16),DataReader.Encode(r.Search17),DataReader.Encode(r.Search18),
					  DataReader.Encode(r.Search19),DataReader.Encode(r.Search20),Quote(r.Data)};

                sql = "insert into " + TableName + " values (";
                for (int i = 0; i < vals.Length; i++)
                {
                    if (i > 0) { sql += ","; }
                    sql += " N'" + vals[i] + "'";
                }
                sql += ")";
            }
            else
            {

                // The update rewrites every column and matches the row on the record's owner, GUID
                // and normalized type together; if no row has all three, the update changes
                // nothing.
                sql = "update " + TableName + " ";
                sql += "set OwnerGUID = '" + Quote(r.OwnerGUID) + "',";
                sql += " RecordGUID = '" + Quote(r.RecordGUID) + "',";
                sql += " RecordType = '" + Quote(r.RecordType) + "',";
                sql += " DateCreated = '" + Quote(r.DateCreated) + "',";
                sql += " DateChanged = '" + Quote(r.DateChanged) + "',";
                sql += " DateDeleted = '" + Quote(r.DateDeleted) + "',";
                sql += " IsDeleted = '" + r.IsDeleted.ToString() + "',";
                sql += " Search1 = N'" + DataReader.Encode(r.Search1) + "',";
                sql += " Search2 = N'" + DataReader.Encode(r.Search2) + "',";
                sql += " Search3 = N'" + DataReader.Encode(r.Search3) + "',";
                sql += " Search4 = N'" + DataReader.Encode(r.Search4) + "',";
                sql += " Search5 = N'" + DataReader.Encode(r.Search5) + "',";
                sql += " Search6 = N'" + DataReader.Encode(r.Search6) + "',";
                sql += " Search7 = N'" + DataReader.Encode(r.Search7) + "',";
                sql += " Search8 = N'" + DataReader.Encode(r.Search8) + "',";
                sql += " Search9 = N'" + DataReader.Encode(r.Search9) + "',";
                sql += " Search10 = N'" + DataReader.Encode(r.Search10) + "',";
                sql += " Search11 = N'" + DataReader.Encode(r.Search11) + "',";
                sql += " Search12 = N'" + DataReader.Encode(r.Search12) + "',";
                sql += " Search13 = N'" + DataReader.Encode(r.Search13) + "',";
                sql += " Search14 = N'" + DataReader.Encode(r.Search14) + "',";
                sql += " Search15 = N'" + DataReader.Encode(r.Search15) + "',";
                sql += " Search16 = N'" + DataReader.Encode(r.Search16) + "',";
                sql += " Search17 = N'" + DataReader.Encode(r.Search17) + "',";
                sql += " Search18 = N'" + DataReader.Encode(r.Search18) + "',";
                sql += " Search19 = N'" + DataReader.Encode(r.Search19) + "',";
                sql += " Search20 = N'" + DataReader.Encode(r.Search20) + "',";
                sql += " TheRecord = '" + Quote(r.Data) + "' ";
                sql += "where OwnerGUID = '" + Quote(r.OwnerGUID) + "' and ";
                sql += "RecordGUID = '" + Quote(r.RecordGUID) + "' and ";
                sql += "RecordType = '" + Quote(r.RecordType) + "'";
            }
            query.Append(sql);
            return query.ToString();
        }

        /// <summary>
        /// Writes one record right away with the same preparation as UpdateRecordQuery, except that
        /// a new record gets only DateCreated set here and the delete for DeleteBeforeUpdate runs
        /// as its own command first. It does not touch the cache.
        /// </summary>
        public Record UpdateRecord(Record r)
        {
            bool add = false;
            string sql;


            for (int i = 1; i < 20; i++)
            {
                if (r[i].Length > SearchFieldWidth)
                {
                    r[i] = r[i].Substring(0, SearchFieldWidth);
                }
            }

            r.RecordType = NormalizeRecordType(r.RecordType);

            if (r.OwnerGUID == "") throw new Exception("No Owner Guid");
            if (r.RecordType == "") throw new Exception("No Record Type");


            if (r.RecordGUID == "")
            {
                r.RecordGUID = Guid.NewGuid().ToString();
                add = true;
                r.DateCreated = DateTime.Now.Ticks.ToString();
            }
            else
            {
                r.DateChanged = DateTime.Now.Ticks.ToString();
                if (r.IsDeleted)
                {
                    r.DateDeleted = r.DateChanged;
                }
            }

            // The delete is sent before the insert is built and run, so if the insert fails the
            // deleted rows stay gone.
            if (r.DeleteBeforeUpdate)
            {
                sql = "delete from " + TableName + " where ownerguid = '" + Quote(r.OwnerGUID) + "' and recordtype = '" + Quote(r.RecordType) + "'";
                Connection.ExecuteCommand(sql);
                add = true; // when deleting, the insert must be used instead of the update

            }

            if (add)
            {
                string[] vals = new string[0];
                vals = new string[]{Quote(r.OwnerGUID),Quote(r.RecordGUID),Quote(r.RecordType),Quote(r.DateCreated),Quote(r.DateChanged),
					  Quote(r.DateDeleted),r.IsDeleted.ToString(),DataReader.Encode(r.Search1),DataReader.Encode(r.Search2),DataReader.Encode(r.Search3),
					  DataReader.Encode(r.Search4),DataReader.Encode(r.Search5),DataReader.Encode(r.Search6),DataReader.Encode(r.Search7),
					  DataReader.Encode(r.Search8),DataReader.Encode(r.Search9),DataReader.Encode(r.Search10),
					  DataReader.Encode(r.Search11),DataReader.Encode(r.Search12),DataReader.Encode(r.Search13),DataReader.Encode(r.Search14),
					  DataReader.Encode(r.Search15),DataReader.Encode(r.Search16),DataReader.Encode(r.Search17),DataReader.Encode(r.Search18),
					  DataReader.Encode(r.Search19),DataReader.Encode(r.Search20),Quote(r.Data)};

                sql = "insert into " + TableName + " values (";
                for (int i = 0; i < vals.Length; i++)
                {
                    if (i > 0) { sql += ","; }

                    sql += "N'" + vals[i] + "'";

                }
                sql += ")";
            }
            else
            {

                sql = "update " + TableName + " ";
                sql += "set OwnerGUID = '" + Quote(r.OwnerGUID) + "',";
                sql += " RecordGUID = '" + Quote(r.RecordGUID) + "',";
                sql += " RecordType = '" + Quote(r.RecordType) + "',";
                sql += " DateCreated = '" + Quote(r.DateCreated) + "',";
                sql += " DateChanged = '" + Quote(r.DateChanged) + "',";
                sql += " DateDeleted = '" + Quote(r.DateDeleted) + "',";
                sql += " IsDeleted = '" + r.IsDeleted.ToString() + "',";
                sql += " Search1 = N'" + DataReader.Encode(r.Search1) + "',";
                sql += " Search2 = N'" + DataReader.Encode(r.Search2) + "',";
                sql += " Search3 = N'" + DataReader.Encode(r.Search3) + "',";
                sql += " Search4 = N'" + DataReader.Encode(r.Search4) + "',";
                sql += " Search5 = N'" + DataReader.Encode(r.Search5) + "',";
                sql += " Search6 = N'" + DataReader.Encode(r.Search6) + "',";
                sql += " Search7 = N'" + DataReader.Encode(r.Search7) + "',";
                sql += " Search8 = N'" + DataReader.Encode(r.Search8) + "',";
                sql += " Search9 = N'" + DataReader.Encode(r.Search9) + "',";
                sql += " Search10 = N'" + DataReader.Encode(r.Search10) + "',";
                sql += " Search11 = N'" + DataReader.Encode(r.Search11) + "',";
                sql += " Search12 = N'" + DataReader.Encode(r.Search12) + "',";
                sql += " Search13 = N'" + DataReader.Encode(r.Search13) + "',";
                sql += " Search14 = N'" + DataReader.Encode(r.Search14) + "',";
                sql += " Search15 = N'" + DataReader.Encode(r.Search15) + "',";
                sql += " Search16 = N'" + DataReader.Encode(r.Search16) + "',";
                sql += " Search17 = N'" + DataReader.Encode(r.Search17) + "',";
                sql += " Search18 = N'" + DataReader.Encode(r.Search18) + "',";
                sql += " Search19 = N'" + DataReader.Encode(r.Search19) + "',";
                sql += " Search20 = N'" + DataReader.Encode(r.Search20) + "',";
                sql += " TheRecord = '" + Quote(r.Data) + "' ";
                sql += "where OwnerGUID = '" + Quote(r.OwnerGUID) + "' and ";
                sql += "RecordGUID = '" + Quote(r.RecordGUID) + "' and ";
                sql += "RecordType = '" + Quote(r.RecordType) + "'";
            }

            Connection.ExecuteCommand(sql);

            return r;
        }

        /// <summary>
        /// Soft delete: flags every row with this GUID, in any owner or type, as deleted without
        /// setting DateDeleted; the read queries then skip it. The cache is left as it is.
        /// </summary>
        public void DeleteRecord(string recordguid)
        {
            Connection.ExecuteCommand(String.Format("update " + TableName + " set IsDeleted = 'true' where RecordGuid = '{0}'", Quote(recordguid)));
        }

        /// <summary>
        /// Closes the connection that was given to the constructor.
        /// </summary>
        public void Close()
        {
            Connection.Close();
        }


    }

    /// <summary>
    /// A record row in memory; every property passes through to a private Properties object whose
    /// text fields start as empty strings, so a new Record reads "" rather than null.
    /// </summary>
    public class Record
    {
        private Properties Property = new Properties();
        public string OwnerGUID
        {
            get { return Property.OwnerGUID; }
            set { Property.OwnerGUID = value; }
        }
        public string RecordGUID
        {
            get { return Property.RecordGUID; }
            set { Property.RecordGUID = value; }
        }
        public string RecordType
        {
            get { return Property.RecordType; }
            set { Property.RecordType = value; }
        }
        public string DateCreated
        {
            get { return Property.DateCreated; }
            set { Property.DateCreated = value; }
        }
        public string DateChanged
        {
            get { return Property.DateChanged; }
            set { Property.DateChanged = value; }
        }
        public string DateDeleted
        {
            get { return Property.DateDeleted; }
            set { Property.DateDeleted = value; }
        }
        public bool IsDeleted
        {
            get { return Property.IsDeleted; }
            set { Property.IsDeleted = value; }
        }
        public string Data
        {
            get { return Property.Data; }
            set { Property.Data = value; }
        }
        public string Search1
        {
            get { return Property.Search1; }
            set { Property.Search1 = value; }
        }
        public string Search2
        {
            get { return Property.Search2; }
            set { Property.Search2 = value; }
        }
        public string Search3
        {
            get { return Property.Search3; }
            set { Property.Search3 = value; }
        }
        public string Search4
        {
            get { return Property.Search4; }
            set { Property.Search4 = value; }
        }
        public string Search5
        {
            get { return Property.Search5; }
            set { Property.Search5 = value; }
        }
        public string Search6
        {
            get { return Property.Search6; }
            set { Property.Search6 = value; }
        }
        public string Search7
        {
            get { return Property.Search7; }
            set { Property.Search7 = value; }
        }
        public string Search8
        {
            get { return Property.Search8; }
            set { Property.Search8 = value; }
        }
        public string Search9
        {
            get { return Property.Search9; }
            set { Property.Search9 = value; }
        }
        public string Search10
        {
            get { return Property.Search10; }
            set { Property.Search10 = value; }
        }
        public string Search11
        {
            get { return Property.Search11; }
            set { Property.Search11 = value; }
        }
        public string Search12
        {
            get { return Property.Search12; }
            set { Property.Search12 = value; }
        }
        public string Search13
        {
            get { return Property.Search13; }
            set { Property.Search13 = value; }
        }
        public string Search14
        {
            get { return Property.Search14; }
            set { Property.Search14 = value; }
        }
        public string Search15
        {
            get { return Property.Search15; }
            set { Property.Search15 = value; }
        }
        public string Search16
        {
            get { return Property.Search16; }
            set { Property.Search16 = value; }
        }
        public string Search17
        {
            get { return Property.Search17; }
            set { Property.Search17 = value; }
        }
        public string Search18
        {
            get { return Property.Search18; }
            set { Property.Search18 = value; }
        }
        public string Search19
        {
            get { return Property.Search19; }
            set { Property.Search19 = value; }
        }
        public string Search20
        {
            get { return Property.Search20; }
            set { Property.Search20 = value; }
        }

        /// <summary>
        /// When true, the writers delete all rows with this record's owner and type before
        /// inserting it.
        /// </summary>
        public bool DeleteBeforeUpdate = false;
        /// <summary>
        /// Maps 1 to 20 onto Search1 to Search20 so the writers can loop over search fields. Index
        /// 0 is accepted: get returns "" and set does nothing. Below 0 or above 20 throws, an
        /// ArgumentException on get and a plain Exception on set.
        /// </summary>
        public string this[int idx]
        {
            get
            {
                if (idx < 0 || idx > 20) throw new ArgumentException("Index is out of range for Search criteria on [get].");
                switch (idx)
                {
                    case 1:
                        return Search1;
                    case 2:
                        return Search2;
                    case 3:
                        return Search3;
                    case 4:
                        return Search4;
                    case 5:
                        return Search5;
                    case 6:
                        return Search6;
                    case 7:
                        return Search7;
                    case 8:
                        return Search8;
                    case 9:
                        return Search9;
                    case 10:
                        return Search10;
                    case 11:
                        return Search11;
                    case 12:
                        return Search12;
                    case 13:
                        return Search13;
                    case 14:
                        return Search14;
                    case 15:
                        return Search15;
                    case 16:
                        return Search16;
                    case 17:
                        return Search17;
                    case 18:
                        return Search18;
                    case 19:
                        return Search19;
                    case 20:
                        return Search20;
                    default:
                        return "";
                }
            }
            set
            {
                if (idx < 0 || idx > 20) throw new Exception("Index is out of range for Search criteria on [set].");

                switch (idx)
                {
                    case 1:
                        Search1 = value;
                        break;
                    case 2:
                        Search2 = value;
                        break;
                    case 3:
                        Search3 = value;
                        break;
                    case 4:
                        Search4 = value;
                        break;
                    case 5:
                        Search5 = value;
                        break;
                    case 6:
                        Search6 = value;
                        break;
                    case 7:
                        Search7 = value;
                        break;
                    case 8:
                        Search8 = value;
                        break;
                    case 9:
                        Search9 = value;
                        break;
                    case 10:
                        Search10 = value;
                        break;
                    case 11:
                        Search11 = value;
                        break;
                    case 12:
                        Search12 = value;
                        break;
                    case 13:
                        Search13 = value;
                        break;
                    case 14:
                        Search14 = value;
                        break;
                    case 15:
                        Search15 = value;
                        break;
                    case 16:
                        Search16 = value;
                        break;
                    case 17:
                        Search17 = value;
                        break;
                    case 18:
                        Search18 = value;
                        break;
                    case 19:
                        Search19 = value;
                        break;
                    case 20:
                        Search20 = value;
                        break;
                }
            }
        }
        /// <summary>
        /// Backing fields for Record; the empty-string defaults keep the Length checks in
        /// UpdateRecordQuery from meeting null on a fresh Record.
        /// </summary>
        private class Properties
        {
            public string OwnerGUID = "";
            public string RecordGUID = "";
            public string DateCreated = "";
            public string DateChanged = "";
            public string DateDeleted = "";
            public bool IsDeleted = false;
            public string RecordType = "";
            public string Data = "";

            public string Search1 = "";
            public string Search2 = "";
            public string Search3 = "";
            public string Search4 = "";
            public string Search5 = "";
            public string Search6 = "";
            public string Search7 = "";
            public string Search8 = "";
            public string Search9 = "";
            public string Search10 = "";
            public string Search11 = "";
            public string Search12 = "";
            public string Search13 = "";
            public string Search14 = "";
            public string Search15 = "";
            public string Search16 = "";
            public string Search17 = "";
            public string Search18 = "";
            public string Search19 = "";
            public string Search20 = "";

        }
    }

    /// <summary>
    /// One condition on one SearchN column; the caller supplies value and operator, and the query
    /// builders supply the column name when they call SQLText.
    /// </summary>
    public class SearchCriteria
    {
        /// <summary>
        /// Lets callers pass plain strings as criteria: a string containing * becomes a like test
        /// and any other an equality test, so "abc*" gives like and "abc" gives =. A null string
        /// gives a null criterion.
        /// </summary>
        public static implicit operator SearchCriteria(string s)
        {
            if (s is string) return new SearchCriteria(s, s.IndexOf("*") >= 0 ? "like" : "=");
            return null;
        }

        public SearchCriteria(string criteria, string operation)
        {
            Criteria = criteria; CompareOperation = operation;
        }

        public delegate string CompareFunction(SearchCriteria sc);

        /// <summary>
        /// When set, this supplies the whole condition text and SQLText skips its own rules, even
        /// for empty criteria; FieldName is set before the call so the function can read it.
        /// </summary>
        public CompareFunction ComparisonFunction = null;
        public string CompareOperation = "=";
        public string Criteria = "";
        public string FieldName = "";
        /// <summary>
        /// Returns the condition for column fieldname, or "" when the criterion is empty or a lone
        /// *, so the builders leave it out.
        /// </summary>
        public string SQLText(string fieldname)
        {
            FieldName = fieldname;
            if (ComparisonFunction != null) return ComparisonFunction(this);
            long n;
            bool isNum = long.TryParse(Criteria, out n);

            if (Criteria == "" || Criteria == "*") return "";
            // The in operator takes values separated by |, so "a|b" on Search2 gives ([Search2] in
            // (N'a',N'b')).
            if (CompareOperation.ToLower() == "in")
            {
                List<string> lst = new List<string>();
                lst.AddRange(Criteria.Split('|'));
                List<string> lst2 = new List<string>();
                foreach (string s in lst)
                {
                    lst2.Add(string.Format("N'{0}'", s));
                }
                return string.Format(" ([{0}] in ({1})) ", fieldname, string.Join(",", lst2.ToArray()));
            }
            else if (CompareOperation.ToLower() == "between")
            {
                // "10|20" on Search1 gives a bigint range test between 10 and 20, reading the
                // column as a number; anything but two whole numbers first throws
                // ArgumentException, and values past the second are ignored.
                string[] vals = Criteria.Split('|');
                long lo, hi;
                if (vals.Length < 2 || !long.TryParse(vals[0], out lo) || !long.TryParse(vals[1], out hi))
                    throw new ArgumentException("Between criteria must be two numbers separated by '|'.");
                return " (Convert(bigint, [" + fieldname + "]) " + string.Format(" between {0} and {1} )", lo, hi);
            }
            else if (n >= DateTime.MinValue.Ticks && n <= DateTime.MaxValue.Ticks && isNum && (CompareOperation == ">=" || CompareOperation == "<="))
            {
                return " (Convert(bigint, [" + fieldname + "]) " + CompareOperation + " " + Criteria + ") ";
            }
            else
                return " ([" + fieldname + "] " + CompareOperation + " N'" + Criteria + "') ";
        }
    }
}
