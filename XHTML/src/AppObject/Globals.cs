/*
 * Keeps session objects under string ids in one of four stores chosen by
 * SessionInformationLocation: an in-memory list with or without sliding expiry, a tblSession table
 * reached through a per-thread connection, or files under the common application data folder.
 * AddStateObject, RemoveStateObject, HasStateObject and GetStateObject each lower-case the id and
 * branch on that same setting, so an object is found only while the setting stays what it was when
 * the object was stored. The table and file stores hold BinaryFormatter output, as Base64 text in
 * the table and raw bytes in files, and read it back through the SessionTypes binder. The memory
 * stores hold the object itself, and a read calls its Revive method when it has one.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Database;

#endregion

namespace AppObject
{
    /// <summary>
    /// All fields and methods are static, so every caller in the process shares the same stores,
    /// connection string and expiry settings.
    /// </summary>
    public class Globals
    {
        /// <summary>
        /// Each value selects one branch in the four state-object methods; TimedCache shares the
        /// Memory list and differs only through the lifetime that Life returns.
        /// </summary>
        public enum SessionInformationStorageLocation
        {
            /// <summary>
            /// Objects are kept as references in StateObjects, so a caller gets back the same
            /// instance that was stored, not a copy.
            /// </summary>
            Memory,
            /// <summary>
            /// One tblSession row per id, with the serialized object as Base64 text in the
            /// sessionvalue column.
            /// </summary>
            DataStore,
            /// <summary>
            /// One file per id under the MixitSession folder, except ids containing "datacontext",
            /// which stay in HtCommonObjects as live references.
            /// </summary>
            FileSystem,
            /// <summary>In memory like Memory, but entries expire TimedCacheLife minutes after their last use.</summary>
            TimedCache
        }

        /// <summary>
        /// Chooses where AddStateObject, GetStateObject, HasStateObject and RemoveStateObject keep
        /// data; changing it at runtime leaves existing entries stranded in the old store.
        /// </summary>
        public static SessionInformationStorageLocation SessionInformationLocation =
            SessionInformationStorageLocation.Memory;

        /// <summary>
        /// Used only in FileSystem mode for ids containing "datacontext"; every access locks the
        /// table itself.
        /// </summary>
        private static readonly Hashtable HtCommonObjects = new Hashtable();
        public static bool IsOffLine = true;
        /// <summary>
        /// Shared by all threads, unlike _conn, which each thread builds from whatever value this
        /// holds at its first access.
        /// </summary>
        private static string _connectionString;
        /// <summary>
        /// One connection per thread, created lazily by StandardDataStoreConnection from the
        /// connection string current at that moment.
        /// </summary>
        [ThreadStatic] private static IConnection _conn;


        /// <summary>
        /// Each call opens a new SQLDatabase connection, so Open and Close do nothing and always
        /// report success.
        /// </summary>
        private class DataStoreConnection : IConnection
        {
            /// <summary>
            /// Fixed for the lifetime of this object, so a later change to
            /// StandardDataStoreConnectionString does not reach a connection that already exists.
            /// </summary>
            private readonly string ConnectionString = string.Empty;

            public DataStoreConnection(string connectionString)
            {
                ConnectionString = connectionString;
            }

            /// <summary>
            /// Callers read the returned rows by index, for example dr[0][0] for a count and
            /// dr[0][1] for the stored value.
            /// </summary>
            public IDataRow[] ExecuteQuery(string qry)
            {
                return new SQLDatabase.Connection(ConnectionString).ExecuteQuery(qry);
            }

            public bool ExecuteCommand(string command)
            {
                return new SQLDatabase.Connection(ConnectionString).ExecuteCommand(command);
            }

            /// <summary>
            /// Names and values are matched by position, as in the delete and insert calls of
            /// AddStateObject.
            /// </summary>
            public bool ExecuteCommand(string command, string[] parameters, object[] values)
            {
                return new SQLDatabase.Connection(ConnectionString).ExecuteCommand(command, parameters, values);
            }

            public bool Open()
            {
                return true;
            }

            public bool Close()
            {
                return true;
            }
        }

        /// <summary>
        /// Setting this after a thread has used StandardDataStoreConnection leaves that thread on
        /// its old connection string.
        /// </summary>
        public static string StandardDataStoreConnectionString
        {
            get => _connectionString;
            set => _connectionString = value;
        }

        /// <summary>
        /// Null-coalescing on a ThreadStatic field: the first access on each thread creates the
        /// connection and later accesses on that thread reuse it, with no lock needed because no
        /// other thread sees the field.
        /// </summary>
        public static IConnection StandardDataStoreConnection => _conn ??
                                                                 (_conn =
                                                                     new DataStoreConnection(
                                                                         StandardDataStoreConnectionString));

        #region Accessing Object

        /// <summary>
        /// Pairs a stored object with its lower-cased id and expiry time; used only by the Memory
        /// and TimedCache stores.
        /// </summary>
        private class StateObject
        {
            public readonly object Data;
            /// <summary>
            /// Add, Remove and Get compare this with ==, so they rely on the constructor
            /// lower-casing it.
            /// </summary>
            public readonly string Id;
            /// <summary>
            /// In Memory mode ObjectLife is used as minutes (TimedCache uses TimedCacheLife): 129600000 minutes is roughly 246 years, so entries in
            /// practice never expire.
            /// </summary>
            public DateTime DtExpire = DateTime.Now.AddMinutes(Life);

            /// <summary>
            /// DtExpire is set by its field initializer before this body runs, so a new entry's
            /// first lifetime depends on the store setting at that moment.
            /// </summary>
            public StateObject(string id, object data)
            {
                Id = id.ToLower();
                Data = data;
            }
        }

        private const Double ObjectLife = 129600000;
        /// <summary>
        /// Idle minutes allowed in TimedCache mode; with 20, an entry stored at minute 0 and read
        /// at minute 15 has its expiry moved from minute 20 to minute 35. A change affects only
        /// expiries computed afterwards.
        /// </summary>
        public static Double TimedCacheLife = 20;
        /// <summary>
        /// Evaluated at every expiry computation and sweep check, so switching the store mode
        /// changes the lifetime given to later reads and writes.
        /// </summary>
        private static Double Life => SessionInformationLocation == SessionInformationStorageLocation.TimedCache ? TimedCacheLife : ObjectLife;
        /// <summary>
        /// Time of the last sweep in GetStateObject; expired entries stay in the list until a sweep
        /// removes them.
        /// </summary>
        private static DateTime _dtLastCheck = DateTime.Now;
        /// <summary>
        /// Searched linearly under its own lock, so each lookup costs time in proportion to the
        /// number of stored entries.
        /// </summary>
        private static readonly List<StateObject> StateObjects = new List<StateObject>();
        /// <summary>
        /// What the stored session objects hold besides the application's own types: their
        /// collections, and the holders that write the unknown-property handler (a delegate) of
        /// the records that the object maps hand out.
        /// </summary>
        private static readonly KnownTypesBinder SessionTypes = new KnownTypesBinder(true,
            typeof(Hashtable), typeof(List<>), typeof(Dictionary<,>), typeof(KeyValuePair<,>), typeof(Stack<>),
            Type.GetType("System.Collections.Generic.GenericEqualityComparer`1"),
            Type.GetType("System.Collections.Generic.ObjectEqualityComparer`1"),
            Type.GetType("System.DelegateSerializationHolder"),
            Type.GetType("System.Reflection.MemberInfoSerializationHolder"));

        /// <summary>
        /// Returns the lower-cased id after storing, or null when data is null, in which case any
        /// entry for the id is removed instead. A null id throws at ToLower.
        /// </summary>
        public static string AddStateObject(string id, object data)
        {
            // Ids are lower-cased in every store, so lookups ignore case.
            id = id.ToLower();
            if (SessionInformationLocation == SessionInformationStorageLocation.FileSystem)
            {
                if (data == null)
                {
                    RemoveStateObject(id);
                    return null;
                }
                // In file-system mode, ids containing "datacontext" stay in the in-memory
                // hashtable and never go to disk.
                if (id.IndexOf("datacontext") >= 0)
                {
#pragma warning disable 162
                    lock (HtCommonObjects)
                    {
                        // Replaces the value for an existing id rather than adding a second entry.
                        if (HtCommonObjects.ContainsKey(id))
                            HtCommonObjects[id] = data;
                        else
                            HtCommonObjects.Add(id, data);
                    }
#pragma warning restore 162
                    return id;
                }
                var ret = string.Empty;
                // Serialize throws for a type not marked serializable; the finally only closes the
                // stream, so the exception reaches the caller and no file is written.
                var formatter = new BinaryFormatter();
                var ms = new MemoryStream();
                try
                {
                    formatter.Serialize(ms, data);
                    // GetBuffer can return trailing unused bytes past the stream length, and those
                    // bytes are written to the file as well; ret is not used in this branch.
                    ret = Convert.ToBase64String(ms.GetBuffer());
                    // Every file-store branch of the four methods creates the folder when it is
                    // missing, so even an existence check on an empty store creates it.
                    var di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                                               + "\\MixitSession");
                    if (!di.Exists) di.Create();
                    // The file name is the Base64 of the UTF-16 id, so the same id always maps to
                    // the same file.
                    var encf = Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(id));
                    var fi = di.FullName + "\\" + encf;
                    // WriteAllBytes overwrites an existing file, so storing an id again replaces
                    // its earlier value.
                    File.WriteAllBytes(fi, ms.GetBuffer());
                }
                finally
                {
                    ms.Close();
                }
            }
            else
            {
                if (SessionInformationLocation == SessionInformationStorageLocation.DataStore)
                {
                    if (data == null)
                    {
                        RemoveStateObject(id);
                        return null;
                    }
                    // Base64 turns the serialized bytes into text so they fit the sessionvalue
                    // column.
                    var ret = string.Empty;
                    var formatter = new BinaryFormatter();
                    var ms = new MemoryStream();
                    try
                    {
                        formatter.Serialize(ms, data);
                        ret = Convert.ToBase64String(ms.GetBuffer());
                    }
                    finally
                    {
                        ms.Close();
                    }

                    var conn = StandardDataStoreConnection;
                    // Delete then insert replaces any earlier row for this id; the two commands do
                    // not run in one transaction.
                    conn.ExecuteCommand(
                        "delete from tblSession where id = @id",
                        new[] {"@id"},
                        new object[] {id});
                    conn.ExecuteCommand(
                        "INSERT INTO [tblSession] ([id] ,[sessionvalue] ,[CreateDateTime]) VALUES (@id, @sessionvalue, @CreateDateTime)",
                        new[] {"@id", "@sessionvalue", "@CreateDateTime"},
                        new object[] {id, ret, DateTime.Now});
                }
                else
                {
                    if (SessionInformationLocation == SessionInformationStorageLocation.Memory || SessionInformationLocation == SessionInformationStorageLocation.TimedCache)
                    {
                        lock (StateObjects)
                        {
                            StateObject toKill = null;
                            // Any existing entry is removed first, so an id never appears twice;
                            // passing null data just removes it.
                            foreach (var so in StateObjects)
                                if (so.Id == id)
                                {
                                    toKill = so;
                                    break;
                                }

                            if (toKill != null)
                                StateObjects.Remove(toKill);

                            if (data == null)
                                return null;
                            // create and add a new StateObject
                            var newSo = new StateObject(id, data);
                            StateObjects.Add(newSo);
                        }
                    }
                }
            }
            return id;
        }

        /// <summary>
        /// Generates a lower-case 36-character GUID string, 32 hex digits and 4 hyphens, as the id
        /// and stores data under it in the current store.
        /// </summary>
        public static string AddStateObject(object data)
        {
            // a guid is hex, can't start with number
            var guid = Guid.NewGuid().ToString().ToLower();
            // The id generated here is returned whether or not the store succeeds.
            AddStateObject(guid, data);
            return guid;
        }

        /// <summary>
        /// Removing an id that is not present is silent in every store: the hashtable and list are
        /// checked first, the table delete just affects no rows, and File.Delete does not throw for
        /// a missing file.
        /// </summary>
        public static void RemoveStateObject(string id)
        {
            id = id.ToLower();
            if (SessionInformationLocation == SessionInformationStorageLocation.FileSystem)
            {
                if (id.IndexOf("datacontext") >= 0)
                {
#pragma warning disable 162
                    lock (HtCommonObjects)
                    {
                        if (HtCommonObjects.ContainsKey(id))
                            HtCommonObjects.Remove(id);
                    }
#pragma warning restore 162
                }
                else
                {
                    var di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                                               + "\\MixitSession");
                    if (!di.Exists) di.Create();
                    var encf = Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(id));
                    var fi = di.FullName + "\\" + encf;
                    try
                    {
                        File.Delete(fi);
                    }
                    catch (Exception runTimeException)
                    {
                        // A failed delete is only logged, so removing an id that is missing or
                        // locked does not throw.
                        Logger.LogNet.Exception(runTimeException);
                    }
                }
            }
            else
            {
                if (SessionInformationLocation == SessionInformationStorageLocation.DataStore)
                {
                    var conn = StandardDataStoreConnection;
                    conn.ExecuteCommand(
                        "delete from tblSession where id = @id",
                        new[] {"@id"},
                        new object[] {id});
                }
                else
                {
                    if (SessionInformationLocation == SessionInformationStorageLocation.Memory || SessionInformationLocation == SessionInformationStorageLocation.TimedCache)
                    {
                        lock (StateObjects)
                        {
                            StateObject toKill = null;
                            foreach (var so in StateObjects)
                                if (so.Id == id)
                                {
                                    toKill = so;
                                    break;
                                }

                            if (toKill != null)
                                StateObjects.Remove(toKill);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Answers for the current store only; in DataStore mode it runs a count query and reports
        /// true when the single returned row's first value is not "0".
        /// </summary>
        public static bool HasStateObject(string id)
        {
            id = id.ToLower();
            if (SessionInformationLocation == SessionInformationStorageLocation.FileSystem)
            {
                if (id.IndexOf("datacontext") >= 0)
                {
#pragma warning disable 162
                    lock (HtCommonObjects)
                    {
                        if (HtCommonObjects.ContainsKey(id))
                            return true;
                    }
                    return false;
#pragma warning restore 162
                }
                else
                {
                    var di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                                               + "\\MixitSession");
                    if (!di.Exists) di.Create();
                    var encf = Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(id));
                    var fi = di.FullName + "\\" + encf;

                    return File.Exists(fi);
                }
            }
            else
            {
                if (SessionInformationLocation == SessionInformationStorageLocation.DataStore)
                {
                    var conn = StandardDataStoreConnection;
                    var dr =
                        conn.ExecuteQuery(
                            "select count(id) from tblSession where id = N'" + id.Replace("'", "''") + "'");
                    if (dr.Length == 1)
                        if (dr[0][0] != "0")
                            return true;
                    return false;
                }
                if (SessionInformationLocation == SessionInformationStorageLocation.Memory || SessionInformationLocation == SessionInformationStorageLocation.TimedCache)
                {
                    lock (StateObjects)
                    {
                        // Unlike the other lookups this compare ignores case, though ids on both
                        // sides are already lower-cased.
                        foreach (var so in StateObjects)
                            if (String.Compare(so.Id, id, true) == 0)
                            {
                                // A hit also pushes the entry's expiry forward, just as a read
                                // does.
                                so.DtExpire = DateTime.Now.AddMinutes(Life);
                                return true;
                            }
                    }
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when nothing is stored under the id. The file and table stores build a new
        /// object on every call, so changes to it are not kept until AddStateObject is called
        /// again, while the memory stores return the stored instance itself.
        /// </summary>
        public static object GetStateObject(string id)
        {
            id = id.ToLower();

            if (SessionInformationLocation == SessionInformationStorageLocation.FileSystem)
            {
                if (id.IndexOf("datacontext") >= 0)
                {
#pragma warning disable 162
                    lock (HtCommonObjects)
                    {
                        if (HtCommonObjects.ContainsKey(id))
                        {
                            var o = HtCommonObjects[id];
                            // The stored instance is returned after its Revive method runs, so
                            // every caller of this id shares one object.
                            o.GetType().GetMethod("Revive").Invoke(o, new object[] { });
                            return o;
                        }
                    }
#pragma warning restore 162
                    return null;
                }
                var di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                                           + "\\MixitSession");
                if (!di.Exists) di.Create();
                var encf = Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(id));
                var fi = di.FullName + "\\" + encf;

                var fio = new FileInfo(fi);
                if (fio.Exists)
                {
                    var dat = new BinaryFormatter { Binder = SessionTypes };
                    object ret;
                    var by = File.ReadAllBytes(fio.FullName);
                    var ms = new MemoryStream(by);
                    try
                    {
                        ms.Seek(0, SeekOrigin.Begin);
                        // The file contents are deserialized with BinaryFormatter, so the stored
                        // type must be available and compatible, and one of the session types.
                        ret = dat.Deserialize(ms);
                    }
                    finally
                    {
                        ms.Close();
                    }
                    return ret;
                }
                return null;
            }
            else
            {
                if (SessionInformationLocation == SessionInformationStorageLocation.DataStore)
                {
                    var conn = StandardDataStoreConnection;
                    var dr =
                        conn.ExecuteQuery(
                            $"Select * from tblSession where id = N'{id.Replace("'", "''")}'");
                    // Both a missing id and more than one row give null; delete-then-insert in
                    // AddStateObject keeps at most one row per id.
                    if (dr.Length == 1)
                    {
                        var data = new BinaryFormatter { Binder = SessionTypes };
                        object obj;

                        var ms =
                            new MemoryStream(Convert.FromBase64String(dr[0][1]));
                        try
                        {
                            ms.Seek(0, SeekOrigin.Begin);
                            obj = data.Deserialize(ms);
                        }
                        finally
                        {
                            ms.Close();
                        }
                        return obj;
                    }
                    return null;
                }
                if (SessionInformationLocation == SessionInformationStorageLocation.Memory || SessionInformationLocation == SessionInformationStorageLocation.TimedCache)
                {
                    // EVERY now and then , need to clear cache of old stuff
                    if (_dtLastCheck.AddMinutes(Life) < DateTime.Now)
                    {
                        lock (StateObjects)
                        {
                            var toKills = new List<StateObject>();
                            var now = DateTime.Now;
                            foreach (var so in StateObjects)
                                if (so.DtExpire < now)
                                    toKills.Add(so);
                            foreach (var so in toKills)
                                StateObjects.Remove(so);
                        }
                        _dtLastCheck = DateTime.Now;
                    }

                    var newList = new List<StateObject>();
                    lock (StateObjects)
                    {
                        // The search runs on a copy so the lock is not held while Revive runs.
                        newList = new List<StateObject>(StateObjects);
                    }
                    // The match itself does not check DtExpire, so an expired entry the sweep has
                    // not yet removed is still returned and refreshed.
                    foreach (var so in newList)
                        if (so.Id == id)
                        {
                            // Sliding expiry: each read restarts the window of Life minutes.
                            so.DtExpire = DateTime.Now.AddMinutes(Life);

                            // if this was shared, need to re-make it's lists to avoid deadlock
                            if (so.Data.GetType().GetMethod("Revive") != null)
                            {
                                // Revive is found by name through reflection and called with no
                                // arguments on the stored instance, outside the list lock.
                                so.Data.GetType().GetMethod("Revive").Invoke(so.Data, new object[] { });
                            }
                            return so.Data;
                        }
                }
            }

            // Also reached when the memory list holds no entry for the id.
            return null;
        }

        #endregion
    }
}
