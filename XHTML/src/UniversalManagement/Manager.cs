/*
 * Loads and saves SysObject records in a data-store table, mostly tblApplicationData, and resolves
 * the objects they reference. Each read or write opens its own DataStore.Manager on
 * AppObject.Globals.StandardDataStoreConnection and closes it after one call. FillList turns each
 * Record into a typed object: it unpacks the zipped data, copies the record metadata and merges
 * the type's default reference descriptors back in. Owner references are stored as separate link
 * records whose Data is a tab-joined GUID list. Shared references travel inside the object's own
 * zipped data. Resolved references can be cached in a process-wide static hashtable, keyed by
 * object GUID and field name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Drawing.Printing;

using BaseObject;

using DataStore;

using UniversalObject;

namespace UniversalManagement
{
    /// <summary>
    /// Summary description for Manager.
    /// </summary>
    public class Manager : IUniversalManager
    {
        #region Private Members
        /// <summary>
        /// Cache of resolved reference values, shared by every Manager instance and every thread.
        /// Keys are the owner's GUID, a tilde and the field name, for example "abc~Settings". Every
        /// read and write of it happens inside lock (htReferences).
        /// </summary>
        private static System.Collections.Hashtable htReferences = new System.Collections.Hashtable();

        /// <summary>
        /// Builds a manager whose GlobalOwner is "Global".
        /// </summary>
        private static Manager DefaultCreate()
        {
            return new Manager("Global");
        }
        #endregion

        #region Constructor
        public Manager(string globalowner)
        {
            GlobalOwner = globalowner;
        }
        #endregion

        #region Protected Members
        protected string GlobalOwner = "";

        /// <summary>
        /// Opens a store connection for the named table, asks it for the count that matches owner,
        /// record GUID, type and criteria, and closes the connection before returning.
        /// </summary>
        protected int GetRecordCount(string tablename, string recordtype, string ownerguid, string recordguid, params SearchCriteria[] criteria)
        {
            DataStore.Manager dm = new DataStore.Manager(AppObject.Globals.StandardDataStoreConnection, tablename);
            int count = dm.GetRecordCount(ownerguid, recordguid, recordtype, criteria);
            dm.Close();
            return count;
        }

        protected Record[] GetRecords(string tablename, string recordtype, string ownerguid, string recordguid, params SearchCriteria[] criteria)
        {

            DataStore.Manager dm = new DataStore.Manager(AppObject.Globals.StandardDataStoreConnection, tablename);
            Record[] recs = dm.GetRecords(ownerguid, recordguid, recordtype, criteria);
            dm.Close();
            return recs;
        }

        /// <summary>
        /// Fetches records of one type by an explicit GUID array, with no owner or criteria filter.
        /// </summary>
        protected Record[] GetRecords(string tablename, string recordtype, string[] recordguids)
        {
            DataStore.Manager dm = new DataStore.Manager(AppObject.Globals.StandardDataStoreConnection, tablename);
            Record[] recs = dm.GetRecords(recordguids, recordtype);
            dm.Close();
            return recs;
        }

        /// <summary>
        /// Loads matching records into list as typed objects and keeps any entries the list already
        /// held. A GUID that appears more than once ends up in the list only once. When
        /// AddReferences is true, each newly added object also has its owner and shared references
        /// resolved.
        /// </summary>
        protected void FillList(IPropertyObjectList list, string tablename, string recordtype, string ownerguid, string recordguid, bool AddReferences, params SearchCriteria[] criteria)
        {
            // remove anything already in list
            IPropertyObjectList templist = SysObjectList.CreateSysObjectList();
            
            // Rebuilds the caller's list without duplicate GUIDs, keeping the first occurrence.
            // For example, items with GUIDs a, b, a become a, b.
            foreach (SysObject so in list)
            {
                bool found = false;
                foreach (SysObject sotemp in templist)
                {
                    if (so.GUID == sotemp.GUID)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    templist.Add(so);
                }
            }
            list.Clear();
            foreach (object o in templist)
            {
                list.Add(o);
            }
            // The query runs only after the existing entries have been deduplicated, so the GUID
            // check further down compares against a list in which each GUID appears once.
            foreach (Record rec in GetRecords(tablename, recordtype, ownerguid, recordguid, criteria))
            {
                // EmptyObject supplies a new instance of the list's element type, which the record
                // data is then decoded into.
                SysObject so = (SysObject)list.EmptyObject;
                ReferenceObjectList ownerreferencelist = ObjectMap.ActiveMap.ListReferenceObject;
                ReferenceObjectList sharedreferencelist = ObjectMap.ActiveMap.ListReferenceObject;

                // Takes a snapshot of the reference descriptors that a new object of this type
                // starts with, before decoding replaces them with whatever was serialized.
                foreach (ReferenceObject ro in so.SharedReferenceObjects)
                {
                    sharedreferencelist.Add(ro);
                }
                foreach (ReferenceObject ro in so.OwnerReferenceObjects)
                {
                    ownerreferencelist.Add(ro);
                }

                // Decoding restores the serialized fields, including any stored reference
                // descriptors. The metadata lines after it then override the object's identity and
                // dates with the values in the record columns.
                so.FromZippedUUEncode(rec.Data);
                so.DateDeleted = rec.DateDeleted;
                so.DateCreated = rec.DateCreated;
                so.DateChanged = rec.DateChanged;
                so.RecordType = rec.RecordType;
                so.GUID = rec.RecordGUID;
                so.OwnerGUID = rec.OwnerGUID;

                // Puts back each default reference descriptor whose FieldName did not come back
                // from the stored data. Objects saved before a reference field existed still get a
                // descriptor for it. A stored descriptor with the same FieldName wins over the
                // default one.
                foreach (ReferenceObject ro in sharedreferencelist)
                {
                    bool found = false;
                    foreach (ReferenceObject ro2 in so.SharedReferenceObjects)
                    {
                        if (ro2.FieldName == ro.FieldName)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        so.SharedReferenceObjects.Add(ro);
                    }
                }
                foreach (ReferenceObject ro in ownerreferencelist)
                {
                    bool found = false;
                    foreach (ReferenceObject ro2 in so.OwnerReferenceObjects)
                    {
                        if (ro2.FieldName == ro.FieldName)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        so.OwnerReferenceObjects.Add(ro);
                    }
                }


                // Skips a record whose GUID is already in the list, so an entry the caller already
                // had is not replaced by the freshly loaded copy.
                bool Found2 = false;
                    foreach (SysObject so2 in list)
                    {
                        if (so2.GUID == so.GUID)
                        {
                            Found2 = true;
                            break;
                        }
                    }
                    if (!Found2)
                    {
                        list.Add(so);
                        // Reference resolution runs only for objects that were actually added,
                        // never for skipped duplicates.
                        if (AddReferences)
                        {
                            _AddAllReferences(so);
                        }
                    }
            }
            
        }

        /// <summary>
        /// Unlike the criteria overload, this one clears the list first and never resolves
        /// references. The caller gets only the objects named by the GUIDs, with their descriptors
        /// merged the same way.
        /// </summary>
        protected void FillList(IPropertyObjectList list, string tablename, string recordtype, string[] guids)
        {
            list.Clear();
            foreach (Record rec in GetRecords(tablename, recordtype, guids))
            {
                SysObject so = (SysObject)list.EmptyObject;
                ReferenceObjectList ownerreferencelist = ObjectMap.ActiveMap.ListReferenceObject;
                ReferenceObjectList sharedreferencelist = ObjectMap.ActiveMap.ListReferenceObject;

                foreach (ReferenceObject ro in so.SharedReferenceObjects)
                {
                    sharedreferencelist.Add(ro);
                }
                foreach (ReferenceObject ro in so.OwnerReferenceObjects)
                {
                    ownerreferencelist.Add(ro);
                }

                so.FromZippedUUEncode(rec.Data);
                so.GUID = rec.RecordGUID;
                so.OwnerGUID = rec.OwnerGUID;
                so.DateChanged = rec.DateChanged;
                so.DateCreated = rec.DateCreated;
                so.DateDeleted = rec.DateDeleted;
                so.RecordType = rec.RecordType;

                foreach (ReferenceObject ro in sharedreferencelist)
                {
                    bool found = false;
                    foreach (ReferenceObject ro2 in so.SharedReferenceObjects)
                    {
                        if (ro2.FieldName == ro.FieldName)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        so.SharedReferenceObjects.Add(ro);
                    }
                }
                foreach (ReferenceObject ro in ownerreferencelist)
                {
                    bool found = false;
                    foreach (ReferenceObject ro2 in so.OwnerReferenceObjects)
                    {
                        if (ro2.FieldName == ro.FieldName)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        so.OwnerReferenceObjects.Add(ro);
                    }
                }

                bool Found2 = false;
                foreach (SysObject so2 in list)
                {
                    if (so2.GUID == so.GUID)
                    {
                        Found2 = true;
                        break;
                    }
                }
                if (!Found2)
                {
                    list.Add(so);
                }
            }
        }

        /// <summary>
        /// Drops empty and repeated GUIDs before querying. For example, {"a", "", "a", "b"} becomes
        /// {"a", "b"}.
        /// </summary>
        protected void FillListFromApplicationData(IPropertyObjectList list, Type recordtype, string[] guids)
        {
            List<string> Guids = new List<string>();
            foreach (string g in guids)
            {
                if (g != "")
                {
                    if (!Guids.Contains(g))
                    {
                        Guids.Add(g);
                    }
                }
            }
            
            // Type.ToString() gives the full type name. That matches the RecordType that
            // SaveSysObjects writes from so.GetType().ToString(), so objects saved as one type are
            // found by the same type.
            FillList(list, "tblApplicationData", recordtype.ToString(), Guids.ToArray());
        }

        protected void FillListFromApplicationData(IPropertyObjectList list, Type recordtype, string ownerguid, string recordguid, params SearchCriteria[] criteria)
        {
            FillListFromApplicationData(list, recordtype.ToString(), ownerguid, recordguid, criteria);
        }

        protected void FillListFromApplicationData(IPropertyObjectList list, Type recordtype, string ownerguid, string recordguid, bool AddReferences, params SearchCriteria[] criteria)
        {
            FillListFromApplicationData(list, recordtype.ToString(), ownerguid, recordguid, AddReferences, criteria);
        }

        /// <summary>
        /// This overload always asks FillList to resolve references.
        /// </summary>
        protected void FillListFromApplicationData(IPropertyObjectList list, string recordtype, string ownerguid, string recordguid, params SearchCriteria[] criteria)
        {
            FillList(list, "tblApplicationData", recordtype, ownerguid, recordguid, true, criteria);
        }

        protected void FillListFromApplicationData(IPropertyObjectList list, string recordtype, string ownerguid, string recordguid, bool AddReferences, params SearchCriteria[] criteria)
        {
            FillList(list, "tblApplicationData", recordtype, ownerguid, recordguid, AddReferences, criteria);
        }

        /// <summary>
        /// Returns only the GUIDs of matching tblApplicationData records, without loading or
        /// decoding any data.
        /// </summary>
        public List<string> GetRecordGuids(string ownerguid, string recordtype, params SearchCriteria[] criteria)
        {
            DataStore.Manager dm = new DataStore.Manager(AppObject.Globals.StandardDataStoreConnection, "tblApplicationData");
            List<string> guids = dm.GetRecordGuids(ownerguid, recordtype, criteria);

            dm.Close();

            return guids;
        }

        /// <summary>
        /// The type-specific fill methods below follow one pattern. They take a fresh typed list
        /// from ObjectMap.ActiveMap and query by the type name, and they pass the parent's GUID as
        /// the owner filter. Here the owner is ownerguid and an empty domainGUID is passed on as
        /// the record-GUID filter.
        /// </summary>
        public virtual DomainList FillDomainList(string ownerguid, string domainGUID)
        {
            DomainList list = ObjectMap.ActiveMap.ListDomain;
            FillListFromApplicationData(list, typeof(Domain).ToString(), ownerguid, domainGUID);
            return list;
        }

        public virtual AccountGroupList FillAccountGroups(string domainGUID, string accountGroupGUID)
        {
            AccountGroupList list = ObjectMap.ActiveMap.ListAccountGroup;
            FillListFromApplicationData(list, typeof(AccountGroup).ToString(), domainGUID, accountGroupGUID);
            return list;
        }

        public virtual AccountList FillAccounts(string accountlogin)
        {
            return FillAccounts("", "", "", accountlogin);
        }

        /// <summary>
        /// The account group GUID is the owner filter. The name and login strings are passed on as
        /// two search criteria.
        /// </summary>
        public virtual AccountList FillAccounts(string accountGroupGUID, string accountGUID, string name, string login)
        {
            AccountList list = ObjectMap.ActiveMap.ListAccount;
            FillListFromApplicationData(list, typeof(Account).ToString(), accountGroupGUID, accountGUID, name, login);
            return list;
        }

        public virtual UserList FillUsers(string accountGroupGUID, string userGUID)
        {
            UserList list = ObjectMap.ActiveMap.ListUser;
            FillListFromApplicationData(list, typeof(User).ToString(), accountGroupGUID, userGUID);
            return list;
        }

        public virtual WorkstationControllerList FillWorkStationControllers(string accountGUID, string workstationcontrollerGUID)
        {
            WorkstationControllerList list = ObjectMap.ActiveMap.ListWorkstationController;
            FillListFromApplicationData(list, typeof(WorkstationController).ToString(), accountGUID, workstationcontrollerGUID);
            return list;
        }

        public virtual WorkstationList FillWorkStations(string workstationcontrollerGUID, string workstationGUID)
        {
            WorkstationList list = ObjectMap.ActiveMap.ListWorkstation;
            FillListFromApplicationData(list, typeof(Workstation).ToString(), workstationcontrollerGUID, workstationGUID);
            return list;
        }

        /// <summary>
        /// Languages, measures and the parameterless locale list are stored under the fixed owner
        /// strings "Language", "Measure" and "Locale", instead of a parent GUID.
        /// </summary>
        public virtual LanguageList FillLanguages()
        {
            LanguageList list = ObjectMap.ActiveMap.ListLanguage;
            FillListFromApplicationData(list, typeof(Language).ToString(), "Language", "");
            return list;
        }

        public virtual LanguageList FillLanguages(string guid)
        {
            LanguageList list = ObjectMap.ActiveMap.ListLanguage;
            FillListFromApplicationData(list, typeof(Language).ToString(), "Language", guid);
            return list;
        }

        public virtual LocaleList FillLocales()
        {
            LocaleList list = ObjectMap.ActiveMap.ListLocale;
            FillListFromApplicationData(list, typeof(Locale).ToString(), "Locale", "");
            return list;
        }

        /// <summary>
        /// This overload filters by record GUID alone and passes an empty owner, unlike
        /// FillLocales(), which uses the owner "Locale".
        /// </summary>
        public virtual LocaleList FillLocales(string recordguid)
        {
            LocaleList list = ObjectMap.ActiveMap.ListLocale;
            FillListFromApplicationData(list, typeof(Locale).ToString(), "", recordguid);
            return list;
        }

        public virtual MeasureList FillMeasures()
        {
            MeasureList list = ObjectMap.ActiveMap.ListMeasure;
            FillListFromApplicationData(list, typeof(Measure).ToString(), "Measure", "");
            return list;
        }

        public virtual MeasureList FillMeasures(string guid)
        {
            MeasureList list = ObjectMap.ActiveMap.ListMeasure;
            FillListFromApplicationData(list, typeof(Measure).ToString(), "Measure", guid);
            return list;
        }

        /// <summary>
        /// Master objects and user parameters are stored under the fixed owner "MASTER".
        /// </summary>
        public virtual SysObjectList FillSysObject(string guid)
        {
            SysObjectList list = ObjectMap.ActiveMap.ListSysObject;
            FillListFromApplicationData(list, typeof(SysObject), "MASTER", guid);
            return list;
        }

        public virtual UserParametersList FillUserParameters(string guid)
        {
            UserParametersList list = ObjectMap.ActiveMap.ListUserParameters;
            FillListFromApplicationData(list, typeof(UserParameters), "MASTER", guid);
            return list;
        }

        /// <summary>
        /// Per-thread cache of preferences. Each thread loads its own copy once and keeps it for as
        /// long as the thread lives.
        /// </summary>
        [ThreadStatic]
        private static UserPreferenceList lstUserPreferences = null;
        /// <summary>
        /// The first call on a thread loads every preference owned by userguid. Later calls on that
        /// thread reuse the cached list whatever userguid they pass.
        /// </summary>
        public virtual UserPreferenceList FillUserPreference(string userguid, string preferencename)
        {
            if (lstUserPreferences == null)
            {
                lstUserPreferences = ObjectMap.ActiveMap.ListUserPreference;
                FillListFromApplicationData(lstUserPreferences, typeof(UserPreference), userguid, "");
            }
            // An empty preference name returns the whole cached list.
            if (preferencename == "") return lstUserPreferences;

            foreach (UserPreference up in lstUserPreferences)
            {
                // Names are compared case-insensitively, so "Theme" and "theme" match the same
                // preference.
                if (String.Compare(up.Name, preferencename, true) == 0)
                {
                    return (UserPreferenceList)up;
                }
            }
            // When no preference has that name, a new list from ObjectMap.ActiveMap is returned
            // instead of the cached one.
            return ObjectMap.ActiveMap.ListUserPreference;
        }

        public virtual UserPreferenceList FillUserPreference(string ownerguid)
        {
            UserPreferenceList list = ObjectMap.ActiveMap.ListUserPreference;
            FillListFromApplicationData(list, typeof(UserPreference), ownerguid, "");
            return list;
        }

        /// <summary>
        /// Messages all share the owner "Message". The account GUID is passed as the only search
        /// criterion, and an empty recordguid is passed on as the record-GUID filter.
        /// </summary>
        public virtual MessageList FillMessages(string accountguid, string recordguid)
        {
            MessageList list = ObjectMap.ActiveMap.ListMessage;
            FillListFromApplicationData(list, typeof(Message), "Message", recordguid, (SearchCriteria)accountguid);
            return list;
        }

        /// <summary>
        /// Marks every message as deleted and saves them. SaveSysObjects then writes IsDeleted and
        /// a DateDeleted tick count into each record.
        /// </summary>
        public virtual void DeleteMessages(MessageList lst)
        {
            foreach (Message msg in lst)
            {
                msg.Deleted = true;
            }
            SaveSysObjects(lst);
        }

        /// <summary>
        /// Builds one message, stores it under the owner "Message" and saves it with three search
        /// fields.
        /// </summary>
        public virtual void SaveMessage(string accountguid, string workstationguid, string userguid, string title, string message, string action)
        {
            Message msg = ObjectMap.ActiveMap.Message;
            msg.OwnerGUID = "Message";
            msg.AccountGUID = accountguid;
            msg.WorkStationGUID = workstationguid;
            msg.UserGUID = userguid;
            msg.MessageTitle = title;
            msg.MessageText = message;
            msg.Action = action;
            // DateCreated is kept as the DateTime tick count in string form, the same format
            // SaveSysObjects uses for DateChanged and DateDeleted.
            msg.DateCreated = DateTime.Now.Ticks.ToString();
            MessageList list = ObjectMap.ActiveMap.ListMessage;
            list.Add(msg);
            // The three field values go to search slots 1, 2 and 3 of the record, in this order.
            SaveSysObjects(list, "AccountGUID", "WorkStationGUID", "UserGUID");
        }
        #endregion

        #region Added References
        public void AddAllReferences(SysObject so)
        {
        }

        /// <summary>
        /// Objects with no GUID yet are skipped. Otherwise owner references are resolved before
        /// shared ones.
        /// </summary>
        private void _AddAllReferences(SysObject so)
        {
            if (so.GUID != "")
            {
                _AddOwnerReferences(so);
                _AddSharedReferences(so);
            }
        }
        #endregion




        #region Shared References
        public void AddSharedReferences(IPropertyObjectList pol)
        {
        }

        private void _AddSharedReferences(IPropertyObjectList pol)
        {
            foreach (SysObject so in pol)
            {
                AddSharedReferences(so);
            }
        }

        public void AddSharedReferences(SysObject so)
        {
        }

        /// <summary>
        /// Loads the objects named in each shared reference descriptor and assigns them to the
        /// matching field, as a filled list or as a single object.
        /// </summary>
        private void _AddSharedReferences(SysObject so)
        {
            // Locking the object keeps two threads from resolving the same object's references at
            // once.
            lock (so)
            {
                // The flag is set before the GUID check and before any loading. The object is
                // therefore marked done even when its GUID is empty, and a reference cycle that
                // reaches it again returns at once.
                if (so.SharedReferencesAdded) return;
                so.SharedReferencesAdded = true;

                if (so.GUID == "") return;

                foreach (ReferenceObject ro in so.SharedReferenceObjects)
                {
                    // A descriptor is resolved only if its first stored GUID is non-empty.
                    if (ro.ObjectGuids.Count > 0 && ro.ObjectGuids[0] != "")
                    {
                        System.Collections.ArrayList SharedReferences = new System.Collections.ArrayList();
                        object cachedreference = null;
                        lock (htReferences)
                        {
                            // The cache is consulted for shared references whatever the object's
                            // Cache flag, but it is written only when Cache is true.
                            if (htReferences.ContainsKey(so.GUID + "~" + ro.FieldName))
                            {
                                cachedreference = htReferences[so.GUID + "~" + ro.FieldName];
                            }
                        }
                        if (cachedreference != null)
                        {
                            so[ro.FieldName] = cachedreference;
                        }
                        else
                        {
                            IPropertyObjectList list = so[ro.FieldName] as IPropertyObjectList;
                            if (list != null)
                            {
                                // A list field must still be empty here. If it already holds
                                // items, an exception is thrown and the remaining descriptors are
                                // not processed.
                                if (list.Count > 0)
                                {
                                    throw new Exception("List already has loaded shared references.");
                                }
                                Type t = list.EmptyObject.GetType();
                                // The list field is filled with one lookup over all stored GUIDs,
                                // queried by the list's element type.
                                FillListFromApplicationData(list, t, ro.ObjectGuids.ToArray());
                                if (so.Cache)
                                {
                                    lock (htReferences)
                                    {
                                        if (htReferences.ContainsKey(so.GUID + "~" + ro.FieldName))
                                        {
                                            htReferences.Remove(so.GUID + "~" + ro.FieldName);
                                        }
                                        htReferences.Add(so.GUID + "~" + ro.FieldName, so[ro.FieldName]);
                                    }
                                }
                            }
                            else
                            {
                                // For a single-object field, the current value supplies an empty
                                // list of its own type. Only the first stored GUID is queried, and
                                // the first result replaces the field value; if nothing is found,
                                // the field is left unchanged.
                                list = ((PropertyObject)so[ro.FieldName]).EmptyList as IPropertyObjectList;
                                FillListFromApplicationData(list, so[ro.FieldName].GetType(), "", ro.ObjectGuids[0]);
                                if (list.Count > 0)
                                {
                                    so[ro.FieldName] = list[0];
                                    if (so.Cache)
                                    {
                                        lock (htReferences)
                                        {
                                            if (htReferences.ContainsKey(so.GUID + "~" + ro.FieldName))
                                            {
                                                htReferences.Remove(so.GUID + "~" + ro.FieldName);
                                            }
                                            htReferences.Add(so.GUID + "~" + ro.FieldName, so[ro.FieldName]);
                                        }
                                    }
                                }
                            }

                            if (list != null)
                            {
                                foreach (SysObject Sysobject in list)
                                {
                                    AddAllReferences(Sysobject);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Owner References
        public void AddOwnerReferences(IPropertyObjectList pol)
        {
        }

        private void _AddOwnerReferences(IPropertyObjectList pol)
        {
            foreach (SysObject so in pol)
            {
                AddOwnerReferences(so);
            }
        }

        public void AddOwnerReferences(SysObject so)
        {
        }

        /// <summary>
        /// Loads each owner reference from its link record, whose record type is the field name and
        /// whose owner is this object's GUID. It then fills the field with the objects that record
        /// lists.
        /// </summary>
        private void _AddOwnerReferences(SysObject so)
        {

            lock (so)
            {
                if (so.OwnerReferencesAdded) return;
                so.OwnerReferencesAdded = true;
                if (so.GUID == "") return;


                foreach (ReferenceObject ro in so.OwnerReferenceObjects)
                {
                    object cachedreference = null;
                    // For owner references, cached values are read only when the object's Cache
                    // flag is set.
                    if (so.Cache)
                    {
                        lock (htReferences)
                        {
                            if (htReferences.ContainsKey(so.GUID + "~" + ro.FieldName))
                            {
                                cachedreference = htReferences[so.GUID + "~" + ro.FieldName];
                            }
                        }
                    }

                    if (cachedreference != null)
                    {
                        so[ro.FieldName] = cachedreference;
                    }
                    else
                    {

                        // Reads the link record that SaveSysObjects writes for this field. If none
                        // exists, the field is left as it is.
                        Record[] recs = GetRecords("tblApplicationData", ro.FieldName, so.GUID, "");
                        if (recs.Length > 0)
                        {
                            IPropertyObjectList list = so[ro.FieldName] as IPropertyObjectList;
                            if (list != null)
                            {
                                List<String> Guids = new List<string>();
                                SysObject Iso = list.EmptyObject as SysObject;
                                // The link record's Data holds tab-separated child GUIDs. Empty
                                // entries and repeats are dropped, so "g1\tg2\t\tg1" becomes [g1,
                                // g2].
                                List<string> allguids = new List<string>(recs[0].Data.Split('\t'));
                                List<string> newguids = new List<string>();
                                foreach (string guid in allguids)
                                {
                                    if (guid != "")
                                    {
                                        if (!newguids.Contains(guid))
                                        {
                                            newguids.Add(guid);
                                        }
                                    }
                                }
                                if (newguids.Count > 0)
                                {
                                    // All child GUIDs are passed as one comma-separated
                                    // record-GUID filter, for example "g1,g2".
                                    FillListFromApplicationData(list, Iso.GetType(), "", string.Join(",", newguids.ToArray()));
                                    List<object> templist = new List<object>();
                                    // Rebuilds the list in the order the GUIDs were saved, because
                                    // the store may return records in a different order. Entries
                                    // whose GUID is not in the link record are left out, including
                                    // items the list held before the fill.
                                    for (int a = 0; a < newguids.Count; a++)
                                    {
                                        foreach (SysObject so2 in list)
                                        {
                                            if (so2.GUID == newguids[a])
                                            {
                                                templist.Add(so2);
                                            }
                                        }
                                    }
                                    list.Clear();
                                    foreach (object o in templist)
                                    {
                                        list.Add(o);
                                    }
                                }

                                if (so.Cache)
                                {
                                    lock (htReferences)
                                    {
                                        if (htReferences.ContainsKey(so.GUID + "~" + ro.FieldName))
                                        {
                                            htReferences.Remove(so.GUID + "~" + ro.FieldName);
                                        }
                                        htReferences.Add(so.GUID + "~" + ro.FieldName, so[ro.FieldName]);
                                    }
                                }
                            }
                            else
                            {
                                try
                                {
                                    // A single-object field is resolved only when it holds a value
                                    // whose type is more specific than object. A null or plain
                                    // object value, or an indexer that throws, skips the field
                                    // without caching anything.
                                    object o = so[ro.FieldName];
                                    if (o != null)
                                    {
                                        if (o.GetType() == typeof(object))
                                        {
                                            continue;
                                        }
                                        list = ((PropertyObject)o).EmptyList as IPropertyObjectList;
                                    }
                                    else
                                    {
                                        continue;
                                    }

                                }
                                catch
                                {
                                    continue;
                                }
                                // For a single-object field, the whole Data string is used as the
                                // record-GUID filter. It holds the one child GUID that
                                // SaveSysObjects writes.
                                FillListFromApplicationData(list, so[ro.FieldName].GetType(), "", recs[0].Data);
                                if (list.Count > 0)
                                {
                                    so[ro.FieldName] = list[0];
                                }

                                // The field value is cached even when the lookup found nothing, so
                                // later reads through the cache get the unchanged original value.
                                if (so.Cache)
                                {
                                    lock (htReferences)
                                    {
                                        if (htReferences.ContainsKey(so.GUID + "~" + ro.FieldName))
                                        {
                                            htReferences.Remove(so.GUID + "~" + ro.FieldName);
                                        }
                                        htReferences.Add(so.GUID + "~" + ro.FieldName, so[ro.FieldName]);
                                    }
                                }
                            }

                            if (list != null)
                            {
                                foreach (SysObject Sysobject2 in list)
                                {
                                    AddAllReferences(Sysobject2);
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Save
        /// <summary>
        /// Opens a store connection for the table, passes all records to UpdateRecords in one call
        /// and closes the connection.
        /// </summary>
        protected void SaveRecords(string tablename, Record[] recs)
        {
            DataStore.Manager dm = new DataStore.Manager(AppObject.Globals.StandardDataStoreConnection, tablename);
            dm.UpdateRecords(recs);
            dm.Close();
        }

        protected void SaveToApplicationData(Record[] recs)
        {
            SaveRecords("tblApplicationData", recs);
        }

        /// <summary>
        /// Serializes each object to a Record and writes the batch, then saves owner-referenced
        /// children recursively and writes one link record for each owner reference. searchfields
        /// name the values copied into search slots 1 to n, in order.
        /// </summary>
        protected void SaveSysObjects(IPropertyObjectList pol, params string[] searchfields)
        {
            // An empty list writes nothing, not even link records.
            if (pol.Count == 0) return;

            List<Record> recs = new List<Record>();

            foreach (SysObject so in pol)
            {
                // Marking the references as resolved keeps a later resolution pass from reloading
                // data over the objects that were just saved.
                so.OwnerReferencesAdded = true;
                so.SharedReferencesAdded = true;

                // Shared reference GUIDs are rebuilt from the current field values before
                // serialization, so the zipped data carries the up-to-date GUID list. Null field
                // values or values of other types contribute no GUID.
                foreach (ReferenceObject ro in so.SharedReferenceObjects)
                {
                    ro.ObjectGuids.Clear();
                    IPropertyObjectList list = so[ro.FieldName] as IPropertyObjectList;
                    if (list != null)
                    {
                        foreach (SysObject so2 in list)
                        {
                            ro.ObjectGuids.Add(so2.GUID);
                        }
                    }
                    else
                    {
                        SysObject so2 = so[ro.FieldName] as SysObject;
                        if (so2 != null)
                        {
                            ro.ObjectGuids.Add(so2.GUID);
                        }
                    }
                }

                // Owner reference GUIDs are cleared so they are not embedded in the object's data.
                // They are collected again after the children are saved and are stored only in the
                // separate link records.
                foreach (ReferenceObject ro in so.OwnerReferenceObjects)
                {
                    ro.ObjectGuids.Clear();
                }

                Record rec = new Record();

                rec.Data = so.ConvertToZippedUUEncode();

                rec.OwnerGUID = so.OwnerGUID;
                rec.RecordGUID = so.GUID;
                rec.RecordType = so.GetType().ToString();
                rec.IsDeleted = so.Deleted;
                if (rec.IsDeleted)
                {
                    rec.DateDeleted = DateTime.Now.Ticks.ToString();
                }
                rec.DateChanged = DateTime.Now.Ticks.ToString();
                rec.DateCreated = so.DateCreated;

                // A search field can be a dotted path. For example, "Settings.Name" walks to
                // so["Settings"] as a SysObject and reads its "Name".
                if (searchfields != null)
                {
                    for (int i = 0; i < searchfields.Length; i++)
                    {
                        SysObject tso = so;
                        string[] fields = searchfields[i].Split('.');
                        for (int b = 0; b < fields.Length - 1; b++)
                        {
                            tso = tso[fields[b]] as SysObject;
                        }
                        string fieldName = fields[fields.Length - 1];
                        // A field whose name contains "date" in any case, and whose value is
                        // non-empty, is stored as DateTime tick count if it parses, and as the raw
                        // string otherwise. Any other field is stored as its ToString().
                        if (searchfields[i].ToLower().IndexOf("date") >= 0 && tso[fieldName].ToString() != "")
                        {
                            try
                            {
                                DateTime test = DateTime.Parse(tso[fieldName].ToString());
                                rec[i + 1] = test.Ticks.ToString();
                            }
                            catch
                            {
                                rec[i + 1] = tso[fieldName].ToString();
                            }
                        }
                        else
                        {
                            rec[i + 1] = tso[fieldName].ToString();
                        }
                    }
                }
                recs.Add(rec);
            }
            SaveToApplicationData(recs.ToArray());
            // Copies each Record's RecordGUID back onto the object at the same index, so any GUID
            // the store assigned during UpdateRecords becomes the object's GUID before children
            // are linked to it. This relies on pol and recs being in the same order.
            for (int i = 0; i < pol.Count; i++)
            {
                SysObject so = (SysObject)pol[i];
                so.GUID = recs[i].RecordGUID;
            }

            foreach (SysObject so in pol)
            {
                // Owner-referenced children get this object's GUID as their owner and are saved
                // recursively without search fields. Their GUIDs are then collected in list order.
                foreach (ReferenceObject ro in so.OwnerReferenceObjects)
                {
                    IPropertyObjectList list = so[ro.FieldName] as IPropertyObjectList;
                    if (list != null)
                    {
                        foreach (SysObject so2 in list)
                        {
                            so2.OwnerGUID = so.GUID;
                        }

                        SaveSysObjects(list);
                        foreach (SysObject so2 in list)
                        {
                            ro.ObjectGuids.Add(so2.GUID);
                        }
                    }
                    else
                    {
                        SysObject so2 = so[ro.FieldName] as SysObject;
                        if (so2 == null)
                        {
                            continue;
                        }
                        so2.OwnerGUID = so.GUID;
                        // A single child object is wrapped in a one-item list so that it can go
                        // through the same recursive save.
                        SysObjectList lst = ObjectMap.ActiveMap.ListSysObject;
                        lst.Add(so2);
                        SaveSysObjects(lst);
                        ro.ObjectGuids.Add(so2.GUID);
                    }
                }

                if (so.OwnerReferenceObjects.Count > 0)
                {
                    List<Record> ownerrecs = new List<Record>();
                    // Writes one link record for each owner reference. The record type is the
                    // field name, the record GUID is empty and Data is the tab-joined child GUIDs,
                    // for example "g1\tg2". _AddOwnerReferences reads this record back.
                    foreach (ReferenceObject ro in so.OwnerReferenceObjects)
                    {
                        Record rec = new Record();
                        rec.OwnerGUID = so.GUID;
                        rec.RecordGUID = "";
                        rec.RecordType = ro.FieldName;
                        StringBuilder Guids = new StringBuilder();
                        for (int i = 0; i < ro.ObjectGuids.Count; i++)
                        {
                            if (i > 0) Guids.Append("\t");
                            Guids.Append(ro.ObjectGuids[i]);
                        }
                        rec.Data = Guids.ToString();
                        // DeleteBeforeUpdate is set on each link record before it is written, and
                        // the record carries the parent's deleted state and dates.
                        rec.DeleteBeforeUpdate = true;
                        rec.IsDeleted = so.Deleted;
                        if (rec.IsDeleted)
                        {
                            rec.DateDeleted = DateTime.Now.Ticks.ToString();
                        }
                        rec.DateChanged = DateTime.Now.Ticks.ToString();
                        rec.DateCreated = so.DateCreated;

                        ownerrecs.Add(rec);
                    }
                    SaveToApplicationData(ownerrecs.ToArray());
                }
            }
        }
        #endregion

        #region Add Object Types

        #region Domains
        public void SaveDomains(DomainList dl)
        {
            // The type-specific save methods differ only in the search fields they pass. Here the
            // domain's "name" value goes to search slot 1.
            SaveSysObjects(dl, "name");
        }
        #endregion

        #region Account Groups
        public virtual void SaveAccountGroups(AccountGroupList agl)
        {
            SaveSysObjects(agl, "name");
        }
        #endregion

        #region Accounts
        public void SaveAccounts(AccountList al)
        {
            PropertyObject po = al[0];
            PropertyObject po2 = po["Settings"] as PropertyObject;
            string mix = po2["LastMixNumber"].ToString();

            // Accounts store "name" in search slot 1 and "login" in search slot 2.
            SaveSysObjects(al, "name", "login");
        }
        #endregion

        #region Users
        public virtual void SaveUsers(UserList ul)
        {
            SaveSysObjects(ul);
        }
        #endregion

        #region WorkStationControllers
        public void SaveWorkStationControllers(WorkstationControllerList wcl)
        {
            SaveSysObjects(wcl);
        }
        #endregion

        #region WorkStations
        public void SaveWorkStations(WorkstationList wl)
        {
            SaveSysObjects(wl, "name");
        }
        #endregion

        #region Languages
        public void SaveLanguages(LanguageList lst)
        {
            // Languages and locales store "Name" in slot 1 and their ISO description in slot 2.
            SaveSysObjects(lst, "Name", "ISO639Description");
        }
        #endregion

        #region Locales
        public void SaveLocales(LocaleList lst)
        {
            SaveSysObjects(lst, "Name", "ISO3166Description");
        }
        #endregion

        #region Measures
        public void SaveMeasures(MeasureList lst)
        {
            SaveSysObjects(lst);
        }
        #endregion

        #region Master SysObjects
        public void SaveMasterObjects(SysObjectList lst)
        {
            SaveSysObjects(lst);
        }
        #endregion

        #region User Parameters
        public void SaveUserParameters(UserParametersList lst)
        {
            SaveSysObjects(lst);
        }
        #endregion

        #region User Preferences
        public void SaveUserPreferences(UserPreferenceList lst)
        {
            SaveSysObjects(lst, "Name");
        }
        #endregion
        #endregion

        #region Create Manager Method
        /// <summary>
        /// Static factory delegate, shared by the whole process. It stays null until something
        /// assigns it.
        /// </summary>
        public static CreateManagerFunction CreateManager = null;
        #endregion
    }
}
