/*
 * Serves as the application's data-access manager on top of UniversalManagement.Manager. It builds
 * SQL text for cross-database stock queries, loads typed lists from tblApplicationData through the
 * base FillListFromApplicationData using positional SearchCriteria arrays, and saves lists through
 * SaveSysObjects with an ordered list of property paths. The position of each criterion matches
 * the position of the property name in the matching save call, and the direct SQL below reads
 * Search1, Search2, Search6, Search9, Search10 and Search19 with exactly those meanings. Account
 * groups, accounts, users and workstations are cached in static Hashtables that every instance
 * shares, and each table is locked on itself. Own colours, queue items and spectro work items also
 * have DirectDataStore paths that run raw SQL or load only named fields per record through
 * callbacks, and a recursive serializer turns PropertyObjects into XML elements.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using BaseObject;
using MixLogic;
using caldafen;
using UniversalObject;
using DataStore;
using MixLogicData;
using PaintObject;
using System.Diagnostics;
using AppObject;
using MixLogicSettings;
using System.IO;
using UniversalManagement;
using ao = caldafen;
using ObjectMap = caldafen.ObjectMap;
using System.Management;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;

namespace ApplicationManagement
{
    /// <summary>
    /// Instances are created only through the private constructor, by GetManager and Instantiate,
    /// and both pass the owner "Global" to the base. The class declares no instance fields of its
    /// own, so apart from the shared static caches two instances behave alike.
    /// </summary>
    public class Manager : UniversalManagement.Manager, IUserData, IUniversalManager
    {
        #region variables
        //for UM
        private static readonly Hashtable HtAccounts = new Hashtable();
        /// <summary>
        /// Every cache table is static, so all Manager instances share it, and each table is also
        /// its own lock object for Monitor.Enter and lock. This one is keyed by each group's own
        /// GUID. It is cleared and rebuilt from scratch after every database fill of account
        /// groups.
        /// </summary>
        private static readonly Hashtable HtAccountGroups = new Hashtable();
        /// <summary>
        /// Keyed by the workstationGUID a caller asked for, not by the loaded workstation's GUID,
        /// so one key holds the last workstation of that fill.
        /// </summary>
        private static readonly Hashtable HtWorkStations = new Hashtable();
        /// <summary>
        /// Keyed by the requested userGUID. SaveUsers clears it so that the next FillUsers reads
        /// the store again.
        /// </summary>
        private static readonly Hashtable HtUsers = new Hashtable();

        #endregion

        /// <summary>
        /// Doubles every single quote so a value stays inside the '{0}' literal it is formatted
        /// into. For example, ab'c becomes ab''c, which SQL Server reads back as ab'c. A null value
        /// stays null, and string.Format writes null as nothing, so the literal then becomes ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Cross DB Queries

        /// <summary>
        /// Returns SQL text only, and nothing runs here. The unqualified dbo tables resolve in
        /// whatever database the caller executes against, while the DataStore.dbo names reach into
        /// the DataStore database explicitly, so both databases must be reachable from one
        /// connection. A product row survives when its marketing item number equals an inventory
        /// record's Search1 and that record's Search6, the sixth stock field (IsSelected), is
        /// 'True'.
        /// </summary>
        public string CrossDBQueryRatioAdditivesInStock(string accountguid)
        {
            return string.Format(
 @"SELECT  distinct   TOP (100) PERCENT  dbo.Product.ProductNumber,DataStore.dbo.tblApplicationData.Search6 as IsSelected
FROM         dbo.BaseRatioAdditiveRole_Product INNER JOIN
                      dbo.MarketingItemHierarchy INNER JOIN
                      dbo.Product ON dbo.MarketingItemHierarchy.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId ON 
                      dbo.BaseRatioAdditiveRole_Product.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.BaseRatio_AdditiveRole INNER JOIN
                      dbo.BaseRatio ON dbo.BaseRatio_AdditiveRole.BaseRatioId = dbo.BaseRatio.BaseRatioId ON 
                      dbo.BaseRatioAdditiveRole_Product.BaseRatioAdditiveRoleId = dbo.BaseRatio_AdditiveRole.BaseRatioAdditiveRoleId
                      inner join DataStore.dbo.tblApplicationData on dbo.MarketingItem.MarketingItemNumber = DataStore.dbo.tblApplicationData.Search1
WHERE      DataStore.dbo.tblApplicationData.RecordType = '.inventoryitem' and DataStore.dbo.tblApplicationData.Search6 = 'True'
ORDER BY dbo.Product.ProductNumber", accountguid);
        }

        /// <summary>
        /// Lists every combination ingredient of every base ratio together with the account's
        /// selection flag for that product. The LEFT OUTER JOIN keeps products with no inventory
        /// record. The WHERE accepts either a row owned by the account or a row where nothing
        /// joined (RecordType IS NULL), so IsSelected comes back NULL for products the account
        /// never stocked. A product whose only matching inventory rows belong to other owners fails
        /// both tests and drops out.
        /// </summary>
        public string CrossDBQueryBaseRatioCombinationNumbersWithSelectedStock(string accountguid)
        {
            // The ORDER BY groups rows by ratio, then combination, then product, so a reader can
            // walk one combination's products in sequence.
            string query = string.Format(
@"SELECT DISTINCT 
                      TOP (100) PERCENT dbo.BaseRatio.BaseRatioNumber, dbo.BaseRatioCombination.CombinationNumber, DataStore.dbo.tblApplicationData.Search6 AS IsSelected, 
                      dbo.Product.ProductNumber
FROM         dbo.BaseRatio INNER JOIN
                      dbo.BaseRatioPosition ON dbo.BaseRatio.BaseRatioId = dbo.BaseRatioPosition.BaseRatioId INNER JOIN
                      dbo.BaseRatioCombinationRatio ON dbo.BaseRatioPosition.BaseRatioPositionId = dbo.BaseRatioCombinationRatio.BaseRatioPositionId INNER JOIN
                      dbo.Product ON dbo.BaseRatioCombinationRatio.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.MarketingItemHierarchy ON dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId INNER JOIN
                      dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId INNER JOIN
                      dbo.BaseRatioCombination ON dbo.BaseRatioCombinationRatio.BaseRatioCombinationId = dbo.BaseRatioCombination.BaseRatioCombinationId LEFT OUTER JOIN
                      DataStore.dbo.tblApplicationData ON dbo.MarketingItem.MarketingItemNumber = DataStore.dbo.tblApplicationData.Search1
WHERE     (DataStore.dbo.tblApplicationData.RecordType = '.inventoryitem' and DataStore.dbo.tblApplicationData.OwnerGuid = '{0}') OR
                      (DataStore.dbo.tblApplicationData.RecordType IS NULL)
ORDER BY dbo.BaseRatio.BaseRatioNumber, dbo.BaseRatioCombination.CombinationNumber, dbo.Product.ProductNumber, IsSelected", EscapeSqlLiteral(accountguid));

            return query;
        }

        /// <summary>
        /// Returns the columns ratio number, combination number, IsSelected and product number,
        /// with NULL IsSelected for products the account never stocked. The account's escaped GUID
        /// is the only value substituted into the text.
        /// </summary>
        public string CrossDBQueryBaseRatioNumbersWithSelectedStock(string accountguid)
        {
            string query = string.Format(
@"SELECT DISTINCT 
                      TOP (100) PERCENT dbo.BaseRatio.BaseRatioNumber, dbo.BaseRatioCombination.CombinationNumber, DataStore.dbo.tblApplicationData.Search6 AS IsSelected, 
                      dbo.Product.ProductNumber
FROM         dbo.BaseRatio INNER JOIN
                      dbo.BaseRatioPosition ON dbo.BaseRatio.BaseRatioId = dbo.BaseRatioPosition.BaseRatioId INNER JOIN
                      dbo.BaseRatioCombinationRatio ON dbo.BaseRatioPosition.BaseRatioPositionId = dbo.BaseRatioCombinationRatio.BaseRatioPositionId INNER JOIN
                      dbo.Product ON dbo.BaseRatioCombinationRatio.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.MarketingItemHierarchy ON dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId INNER JOIN
                      dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId INNER JOIN
                      dbo.BaseRatioCombination ON dbo.BaseRatioCombinationRatio.BaseRatioCombinationId = dbo.BaseRatioCombination.BaseRatioCombinationId LEFT OUTER JOIN
                      DataStore.dbo.tblApplicationData ON dbo.MarketingItem.MarketingItemNumber = DataStore.dbo.tblApplicationData.Search1
WHERE     (DataStore.dbo.tblApplicationData.RecordType = '.inventoryitem' and DataStore.dbo.tblApplicationData.OwnerGuid = '{0}') OR
                      (DataStore.dbo.tblApplicationData.RecordType IS NULL)
ORDER BY dbo.BaseRatio.BaseRatioNumber, dbo.BaseRatioCombination.CombinationNumber, dbo.Product.ProductNumber, IsSelected", EscapeSqlLiteral(accountguid));

            return query;
        }

        /// <summary>
        /// Returns only ratio numbers, one row each because of DISTINCT. Products reach a ratio
        /// through ProductFamilyMemberId rather than ProductId. Because of the INNER JOIN with the
        /// account's inventory and the Search6 = N'true' test, a ratio is listed only when at least
        /// one family member product is marked selected in this account's stock.
        /// </summary>
        public string CrossDBQueryColorBaseRatioNumbersWithSelectedStock(string accountguid)
        {
            string query = string.Format(
@"SELECT DISTINCT TOP (100) PERCENT dbo.BaseRatio.BaseRatioNumber
FROM         dbo.ProductFamilyMember INNER JOIN
                      dbo.MarketingItemHierarchy INNER JOIN
                      dbo.Product ON dbo.MarketingItemHierarchy.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId ON 
                      dbo.ProductFamilyMember.ProductFamilyMemberId = dbo.Product.ProductFamilyMemberId INNER JOIN
                      dbo.BaseRatioCombination INNER JOIN
                      dbo.BaseRatio INNER JOIN
                      dbo.BaseRatioPosition ON dbo.BaseRatio.BaseRatioId = dbo.BaseRatioPosition.BaseRatioId INNER JOIN
                      dbo.BaseRatioCombinationRatio ON dbo.BaseRatioPosition.BaseRatioPositionId = dbo.BaseRatioCombinationRatio.BaseRatioPositionId ON 
                      dbo.BaseRatioCombination.BaseRatioCombinationId = dbo.BaseRatioCombinationRatio.BaseRatioCombinationId ON 
                      dbo.ProductFamilyMember.ProductFamilyMemberId = dbo.BaseRatioCombinationRatio.ProductFamilyMemberId INNER JOIN
                      DataStore.dbo.tblApplicationData ON dbo.MarketingItem.MarketingItemNumber = DataStore.dbo.tblApplicationData.Search1
WHERE     (DataStore.dbo.tblApplicationData.RecordType = '.inventoryitem' and DataStore.dbo.tblApplicationData.OwnerGuid = '{0}') AND (DataStore.dbo.tblApplicationData.Search6 = N'true')
ORDER BY dbo.BaseRatio.BaseRatioNumber", EscapeSqlLiteral(accountguid));

            return query;
        }

        #endregion

        #region Account

        #region Delete Stock by Owner

        /// <summary>
        /// Removes the account's inventory rows outright with a DELETE instead of setting
        /// IsDeleted, so the rows are gone rather than flagged. The using block disposes the
        /// DirectDataStore even when the statement throws.
        /// </summary>
        public void DeleteAllInventory(string accountguid)
        {
            using (DirectDataStore dds = new DirectDataStore(accountguid))
            {
                string query = string.Format(@"delete from tblApplicationData where recordtype = '.inventoryitem' and ownerguid = '{0}'", EscapeSqlLiteral(accountguid));
                dds.ExecuteNonQuery(query);
            }
        }

        #endregion

        /// <summary>
        /// Every call creates a new Manager with the owner "Global". The static caches are still
        /// shared among all of them.
        /// </summary>
        internal static IUniversalManager GetManager()
        {
            return new Manager("Global");
        }

        /// <summary>
        /// The query has no owner filter and the DirectDataStore is opened with an empty account,
        /// so every non-synchronization record is considered. The CASE takes DateCreated where
        /// DateChanged is an empty string, so a row with DateChanged '' and DateCreated '500'
        /// contributes 500. A NULL DateChanged does not match '' and yields NULL, which MAX
        /// ignores. Every value must be a numeric string, or the CAST to bigint makes the query
        /// fail.
        /// </summary>
        public long SyncLatestRecordUpdateDate
        {
            get
            {
                // Stays -1 when the table has no qualifying rows or the MAX value is NULL, because
                // TryParse fails on an empty string. Callers must treat -1 as "nothing found", not
                // as a timestamp.
                long lastDate = -1;
                using (DirectDataStore dds = new DirectDataStore(""))
                {
                    string query = @"Select Max(CAST((CASE DateChanged WHEN '' THEN DateCreated ELSE DateChanged END) AS bigint)) as LastDate from tblApplicationData where RecordType <> '.synchronizationinformation'";
                    using (SqlDataReader sdr = dds.ExecuteQuery(query))
                    {
                        // An aggregate without GROUP BY returns a single row, so this body runs
                        // once.
                        while (sdr.Read())
                        {
                            // TryParse writes 0 into lastDate when it fails, so a NULL MAX gives 0
                            // rather than -1 once the reader has returned a row.
                            long.TryParse(sdr[0].ToString(), out lastDate);
                        }
                    }
                }
                return lastDate;
            }
        }

        /// <summary>
        /// SyncUploadFileName builds the same path and returns it when the file exists, so the
        /// naming rule in the two methods has to change together.
        /// </summary>
        public bool SyncUploadFileExists(string accountNumber, long lastSyncDateEnd)
        {
            // The upload folder is created on demand, so checking for a file can also create a
            // directory.
            var tempFileinfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\SyncUpload");
            if (!tempFileinfo.Exists)
            { tempFileinfo.Create(); }
            // The file name is "<accountNumber>_<lastSyncDateEnd>.zip". For example, account 1234
            // with end ticks 5000 gives "1234_5000.zip" under the SyncUpload folder.
            return File.Exists(tempFileinfo.FullName + @"\" + accountNumber + "_" + lastSyncDateEnd.ToString() + zip);
        }

        /// <summary>
        /// Builds the full path as
        /// CommonApplicationData\SyncUpload\&lt;accountNumber&gt;_&lt;lastSyncDateEnd&gt;.zip,
        /// creating the folder first if needed, and joins the parts with backslashes.
        /// </summary>
        public string SyncUploadFileName(string accountNumber, long lastSyncDateEnd)
        {
            var tempFileinfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\SyncUpload");
            if (!tempFileinfo.Exists)
            { tempFileinfo.Create(); }
            string zipFullFile = tempFileinfo.FullName + @"\" + accountNumber + "_" + lastSyncDateEnd.ToString() + zip;
            // Returns an empty string rather than null when no zip exists, so callers test for ""
            // and not for null.
            return File.Exists(zipFullFile) ? zipFullFile : "";
        }

        /// <summary>
        /// Extension shared by both upload path builders.
        /// </summary>
        private const string zip = ".zip";
        /// <summary>
        /// When no sync record exists yet, this stores one with ticks 0 before returning 0. After
        /// the first call the store always holds a row.
        /// </summary>
        private static long GetLastSyncDate()
        {
            // Reads through the manager returned by ManagerFactory rather than through this
            // instance. When several records exist, only the first one's ticks are returned.
            // SetLastSyncDate writes the same ticks into all of them.
            SynchronizationInformationList si = ManagerFactory.GetManager().FillSynchronizationInformation();
            if (si.Count == 0)
            {
                SetLastSyncDate(0);
                return 0;
            }
            return si[0].LastSyncTicks;
        }
        /// <summary>
        /// Loads the current records through the factory's manager, overwrites ticks and login on
        /// each one, and saves the whole list back through the same interface. The stored rows
        /// therefore end up with the new value whether or not a record existed before.
        /// </summary>
        private static void SetLastSyncDate(long ticks)
        {
            IUserData globalMgr = ManagerFactory.GetManager();
            SynchronizationInformationList lst = globalMgr.FillSynchronizationInformation();
            // Creates the single sync record when none exists. Every record found then gets the
            // same ticks and login, so duplicate rows stay consistent.
            if (lst.Count == 0)
            {
                SynchronizationInformation si = ObjectMap.ActiveMap.SynchronizationInformation;
                si.Login = Settings.gs.AccountNumber;
                lst.Add(si);
            }
            foreach (SynchronizationInformation si in lst)
            {
                si.LastSyncTicks = ticks;
                si.Login = Settings.gs.AccountNumber;
            }
            globalMgr.SaveSynchronizationInformation(lst);
        }

        public string SyncBuildUploadFile(string accountNumber, long lastSyncDateStart, long lastSyncDateEnd)
        {
            Logger.LogNet.Warn("SYNC UPLOAD FILE IS DISABLED");
            return "";
        }

        /// <summary>
        /// Writes one XML fragment per line by serializing each object with CreatePropertyObjectXML
        /// and writing its OuterXml. A line break inside a text value would split an element across
        /// lines. IncludeAllInSerialization is called on each object first, which changes that
        /// object itself. The XmlDocument is only a node factory, and the created nodes are never
        /// appended to it.
        /// </summary>
        private void WriteToFile(StreamWriter sw, IPropertyObjectList lst)
        {
            XmlDocument currentDoc = new XmlDocument();

            foreach (PropertyObject po in lst)
            {
                po.IncludeAllInSerialization();
                XmlNode xnData = CreatePropertyObjectXML(currentDoc, null, po, null);
                sw.WriteLine(xnData.OuterXml);
            }
        }

        /// <summary>
        /// Serializes a PropertyObject to an element named after its class's last name segment.
        /// Identity and date properties become attributes. Lists and child objects recurse into
        /// child elements, and every other value becomes a text element.
        /// </summary>
        public static XmlNode CreatePropertyObjectXML(XmlDocument doc, XmlNode xnParent, PropertyObject po, string ReferenceName)
        {
            // For example, a type whose full name is A.B.Item yields the element name Item.
            string[] names = po.GetType().ToString().Split('.');
            string className = names[names.Length - 1];

            XmlNode paramNode = doc.CreateNode(XmlNodeType.Element, className, "");

            // ReferenceName tells a nested element which property it came from. For list members
            // it is "<Property>_Item".
            if (ReferenceName != null && ReferenceName.Length > 0)
            {
                XmlAttribute attrName = doc.CreateAttribute("ReferenceName");
                attrName.Value = ReferenceName;
                paramNode.Attributes.Append(attrName);
            }

            // Only non-SysObject instances get a RecordType attribute. For SysObjects, the
            // RecordType property itself is emitted further down.
            if (!(po is SysObject) && po != null)
            {
                XmlAttribute attrType = doc.CreateAttribute("RecordType");
                attrType.Value = po.GetType().Name;
                paramNode.Attributes.Append(attrType);
            }

            // Set once the GUID property has been written as an attribute. The Deleted and date
            // cases below read it.
            bool hasGUID = false;

            // Walks the object's properties by index, with po[i] giving the value and
            // po.GetName(i) the name. A property whose po[i] is null produces no attribute or
            // element at all.
            for (int i = 0; i < po.Count; i++)
            {
                // UOM and Measure objects have their identity and date fields blanked on every
                // property pass, so their XML never carries owner, GUID or date values. Note that
                // this modifies the object itself, not a copy.
                if (po.GetType().Name == "UOM" || po.GetType().Name == "Measure")
                {
                    (po as SysObject).DateChanged = "0";
                    (po as SysObject).DateCreated = "0";
                    (po as SysObject).DateDeleted = "0";
                    (po as SysObject).GUID = "";
                    (po as SysObject).OwnerGUID = "";
                }

                if (po[i] != null)
                {
                    // The value is read again by reflection, using the property name. If no public
                    // property of that name exists, pi is null and the GetValue call throws. The
                    // catch below logs the error and moves on, so that property is left out.
                    System.Reflection.PropertyInfo pi = po.GetType().GetProperty(po.GetName(i));
                    try
                    {
                        object val = pi.GetValue(po, null);
                        // Skips self-referencing properties, which would otherwise recurse
                        // forever.
                        if (val == po)
                            continue;

                        // Each property starts out as an element. The switch below turns selected
                        // identity and date properties into attributes.
                        bool attribute = false;

                        // A continue inside a case skips the rest of this loop pass, so the
                        // property is dropped. A break only leaves the switch and lets
                        // serialization go on below. Properties not named here fall through to the
                        // later checks as plain data.
                        switch (pi.Name)
                        {
                            // Don't need these.
                            case "ClassGroupDisplayText":
                            case "OwnerReferenceObjects":
                            case "SharedReferenceObjects":
                            case "OwnerReferencesAdded":
                            case "SharedReferencesAdded":
                            case "Cache":
                            case "Count":
                            case "EmptyList":
                                continue;

                            // Need these for the attribution
                            case "OwnerGUID":
                                // Calling ToString on a null value throws here, and the catch
                                // handles it by logging and skipping the property.
                                if (val.ToString().Length == 0)
                                    continue;
                                attribute = true;
                                break;
                            // GUID must come before the Deleted and date properties in property
                            // order. Otherwise hasGUID is still false when those are reached, and
                            // they are silently dropped.
                            case "GUID":
                                if (val.ToString().Length == 0)
                                    continue;
                                hasGUID = true;
                                attribute = true;
                                break;
                            // Properties named Active or SpecialUse are never written.
                            case "Active":
                            case "SpecialUse":
                                continue;

                            case "Deleted":
                                if (!hasGUID)
                                    continue;
                                attribute = true;
                                break;
                            case "DateDeleted":
                                if (!hasGUID)
                                    continue;
                                attribute = true;
                                break;
                            case "DateCreated":
                                if (!hasGUID)
                                    continue;
                                attribute = true;
                                break;
                            case "DateChanged":
                                if (!hasGUID)
                                    continue;
                                attribute = true;
                                break;

                            case "RecordType":
                                attribute = true;
                                break;
                        }

                        // Don't process private members.
                        if (pi.Name.IndexOf("fld") == 0)
                            continue;

                        // Attributes take the property name. For a non-SysObject that also has a
                        // RecordType property, this Append replaces the RecordType attribute
                        // written from the type name, because XmlAttributeCollection.Append
                        // removes an existing attribute of the same name.
                        if (attribute)
                        {
                            // An empty RecordType is left out rather than written as an empty
                            // attribute.
                            if (pi.Name == "RecordType" && val.ToString() == "")
                                continue;

                            XmlAttribute attrType = doc.CreateAttribute(pi.Name);
                            attrType.Value = val.ToString();
                            paramNode.Attributes.Append(attrType);
                        }
                        else
                        {
                            // Lists are tested before single objects, so a value that is both a
                            // list and a PropertyObject is written as a list.
                            IPropertyObjectList polval = val as IPropertyObjectList;
                            PropertyObject pobjval = val as PropertyObject;

                            // Recursion here!                    
                            if (polval != null)
                            {
                                // An empty list writes nothing, so a reader cannot tell an empty
                                // list from an absent property.
                                if (polval.Count > 0)
                                {
                                    foreach (object o in polval)
                                    {
                                        PropertyObject poval = o as PropertyObject;

                                        if (poval != null)
                                        {
                                            // Each member becomes a child element named after its
                                            // own class. For example, two members of class
                                            // Colorant in a property named Colorants give two
                                            // <Colorant ReferenceName="Colorants_Item"> elements.
                                            paramNode.AppendChild(CreatePropertyObjectXML(doc, paramNode, poval, pi.Name + "_Item"));
                                        }
                                        else
                                        {
                                            // A member that is not a PropertyObject, such as a
                                            // string, becomes its own element named after the list
                                            // property. For example, a Messages list holding "a"
                                            // and "b" gives
                                            // <Messages>a</Messages><Messages>b</Messages>.
                                            XmlNode pinode = doc.CreateNode(XmlNodeType.Element, pi.Name, "");
                                            // A form-feed character becomes "|" in text output, so
                                            // element text never holds that control character.
                                            pinode.InnerText = o.ToString().Replace("\f", "|");
                                            paramNode.AppendChild(pinode);
                                        }
                                    }
                                }
                            }
                            else if (pobjval != null)
                            {
                                // A single child object is written with its class name as the
                                // element name and the property name as its ReferenceName.
                                paramNode.AppendChild(CreatePropertyObjectXML(doc, paramNode, pobjval, pi.Name));
                            }
                            else
                            {
                                // Any other value gets an element named after the property, with
                                // the value as its text.
                                XmlNode pinode = doc.CreateNode(XmlNodeType.Element, pi.Name, "");
                                if (val != null)
                                {
                                    if (val is bool)
                                    {
                                        // Booleans are lowercased, so True is written as true.
                                        pinode.InnerText = val.ToString().ToLower();
                                    }
                                    else if (val is double)
                                    {
                                        // NaN is written as "0" so the value stays parseable as a
                                        // number.
                                        if (double.IsNaN((double)val))
                                            pinode.InnerText = "0";
                                        else
                                            pinode.InnerText = val.ToString().Replace("\f", "|");
                                    }
                                    else
                                    {
                                        // Values, doubles included, are formatted with ToString
                                        // and therefore follow the current culture, which decides
                                        // things such as the decimal separator.
                                        pinode.InnerText = val.ToString().Replace("\f", "|");
                                    }
                                }
                                // A null value still adds an empty element, so null and an empty
                                // string serialize alike.
                                paramNode.AppendChild(pinode);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while logging is swallowed as well, so one bad property does
                        // not stop the rest of the object from serializing.
                        try
                        {
                            Logger.LogNet.Exception(ex);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            // The node is returned without being attached. Callers append it, as the recursive
            // calls above do with AppendChild.
            return paramNode;
        }
        #endregion

        #region Operator

        #region AccountGroup

        /// <summary>
        /// On a non-IIS host, a single-GUID lookup is answered from the static cache. Any fill then
        /// rebuilds the whole cache from the list it just loaded.
        /// </summary>
        public override UniversalObject.AccountGroupList FillAccountGroups(string domainGUID, string accountGroupGUID)
        {
            // The cache is consulted only for a non-empty group GUID. A null GUID passes the !=
            // string.Empty test, and Hashtable.ContainsKey(null) then throws
            // ArgumentNullException, so callers pass "" when they have no GUID.
            if (!Settings.IIS_SERVER)
            {
                if (accountGroupGUID != string.Empty)
                {
                    Hashtable ht = HtAccountGroups;
                    bool locktaken = false;
                    try
                    {
                        // Monitor.Enter with ref locktaken records whether the lock was acquired.
                        // The finally block therefore exits only a lock that is held, including
                        // when the return inside the try runs.
                        Monitor.Enter(ht, ref locktaken);
                        // The cached value is a single AccountGroup converted to a list. The cast
                        // relies on a conversion defined on ao.AccountGroupList.
                        if (HtAccountGroups.ContainsKey(accountGroupGUID))
                            return new UniversalObject.AccountGroupList((ao.AccountGroupList)(HtAccountGroups[accountGroupGUID] as ao.AccountGroup));
                    }
                    finally
                    {
                        if (locktaken)
                            Monitor.Exit(ht);
                    }
                }
            }

            ao.AccountGroupList agl = ObjectMap.ActiveMap.ListAccountGroup;
            // domainGUID is passed as the owner argument and accountGroupGUID as the record GUID,
            // with an empty criteria array for the search fields.
            base.FillListFromApplicationData(agl, typeof(ao.AccountGroup).ToString(),
                domainGUID, accountGroupGUID, new SearchCriteria[] { });

            // The rebuild runs after every database fill, even on IIS hosts where the cache is
            // never read. After a domain- or GUID-filtered fill, only the groups just loaded
            // remain.
            Hashtable htag = HtAccountGroups;
            bool cacheLockTaken = false;
            try
            {
                Monitor.Enter(htag, ref cacheLockTaken);
                // Clear followed by Add is done under the lock, so a reader never sees a
                // half-rebuilt cache. Add throws if the loaded list holds two groups with the same
                // GUID.
                HtAccountGroups.Clear();

                foreach (ao.AccountGroup ag in agl)
                    HtAccountGroups.Add(ag.GUID, ag);
            }
            finally
            {
                if (cacheLockTaken)
                    Monitor.Exit(htag);
            }

            return new UniversalObject.AccountGroupList(agl);
        }

        public override void SaveAccountGroups(UniversalObject.AccountGroupList agl)
        {
            // The cache is cleared and the save runs under the same lock, so no fill can
            // repopulate stale entries while the save is in progress.
            lock (HtAccountGroups)
            {
                // empty the cache so that the changes will be reloaded
                HtAccountGroups.Clear();
                base.SaveAccountGroups(agl);
            }
        }

        #endregion

        #region Account

        /// <summary>
        /// Results are cached by the requested accountGUID, not by each account's own GUID. When
        /// accountGUID is empty, every loaded account overwrites one entry keyed "", and only the
        /// last one is kept. The cache is written only outside APP_SERVER mode, and read only
        /// outside IIS mode.
        /// </summary>
        public override UniversalObject.AccountList FillAccounts(string accountGroupGUID,
            string accountGUID, string name, string login)
        {
            // The read rules match FillAccountGroups: the cache is used only outside IIS hosting
            // and only for a non-empty accountGUID. A null accountGUID makes ContainsKey throw.
            if (!Settings.IIS_SERVER)
            {
                if (accountGUID != string.Empty)
                {
                    Hashtable ht = HtAccounts;
                    bool locktaken = false;
                    try
                    {
                        Monitor.Enter(ht, ref locktaken);
                        // A hit returns a one-account list, built from the cached account through
                        // a conversion on ao.AccountList, even if the fill that cached it returned
                        // several accounts.
                        if (HtAccounts.ContainsKey(accountGUID))
                            return new UniversalObject.AccountList((ao.AccountList)(HtAccounts[accountGUID] as ao.Account));
                    }
                    finally
                    {
                        if (locktaken)
                            Monitor.Exit(ht);
                    }
                }
            }

            ao.AccountList al = ObjectMap.ActiveMap.ListAccount;
            // The search criteria map to an empty first field and login in the second field.
            base.FillListFromApplicationData(al, typeof(ao.Account).ToString(),
                accountGroupGUID, accountGUID, new SearchCriteria[] { "", login });

            if (!Settings.APP_SERVER)
            {
                Hashtable ht = HtAccounts;
                bool locktaken = false;
                try
                {
                    Monitor.Enter(ht, ref locktaken);
                    foreach (ao.Account account in al)
                    {
                        // With an empty accountGUID, the entry keyed "" is written but never read
                        // back, because the read path above skips an empty GUID.
                        if (HtAccounts.ContainsKey(accountGUID))
                            HtAccounts[accountGUID] = account;
                        else
                            HtAccounts.Add(accountGUID, account);
                    }
                }
                finally
                {
                    if (locktaken)
                        Monitor.Exit(ht);
                }
            }

            return new UniversalObject.AccountList(al);
        }
        #endregion

        #region User
        public override void SaveUsers(UniversalObject.UserList ul)
        {
            // Only the cache is cleared under the lock. The save runs afterward, so a concurrent
            // fill can re-cache the pre-save data in between.
            lock (HtUsers)
            {
                // empty the cache so that the changes will be reloaded
                HtUsers.Clear();
            }

            base.SaveSysObjects(ul);
        }

        /// <summary>
        /// Caches each loaded user under the requested userGUID, so a multi-user fill leaves only
        /// the last user in the cache.
        /// </summary>
        public override UniversalObject.UserList FillUsers(string accountGroupGUID, string userGUID)
        {
            // Cache reads follow the account rules: only outside IIS hosting and only for a
            // non-empty userGUID. A hit returns a one-user list.
            if (!Settings.IIS_SERVER)
            {
                if (userGUID != string.Empty)
                {
                    Hashtable ht = HtUsers;
                    bool locktaken = false;
                    try
                    {
                        Monitor.Enter(ht, ref locktaken);
                        if (HtUsers.ContainsKey(userGUID))
                        {
                            return new UniversalObject.UserList((ao.UserList)(HtUsers[userGUID] as ao.User));
                        }
                    }
                    finally
                    {
                        if (locktaken) Monitor.Exit(ht);
                    }
                }
            }

            ao.UserList ul = ObjectMap.ActiveMap.ListUser;
            base.FillListFromApplicationData(ul, typeof(ao.User).ToString(),
                accountGroupGUID, userGUID, new SearchCriteria[] { });

            if (!Settings.APP_SERVER)
            {
                Hashtable ht = HtUsers;
                bool locktaken = false;
                try
                {
                    Monitor.Enter(ht, ref locktaken);
                    foreach (ao.User u in ul)
                    {
                        // An empty userGUID stores under the key "", which the read path never
                        // consults.
                        if (HtUsers.ContainsKey(userGUID))
                            HtUsers[userGUID] = u;
                        else
                            HtUsers.Add(userGUID, u);
                    }
                }
                finally
                {
                    if (locktaken)
                        Monitor.Exit(ht);
                }
            }



            return new UniversalObject.UserList(ul);
        }

        /// <summary>
        /// Returns the logins of the users whose role allows starting a mix.
        /// </summary>
        public System.Collections.Generic.List<String> FillPainters(string accountGroupGUID, string userGUID)
        {
            // Because this goes through FillUsers, the call can be answered from the user cache
            // and can also populate it.
            UniversalObject.UserList ul = FillUsers(accountGroupGUID, userGUID);
            System.Collections.Generic.List<string> userNames = new System.Collections.Generic.List<string>();
            foreach (ao.User u in ul)
            {
                // Users whose StartMix flag is not true are left out. The result holds logins, not
                // user objects.
                if (u.Settings.RoleAuthorizationSetting.StartMix == true)
                {
                    userNames.Add(u.Login);
                }
            }
            return userNames;
        }
        #endregion

        #region WorkStation

        /// <summary>
        /// Cached by the requested workstationGUID, the same as users. The lock is taken even when
        /// the GUID is empty.
        /// </summary>
        public override UniversalObject.WorkstationList FillWorkStations(string workstationcontrollerGUID, string workstationGUID)
        {
            // A null workstationGUID passes the empty check and makes ContainsKey throw. The
            // finally block still releases the lock.
            if (!Settings.IIS_SERVER)
            {
                Hashtable ht = HtWorkStations;
                bool locktaken = false;
                try
                {
                    Monitor.Enter(ht, ref locktaken);
                    if (workstationGUID != string.Empty)
                    {
                        if (HtWorkStations.ContainsKey(workstationGUID))
                        {
                            return new UniversalObject.WorkstationList((ao.WorkstationList)(HtWorkStations[workstationGUID] as ao.Workstation));
                        }
                    }
                }
                finally
                {
                    if (locktaken)
                        Monitor.Exit(ht);
                }
            }

            ao.WorkstationList wl = ObjectMap.ActiveMap.ListWorkstation;
            base.FillListFromApplicationData(wl, typeof(ao.Workstation).ToString(),
                workstationcontrollerGUID, workstationGUID, new SearchCriteria[] { });

            if (!Settings.APP_SERVER)
            {
                Hashtable ht = HtWorkStations;
                bool locktaken = false;
                try
                {
                    Monitor.Enter(ht, ref locktaken);
                    foreach (ao.Workstation w in wl)
                    {
                        // Keyed by the requested GUID, so a fill with an empty GUID leaves only
                        // the last workstation under "", a key the read path never consults.
                        if (HtWorkStations.ContainsKey(workstationGUID))
                            HtWorkStations[workstationGUID] = w;
                        else
                            HtWorkStations.Add(workstationGUID, w);
                    }

                }
                finally
                {
                    if (locktaken)
                        Monitor.Exit(ht);
                }
            }

            return new UniversalObject.WorkstationList(wl);
        }
        #endregion

        #region Roles
        /// <summary>
        /// No cache is involved. The role list from the object map is filled and returned as it is,
        /// without a wrapping list.
        /// </summary>
        public RoleList FillRoles(string ownerGUID, string roleGUID)
        {
            RoleList rl = ObjectMap.ActiveMap.ListRole;
            base.FillListFromApplicationData(rl, typeof(Role).ToString(),
                ownerGUID, roleGUID, new SearchCriteria[] { });

            return rl;
        }
        public RoleAuthorizationGroupList FillRoleAuthorizationGroups(string roleGUID, string roleAuthorizationGroupGUID)
        {
            RoleAuthorizationGroupList ragl = ObjectMap.ActiveMap.ListRoleAuthorizationGroup;

            base.FillListFromApplicationData(ragl, typeof(RoleAuthorizationGroup).ToString(),
                roleGUID, roleAuthorizationGroupGUID, new SearchCriteria[] { });

            // Each group is passed to AddAllReferences separately after the fill, so the extra
            // work grows with the number of groups loaded.
            foreach (RoleAuthorizationGroup rag in ragl)
                base.AddAllReferences(rag);

            return ragl;
        }

        /// <summary>
        /// Roles, role authorization groups and role authorizations form three levels. Each level
        /// after roles is filled by passing the GUID of its parent level as the owner argument.
        /// </summary>
        public RoleAuthorizationList FillRoleAuthorizations(string roleAuthorizationGroupGUID, string roleAuthorizationGUID)
        {
            RoleAuthorizationList ral = ObjectMap.ActiveMap.ListRoleAuthorization;

            base.FillListFromApplicationData(ral, typeof(RoleAuthorization).ToString(),
                roleAuthorizationGroupGUID, roleAuthorizationGUID, new SearchCriteria[] { });

            return ral;
        }
        #endregion

        #region Queue
        public QueueList FillQueues(string AcctGuid)
        {
            return FillQueues(AcctGuid, "");
        }

        /// <summary>
        /// AcctGuid goes into the first search field while the owner argument stays empty, so
        /// queues are matched by account across all owners.
        /// </summary>
        public QueueList FillQueues(string AcctGuid, string QueueGUID)
        {
            QueueList ql = ObjectMap.ActiveMap.ListQueue;
            base.FillListFromApplicationData(ql, typeof(ao.Queue),
                "", QueueGUID, new SearchCriteria[] { AcctGuid });
            return ql;
        }
        #endregion

        #region Synchronization Information
        public SynchronizationInformationList FillSynchronizationInformation()
        {
            // fill the list
            SynchronizationInformationList lst = ObjectMap.ActiveMap.ListSynchronizationInformation;

            base.FillListFromApplicationData(lst, typeof(SynchronizationInformation), "", "");

            return lst;
        }

        public void SaveSynchronizationInformation(SynchronizationInformationList lst)
        {
            // Sync rows are always owned by "SYSTEM", whatever owner they were loaded with.
            foreach (SynchronizationInformation si in lst)
                si.OwnerGUID = "SYSTEM";
            base.SaveSysObjects((IPropertyObjectList)lst);
        }
        #endregion

        #endregion

        #region UsageData

        #region OwnColor


        /// <summary>
        /// This just loads strings instead of PropertyObjects
        /// </summary>
        /// <param name="AccountGUID"></param>
        /// <returns></returns>
        public Hashtable GetOwnColorFenbelixCodes(string AccountGUID)
        {
            // Search9 holds what SaveOwnColor stores ninth (MixLogicCode) and Search2 what it
            // stores second (MixProduct), and DISTINCT collapses repeated pairs before they are
            // read. Two rows, ("AB-1", a name mapped to 10) and ("AB(2)", a name mapped to 20),
            // give T["AB"] = "10,20". A number can still repeat, for example "AB-1" and "AB-2"
            // with the same name give "10,10".
            Hashtable T = new Hashtable();
            using (DirectDataStore dds = new DirectDataStore(AccountGUID))
            {
                string query = string.Format(@"Select distinct Search9, Search2 from tblApplicationData where ownerguid = '{0}' and recordtype = '.owncolor' and IsDeleted = 'false'", EscapeSqlLiteral(AccountGUID));
                using (SqlDataReader sdr = dds.ExecuteQuery(query))
                {
                    while (sdr.Read())
                    {
                        // Strips any "-suffix" and then any "(suffix" from Search9. For example,
                        // "ABC-12" and "ABC(2)" both become "ABC".
                        string MixProductNumber = sdr[0].ToString().Split('-')[0].Split('(')[0];
                        string MixProductFamilyMember = sdr[1] as string;
                        string tmpPFMNumber = string.Empty;
                        if (ColorData.Context.ProductFamilyMemberNameToNumber.ContainsKey(MixProductFamilyMember))
                            tmpPFMNumber = ColorData.Context.ProductFamilyMemberNameToNumber[MixProductFamilyMember] as string;

                        // Each key maps to a comma-joined list of family-member numbers. Names
                        // missing from the context map add nothing but still create the key with
                        // "".
                        if (!T.ContainsKey(MixProductNumber))
                            T.Add(MixProductNumber, tmpPFMNumber);
                        else
                        {
                            // The tt != "" test avoids a leading comma when the first row for a
                            // key had no mapped number. For example, "" followed by 20 gives "20",
                            // not ",20".
                            if (tmpPFMNumber != string.Empty)
                            {
                                string tt = T[MixProductNumber] as string;

                                if (tt != string.Empty)
                                    tt += ",";

                                T[MixProductNumber] = tt + tmpPFMNumber;
                            }
                        }
                    }
                }
            }
            return T;
        }



        /// <summary>
        /// Counts completed mixes in the History queue per value of Search10, which SaveQueueItems
        /// fills from MixLogicCode. Search1 and Search6 are that method's QueueGUID and MixStatus
        /// fields. A NULL Search10 becomes the key "", because DBNull.ToString() returns an empty
        /// string.
        /// </summary>
        public Hashtable GetMixedFenbelixCount(string AccountGUID, bool StandardFenbelixCodeOnly)
        {
            Hashtable T = new Hashtable();
            using (DirectDataStore dds = new DirectDataStore(AccountGUID))
            {
                // make sure col 2 [0 based index] (Count()) is an int (SQL - change to long if you want big numbers)!!!!!!!!!
                string query = string.Format(@"Select Search10, count(*) from tblApplicationData where ownerguid = '{0}' and IsDeleted = 'false' and recordtype = '.queueitem' and Search1 = 'History' and Search6 = 'Complete' group by Search10", EscapeSqlLiteral(AccountGUID));
                using (SqlDataReader sdr = dds.ExecuteQuery(query))
                {
                    while (sdr.Read())
                    {
                        int count = Convert.ToInt32(sdr[1].ToString());
                        string mixProdNum = sdr[0].ToString();
                        if (StandardFenbelixCodeOnly)
                        {
                            // When only standard codes are wanted, variants with the same base
                            // code are merged. For example, "X-1" counting 3 and "X(2)" counting 2
                            // give X = 5.
                            mixProdNum = mixProdNum.Split('-')[0].Split('(')[0];
                        }

                        // Without StandardFenbelixCodeOnly, GROUP BY already makes most keys
                        // unique. A NULL group and an empty-string group still both become "" and
                        // are added together here.
                        if (T.ContainsKey(mixProdNum))
                        {
                            count += Convert.ToInt32(T[mixProdNum]);
                            T[mixProdNum] = count;
                        }
                        else
                        {
                            T.Add(mixProdNum, count);
                        }
                    }
                }
            }
            return T;
        }




        /// <summary>
        /// Forwards to GetQueueItemCount with an empty RatioID. CombinedMixDescription goes into
        /// GetQueueItemCount's MixDescription slot, which becomes the sixteenth search field, the
        /// place of CombinedMixDescription in SaveQueueItems.
        /// </summary>
        public int CountSearchPastMixes(string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber, string MixProduct, string CreatedBy,
            string MixType, string MixStatus, string MixOwner, string BillingType, string BillingNumber, String MixLogicCode, long LastMixedTicks, long ToMixedTicks,
            string CombinedMixDescription, string Registered)
        {
            return GetQueueItemCount(AccountGUID, QueueItemGUID, QueueGUID, MixNumber, MixProduct, CreatedBy,
            MixType, MixStatus, MixOwner, BillingType, BillingNumber, CombinedMixDescription, MixLogicCode, LastMixedTicks, ToMixedTicks, "");
        }


        /// <summary>
        /// The sixteen criteria follow SaveQueueItems' field order. LastMixedDate appears there
        /// twice, so field 11 carries the lower bound and field 12 the upper bound on the same
        /// date, and field 13 holds the ratio ID.
        /// </summary>
        private int GetQueueItemCount(string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber,
        string MixProduct, string CreatedBy, string MixType, string MixStatus, string MixOwner, string BillingType, string BillingNumber,
        
        string MixDescription,string MixLogicCode, long LastMixedTicks, long ToLastMixedTicks, string RatioID)
        {
            // LastTicks carries the lower bound (>= LastMixedTicks) and FromTicks the upper bound
            // (<= ToLastMixedTicks).
            SearchCriteria LastTicks = new SearchCriteria(LastMixedTicks.ToString(), ">=");
            SearchCriteria FromTicks = new SearchCriteria(ToLastMixedTicks.ToString(), "<=");

            // A non-empty code adds up six counts: two billing-number patterns (leading, or after
            // ", ") times three code forms (exact prefix, "(" and "-"). The code patterns are not
            // disjoint: "X*" already matches "X(..." and "X-...". So those records are counted
            // more than once.
            if (MixLogicCode.Length > 0)
            {

                // For example, with code AB and billing number W1, a record coded AB-3 with
                // billing number W1 is matched by both the AB* and AB-* patterns together with the
                // W1* pattern. It therefore adds 2 to the total.
                return GetRecordCount("tblApplicationData", typeof(QueueItem).ToString(), AccountGUID,
                 QueueItemGUID, new SearchCriteria[] { QueueGUID, MixNumber, MixProduct, CreatedBy,
                MixType, MixStatus, MixOwner, BillingType, BillingNumber+"*", MixLogicCode+"*", LastTicks,FromTicks,RatioID,"","",MixDescription+"*"}) 
                + GetRecordCount("tblApplicationData", typeof(QueueItem).ToString(), AccountGUID,
                 QueueItemGUID, new SearchCriteria[] { QueueGUID, MixNumber, MixProduct, CreatedBy,
                MixType, MixStatus, MixOwner, BillingType, "*, "+BillingNumber+"*", MixLogicCode+"*", LastTicks,FromTicks,RatioID,"","",MixDescription+"*"})
                +            
                GetRecordCount("tblApplicationData", typeof(QueueItem).ToString(), AccountGUID,
                 QueueItemGUID, new SearchCriteria[] { QueueGUID, MixNumber, MixProduct, CreatedBy,
                MixType, MixStatus, MixOwner, BillingType, BillingNumber+"*", MixLogicCode+"(*", LastTicks,FromTicks,RatioID,"","",MixDescription+"*"}) 
                + GetRecordCount("tblApplicationData", typeof(QueueItem).ToString(), AccountGUID,
                 QueueItemGUID, new SearchCriteria[] { QueueGUID, MixNumber, MixProduct, CreatedBy,
                MixType, MixStatus, MixOwner, BillingType, "*, "+BillingNumber+"*", MixLogicCode+"(*", LastTicks,FromTicks,RatioID,"","",MixDescription+"*"})
                     +

                     GetRecordCount("tblApplicationData", typeof(QueueItem).ToString(), AccountGUID,
                 QueueItemGUID, new SearchCriteria[] { QueueGUID, MixNumber, MixProduct, CreatedBy,
                MixType, MixStatus, MixOwner, BillingType, BillingNumber+"*", MixLogicCode+"-*", LastTicks,FromTicks,RatioID,"","",MixDescription+"*"}) 
                + GetRecordCount("tblApplicationData", typeof(QueueItem).ToString(), AccountGUID,
                 QueueItemGUID, new SearchCriteria[] { QueueGUID, MixNumber, MixProduct, CreatedBy,
                MixType, MixStatus, MixOwner, BillingType, "*, "+BillingNumber+"*", MixLogicCode+"-*", LastTicks,FromTicks,RatioID,"","",MixDescription+"*"});
            }
            else
            {
                // Without a code, only the two billing-number patterns are added. A record whose
                // BillingNumber matches both patterns is counted twice.
                return GetRecordCount("tblApplicationData", typeof(QueueItem).ToString(), AccountGUID,
                 QueueItemGUID, new SearchCriteria[] { QueueGUID, MixNumber, MixProduct, CreatedBy,
                MixType, MixStatus, MixOwner, BillingType, BillingNumber+"*", MixLogicCode, LastTicks,FromTicks,RatioID,"","",MixDescription+"*"})
                + GetRecordCount("tblApplicationData", typeof(QueueItem).ToString(), AccountGUID,
                 QueueItemGUID, new SearchCriteria[] { QueueGUID, MixNumber, MixProduct, CreatedBy,
                MixType, MixStatus, MixOwner, BillingType, "*, "+BillingNumber+"*", MixLogicCode, LastTicks,FromTicks,RatioID,"","",MixDescription+"*"});
            }
        }

        /// <summary>
        /// The criteria follow SaveQueueItems' field order, with blanks for unfiltered fields, and
        /// the ticks range goes into field 12, the second LastMixedDate slot. When neither a GUID
        /// nor a mix number is given and the queue is History, field 2 must differ from "0" instead
        /// of being left blank.
        /// </summary>
        public QueueItemList FillQueueItems(string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber,
        string MixProduct, string MixType, string MixStatus, string BillingType, string MixLogicCode, long LastMixedTicks, long ToMixedTicks)
        {
            // A plain string converts implicitly to a SearchCriteria.
            SearchCriteria MixNumberCriteria = MixNumber;
            //Since MixNumber and QueueItemGUID are both unique per mix we should get rid of off the QueueGUID if we have it
            //If this breaks anything we will have to replace them and find a diffent way to do this
            if (QueueItemGUID == "" && MixNumber == "" && QueueGUID == "History")
                MixNumberCriteria = new SearchCriteria("0", "!=");

            // The ticks range is sent as "from|to" using the between operator. For example, 100
            // and 200 give "100|200".
            SearchCriteria LastTicks = new SearchCriteria(
                            string.Format("{0}|{1}", 
                            LastMixedTicks, ToMixedTicks), "between");

            QueueItemList pol = ObjectMap.ActiveMap.ListQueueItem;
            base.FillListFromApplicationData(pol, typeof(QueueItem),
                AccountGUID, QueueItemGUID, new SearchCriteria[] { QueueGUID, MixNumberCriteria, MixProduct, "",
                MixType, MixStatus, "",
                BillingType, "",
                MixLogicCode, "",
                LastTicks, "", "", ""});

            // Results are sorted by ListOrder before they are returned, whatever order the store
            // produced.
            pol.Sort(new QueueItemList.QueueItemSorter("ListOrder"));
            return pol;
        }

        /// <summary>
        /// The optional string parameters default to null when omitted; null, like "", filters on nothing.
        /// </summary>
        public QueueItemList FillQueueItems(string AccountGUID, string QueueItemGUID, string QueueGUID, [System.Runtime.InteropServices.Optional] string MixType, [System.Runtime.InteropServices.Optional] string MixStatus)
        {
            // The range becomes "0|3155378975999999999", the ticks of DateTime.MinValue and
            // DateTime.MaxValue, so no mix date is excluded.
            return FillQueueItems(AccountGUID, QueueItemGUID, QueueGUID, "", "", MixType ?? "", MixStatus ?? "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks);
        }

        /// <summary>
        /// QueueGUID comes first here and QueueItemGUID second, while the longer overloads take
        /// QueueItemGUID first. The account is left blank.
        /// </summary>
        public QueueItemList FillQueueItems(string QueueGUID, string QueueItemGUID)
        {
            return FillQueueItems("", QueueItemGUID, QueueGUID, "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks);
        }

        /// <summary>
        /// dllPaintLine and BrandName are accepted but not used in the query.
        /// </summary>
        public QueueItemList FillQueueItemsXMLExportMix(string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber,
        string MixProduct, string MixType, string MixStatus, string BillingType, string MixLogicCode, long LastMixedTicks, long ToMixedTicks, string dllPaintLine,String BrandName)
        {
            // The criteria are built exactly as in FillQueueItems, so the same filters give the
            // same items in the same ListOrder sort.
            SearchCriteria MixNumberCriteria = MixNumber;
            //Since MixNumber and QueueItemGUID are both unique per mix we should get rid of off the QueueGUID if we have it
            //If this breaks anything we will have to replace them and find a diffent way to do this
            if (QueueItemGUID == "" && MixNumber == "" && QueueGUID == "History")
                MixNumberCriteria = new SearchCriteria("0", "!=");

            SearchCriteria LastTicks = new SearchCriteria(
                            string.Format("{0}|{1}",
                            LastMixedTicks, ToMixedTicks), "between");

            QueueItemList pol = ObjectMap.ActiveMap.ListQueueItem;
            base.FillListFromApplicationData(pol, typeof(QueueItem),
                AccountGUID, QueueItemGUID, new SearchCriteria[] { QueueGUID, MixNumberCriteria, MixProduct, "",
                MixType, MixStatus, "",
                BillingType, "",
                MixLogicCode, "",
                LastTicks, "", "", ""});

            pol.Sort(new QueueItemList.QueueItemSorter("ListOrder"));
            return pol;
        }

        public QueueItemList FillQueueItemsXMLExportMix(String AccountGUID, string QueueItemGUID, string QueueGUID, [System.Runtime.InteropServices.Optional]string MixType, [System.Runtime.InteropServices.Optional]string MixStatus, string dllPaintLine,String BrandName)
        {
            // MixType and MixStatus are passed on as given, so an omitted value stays null instead
            // of being turned into "" as in the matching FillQueueItems overload.
            return FillQueueItemsXMLExportMix(AccountGUID, QueueItemGUID, QueueGUID, "", "", MixType, MixStatus, "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, dllPaintLine, BrandName);
        }

        public QueueItemList FillQueueItemsXMLExportMix(string QueueGUID, string QueueItemGUID, String dllPaintLine,String BrandName)
        {
            return FillQueueItemsXMLExportMix("", QueueItemGUID, QueueGUID, "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, dllPaintLine, BrandName);
        }

        /// <summary>
        /// A new UserDataStore is created on every call, and the brand name is handed straight to
        /// its GetPaintLine.
        /// </summary>
        public List<string> GetPaintLine(string BrandName) 
        {
            UserData.UserDataStore UDStore = new UserData.UserDataStore();
            return UDStore.GetPaintLine(BrandName);
        }
        #endregion

        #region UsageResult
        /// <summary>
        /// Usage results are looked up by owner, and the callers in this class pass a queue item or
        /// own colour GUID as that owner. Each usage record therefore belongs to the record it
        /// describes. The record type is given as the literal ".usageresult".
        /// </summary>
        public UsageResultList FillUsageResults(string OwnerGUID)
        {
            UsageResultList pol = PaintObject.ObjectMap.ActiveMap.ListUsageResult;
            base.FillListFromApplicationData(pol, ".usageresult", OwnerGUID,
                "", new SearchCriteria[] { });
            return pol;
        }
    
        public UsageResultList FillUsageResults(string OwnerGUID, string Context)
        {
            
            UsageResultList pol = PaintObject.ObjectMap.ActiveMap.ListUsageResult;
            base.FillListFromApplicationData(pol, ".usageresult", OwnerGUID,
                "", new SearchCriteria[] { });
            return pol;
        }
        #endregion

        #region QueueItem

        /// <summary>
        /// Fields 11 and 12 carry the &gt;= and &lt;= bounds on LastMixedDate. Field 9 takes the
        /// billing number pattern, and field 16 matches CombinedMixDescription anywhere in the
        /// stored text.
        /// </summary>
        public QueueItemList FillQueueItemNoReferencesForPastMixes(Boolean loadFormulaReferences, string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber,
        string MixProduct, string CreatedBy, string MixType, string MixStatus, string MixOwner, string BillingType, string BillingNumber,
        String MixLogicCode, long LastMixedTicks, long ToMixedTicks, string CombinedMixDescription)
        {
            SearchCriteria MixNumberCriteria = MixNumber;
            SearchCriteria LastTicks = new SearchCriteria(LastMixedTicks.ToString(), ">=");
            SearchCriteria FromTicks = new SearchCriteria(ToMixedTicks.ToString(), "<=");
            //Since MixNumber and QueueItemGUID are both unique per mix we should get rid of off the QueueGUID if we have it
            //If this breaks anything we will have to replace them and find a diffent way to do this
            if (QueueItemGUID == "" && MixNumber == "" && QueueGUID == "History")
                MixNumberCriteria = new SearchCriteria("0", "!=");

            QueueItemList pol = ObjectMap.ActiveMap.ListQueueItem;

            // Two queries are run, with the billing number either after ", " or at the start of
            // the field. Results from the second are merged in by GUID to avoid duplicates, giving
            // O(n·m) comparisons.
            base.FillListFromApplicationData(pol, typeof(QueueItem),
                AccountGUID, QueueItemGUID, false,
                new SearchCriteria[] { QueueGUID, MixNumberCriteria, MixProduct, CreatedBy,
                MixType, MixStatus, MixOwner, BillingType, "*, "+BillingNumber+"*", MixLogicCode, LastTicks, FromTicks, "", "","", "*"+CombinedMixDescription+"*"});

            // A second list is taken from the object map, so the second query's results can be
            // compared against the first before merging.
            QueueItemList pol2 = ObjectMap.ActiveMap.ListQueueItem;

            base.FillListFromApplicationData(pol2, typeof(QueueItem), 
                AccountGUID, QueueItemGUID, false,
                new SearchCriteria[] { QueueGUID, MixNumberCriteria, MixProduct, CreatedBy,
                MixType, MixStatus, MixOwner, BillingType, BillingNumber+"*", MixLogicCode, LastTicks, FromTicks, "", "","", "*"+CombinedMixDescription+"*"});

            foreach (QueueItem qi in pol2)
            {
                bool bFound = false;

                foreach (QueueItem qi2 in pol)
                {
                    if (qi.GUID == qi2.GUID)
                    {
                        bFound = true;
                        break;
                    }
                }

                if (!bFound)
                    pol.Add(qi);
            }


            // Sorting after the merge also puts the items added from the second query into
            // ListOrder position.
            pol.Sort(new QueueItemList.QueueItemSorter("ListOrder"));

            
                // Each item needs a separate usage lookup. The usage is copied only when exactly
                // one UsageResult exists.
                foreach(QueueItem qi3 in pol)
                {
                    UsageResultList resultUse = FillUsageResults(qi3.GUID);
                    if (resultUse.Count == 1)
                    {
                        // Clone copies the single usage result into the item's existing Usage, and
                        // SetCombinedDescription runs only after that copy.
                        qi3.Usage.Clone(resultUse[0]);
                        qi3.SetCombinedDescription();
                    }
                }
            

            return pol;
        }

        /// <summary>
        /// Returns a count per distinct value of the chosen field (whichLike) over the matched
        /// mixes. An unknown whichLike counts every mix under the key "".
        /// </summary>
        public Dictionary<string, int> geSearchPastMixes(String whichLike, string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber, 
            string MixProduct, string CreatedBy, string MixType, string MixStatus, string MixOwner, string BillingType, string BillingNumber, 
            string MixLogicCode, long LastMixedTicks, long ToMixedTicks, string CombinedMixDescription, string Registered)
        {
            // Unlike FillQueueItemNoReferencesForPastMixes, MixProduct, CreatedBy and MixOwner are
            // prefix matches here, each with "*" appended.
            SearchCriteria MixNumberCriteria = MixNumber;
            SearchCriteria LastTicks = new SearchCriteria(LastMixedTicks.ToString(), ">=");
            SearchCriteria FromTicks = new SearchCriteria(ToMixedTicks.ToString(), "<=");
            //Since MixNumber and QueueItemGUID are both unique per mix we should get rid of off the QueueGUID if we have it
            //If this breaks anything we will have to replace them and find a diffent way to do this
            if (QueueItemGUID == "" && MixNumber == "" && QueueGUID == "History")
                MixNumberCriteria = new SearchCriteria("0", "!=");

            QueueItemList pol = ObjectMap.ActiveMap.ListQueueItem;

            base.FillListFromApplicationData(pol, typeof(QueueItem), 
                AccountGUID, QueueItemGUID, false,
                new SearchCriteria[] { QueueGUID, MixNumberCriteria, 
                 MixProduct+"*",CreatedBy+"*", MixType, MixStatus, MixOwner+"*", BillingType, "*, "+BillingNumber+"*", MixLogicCode, LastTicks, FromTicks, "", "","", "*"+CombinedMixDescription+"*"});

            QueueItemList pol2 = ObjectMap.ActiveMap.ListQueueItem;

            base.FillListFromApplicationData(pol2, typeof(QueueItem),
                AccountGUID, QueueItemGUID, false,
                new SearchCriteria[] { QueueGUID, MixNumberCriteria, 
                 MixProduct+"*",CreatedBy+"*", MixType, MixStatus,MixOwner+"*", BillingType,BillingNumber+"*", MixLogicCode, LastTicks, FromTicks, "", "","", "*"+CombinedMixDescription+"*"});
            
            foreach (QueueItem qi in pol2)
            {
                bool bFound = false;

                foreach (QueueItem qi2 in pol)
                {
                    if (qi.GUID == qi2.GUID)
                    {
                        bFound = true;
                        break;
                    }
                }

                if (!bFound)
                    pol.Add(qi);
            }


            pol.Sort(new QueueItemList.QueueItemSorter("ListOrder"));

            foreach (QueueItem qi3 in pol)
            {
                UsageResultList resultUse = FillUsageResults(qi3.GUID);
                if (resultUse.Count == 1)
                {
                    qi3.Usage.Clone(resultUse[0]);
                    qi3.SetCombinedDescription();
                }
            }

            if(Registered!="")
            {
                QueueItemList pRegistered = ObjectMap.ActiveMap.ListQueueItem;
               
                // Keeps only mixes whose registration matches. "Registered" means MixRegistered is
                // true, and any other non-empty value means false.
                foreach (QueueItem qi4 in pol)
                {
                    if (qi4.MixRegistered == (Registered == "Registered"))
                        pRegistered.Add(qi4);
                }

                // pRegistered is filled before pol is cleared, so the clear does not lose the
                // items being kept.
                pol.Clear();
                pol.AddRange(pRegistered);
                }

            // Only a mix-number grouping is re-sorted first. Results gains its keys in the order
            // the items are visited.
            if(whichLike.ToLower()=="mixnumber")
                pol.Sort(new QueueItemList.QueueItemSorter("MixNumber"));
            Dictionary<string, int> Results = new Dictionary<string, int>();
            foreach (QueueItem qi in pol)
            {
                
                string tempBillingNumber="";
                Boolean issSplit = false;
                switch (whichLike.ToLower())
                {

                    case "mixnumber":
                        tempBillingNumber = qi.MixNumber.ToString(); break;
                    case "billingnumber":
                        tempBillingNumber = qi.BillingNumber;
                        issSplit = true;
                        break;
                    case "mixdescription":
                        tempBillingNumber = qi.CombinedMixDescription.Replace(",",","); 
                        issSplit = true;
                        break;
                    case "mixstate":
                        tempBillingNumber = qi.MixStatus; break;
                    case "mixproduct":
                        tempBillingNumber = qi.MixProduct; break;
                    case "mixcreator":
                        tempBillingNumber = qi.CreatedBy; break;
                    case "mixowner":
                        tempBillingNumber = qi.MixOwner; break;
                    case "mixtype":
                        tempBillingNumber = qi.MixType; break;
                    case "mixedsince":
                        tempBillingNumber = qi.ColorMixedDate; break;
                    case "mixlogiccode":
                        tempBillingNumber = qi.MixLogicCode; break;
                    case "billingtype":
                        tempBillingNumber = qi.BillingType; break;
                }
                // For example, searching W1 over an item whose BillingNumber is "W12, X3, W1"
                // splits it into W12, X3 and W1, and counts W12 and W1 because the prefix test
                // ignores case. X3 is skipped. An empty BillingNumber search keeps every part,
                // because IndexOf("") returns 0.
                if (issSplit)
                {
                    string[] aaa = new string[] { tempBillingNumber };
                    // Billing numbers are split on commas, and only parts starting with the
                    // searched number are counted. Descriptions are counted whole.
                    if (whichLike.ToLower() != "mixdescription")
                        aaa = tempBillingNumber.Split(',');
                    for(int b=0;b<aaa.Length;b++)
                    {
                        aaa[b] = aaa[b].Trim();
                        if (whichLike.ToLower() != "billingnumber" || ((aaa[b].ToLower().IndexOf(BillingNumber.ToLower()) == 0)))
                        {
                            if (!Results.ContainsKey(aaa[b]))
                            {
                                Results.Add(aaa[b], 1);
                            }
                            else
                            {
                                int ii = Results[aaa[b]];
                                Results[aaa[b]] = ++ii;
                            }
                        }
                    }
                }
                else
                {
                    // A null field value throws here, because Dictionary keys cannot be null.
                    if (!Results.ContainsKey(tempBillingNumber))
                    {
                        Results.Add(tempBillingNumber, 1);
                    }
                    else
                    {
                        int ii = Results[tempBillingNumber];
                        Results[tempBillingNumber] = ++ii;
                    }
                    }
            }
            return Results;
            

        }

        /// <summary>
        /// Only the queue, the mix status (field 6) and the LastMixedDate bounds (fields 11 and 12)
        /// are filtered. The other positions are blanks that keep those values on their fields.
        /// </summary>
        public QueueItemList FillQueueItemNoReferences(string AccountGUID, string QueueItemGUID, string QueueGUID, string MixStatus, long LastMixedTicks, long ToMixedTicks)
        {

            SearchCriteria LastTicks = new SearchCriteria(LastMixedTicks.ToString(), ">=");
            SearchCriteria FromTicks = new SearchCriteria(ToMixedTicks.ToString(), "<=");
            QueueItemList pol = ObjectMap.ActiveMap.ListQueueItem;
            base.FillListFromApplicationData(pol, typeof(QueueItem), 
                AccountGUID, QueueItemGUID, false,
                new SearchCriteria[] { QueueGUID, "",    "",     "",         "",       MixStatus, "",         "",           "",         "",            LastTicks,   FromTicks,   "","",""}); 
            pol.Sort(new QueueItemList.QueueItemSorter("ListOrder"));
            return pol;
        }

        /// <summary>
        /// Each billing that carries the work order number supplies a mix GUID, which is looked up
        /// as a queue item GUID in the History queue, and only unregistered mixes are kept. One
        /// query runs per billing.
        /// </summary>
        public QueueItemList FillMixHistoryByWorkOrder(string AccountGUID, string WorkOrderGUID, string WorkOrderNumber)
        {
            // When the number is missing it is looked up by GUID. This throws if no work order
            // matches, because [0] is read from an empty list.
            if (WorkOrderNumber == "")
                WorkOrderNumber = FillWorkOrder(WorkOrderGUID, AccountGUID, "", "", "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "", "", "", "", "")[0].Number;
            QueueItemList mixes = ObjectMap.ActiveMap.ListQueueItem;
            BillingList bills = FillBillings(AccountGUID, "", WorkOrderNumber);
            foreach (Billing bill in bills)
            {
                foreach (QueueItem qi in FillQueueItemNoReferences(AccountGUID, bill.MixGUID, "History", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks))
                {
                    if (!qi.MixRegistered)
                        mixes.Add(qi);
                }
            }
            return mixes;
        }

        public QueueItemList FillScheduledMixesByWorkOrder(string AccountGUID, string WorkOrderGUID, string WorkOrderNumber)
        {
            if (WorkOrderNumber == "")
                WorkOrderNumber = FillWorkOrder(WorkOrderGUID, AccountGUID, "", "", "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "", "", "", "", "")[0].Number;
            QueueItemList mixes = ObjectMap.ActiveMap.ListQueueItem;
            BillingList bills = FillBillings(AccountGUID, "", WorkOrderNumber);
            foreach (Billing bill in bills)
            {
                // The queue is passed blank, so the queue filter below alone decides which items
                // count.
                foreach (QueueItem qi in FillQueueItemNoReferences(AccountGUID, bill.MixGUID, "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks))
                {
                    // Scheduled means any queue other than History or New.
                    if (qi.QueueGUID != "History" && qi.QueueGUID != "New")
                        mixes.Add(qi);
                }
            }
            return mixes;
        }

        /// <summary>
        /// Keeps registered mixes from the History queue, found through the work order's billings
        /// as in FillMixHistoryByWorkOrder.
        /// </summary>
        public QueueItemList FillRegisteredMixesByWorkOrder(string AccountGUID, string WorkOrderGUID, string WorkOrderNumber)
        {
            if (WorkOrderNumber == "")
                WorkOrderNumber = FillWorkOrder(WorkOrderGUID, AccountGUID, "", "", "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "", "", "", "", "")[0].Number;
            QueueItemList mixes = ObjectMap.ActiveMap.ListQueueItem;
            BillingList bills = FillBillings(AccountGUID, "", WorkOrderNumber);
            foreach (Billing bill in bills)
            {
                foreach (QueueItem qi in FillQueueItemNoReferences(AccountGUID, bill.MixGUID, "History", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks))
                {
                    if (qi.MixRegistered)
                        mixes.Add(qi);
                }
            }
            return mixes;
        }

        public MixingScaleTypeList FillMixingScaleTypes()
        {
            return FillMixingScaleTypes("");
        }

        /// <summary>
        /// Scale types are searched under the fixed owner "MIXINGSCALETYPE" rather than under an
        /// account.
        /// </summary>
        public MixingScaleTypeList FillMixingScaleTypes(string recordguid)
        {
            MixingScaleTypeList msl = ObjectMap.ActiveMap.ListMixingScaleType;
            FillListFromApplicationData(msl, typeof(MixingScaleType), "MIXINGSCALETYPE", recordguid);

            return msl;
        }

#region Label creator functions (MixLogic version 5.1)

        /// <summary>
        /// Uses CodeBase, the location the assembly was loaded from before any shadow copy,
        /// converted from a file URI to a local path. The result is the folder of the assembly that
        /// contains this class, which need not be the running executable's folder.
        /// </summary>
        public static string ExeDir
        {
            get
            {
                Uri u = new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
                FileInfo assemblyFile = new FileInfo(u.LocalPath);
                return assemblyFile.DirectoryName;
            }
        }

        //Gets all the labels stored in a directory
        public List<MixLogic.MixLabels.Label> GetLabels()
        {
            // Reads every *.xml file in the MixLabels folder beside the assembly and deserializes
            // each one as a Label. A missing folder makes GetFiles throw
            // DirectoryNotFoundException, an IOException, so the outer catch logs it and an empty
            // list is returned.
            List<MixLogic.MixLabels.Label> retVal = new List<MixLogic.MixLabels.Label>();
            try
            {
                DirectoryInfo dir = new System.IO.DirectoryInfo(Manager.ExeDir + @"\MixLabels");
                foreach(FileInfo file in dir.GetFiles("*.xml"))
                {
                    try
                    {
                        using (StreamReader sr = new StreamReader(file.FullName))
                        {
                            // A file that cannot be read or does not deserialize is logged and
                            // skipped. XmlSerializer reports bad content as
                            // InvalidOperationException.
                            XmlSerializer xs = new XmlSerializer(typeof (MixLogic.MixLabels.Label));

                            MixLogic.MixLabels.Label tmpLabel =  xs.Deserialize(sr) as MixLogic.MixLabels.Label;
                            // The label's Id is the file name including its .xml extension.
                            tmpLabel.Id = file.Name;
                            retVal.Add(tmpLabel);
                        }
                    }
                    catch (IOException exception)
                    {
                    Logger.LogNet.Exception(exception);
                    }
                    catch (InvalidOperationException exception)
                    {
                    Logger.LogNet.Exception(exception);
                    }
                }
            }
            catch (IOException exception)
            {
                Logger.LogNet.Exception(exception);
            }
            return retVal;
        }
#endregion

        public SoftwareFeatureList FillSoftwareFeatures()
        {
            return FillSoftwareFeatures("");
        }

        public SoftwareFeatureList FillSoftwareFeatures(string recordguid)
        {
            SoftwareFeatureList sl = ObjectMap.ActiveMap.ListSoftwareFeature;
            // Features are stored under the fixed owner "M3Features".
            FillListFromApplicationData(sl, typeof(SoftwareFeature), "M3Features", recordguid);
            return sl;
        }

        public FavoriteRatioList FillFavoriteRatios(string accountguid, string recordguid)
        {
            return FillFavoriteRatios(accountguid, recordguid, "", "", "", "", "");
        }

        public FavoriteRatioList FillFavoriteRatios(string accountguid, string recordguid,
            string ratioid, string productcategory, string productname,
            string productnumber, string favoritenumber)
        {
            FavoriteRatioList fl = ObjectMap.ActiveMap.ListFavoriteRatio;
            // The five criteria follow SaveFavoriteRatios' field order: ratio ID, product
            // category, product name, product number and favorite number.
            FillListFromApplicationData(fl, typeof(FavoriteRatio), accountguid, recordguid,
                new SearchCriteria[] { ratioid, productcategory, productname, productnumber, favoritenumber });
            return fl;
        }

        // this is for floating search (not exact)
        public FavoriteRatioList geFillFavoriteRatios(String accountguid, String recordguid,
    String ratioid, String productcategory, String productname,
    String productnumber, String favoritenumber)
        {
            // Only category and favorite number become prefix matches. Ratio ID, product name and
            // product number are passed as given.
            productcategory = productcategory + "*";
            favoritenumber = favoritenumber + "*";
            FavoriteRatioList fl = ObjectMap.ActiveMap.ListFavoriteRatio;
            FillListFromApplicationData(fl, typeof(FavoriteRatio), accountguid, recordguid,
                new SearchCriteria[] { ratioid, productcategory, productname, productnumber, favoritenumber });
            return fl;
        }

        public DocumentationList FillDocumentations(string accountguid)
        {
            return FillDocumentations(accountguid, "");
        }
        public DocumentationList FillDocumentations(string accountguid, string recordguid)
        {
            DocumentationList dl = ObjectMap.ActiveMap.ListDocumentation;

            // An empty account returns the empty list without querying.
            if (accountguid != "")
                FillListFromApplicationData(dl, typeof(Documentation), accountguid, recordguid);

            return dl;
        }
        #endregion

        public SpectroWorkItemList FillSpectroWorkItems(string accountguid, string recordguid,
            string worklistguid, string PanelName, string CarMake, long SinceLastActionDate, 
            string QueueItemGUID, String SampleStatus, string BrandName, string MeasuredByUser, string ProductLine)
        {
            // Either an account or a record GUID is enough. The method throws only when both are
            // empty.
            if (accountguid == "" && recordguid == "")
                throw new Exception("Account is required");

            SpectroWorkItemList swl = ObjectMap.ActiveMap.ListSpectroWorkItem;

            // The criteria follow SaveSpectroWorkItems' field order, and the fourth one,
            // LastActionTicks, is a >= bound.
            base.FillListFromApplicationData(swl, typeof(SpectroWorkItem), accountguid, recordguid,
                new SearchCriteria[] { worklistguid, PanelName, CarMake, new SearchCriteria(SinceLastActionDate.ToString(), ">="), QueueItemGUID, SampleStatus, BrandName, MeasuredByUser,ProductLine });

            return swl;
        }

        public Dictionary <string,int> geSearchSpectroWorkItems(String whichLike, string accountguid,
            string PanelName, string CarMake, long SinceLastActionDate, String SampleStatus, string BrandName, string MeasuredByUser, string ProductLine)
        {
            if (accountguid == "")
                throw new Exception("Account is required");
            

            SpectroWorkItemList swl = ObjectMap.ActiveMap.ListSpectroWorkItem;

            // Text filters get "*" appended for prefix matches, except BrandName, which is passed
            // as given. The work list and queue item positions stay blank.
            base.FillListFromApplicationData(swl, typeof(SpectroWorkItem), accountguid, "",
                new SearchCriteria[] { "", PanelName+"*", CarMake+"*", new SearchCriteria(SinceLastActionDate.ToString(), ">="), "", SampleStatus+"*", BrandName, MeasuredByUser+"*", ProductLine+"*" });

            Dictionary<string, int> Results = new Dictionary<string, int>();
            String whatValue = whichLike;
            foreach (var g in swl)
            {
                string a = string.Empty;               
                // An unknown whichLike leaves a as "" for every item, so all items are counted
                // under the key "".
                switch (whatValue.ToLower())
                {
                    case "paneldescription":
                        a = g.PanelName; break;
                    case "make":
                        a = g.CarMake; break;
                    case "productline":
                        a = g.ProductLine; break;
                    case "measuredbyuser":
                        a = g.MeasuredByUser; break;
                }

                if (!Results.ContainsKey(a))
                {
                    Results.Add(a, 1);
                }
                else
                {
                    int i = Results[a];
                    Results[a] = ++i;
                }
            }
            return Results;
        }

        public SpectroWorkItemList FillSpectroWorkItemsNoReference(string accountguid, string recordguid,
            string worklistguid, string PanelName, string CarMake, long SinceLastActionDate, 
            string QueueItemGUID, string SampleStatus, string BrandName, string MeasuredByUser, string ProductLine)
        {
            if (accountguid == "" && recordguid == "")
                throw new Exception("Account is required");

            SpectroWorkItemList swl = ObjectMap.ActiveMap.ListSpectroWorkItem;

            // The criteria are the same as in FillSpectroWorkItems, and the flag passed to the
            // base fill is true here.
            base.FillListFromApplicationData(swl, typeof(SpectroWorkItem), accountguid, recordguid, true, 
                new SearchCriteria[] { worklistguid, PanelName, CarMake, new SearchCriteria(SinceLastActionDate.ToString(), ">="), QueueItemGUID, SampleStatus, BrandName, MeasuredByUser,ProductLine });

            return swl;
        }

        

        /// <summary>
        /// Every item is stamped with the account as owner and with currentactivitydate as
        /// LastActionTicks before saving. A blank status becomes "Sample Queued".
        /// </summary>
        public void SaveSpectroWorkItems(string accountguid, SpectroWorkItemList lst, long currentactivitydate)
        {
            if (accountguid == "")
                throw new Exception("Account is required");

            foreach (SpectroWorkItem g in lst)
            {
                g.OwnerGUID = accountguid;                
                g.LastActionTicks = currentactivitydate;
                if (g.Status == "")
                    g.Status = "Sample Queued";
            }

            // These names fix the search field order that FillSpectroWorkItems and
            // dds_SpectroWorkItemsCls filter on.
            base.SaveSysObjects(lst, "WorkListGUID", "PanelName", "CarMake", "LastActionTicks", "QueueItemGUID", "Status","BrandName","MeasuredByUser","ProductLine");
        }

        public void DeleteSpectroWorkItem(string recordguid)
        {
            // Deletes by record GUID alone through a new DataStore.Manager, so any record type can
            // be removed this way.
            DataStore.Manager mgr = new DataStore.Manager(Globals.StandardDataStoreConnection, "tblApplicationData");
            mgr.DeleteRecord(recordguid);
            mgr.Close();
        }

        /// <summary>
        /// Also deletes by GUID alone, whatever the record type.
        /// </summary>
        public void DeleteRecord(string recordguid)
        {
            DataStore.Manager mgr = new DataStore.Manager(Globals.StandardDataStoreConnection, "tblApplicationData");
            mgr.DeleteRecord(recordguid);
            mgr.Close();
        }

        public void SaveDocumentations(string accountguid, DocumentationList lst)
        {
            // When the account is empty, nothing is saved and no error is raised.
            if (accountguid != "")
            {
                foreach (Documentation d in lst)
                    d.OwnerGUID = accountguid;

                base.SaveSysObjects(lst);
            }
        }

        public void SaveSoftwareFeatures(SoftwareFeatureList lst)
        {
            base.SaveSysObjects(lst);
        }

        #region UM Overrides

        #region Roles

        public void SaveRoles(RoleList lst)
        {
            base.SaveSysObjects(lst);
        }

        public void SaveRoleAuthorizationGroups(RoleAuthorizationGroupList lst)
        {
            base.SaveSysObjects(lst);
        }

        public void SaveRoleAuthorizations(RoleAuthorizationList lst)
        {
            base.SaveSysObjects(lst);
        }
        #endregion

        #region Mixing Scale
        public void SaveMixingScaleTypes(MixingScaleTypeList lst)
        {
            base.SaveSysObjects(lst);
        }

        public void SaveMixingScales(MixingScaleList lst)
        {
            base.SaveSysObjects(lst);
        }
        #endregion

        #region Queue
        public void SaveQueues(QueueList lst)
        {
            // AccountGUID is the first search field, which FillQueues fills with the account.
            base.SaveSysObjects(lst, "AccountGUID");
        }

        /// <summary>
        /// LastMixedDate is listed twice so that it occupies fields 11 and 12. Searches can then
        /// put a &gt;= bound on one and a &lt;= bound on the other, as GetQueueItemCount does. Each
        /// item's combined description is rebuilt before the save.
        /// </summary>
        public void SaveQueueItems(QueueItemList lst)
        {
            foreach (QueueItem qi in lst)
            {
                // null out the old mix value
                qi.SetMixValue(null);
                qi.SetCombinedDescription();
            }
            base.SaveSysObjects(lst,
                "QueueGUID", "MixNumber", "MixProduct",
         "CreatedBy", "MixType", "MixStatus", "MixOwner", "BillingType", "BillingNumber", "MixLogicCode", "LastMixedDate",
         "LastMixedDate","Formula.Ratio.RatioID","Formula.Version","MixDescription","CombinedMixDescription");
        }
        #endregion

        #endregion

        #region Work Order

        #region WorkProvider

        public WorkProviderList FillWorkProvider(string workproviderguid, string accountguid, string contractnumber, string enddate, string phone, string name)
        {
            WorkProviderList wp = ObjectMap.ActiveMap.ListWorkProvider;
            // If every filter is empty, an empty list is returned instead of loading all
            // providers.
            if (workproviderguid == "" && accountguid == "" && contractnumber == "" && enddate == "" && phone == "" && name == "")
                return wp;

            base.FillListFromApplicationData(wp, typeof(WorkProvider).ToString(),
                accountguid, workproviderguid, new SearchCriteria[] { accountguid, contractnumber, enddate, phone, name });

            return wp;
        }
        #endregion
        #region Work Order
        public WorkOrderList FillWorkOrder(string workorderguid)
        {
            // The ticks bounds span the whole DateTime range, so creation date does not limit the
            // result.
            return FillWorkOrder(workorderguid, "", "", "", "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "", "", "", "", "");
        }

        public WorkOrderList FillWorkOrder(String workorderguid, string accountguid, string WorkProviderGUID, string Number, string Status,
            string VehicleMake, string VehicleModel, string VehicleYear, string LicensePlate, string DueDate, string Price, Int64 CreateDateFrom, Int64 CreateDateTo,
            string CloseDate, String RGBColor, String Customer, String VehicleIdentificationNumber, String VehicleColorCode)
            
        {
            // Clears the SQL cache before searching so recent saves are visible.
            SQLDatabase.Connection.ClearCache();
            // For example, bounds 100 and 250 give "100|250" on field 11, the CreateDate field in
            // SaveWorkOrder's order.
            SearchCriteria CreateDate = new SearchCriteria(
                           string.Format("{0}|{1}", CreateDateFrom, CreateDateTo), "between");
            // The vehicle model is matched as a substring. For example, "Civ" becomes "*Civ*".
            if (VehicleModel.Length > 0)
                VehicleModel = "*" + VehicleModel + "*";
            WorkOrderList wo = ObjectMap.ActiveMap.ListWorkOrder;
            // Work orders are owned by "WorkOrder", so the account is matched through field 1. The
            // flag passed to the base fill is true only when a specific work order GUID is
            // requested.
            FillListFromApplicationData(wo, typeof(WorkOrder).ToString(), "WorkOrder", workorderguid, workorderguid != "",
                new SearchCriteria[] { accountguid, WorkProviderGUID, Number, Status, VehicleMake, VehicleModel,
                VehicleYear, LicensePlate, DueDate, Price, CreateDate, CloseDate, RGBColor, Customer, VehicleIdentificationNumber, VehicleColorCode });
            return wo;
        }

        /// <summary>
        /// Loads the full matching list and counts it in memory.
        /// </summary>
        public int CountWorkOrders(String workorderguid, string accountguid, string WorkProviderGUID, string Number, string Status,
            string VehicleMake, string VehicleModel, string VehicleYear, string LicensePlate, string DueDate, string Price,
            Int64 CreateDateStart, Int64 CreateDateEnd, string CloseDate, String RGBColor, String Customer, String VehicleIdentificationNumber, String VehicleColorCode)
        {
            return FillWorkOrder(workorderguid, accountguid, WorkProviderGUID, Number, Status,
                VehicleMake, VehicleModel, VehicleYear, LicensePlate, DueDate, Price, CreateDateStart, CreateDateEnd,
                CloseDate, RGBColor, Customer, VehicleIdentificationNumber,VehicleColorCode).Count;
        }

        public int CountWorkOrderbyToFromDate(string accountguid, Int64 fromDateTicks, Int64 toDateTicks)
        {
            return FillWorkOrderbyToFromDate(accountguid, fromDateTicks, toDateTicks).Count;
        }

        /// <summary>
        /// When no provider name is given, wpl stays the list taken from the object map and
        /// WorkProviderGUID stays "". Most text filters below become prefix matches with "*".
        /// </summary>
        public Dictionary<string, int> geSearchWorkOrder(String whichLike, string workorderguid, string accountguid, string WorkProviderName, string Number, string Status,
     string VehicleMake, string VehicleModel, string VehicleYear, string LicensePlate, string DueDate, string Price, Int64 CreateDateFrom, Int64 CreateDateTo,
     string CloseDate, String RGBColor, String Customer, String VehicleIdentificationNumber, String VehicleColorCode)
        {

            SQLDatabase.Connection.ClearCache();
            // The date filter here is a lower bound only, and CreateDateTo is ignored.
            SearchCriteria CreateDate = new SearchCriteria(CreateDateFrom.ToString(), ">=");

            WorkProviderList wpl = ObjectMap.ActiveMap.ListWorkProvider;

            if (WorkProviderName.Length > 0)
                wpl = FillWorkProvider("", accountguid, "", "", "", WorkProviderName);

            string WorkProviderGUID = string.Empty;

            // Only the first provider that matches the name is used as the filter.
            if (wpl.Count > 0)
                WorkProviderGUID = wpl[0].GUID;

            WorkOrderList wo = ObjectMap.ActiveMap.ListWorkOrder;
            FillListFromApplicationData(wo, typeof(WorkOrder).ToString(), "WorkOrder", workorderguid, workorderguid != "",
                new SearchCriteria[] { accountguid, WorkProviderGUID, Number+"*", Status+"*", VehicleMake+"*", VehicleModel+"*",
                VehicleYear+"*", LicensePlate+"*", DueDate, Price, CreateDate, CloseDate, RGBColor, Customer+"*", VehicleIdentificationNumber+"*", VehicleColorCode+"*" });

            Dictionary<string, int> results = new Dictionary<string,int>();
            String whatValue = whichLike;          
            foreach (var g in wo)
            {
                string a = "";
                switch (whatValue.ToLower())
                {
                    case "workordernumber":
                        a = g.Number; break;
                    case "workorderstatus":
                        a = g.Status; break;
                    case "make":
                        a = g.VehicleMake; break;
                    case "model":
                        a = g.VehicleModel; break;
                    case "customer":
                        a = g.Customer; break;
                    case "vehicleyear":
                        a = g.VehicleYear; break;
                    case "licenseplate":
                        a = g.LicensePlate; break;
                    case "duedate":
                        a = g.DueDate; break;
                    case "createdate":
                        a = g.CreateDate; break;
                    case "closedate":
                        a = g.CloseDate; break;
                    case "workprovider":
                        // If several providers in wpl match the order's provider GUID, the last
                        // one sets the name. An order whose provider is not in wpl is counted
                        // under "".
                        foreach (WorkProvider q in wpl)
                        {
                            if (g.WorkProviderGUID == q.GUID)
                                a = q.Name;
                        }
                        break;
                }
                // Values are split on commas and trimmed, and each part is counted separately. For
                // example, "A, B" adds 1 to A and 1 to B.
                string[] x = a.Split(',');
                for (int b = 0; b < x.Length; b++)
                {
                    x[b] = x[b].Trim();
                }
                foreach (string b in x)
                {
                    if (!results.ContainsKey(b))
                    {
                        results.Add(b, 1);
                    }
                    else
                    {
                        int ii = results[b];
                        results[b] = ++ii;
                    }
                }
            }
            return results;
        }

        public WorkOrderList FillWorkOrderbyNumber(string accountguid, String Number)
        {
            return FillWorkOrder("", accountguid, "", Number, "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "","","","","");
        }

        /// <summary>
        /// Unlike FillWorkOrder, the SQL cache is not cleared first. Field 11, CreateDate, carries
        /// the from|to range.
        /// </summary>
        public WorkOrderList FillWorkOrderForReport(string accountguid, string WorkProviderGUID, string Status, Int64 fromDateTicks, Int64 toDateTicks)
        {
            WorkOrderList wo = ObjectMap.ActiveMap.ListWorkOrder;
            FillListFromApplicationData(wo, typeof(WorkOrder).ToString(), "WorkOrder", "", new SearchCriteria[] { accountguid, WorkProviderGUID, "", Status, "", "", "", "", "", "", new SearchCriteria(
                            string.Format("{0}|{1}",fromDateTicks.ToString(), toDateTicks.ToString()), "between"), "", "","","","" });

            return wo;
        }

        /// <summary> 
        /// Return all workorders loaded between specific dates.
        /// </summary>
        /// <param name="accountguid"></param>
        /// <param name="fromDateTicks"></param>
        /// <param name="toDateTicks"></param>
        /// <returns></returns>
        public WorkOrderList FillWorkOrderbyToFromDate(string accountguid, Int64 fromDateTicks, Int64 toDateTicks)
        {
            // Only the account (field 1) and the CreateDate range (field 11) are filtered. For
            // example, 10 and 20 give "10|20".
            WorkOrderList wo = ObjectMap.ActiveMap.ListWorkOrder;
            FillListFromApplicationData(wo, typeof(WorkOrder).ToString(), "WorkOrder", "", 
                new SearchCriteria[] { accountguid, "", "", "", "", "", "", "", "", "", new SearchCriteria(
                            string.Format("{0}|{1}", fromDateTicks.ToString(), toDateTicks.ToString()), "between"), "", "","","","" });

            return wo;
        }
        #endregion

        #region Save WorkProvider, WorkOrder

        public void SaveWorkProvider(string accountguid, WorkProviderList lst)
        {
            foreach (WorkProvider wp in lst)
            {
                // Providers are always stored under the owner "WorkProvider", and the account is
                // kept in a search field.
                wp.OwnerGUID = "WorkProvider";
                // The account goes into AccountGUID, the first search field in SaveWorkProvider.
                wp.AccountGUID = accountguid;
            }
            SaveWorkProvider(lst);
        }

        public void SaveWorkProvider(WorkProviderList lst)
        {
            base.SaveSysObjects(lst, "AccountGUID", "ContractNumber", "EndDate", "Phone","Name");
        }

        public void SaveWorkOrder(string accountguid, WorkOrderList lst)
        {
            // Every order gets the given account, and the overload called next sets the owner to
            // "WorkOrder".
            foreach (WorkOrder wo in lst)
                wo.AccountGUID = accountguid;

            SaveWorkOrder(lst);
        }

        public void SaveWorkOrder(WorkOrderList lst)
        {
            foreach (WorkOrder wo in lst)
            {
                // All work orders share the owner "WorkOrder", so telling accounts apart depends
                // on AccountGUID in field 1.
                wo.OwnerGUID = "WorkOrder";
            }
            base.SaveSysObjects(lst, "AccountGUID", "WorkProviderGUID", "Number", "Status", "VehicleMake", "VehicleModel",
                "VehicleYear", "LicensePlate", "DueDate", "Price", "CreateDate", "CloseDate","RGBColor","Customer","VehicleIdentificationNumber","VehicleColorCode");
        }
        #endregion
        #endregion

        #region AccountIncrementNumbers
        /// <summary>
        /// Creates and saves a counter record the first time an account is seen.
        /// FillAccountIncrementNumbers already does this, so the fallback below is not reached in
        /// the normal path.
        /// </summary>
        public AccountIncrementNumbers FillAccountIncrementNumber(string accountguid)
        {
            AccountIncrementNumbersList aninl = FillAccountIncrementNumbers(accountguid, "");
            if (aninl.Count > 0)
                return aninl[0];

            AccountIncrementNumbers anin =
                ObjectMap.ActiveMap.AccountIncrementNumbers;
            anin.AccountGUID = accountguid;
            SaveAccountIncrementNumber(anin);
            aninl.Add(anin);
            return aninl[0];
        }
        public AccountIncrementNumbersList FillAccountIncrementNumbers(string accountguid, string recordguid)
        {
            // Counters live under the fixed owner "IncrementNumber", with the account in field 1.
            // On an empty result a new counter is created, saved and added, so the list returned
            // after a successful save holds at least one entry.
            AccountIncrementNumbersList aninl = ObjectMap.ActiveMap.ListAccountIncrementNumbers;
            base.FillListFromApplicationData(aninl, typeof(AccountIncrementNumbers),
                "IncrementNumber", recordguid, new SearchCriteria[] { accountguid });

            if (aninl.Count == 0)
            {
                AccountIncrementNumbers anin =
                    ObjectMap.ActiveMap.AccountIncrementNumbers;
                anin.AccountGUID = accountguid;
                SaveAccountIncrementNumber(anin);
                aninl.Add(anin);
            }
            return aninl;
        }
        public void SaveAccountIncrementNumber(AccountIncrementNumbersList lst)
        {
            // The owner is set to "IncrementNumber" so that FillAccountIncrementNumbers finds the
            // record.
            foreach (AccountIncrementNumbers anin in lst)
                anin.OwnerGUID = "IncrementNumber";

            base.SaveSysObjects(lst, "AccountGUID");
        }
        #endregion

        #region FavoriteRatio

        public void SaveFavoriteRatios(string accountGuid, FavoriteRatioList lst)
        {
            // Each favorite is owned by the account, and four search fields come from the nested
            // Ratio object, followed by the favorite's Number.
            foreach (FavoriteRatio favorite in lst)
                favorite.OwnerGUID = accountGuid;
            base.SaveSysObjects(lst, "Ratio.RatioID",
                "Ratio.ProductCategory", "Ratio.ProductName",
                "Ratio.ProductNr", "Number");
        }
        #endregion

        #region Billing

        public BillingList FillBillings(string accountGuid, string mixGuid, string recordGuid, string workOrderNumber)
        {
            BillingList bl = ObjectMap.ActiveMap.ListBilling;
            // The criteria are work order number, then mix GUID, the order SaveBillings stores
            // them in.
            base.FillListFromApplicationData(bl, typeof(Billing), accountGuid, recordGuid,
                new SearchCriteria[] { workOrderNumber, mixGuid });
            return bl;
        }

        public BillingList FillBillings(string accountGuid, string mixGuid, string WorkOrderNumber)
        {
            // This overload takes the mix GUID second and the work order number third, and passes
            // an empty record GUID.
            return FillBillings(accountGuid, mixGuid, "", WorkOrderNumber);
        }

        public void SaveBillings(BillingList lst)
        {
            base.SaveSysObjects(lst, "WorkOrderNumber", "MixGUID");
        }
        #endregion

        #region OwnColors

        public int GetOwnColorCount(string accountGuid)
        {
            // Counts through the base with no field criteria, by account and type only.
            return GetRecordCount("tblApplicationData",
                typeof(OwnColor).ToString(),
                accountGuid, "") ;
        }

        public OwnColorList FillOwnColorsNoReferences(string accountGuid, string ownColorGuid)
        {
            OwnColorList ocl = ObjectMap.ActiveMap.ListOwnColor;
            base.FillListFromApplicationData(ocl, typeof(OwnColor), accountGuid,
                ownColorGuid, new SearchCriteria[] { });

            foreach (OwnColor oc in ocl)
            {
                // A stored code beginning with "-" means it had no base code. It is shown as
                // empty.
                if (oc.MixLogicCode.IndexOf("-") == 0)
                {
                    oc.MixLogicCode = "";
                    oc.Usage.MixLogicCode = "";
                }
            }

            return ocl;
        }

        public List<string> GetOwnColorsGuids(string AccountGUID, string MixNumber, string MixProduct, string CreatedBy, string Like_MixLogicCode,
            string OwnCustomerReference, string OwnSprayoutID, string OwnColorDescription, string OwnColorNumber, Int64 OwnCreatedDateExactTicks,
            Int64 OwnCreatedDateAfterTicks, string OwnColorType, string OwnColorFamily, string SprayOutAvailable)
        {
            // The trailing "*" is added only when a code is given, so an empty code stays a blank.
            if (Like_MixLogicCode.Length > 0)
                Like_MixLogicCode = Like_MixLogicCode + "*";

            SearchCriteria OwnCreatedDates;
            // With both ticks set, the search is the range [exact, after]. The field arrays differ
            // in length between the two branches, so the indexes of the later fields shift.
            if (OwnCreatedDateExactTicks > 0 && OwnCreatedDateAfterTicks > 0)
            {
                SearchCriteria MixNumberTicks = new SearchCriteria(OwnCreatedDateExactTicks.ToString(), ">=");
                SearchCriteria OwnMixNumberAfterTicks = new SearchCriteria(OwnCreatedDateAfterTicks.ToString(), "<=");
                return GetRecordGuids(AccountGUID, typeof(OwnColor).ToString(), new SearchCriteria[] { MixNumber, MixProduct,
            CreatedBy, "", "", "", "", "", Like_MixLogicCode, "", OwnCustomerReference, OwnSprayoutID, OwnColorDescription,
            OwnColorNumber, MixNumberTicks, OwnMixNumberAfterTicks, OwnColorType, "","",OwnColorFamily,SprayOutAvailable});
            }
            else
            {
                // With a single bound, the after ticks form a ">=" bound, which is replaced by "="
                // when exact ticks are given. For example, exact 0 and after 500 give ">= 500",
                // and exact 700 with after 0 gives "= 700". Field 15 is OwnCreatedDate in
                // SaveOwnColor's order.
                OwnCreatedDates = new SearchCriteria(OwnCreatedDateAfterTicks.ToString(), ">=");
            if (OwnCreatedDateExactTicks != 0)
                OwnCreatedDates = new SearchCriteria(OwnCreatedDateExactTicks.ToString(), "=");
            return GetRecordGuids(AccountGUID, typeof(OwnColor).ToString(), new SearchCriteria[] { MixNumber, MixProduct,
            CreatedBy, "", "", "", "", "", Like_MixLogicCode, "", OwnCustomerReference, OwnSprayoutID, OwnColorDescription,
            OwnColorNumber, OwnCreatedDates, OwnColorType, "", "", OwnColorFamily,SprayOutAvailable });
            }
        }

        public OwnColorList FillOwnColors(string AccountGUID, string OwnColorGUID, string MixLogicCode)
        {
            OwnColorList ocl = ObjectMap.ActiveMap.ListOwnColor;
            // MixLogicCode goes into field 9 for the store query, and the loop below narrows the
            // result again.
            base.FillListFromApplicationData(ocl, typeof(OwnColor), AccountGUID,
                OwnColorGUID, true, new SearchCriteria[] { "", "", "", "", "", "", "", "", MixLogicCode });

            OwnColorList oclReturn = ObjectMap.ActiveMap.ListOwnColor;
            foreach (OwnColor oc in ocl)
            {
                if (oc.MixLogicCode.IndexOf("-") == 0)
                {
                    oc.MixLogicCode = "";
                    oc.Usage.MixLogicCode = "";
                }
                if (MixLogicCode != "")
                {
                    // For example, searching "AB*" can return AB-3, ABC-1 and AB(2) from the
                    // store. Stripping the asterisk gives AB, so AB-3 and AB(2) are kept and ABC-1
                    // is dropped. Codes blanked just above never match a non-empty search.
                    string MixLogicCodeToMatch = MixLogicCode.Replace("*","");

                    // Matches only numbered variants: "<code>-" or "<code>(". The bare code
                    // without a suffix is excluded.
                    if (oc.MixLogicCode.IndexOf(MixLogicCodeToMatch + "-") == 0)
                        oclReturn.Add(oc);
                    else if (oc.MixLogicCode.IndexOf(MixLogicCodeToMatch + "(") == 0)
                        oclReturn.Add(oc);
                }
                else
                {
                    oclReturn.Add(oc);
                }
            }

            return oclReturn;
        }

        public OwnColorList FillOwnColors(String AccountGUID, String OwnColorGUID)
        {
            return FillOwnColors(AccountGUID, OwnColorGUID, "");
        }

        public OwnColorList FillOwnColors(String OwnColorGUID)
        {
            return FillOwnColors("", OwnColorGUID, "");
        }

        public OwnColorList FillOwnColorsLikeMixLogicCode(String AccountGUID, String MixLogicCode)
        {
            // Appending "*" makes the store query a prefix search, and FillOwnColors then keeps
            // only the "<code>-" and "<code>(" variants.
            return FillOwnColors(AccountGUID, "", MixLogicCode + "*");
        }

        public OwnColorList SearchOwnColors(string AccountGUID, string MixNumber, string MixProduct, string CreatedBy,
            string MixLogicCode, string OwnCustomerReference, string OwnSprayoutID, string OwnColorDescription, string OwnColorNumber,
            Int64 OwnCreatedDateTicks, string OwnColorType, string OwnColorFamily, string SprayOutAvailable)
        {
            OwnColorList ocl = ObjectMap.ActiveMap.ListOwnColor;

            // Reads raw records instead of using the base fill. Every text criterion gets a
            // trailing "*", OwnColorFamily and SprayOutAvailable are passed as given, and field 15
            // must be strictly greater than OwnCreatedDateTicks.
            foreach (var record in GetRecords("tblApplicationData", typeof(OwnColor).ToString(), AccountGUID, "", new SearchCriteria[] { 
            MixNumber + "*", MixProduct + "*", CreatedBy + "*", "", "", "", "", "", MixLogicCode + "*", "", OwnCustomerReference + "*",
            OwnSprayoutID + "*", OwnColorDescription + "*", OwnColorNumber + "*", new SearchCriteria(OwnCreatedDateTicks.ToString(), ">"),
            OwnColorType + "*", "", "", OwnColorFamily, SprayOutAvailable }))
            {
                OwnColor oc = ObjectMap.ActiveMap.OwnColor;

                // Each record's data is decoded into a new own colour from the object map, and
                // identity, dates, record type and owner are then taken from the record columns.
                oc.FromZippedUUEncode(record.Data);

                oc.GUID = record.RecordGUID;
                oc.DateChanged = record.DateChanged;
                oc.DateCreated = record.DateCreated;
                oc.DateDeleted = record.DateDeleted;
                oc.RecordType = record.RecordType;
                oc.OwnerGUID = record.OwnerGUID;

                ocl.Add(oc);
            }

            foreach (OwnColor oc in ocl)
            {
                if (oc.MixLogicCode.IndexOf("-") == 0)
                {
                    oc.MixLogicCode = "";
                    oc.Usage.MixLogicCode = "";
                }
            }

            return ocl;
        }

        public Dictionary <string,int> geSearchOwnColors(String whichLike, string AccountGUID, string MixNumber, string MixProduct, string CreatedBy,
            string MixLogicCode, string OwnCustomerReference, string OwnSprayoutID, string OwnColorDescription, string OwnColorNumber,
            Int64 OwnCreatedDateTicks, string OwnColorType, string OwnColorFamily, string SprayOutAvailable)
        {
            OwnColorList ocl = SearchOwnColors(AccountGUID, MixNumber, MixProduct, CreatedBy, MixLogicCode, OwnCustomerReference, OwnSprayoutID,
             OwnColorDescription, OwnColorNumber, OwnCreatedDateTicks, OwnColorType, OwnColorFamily, SprayOutAvailable);
            String whatValue = whichLike;
            String SprayOutAV = SprayOutAvailable;
            Dictionary<string, int> Results = new Dictionary<string, int>();
            foreach (var g in ocl)
            {
                // Spray-out availability is filtered again in memory, ignoring case. "available"
                // drops items without one, "unavailable" drops items with one, and any other
                // non-empty value drops nothing here.
                if (SprayOutAV.ToLower() != "")
                {
                    if (SprayOutAV.ToLower() == "available" && g.SprayoutAvailable == false)
                        continue;
                    else if (SprayOutAV.ToLower() == "unavailable" && g.SprayoutAvailable == true)
                        continue;                  
                }
                String a = "";
                switch (whatValue.ToLower())
                {                    
                    // Both productfamilymemberdescription and mixproduct group by MixProduct.
                    case "productfamilymemberdescription":
                        a = g.MixProduct; break;
                    case "owncolornumber":
                        a = g.OwnColorNumber; break;
                    case "sprayoutavailable":
                        a = (g.SprayoutAvailable == true ? "Available" : "Unavailable"); break;
                    case "sprayoutid":
                        a = g.SprayoutIdLocation; break;
                    case "colorgroup":
                        a = g.Usage.ColorGroup; break;
                    case "customerref":
                        a = g.OwnCustomerReference; break;
                    case "colordescription":
                        a = g.OwnColorDescription; break;
                    case "mixnumber":
                        a = g.MixNumber.ToString(); break;
                    case "mixproduct":
                        a = g.MixProduct; break;
                    case "creator":
                        a = g.CreatedBy; break;
                    case "mixlogiccode":
                        a = g.MixLogicCode; break;
                    case "owncolortype":
                        a = g.OwnColorType; break;
                }
                // A null field value throws here, because Dictionary keys cannot be null.
                if (!Results.ContainsKey(a))
                {
                    Results.Add(a,1);
                }
                else
                {
                    int i = Results[a];
                    Results[a] = ++i;
                }
            }
            return Results;
        }

        public void SaveOwnColor(OwnColorList lst)
        {
            foreach (OwnColor oc in lst)
            {
                // Only an own colour without a number is numbered. The counter is looked up by the
                // colour's owner GUID, so each owner numbers its colours separately. For example,
                // a counter at 6 gives colour number 7 and is saved as 7.
                if (oc.OwnColorNumber == "")
                {
                    // New own colours take the next per-account number, and the counter is saved
                    // right away. Two concurrent saves could read the same value.
                    AccountIncrementNumbers anin = FillAccountIncrementNumber(oc.OwnerGUID);
                    oc.OwnColorNumber = (++anin.OwnMixNumber).ToString();
                    if (oc.MixLogicCode != "")
                    {
                        // The number is appended to the code. For example, code "AB" with number 7
                        // becomes "AB-7", and an empty code becomes "7".
                        oc.MixLogicCode = oc.MixLogicCode + "-" + oc.OwnColorNumber;
                        oc.Usage.MixLogicCode = oc.Usage.MixLogicCode + "-" + oc.OwnColorNumber;
                    } else 
                    {
                        oc.MixLogicCode = oc.OwnColorNumber;
                        oc.Usage.MixLogicCode = oc.OwnColorNumber;
                    }
                    
                    // Removes the leading "*" left by a wildcard search value.
                    if (oc.MixLogicCode.IndexOf("*") == 0 && oc.MixLogicCode.Length > 1)
                    {
                        oc.MixLogicCode = oc.MixLogicCode.Substring(1);
                    }
                    SaveAccountIncrementNumber(anin);
                }
                // These two fallbacks keep the usage code filled. A colour that already had a
                // number but no code gets its number as usage code, and an empty usage code copies
                // the colour's code.
                if (oc.MixLogicCode == "")
                {
                    oc.Usage.MixLogicCode = oc.OwnColorNumber;
                }
                if (oc.Usage.MixLogicCode == "")
                {
                    oc.Usage.MixLogicCode = oc.MixLogicCode;
                }



                // Both message lists are cleared on every save, so the formula messages are
                // rebuilt from Notes alone.
                oc.Formula.Messages.Clear();
                oc.Usage.Messages.Clear();
                if (oc.Notes.Length > 0)
                {
                    // The notes are stored as formula messages, one per non-empty line, and CRLF
                    // is treated the same as LF.
                    string[] lines = oc.Notes.Replace("\r\n", "\n").Split('\n');
                    for (int s = 0; s < lines.Length; s++)
                    {
                        if (lines[s].Length > 0)
                        {
                            oc.Formula.Messages.Add(lines[s]);
                        }
                    }
                }
            }
            // This field order fixes the search positions used by GetOwnColorsGuids,
            // SearchOwnColors and the direct SQL that reads Search2, Search9 and Search19.
            base.SaveSysObjects(lst, "MixNumber", "MixProduct", "CreatedBy", "MixType", "MixStatus", "MixOwner", "BillingType", "BillingNumber",
                "MixLogicCode","LastMixedDate", "OwnCustomerReference", "SprayoutIdLocation", "OwnColorDescription", "OwnColorNumber", "OwnCreatedDate",
                "OwnColorType", "OwnMixNumber", "OwnFormulaGUID", "Usage.ColorGroup", "SprayoutAvailable");
        }


        #endregion

        #region PurchaseOrder

        public PurchaseOrderList FillPurchaseOrders(string accountguid, string recordguid, string PONumber)
        {
            PurchaseOrderList pol = ObjectMap.ActiveMap.ListPurchaseOrder;
            // PONumber is the single search field, matching SavePurchaseOrders.
            base.FillListFromApplicationData(pol, typeof(PurchaseOrder),
                accountguid, recordguid, new SearchCriteria[] { PONumber });
            return pol;
        }

        public void SavePurchaseOrders(PurchaseOrderList lst)
        {
            foreach (PurchaseOrder po in lst)
                po.OwnerGUID = po.AccountGUID;

            base.SaveSysObjects(lst, "PONumber");
        }
        #endregion

        #region Report

        public ReportList FillReports(String AccountGUID, string ReportGUID, Boolean LoadDocument)
        {
            ReportList pol = ObjectMap.ActiveMap.ListReport;
            // Reports are read as raw records of type "PDF" under the account. Name and CreateDate
            // come from Search1 and Search2, the slots SaveReports writes.
            foreach (DataStore.Record record in new DataStore.Manager(Globals.StandardDataStoreConnection, "tblApplicationData").GetRecords(AccountGUID, ReportGUID, "PDF", new SearchCriteria[] { }))
            {
                Report report = ObjectMap.ActiveMap.Report;

                pol.Add(report);

                report.DateCreated = record.DateCreated;
                report.DateChanged = record.DateChanged;
                report.DateDeleted = record.DateDeleted;
                report.RecordType = record.RecordType;
                report.Document = record.Data;
                report.OwnerGUID = record.OwnerGUID;
                report.GUID = record.RecordGUID;

                report.Name = record.Search1;
                report.CreateDate = record.Search2;
            }
            return pol;
        }
        public void SaveReports(ReportList lst)
        {
            DataStore.Manager mgr = new DataStore.Manager(Globals.StandardDataStoreConnection, "tblApplicationData");
            foreach (Report report in lst)
            {
                // Each report becomes a record of type "PDF" with its document as the raw data.
                // The deleted flag is copied, so a report marked Deleted is saved as deleted.
                DataStore.Record record = new DataStore.Record();
                record.OwnerGUID = report.OwnerGUID;
                record.RecordGUID = report.GUID;
                record.IsDeleted = report.Deleted;
                record.RecordType = "PDF";

                record.Search1 = report.Name;
                record.Search2 = report.CreateDate;

                record.Data = report.Document;

                // UpdateRecord may assign a GUID to a new record. It is copied back so later saves
                // update that record instead of inserting again.
                mgr.UpdateRecord(record);
                report.GUID = record.RecordGUID;
            }
        }
        #endregion

        #region StockItem
        [Obsolete]
        public List<string> OldStockItemRecordGuids(string AccountGUID)
        {
            // Returns the GUIDs of the account's '.stockitem' rows whose IsDeleted column is the
            // string 'false'.
            List<string> results = new List<string>();
            using (DirectDataStore dds = new DirectDataStore(AccountGUID))
            {
                string query = string.Format(@"Select recordguid from tblApplicationData where ownerguid = '{0}' and recordtype = '.stockitem' and IsDeleted = 'false'", EscapeSqlLiteral(AccountGUID));
                using (SqlDataReader sdr = dds.ExecuteQuery(query))
                {
                    while (sdr.Read())
                    {
                        results.Add(sdr[0].ToString());
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// An empty owner is passed, so the record GUID alone selects the item.
        /// </summary>
        public InventoryItemList FillInventoryItems(string recordguid)
        {
            InventoryItemList inventoryItems = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
            base.FillListFromApplicationData(inventoryItems, typeof(InventoryItem),
                "", recordguid, new SearchCriteria[] { });

            return inventoryItems;
        }

        public InventoryItemList FillInventoryItems(string acctguid, string marketingitemnumber,
            bool MustHaveOnOrderQuantity, bool MustHaveDesiredQuantity, bool MustHaveQuantityOnHand, bool MustHaveOpenQuantity, bool MustBeSelected, bool MustBeStockingUnit)
        {
            InventoryItemList inventoryItems = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
            // Each true flag becomes a filter on its field in SaveStockItems' order: quantities
            // must be non-zero ("<> 0"), and the selection and stocking flags must be "True". A
            // false flag leaves its field blank. For example, setting only MustBeSelected puts
            // "True" on field 6.
            base.FillListFromApplicationData(inventoryItems, typeof(InventoryItem),
                acctguid, "", new SearchCriteria[] { marketingitemnumber, 
                    (MustHaveOnOrderQuantity ? new SearchCriteria("0", "<>") : "")  ,
                    (MustHaveDesiredQuantity ? new SearchCriteria("0", "<>") : "") , 
                    (MustHaveQuantityOnHand ? new SearchCriteria("0", "<>") : "") ,
                    (MustHaveOpenQuantity ? new SearchCriteria("0", "<>") : "") ,
                    (MustBeSelected ? "True" : ""),
                    (MustBeStockingUnit ? "True" : "")});

            return inventoryItems;
        }

        public StockItemList FillStockItems(string acctGuid, string productfamilynumber,
            string productcategorydescription, string branddescription, string productid, string marketingitemnumber, string pricingregion)
        {
            // The catalog items come from ColorData.GetPaintData("1"). The account's inventory for
            // their marketing numbers is then fetched in one query and copied onto them.
            var list = ColorData.GetPaintData("1").GetStockItems(branddescription, productcategorydescription, productfamilynumber, productid, pricingregion, marketingitemnumber);

            // get all marketing item numbers
            List<string> marketingItemNumbers = new List<string>();
            foreach (var item in list)
            {
                if (!marketingItemNumbers.Contains(item.MarketingItemNumber))
                    marketingItemNumbers.Add(item.MarketingItemNumber);
            }

            InventoryItemList inventoryItems = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
            // The inventory is loaded in one IN query with numbers joined by "|". For example,
            // "A|B".
            base.FillListFromApplicationData(inventoryItems, typeof(InventoryItem),
            acctGuid, "", new SearchCriteria[] { new SearchCriteria(string.Join("|", marketingItemNumbers.ToArray()), "IN") });

            StockItemList stockItems = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            foreach (StockItem item in list)
            {
                // Catalog items with a blank marketing number are left out of the result.
                if (item.MarketingItemNumber != "")
                {
                    stockItems.Add(item);

                    // get all matching inventory items
                    InventoryItemList theseInventoryItems = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
                    foreach (InventoryItem inventoryItem in inventoryItems)
                    {
                        if (item.MarketingItemNumber == inventoryItem.MarketingItemNumber)
                        {
                            theseInventoryItems.Add(inventoryItem);
                        }
                    }

                    foreach (var x in theseInventoryItems)
                    {
                        // Later duplicates overwrite earlier ones, so the last matching inventory
                        // record wins.
                        if (string.Compare(item.MarketingItemNumber, x.MarketingItemNumber, true) == 0)
                        {
                            item.OwnCost = x.OwnCost;
                            item.OwnPrice = x.OwnPrice;
                            // QuantityOnHand is a number on the inventory item and a string on the
                            // stock item, converted here with ToString.
                            item.QuantityOnHand = x.QuantityOnHand.ToString();
                            item.IsStockingUnit = x.IsStockingUnit;
                            item.IsSelected = x.IsSelected;
                            item.OpenQuantity = x.OpenQuantity;
                            item.DesiredQuantity = x.DesiredQuantity;
                            item.OnOrderQuantity = x.OnOrderQuantity;
                        }
                    }
                }
            }
            return stockItems;
        }


        public StockItemList FillStockItems(string acctGuid, List<string> ProductNumbers)
        {
            // The inventory merge works as in the other FillStockItems, but the catalog is
            // selected by product numbers.
            var list = ColorData.GetPaintData("1").GetStockItems("", "", ProductNumbers);

            // get all marketing item numbers
            List<string> marketingItemNumbers = new List<string>();
            foreach (var item in list)
            {
                if (!marketingItemNumbers.Contains(item.MarketingItemNumber))
                    marketingItemNumbers.Add(item.MarketingItemNumber);
            }

            // get all matching inventory items
            InventoryItemList inventoryItems = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
            base.FillListFromApplicationData(inventoryItems, typeof(InventoryItem),
            acctGuid, "", new SearchCriteria[] { new SearchCriteria(string.Join("|", marketingItemNumbers.ToArray()), "IN") });

            StockItemList stockItems = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            foreach (StockItem item in list)
            {
                if (item.MarketingItemNumber != "")
                {
                    stockItems.Add(item);

                    InventoryItemList theseInventoryItems = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
                    foreach (InventoryItem inventoryItem in inventoryItems)
                    {
                        if (item.MarketingItemNumber == inventoryItem.MarketingItemNumber)
                        {
                            theseInventoryItems.Add(inventoryItem);
                        }
                    }

                    foreach (var x in theseInventoryItems)
                    {
                        if (string.Compare(item.MarketingItemNumber, x.MarketingItemNumber, true) == 0)
                        {
                            item.OwnCost = x.OwnCost;
                            item.OwnPrice = x.OwnPrice;
                            item.QuantityOnHand = x.QuantityOnHand.ToString();
                            item.IsStockingUnit = x.IsStockingUnit;
                            item.IsSelected = x.IsSelected;
                            item.OpenQuantity = x.OpenQuantity;
                            item.DesiredQuantity = x.DesiredQuantity;
                            item.OnOrderQuantity = x.OnOrderQuantity;
                        }
                    }
                }
            }
            return stockItems;
        }

        public StockItemList FillStockItems(string acctGuid, Formula f)
        {
            List<string> ProductNumbers = new List<string>();
            // Collects colorant product IDs, the ratio's product ingredient number when it is set,
            // and every RTS ingredient's product ID. Duplicates are not removed here.
            foreach (FormulaColorant colorant in f.Colorants)
            {
                ProductNumbers.Add(colorant.ProductId);
            }
            if (f.Ratio.ProductIngredient.IngredientNr != "")
            {
                ProductNumbers.Add(f.Ratio.ProductIngredient.IngredientNr);
            }
            foreach (RTSIngredient ingredient in f.Ratio.Ingredients)
            {
                ProductNumbers.Add(ingredient.ProductId);
            }

            // A formula with no product numbers returns an empty stock list without touching the
            // catalog.
            if (ProductNumbers.Count == 0)
                return PaintObject.ObjectMap.ActiveMap.ListStockItem;

            return FillStockItems(acctGuid, ProductNumbers);
        }

        [Obsolete]
        public StockItemList OldFillStockItems(string acctGuid, List<string> ProductIds)
        {
            // Product IDs are joined with "|" and passed as the productid filter, for example
            // "P1|P2".
            return (ProductIds.Count > 0 ? FillAllStockItems(acctGuid, "", "", "", string.Join("|", ProductIds.ToArray()), "") : PaintObject.ObjectMap.ActiveMap.ListStockItem);
        }

        public StockItemList FillAllStockItems(string acctGuid, string productfamilynumber)
        {
            return FillStockItems(acctGuid, productfamilynumber, "", "", "", "", "");
        }

        public StockItemList FillAllStockItems(string acctGuid, string productfamilynumber,
            string productcategorydescription, string branddescription, string productid, string marketingitemnumber)
        {
            return FillStockItems(acctGuid, productfamilynumber, productcategorydescription, branddescription, productid, marketingitemnumber, "");
        }

        public StockItemList OldFillAllStockItemsByGuid(string acctGuid, string recordguid)
        {
            // Reads stored StockItem records directly, not catalog items merged with inventory.
            StockItemList stockItems = PaintObject.ObjectMap.ActiveMap.ListStockItem;

            base.FillListFromApplicationData(stockItems, typeof(StockItem),
                acctGuid, recordguid, new SearchCriteria[] { });

            return stockItems;
        }

        public void SaveStockItems(string acctGuid, StockItemList lst)
        {
            // Collects the inventory records to be saved across all stock items.
            InventoryItemList inventoryItems = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;

            // get all marketing item numbers
            List<string> marketingItemNumbers = new List<string>();
            foreach (var item in lst)
            {
                if (!marketingItemNumbers.Contains(item.MarketingItemNumber))
                    marketingItemNumbers.Add(item.MarketingItemNumber);
            }

            InventoryItemList inventoryItemsFound = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
            base.FillListFromApplicationData(inventoryItemsFound, typeof(InventoryItem),
            acctGuid, "", new SearchCriteria[] { new SearchCriteria(string.Join("|", marketingItemNumbers.ToArray()), "IN") });

            StockItemList stockItems = PaintObject.ObjectMap.ActiveMap.ListStockItem;

            List<string> processed = new List<string>();
            foreach (StockItem item in lst)
            {
                // Only the first stock item per marketing number is saved.
                if (!processed.Contains(item.MarketingItemNumber))
                {
                    stockItems.Add(item);
                    processed.Add(item.MarketingItemNumber);
                }
            }

            // For example, two stock items numbered M1 reduce to one. If the store holds two
            // inventory records for M1, both receive that stock item's values, the second is
            // marked deleted, and both are saved.
            foreach (StockItem item in stockItems)
            {
                if (item.MarketingItemNumber != "")
                {
                    InventoryItemList theseInventoryItems = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
                    foreach (InventoryItem inventoryItem in inventoryItemsFound)
                    {
                        if (item.MarketingItemNumber == inventoryItem.MarketingItemNumber)
                        {
                            theseInventoryItems.Add(inventoryItem);
                        }
                    }

                    // A new inventory record is created when none exists for the item.
                    if (theseInventoryItems.Count == 0)
                    {
                        InventoryItem newNamedInventoryItem = PaintObject.ObjectMap.ActiveMap.InventoryItem;
                        newNamedInventoryItem.OwnerGUID = acctGuid;
                        newNamedInventoryItem.MarketingItemNumber = item.MarketingItemNumber;
                        theseInventoryItems.Add(newNamedInventoryItem);
                    }

                    foreach (var y in theseInventoryItems)
                    {
                        if (string.Compare(item.MarketingItemNumber, y.MarketingItemNumber, true) == 0)
                        {
                            y.OwnCost = item.OwnCost;
                            y.OwnPrice = item.OwnPrice;
                            double quantityOnHandUpdate = 0;
                            // A quantity that does not parse becomes 0, because TryParse writes 0
                            // on failure.
                            double.TryParse(item.QuantityOnHand, out quantityOnHandUpdate);
                            y.QuantityOnHand = quantityOnHandUpdate;
                            y.IsSelected = item.IsSelected;
                            y.IsStockingUnit = item.IsStockingUnit;
                            y.OpenQuantity = item.OpenQuantity;
                            y.DesiredQuantity = item.DesiredQuantity;
                            y.OnOrderQuantity = item.OnOrderQuantity;
                        }
                    }

                    // this marketing item had multiple records, remove them
                    if (theseInventoryItems.Count > 1)
                    {
                        for (int i = 1; i < theseInventoryItems.Count; i++)
                        {
                            theseInventoryItems[i].Deleted = true;
                        }
                    }                                        
                    inventoryItems.AddRange(theseInventoryItems);
                }
            }

            // Only items with a non-blank marketing number reach this list. The field names fix
            // the order FillInventoryItems filters on.
            base.SaveSysObjects(inventoryItems,
                "MarketingItemNumber", "OnOrderQuantity", "DesiredQuantity", "QuantityOnHand",
                "OpenQuantity", "IsSelected", "IsStockingUnit");
        }

        public void SaveInventoryItems(string acctGuid, InventoryItemList lstInventoryItems)
        {
            foreach (InventoryItem item in lstInventoryItems)
            {
                // Only a blank owner is replaced, so items that already have an owner keep it.
                if (item.OwnerGUID == "")
                    item.OwnerGUID = acctGuid;
            }
            base.SaveSysObjects(lstInventoryItems,
                "MarketingItemNumber", "OnOrderQuantity", "DesiredQuantity", "QuantityOnHand",
                "OpenQuantity", "IsSelected", "IsStockingUnit");
        }

        public StockItemList PatchFillStockItems(string acctGuid, string productfamilynumber,
            string productcategorydescription, string branddescription, string productid, string marketingitemnumber, string pricingregion)
        {
            // Stored StockItem records are filtered by the five criteria and then by region. An
            // item with no region applies to every region.
            StockItemList named = PaintObject.ObjectMap.ActiveMap.ListStockItem;

            base.FillListFromApplicationData(named, typeof(StockItem), acctGuid, "", new SearchCriteria[] {
            productfamilynumber, productcategorydescription, branddescription, productid, marketingitemnumber });

            StockItemList patched = PaintObject.ObjectMap.ActiveMap.ListStockItem;

            if (pricingregion != "")
            {
                foreach (StockItem si in named)
                {
                    if (si.PriceRegion == "" || si.PriceRegion == pricingregion)
                        patched.Add(si);
                }
            }
            else
                patched.AddRange(named);

            ColorData colorData = ColorData.GetPaintData("1");
            List<StockItem> list = new List<StockItem>();
            // Catalog items for the same filters, without category and brand, are merged in next.
            list = colorData.GetStockItems("", "", productfamilynumber, productid, pricingregion, marketingitemnumber);
            List<string> marketingitems = new List<string>();

            foreach (StockItem item in list)
            {
                // Regional catalog items replace the matching stored item field by field. Items
                // without a region are added only when no regional match was recorded.
                if (item.PriceRegion != "")
                {
                    bool foundit = false;
                    foreach (StockItem coreitem in patched)
                    {
                        if (coreitem.MarketingItemNumber == item.MarketingItemNumber
                            && coreitem.ProductCategoryNumber == item.ProductCategoryNumber
                            && coreitem.ProductFamilyNumber == item.ProductFamilyNumber
                            && coreitem.PriceRegion == item.PriceRegion)
                        {
                            marketingitems.Add(coreitem.MarketingItemNumber);

                            coreitem.ProductId = item.ProductId;
                            coreitem.ListCost = item.ListCost;
                            coreitem.ListPrice = item.ListPrice;
                            coreitem.Description = item.Description;
                            coreitem.MSDSNumber = item.MSDSNumber;
                            coreitem.Name = item.Name;
                            coreitem.NetWeight = item.NetWeight;
                            coreitem.ProductCategoryDescription = item.ProductCategoryDescription;
                            coreitem.ProductFamilyDescription = item.ProductFamilyDescription;
                            coreitem.Size = item.Size;
                            coreitem.UnitOfMeasure = item.UnitOfMeasure;
                            coreitem.VOCDry = item.VOCDry;
                            coreitem.VOCTotalMinusExempt = item.VOCTotalMinusExempt;
                            coreitem.VOCDryMinusExempt = item.VOCDryMinusExempt;
                            coreitem.VOCTotal = item.VOCTotal;
                            foundit = true;
                            break;
                        }

                    }
                    if (!foundit)
                        patched.Add(item);
                }
            }

            // For example, stored M1 for region R is overwritten by catalog M1 for R, so a
            // regionless catalog M1 is skipped. A regionless catalog M2 with no regional match is
            // added.
            foreach (StockItem item in list)
            {
                if (item.PriceRegion == "" && !marketingitems.Contains(item.MarketingItemNumber))
                {
                    patched.Add(item);
                }
            }

            return patched;
        }

        #region Spray Booth

        public SprayBoothList FillSprayBooths(string accountguid, string recordguid, string name,
            string permitnumber, string isDefault)
        {
            SprayBoothList sbl = ObjectMap.ActiveMap.ListSprayBooth;
            // The criteria are name, permit number and the default flag as text, the order
            // SaveSprayBooths stores them in.
            base.FillListFromApplicationData(sbl, typeof(SprayBooth),
                accountguid, recordguid, new SearchCriteria[] { name, permitnumber, isDefault });
            return sbl;
        }

        public SprayBoothList FillSprayBooths(string accountguid, string recordguid, 
            string name, string permitnumber, bool isDefault)
        {
            // bool.ToString gives "True" or "False".
            return FillSprayBooths(accountguid, recordguid, name, permitnumber, isDefault.ToString());
        }
        public SprayBoothList FillSprayBooths(string accountguid, string recordguid, string name,
            string permitnumber)
        {
            return FillSprayBooths(accountguid, recordguid, name, permitnumber, "");
        }

        public void SaveSprayBooths(SprayBoothList lst)
        {
            // Each booth is owned by its own AccountGUID, which the fill's account argument then
            // finds.
            foreach (SprayBooth sb in lst)
                sb.OwnerGUID = sb.AccountGUID;
            base.SaveSysObjects(lst, "Name", "PermitNumber", "IsDefault");
        }

        #endregion

        #region Vendor

        public VendorList FillVendors(string accountguid, string recordguid, string name)
        {
            VendorList vl = ObjectMap.ActiveMap.ListVendor;
            base.FillListFromApplicationData(vl, typeof(Vendor),
                accountguid, recordguid, new SearchCriteria[] { name });

            // get the searchcriteria to work
            if (vl.Count == 0)
            {
                // When the first pass finds nothing, all of the account's vendors are loaded, and
                // a vendor is kept when either name contains the other, ignoring case. For
                // example, searching "North Supply" keeps a vendor named "north", and searching
                // "north" keeps "North Supply". An empty name keeps every vendor.
                base.FillListFromApplicationData(vl, typeof(Vendor),
                    accountguid, recordguid, new SearchCriteria[] { });

                VendorList tmpVl = ObjectMap.ActiveMap.ListVendor;

                foreach (Vendor v in vl)
                {
                    if (v.VendorName.ToLower().IndexOf(name.ToLower()) >= 0 ||
                        name.ToLower().IndexOf(v.VendorName.ToLower()) >= 0)
                        tmpVl.Add(v);
                }

                vl = tmpVl;
            }
                return vl;
        }

        public void SaveVendors(VendorList lst)
        {
            // Vendors are owned by their own AccountGUID.
            foreach (Vendor v in lst)
                v.OwnerGUID = v.AccountGUID;
            base.SaveSysObjects(lst, "VendorName");
        }

        
        #endregion

        #region Spectroworkitems

        public List<string> GetSpectroWorkItemGuids(string accountguid)
        {
            // Filters by owner and record type only, with no field criteria.
            return GetRecordGuids(accountguid, ".spectroworkitem", new SearchCriteria[] { });
        }

        #endregion

        #region WorkOrder

        public List<string> GetWorkOrderGuids(string accountguid)
        {
            // Work orders are owned by "WorkOrder", so the account goes in the first search field.
            return GetRecordGuids("WorkOrder", ".workorder", new SearchCriteria[] { accountguid });
        }

        #endregion

        #region Billing

        public List<string> GetBillingGuids(string accountguid)
        {
            return GetRecordGuids(accountguid, ".billing", new SearchCriteria[] { });
        }

        #endregion

        #endregion

        #endregion

        #region IUserData Members

        /// <summary>
        /// Private, so instances come only from GetManager and Instantiate.
        /// </summary>
        private Manager(string globalowner)
            : base(globalowner)
        {
        }

        public static IUserData Instantiate()
        {
            // Returns a new instance typed as IUserData on each call.
            return new Manager("Global");
        }

        /// <summary>
        /// These explicit implementations forward straight to the base class. They are reachable
        /// only through an IUserData or IUniversalManager reference, not through a Manager
        /// variable.
        /// </summary>
        List<string> IUserData.GetRecordGuids(string ownerguid, string recordtype, SearchCriteria[] criteria)
        {
            return base.GetRecordGuids(ownerguid, recordtype, criteria);
        }

        void IUserData.AddAllReferences(SysObject so)
        {
            base.AddAllReferences(so);
        }

        void IUserData.AddSharedReferences(IPropertyObjectList pol)
        {
            base.AddSharedReferences(pol);
        }

        void IUserData.AddSharedReferences(SysObject so)
        {
            base.AddSharedReferences(so);
        }

        void IUserData.AddOwnerReferences(IPropertyObjectList pol)
        {
            base.AddOwnerReferences(pol);
        }


        void IUserData.AddOwnerReferences(SysObject so)
        {
            base.AddOwnerReferences(so);
        }


        void IUserData.SaveDomains(DomainList dl)
        {
            base.SaveDomains(dl);
        }

        void IUserData.SaveAccounts(UniversalObject.AccountList al)
        {
            base.SaveAccounts(al);
        }

        void IUserData.SaveWorkStationControllers(WorkstationControllerList wcl)
        {
            base.SaveWorkStationControllers(wcl);
        }
        void IUserData.SaveWorkStations(UniversalObject.WorkstationList wl)
        {
            base.SaveWorkStations(wl);
        }
        void IUserData.SaveLanguages(LanguageList lst)
        {
            base.SaveLanguages(lst);
        }

        void IUserData.SaveLocales(LocaleList lst)
        {
            base.SaveLocales(lst);
        }

        void IUserData.SaveMeasures(MeasureList lst)
        {
            base.SaveMeasures(lst);
        }

        void IUniversalManager.SaveUserParameters(UserParametersList lst)
        {
            base.SaveUserParameters(lst);
        }

        void IUniversalManager.SaveUserPreferences(UserPreferenceList lst)
        {
            base.SaveUserPreferences(lst);
        }
        #endregion

        public List<string> dds_UnregisteredQueueItemGUIDS(string accountguid,bool loadAll=true)
        {
            // The query object does all its loading in its constructor, so the GUID list is
            // complete when it is read.
            dds_UnregisteredMixQuery q = new dds_UnregisteredMixQuery(accountguid,loadAll);
            return q.QueueItemGuids;
        }
        public DateTime dds_LastMixDateForColorRTSRatio(String accountguid, String RatioID)
        {
            using (DirectDataStore dds = new DirectDataStore(accountguid))
            {
                // The returned ticks are wrapped in a DateTime, which throws if they fall outside
                // DateTime's range.
                return new DateTime(dds.LastMixDateForColorRTSRatio(RatioID));
            }
        }

        public DateTime dds_LastMixDateForProductRTSRatio(String accountguid, String RatioID)
        {
            using (DirectDataStore dds = new DirectDataStore(accountguid))
            {
                return new DateTime(dds.LastMixDateForProductRTSRatio(RatioID));
            }
        }

        public int dds_RatioNumberMixes(String accountguid, String RatioID)
        {
            using (DirectDataStore dds = new DirectDataStore(accountguid))
            {
                return dds.RatioNumberMixes(RatioID);
            }
        }

        /// <summary>
        /// Collects Win32_OperatingSystem properties through WMI into string fields when
        /// constructed. Any failure is swallowed and leaves the affected fields unset. If WMI
        /// returns several instances, the last one's values win.
        /// </summary>
        private class SysInfo
        {
            public string BootDevice;
            public string BuildNumber;
            public string BuildType;
            public string Caption;
            public string CodeSet;
            public string CountryCode;
            public string CreationClassName;
            public string CSCreationClassName;
            public string CSDVersion;
            public string CSName;
            public string CurrentTimeZone;
            public string DataExecutionPrevention_Available;
            public string DataExecutionPrevention_32BitApplications;
            public string DataExecutionPrevention_Drivers;
            public string DataExecutionPrevention_SupportPolicy;
            public string Debug;
            public string Description;
            public string Distributed;
            public string EncryptionLevel;
            public string ForegroundApplicationBoost;
            public string FreePhysicalMemory;
            public string FreeSpaceInPagingFiles;
            public string FreeVirtualMemory;
            public string InstallDate;
            public string LargeSystemCache;
            public string LastBootUpTime;
            public string LocalDateTime;
            public string Locale;
            public string Manufacturer;
            public string MaxNumberOfProcesses;
            public string MaxProcessMemorySize;
            public string Name;
            public string NumberOfLicensedUsers;
            public string NumberOfProcesses;
            public string NumberOfUsers;
            public string OperatingSystemSKU;
            public string Organization;
            public string OSArchitecture;
            public string OSLanguage;
            public string OSProductSuite;
            public string OSType;
            public string OtherTypeDescription;
            public string PAEEnabled;
            public string PlusProductID;
            public string PlusVersionNumber;
            public string Primary;
            public string ProductType;
            public string RegisteredUser;
            public string SerialNumber;
            public string ServicePackMajorVersion;
            public string ServicePackMinorVersion;
            public string SizeStoredInPagingFiles;
            public string Status;
            public string SuiteMask;
            public string SystemDevice;
            public string SystemDirectory;
            public string SystemDrive;
            public string TotalSwapSpaceSize;
            public string TotalVirtualMemorySize;
            public string TotalVisibleMemorySize;
            public string Version;
            public string WindowsDirectory;

            public SysInfo()
            {
                try
                {
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_OperatingSystem"))
                    {
                        foreach (ManagementObject os in searcher.Get())
                        {
                            ReadProperty(os, "BootDevice", ref BootDevice);
                            ReadProperty(os, "BuildNumber", ref BuildNumber);
                            ReadProperty(os, "BuildType", ref BuildType);
                            ReadProperty(os, "Caption", ref Caption);
                            ReadProperty(os, "CodeSet", ref CodeSet);
                            ReadProperty(os, "CountryCode", ref CountryCode);
                            ReadProperty(os, "CreationClassName", ref CreationClassName);
                            ReadProperty(os, "CSCreationClassName", ref CSCreationClassName);
                            ReadProperty(os, "CSDVersion", ref CSDVersion);
                            ReadProperty(os, "CSName", ref CSName);
                            // Property names are looked up exactly as written. Any read that fails
                            // leaves the field null.
                            ReadProperty(os, "CurrentTimeZone", ref CurrentTimeZone);
                            ReadProperty(os, "DataExecutionPrevention_Available", ref DataExecutionPrevention_Available);
                            ReadProperty(os, "DataExecutionPrevention_32BitApplications", ref DataExecutionPrevention_32BitApplications);
                            ReadProperty(os, "DataExecutionPrevention_Drivers", ref DataExecutionPrevention_Drivers);
                            ReadProperty(os, "DataExecutionPrevention_SupportPolicy", ref DataExecutionPrevention_SupportPolicy);
                            ReadProperty(os, "Debug", ref Debug);
                            ReadProperty(os, "Description", ref Description);
                            ReadProperty(os, "Distributed", ref Distributed);
                            ReadProperty(os, "EncryptionLevel", ref EncryptionLevel);
                            ReadProperty(os, "ForegroundApplicationBoost", ref ForegroundApplicationBoost);
                            ReadProperty(os, "FreePhysicalMemory", ref FreePhysicalMemory);
                            ReadProperty(os, "FreeSpaceInPagingFiles", ref FreeSpaceInPagingFiles);
                            ReadProperty(os, "FreeVirtualMemory", ref FreeVirtualMemory);
                            ReadProperty(os, "InstallDate", ref InstallDate);
                            ReadProperty(os, "LargeSystemCache", ref LargeSystemCache);
                            ReadProperty(os, "LastBootUpTime", ref LastBootUpTime);
                            ReadProperty(os, "LocalDateTime", ref LocalDateTime);
                            ReadProperty(os, "Locale", ref Locale);
                            ReadProperty(os, "Manufacturer", ref Manufacturer);
                            ReadProperty(os, "MaxNumberOfProcesses", ref MaxNumberOfProcesses);
                            ReadProperty(os, "MaxProcessMemorySize", ref MaxProcessMemorySize);
                            ReadProperty(os, "Name", ref Name);
                            ReadProperty(os, "NumberOfLicensedUsers", ref NumberOfLicensedUsers);
                            ReadProperty(os, "NumberOfProcesses", ref NumberOfProcesses);
                            ReadProperty(os, "NumberOfUsers", ref NumberOfUsers);
                            ReadProperty(os, "OperatingSystemSKU", ref OperatingSystemSKU);
                            ReadProperty(os, "Organization", ref Organization);
                            ReadProperty(os, "OSArchitecture", ref OSArchitecture);
                            ReadProperty(os, "OSLanguage", ref OSLanguage);
                            ReadProperty(os, "OSProductSuite", ref OSProductSuite);
                            ReadProperty(os, "OSType", ref OSType);
                            ReadProperty(os, "OtherTypeDescription", ref OtherTypeDescription);
                            ReadProperty(os, "PAEEnabled", ref PAEEnabled);
                            ReadProperty(os, "PlusProductID", ref PlusProductID);
                            ReadProperty(os, "PlusVersionNumber", ref PlusVersionNumber);
                            ReadProperty(os, "Primary", ref Primary);
                            ReadProperty(os, "ProductType", ref ProductType);
                            ReadProperty(os, "RegisteredUser", ref RegisteredUser);
                            ReadProperty(os, "SerialNumber", ref SerialNumber);
                            ReadProperty(os, "ServicePackMajorVersion", ref ServicePackMajorVersion);
                            ReadProperty(os, "ServicePackMinorVersion", ref ServicePackMinorVersion);
                            ReadProperty(os, "SizeStoredInPagingFiles", ref SizeStoredInPagingFiles);
                            ReadProperty(os, "Status", ref Status);
                            ReadProperty(os, "SuiteMask", ref SuiteMask);
                            ReadProperty(os, "SystemDevice", ref SystemDevice);
                            ReadProperty(os, "SystemDirectory", ref SystemDirectory);
                            ReadProperty(os, "SystemDrive", ref SystemDrive);
                            ReadProperty(os, "TotalSwapSpaceSize", ref TotalSwapSpaceSize);
                            ReadProperty(os, "TotalVirtualMemorySize", ref TotalVirtualMemorySize);
                            ReadProperty(os, "TotalVisibleMemorySize", ref TotalVisibleMemorySize);
                            ReadProperty(os, "Version", ref Version);
                            ReadProperty(os, "WindowsDirectory", ref WindowsDirectory);
                        }
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// A missing property name and a null value both throw inside the try and are
            /// swallowed, so the target keeps whatever it held before.
            /// </summary>
            private static void ReadProperty(ManagementObject os, string property, ref string target)
            {
                try
                {
                    target = os[property].ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Collects the GUIDs of completed, unregistered queue items whose type contains rts.
        /// FastRecordLoad loads only the three named fields of each '.queueitem' record and hands
        /// them to ProcessRecord, with QueueItemGuids as the list it appends to.
        /// </summary>
        private class dds_UnregisteredMixQuery
        {
            private void ProcessRecord(String recordguid, Dictionary<String, String> vals, Object lst)
            {
                // A record missing any of the three fields is skipped instead of failing on a
                // missing key.
                if (!vals.ContainsKey("MixRegistered")) return;
                if (!vals.ContainsKey("MixType")) return;
                if (!vals.ContainsKey("MixStatus")) return;
                // Keeps completed, unregistered mixes whose type contains "rts", ignoring case.
                if (vals["MixRegistered"].ToLower() == "false" &&
                    vals["MixType"].ToLower().IndexOf("rts") >= 0 &&
                    vals["MixStatus"].ToLower() == "complete")
                {
                    ((List<string>)lst).Add(recordguid);
                }
            }
            public List<string> QueueItemGuids = new List<string>();
            public dds_UnregisteredMixQuery(string accountguid,bool loadAll=true)
            {
                using (DirectDataStore dds = new DirectDataStore(accountguid))
                {              
                    dds.FastRecordLoad(accountguid, ".queueitem",
                        new DirectDataStore.delProcessRecord(this.ProcessRecord), QueueItemGuids,
                        "MixRegistered", "MixStatus", "MixType");
                }
            }
        }

        public SpectroWorkItemList dds_SpectroWorkItems(string accountguid, string ld_paneldescription, string ld_make, Int64 activitysince, string ld_measurementstatus, string ld_measuredbyuser, string ld_productline, out bool TooManyRecords)
        {

            dds_SpectroWorkItemsCls dds_spectroWorkItems_cls = 
                new dds_SpectroWorkItemsCls(accountguid, this, ld_paneldescription, ld_make, activitysince, ld_measurementstatus, ld_measuredbyuser, ld_productline);
            // The out flag mirrors the helper's TooManyRecords.
            if (dds_spectroWorkItems_cls.TooManyRecords)
            {
                TooManyRecords = true;
            }
            else
            {
                TooManyRecords = false;
            }
            return dds_spectroWorkItems_cls.lst;
        }
        private class dds_SpectroWorkItemsCls
        {
            /// <summary>
            /// The fields are public so dds_SpectroWorkItems can read the outcome after
            /// construction. NumberOfRecords is set only when the limit is exceeded.
            /// </summary>
            public SpectroWorkItemList lst = ObjectMap.ActiveMap.ListSpectroWorkItem;
            public Int32 NumberOfRecords = 0;
            public bool TooManyRecords = false;
            public dds_SpectroWorkItemsCls(
                string accountguid, Manager mgr, string ld_paneldescription,
                string ld_make, Int64 activitysince, string ld_measurementstatus,
                string ld_measuredbyuser, string ld_productline)
            {
                List<string> guids = mgr.GetRecordGuids(accountguid, ".spectroworkitem", new SearchCriteria[] { "", ld_paneldescription, ld_make, new SearchCriteria(activitysince.ToString(), ">="), "", ld_measurementstatus, "",ld_measuredbyuser,ld_productline });
                // Above 200 GUIDs, nothing is loaded, only the count is recorded, and the caller
                // is told there are too many.
                if (guids.Count >200)
                {
                    NumberOfRecords = guids.Count;
                    TooManyRecords = true;
                }
                else
                {
                    using (DirectDataStore dds = new DirectDataStore(accountguid))
                    {
                        // Only the listed fields are loaded per record, and each record is passed
                        // to ProcessSpectroWorkItemRecord with lst as its target.
                        dds.FastRecordLoad(guids, new DirectDataStore.delProcessRecord(ProcessSpectroWorkItemRecord), lst, "QueueItemGUID", "LastMeasurement.CoarsenessEffectType", "PanelName", "CarMake", "MeasuredByUser", "ProductLine", "LastActionTicks", "Status", "Coarseness", "LastMeasurement.RGBColor", "OriginalMeasurement.RGBColor");
                    }
                }
            }
            private void ProcessSpectroWorkItemRecord(string recordguid, Dictionary<String, String> kvs, object lst)
            {
                // lst is a SpectroWorkItemList. The "as" cast to List<SpectroWorkItem> only works
                // if that type derives from it, otherwise Add throws a null reference.
                List<SpectroWorkItem> list = lst as List<SpectroWorkItem>;
                SpectroWorkItem dds_i = ObjectMap.ActiveMap.SpectroWorkItem;
                dds_i.PanelName = kvs["PanelName"];
                dds_i.CarMake = kvs["CarMake"];
                dds_i.MeasuredByUser = kvs["MeasuredByUser"];
                dds_i.ProductLine = kvs["ProductLine"];
                // LastActionTicks must parse as a long, or Convert throws.
                dds_i.LastActionTicks = Convert.ToInt64(kvs["LastActionTicks"]);
                dds_i.Status = kvs["Status"];
                dds_i.Coarseness = kvs["Coarseness"];
                dds_i.LastMeasurement.RGBColor = kvs["LastMeasurement.RGBColor"];
                dds_i.OriginalMeasurement.RGBColor = kvs["OriginalMeasurement.RGBColor"];

                int dds_p = -1;
                // The coarseness comes from the last measurement and falls back to the Coarseness
                // field. It is left unchanged if neither value parses.
                if (int.TryParse(kvs["LastMeasurement.CoarsenessEffectType"], out dds_p))
                    dds_i.LastMeasurement.CoarsenessEffectType = dds_p;
                else if (int.TryParse(dds_i.Coarseness, out dds_p))
                        dds_i.LastMeasurement.CoarsenessEffectType = dds_p;

                dds_i.GUID = recordguid;
                dds_i.QueueItemGUID = kvs["QueueItemGUID"];
                list.Add(dds_i);
            }
        }
        public Hashtable dds_SpectroWorkItemQueueItems(string accountguid, List<string> queueitemguids)
        {
            // Maps each queue item GUID, lowercased, to its MixProductNumber.
            dds_SpectroQueueItems q = new dds_SpectroQueueItems(accountguid, queueitemguids);
            return q.htQueueItems;
        }
        private class dds_SpectroQueueItems
        {
            public Hashtable htQueueItems = new Hashtable();
            public dds_SpectroQueueItems(string accountguid, List<string> QueueItemGuids)
            {
                using (DirectDataStore dds = new DirectDataStore(accountguid))
                {
                    dds.FastRecordLoad(QueueItemGuids, new DirectDataStore.delProcessRecord(ProcessQueueItemRecord), htQueueItems, "MixProductNumber");
                }
            }

            private void ProcessQueueItemRecord(String recordguid, Dictionary<String, String> kvs, Object ht)
            {
                Hashtable name_value_ht = ht as Hashtable;
                String mixprodnumber = kvs["MixProductNumber"];
                
                // Keys are lowercased GUIDs. A duplicate GUID makes Add throw.
                name_value_ht.Add(recordguid.ToLower(), mixprodnumber);
            }
        }

        /// <summary>
        /// Finds the placeholder own colour with the same GUID by a linear scan, comparing with
        /// exact case, and ignores a record without a placeholder. MixNumber is set only when it
        /// parses, and SprayoutAvailable is true only for "true" in any case.
        /// </summary>
        private void dds_ProcessOwnColor(String recordguid, Dictionary<String, String> kv, Object o)
        {
            OwnColor column = null;
            foreach (OwnColor oc in ((OwnColorList)o))
            {
                if (recordguid == oc.GUID)
                {
                    column = oc;
                    break;
                }
            }
            if (column != null)
            {
                column.OwnColorDescription = kv["OwnColorDescription"];
                column.MixProduct = kv["MixProduct"];
                column.OwnCustomerReference = kv["OwnCustomerReference"];
                column.SprayoutIdLocation = kv["SprayoutIdLocation"];
                column.OwnColorNumber = kv["OwnColorNumber"];
                column.CreatedBy = kv["CreatedBy"];
                column.OwnCreatedDate = kv["OwnCreatedDate"];
                column.OwnColorType = kv["OwnColorType"];
                column.MixLogicCode = kv["MixLogicCode"];
                column.BrandName = kv["BrandName"];
                column.MixProductNumber = kv["MixProductNumber"];
                int temp = 0;
                if (int.TryParse(kv["MixNumber"], out temp))
                    column.MixNumber = temp;
                column.SprayoutAvailable = kv["SprayoutAvailable"].ToLower() == "true";
            }
        }
        public OwnColorList dds_OwncolorInfo(string accountguid, List<string> ownColorRecordGuids)
        {
            // Placeholders carrying only GUID and owner are created first, so each later step can
            // fill them by GUID. A GUID whose record is never loaded stays a bare placeholder.
            OwnColorList ocl = ObjectMap.ActiveMap.ListOwnColor;
            foreach (string recordguid in ownColorRecordGuids)
            {
                OwnColor oc = ObjectMap.ActiveMap.OwnColor;
                oc.GUID = recordguid;
                oc.OwnerGUID = accountguid;
                ocl.Add(oc);
            }
            using (DirectDataStore dds = new DirectDataStore(accountguid))
            {
                dds.FastRecordLoad(ownColorRecordGuids, new DirectDataStore.delProcessRecord(this.dds_ProcessOwnColor), ocl,
                    "OwnColorDescription", "MixProduct", "OwnCustomerReference", "SprayoutIdLocation", "OwnColorNumber",
                    "CreatedBy", "OwnCreatedDate", "OwnColorType", "MixLogicCode", "MixNumber", "SprayoutAvailable", "BrandName", "MixProductNumber");
                List<string> sql_guids = new List<string>();
                foreach (string recordguid in ownColorRecordGuids)
                {
                    // Each GUID is escaped and quoted for the IN list. For example, g1 and g2 give
                    // 'g1','g2'.
                    sql_guids.Add(string.Format("\'{0}\'", EscapeSqlLiteral(recordguid)));
                }
                // An empty GUID list skips both queries, because "IN ()" is invalid SQL.
                if (sql_guids.Count > 0)
                {
                    using (SqlDataReader sdr = dds.ExecuteQuery(
                        "Select recordguid, search19 from tblApplicationData where recordguid in (" + string.Join(",", sql_guids.ToArray()) + ")"))
                    {
                        while (sdr.Read())
                        {
                            foreach (OwnColor oc in ocl)
                            {
                                // The colour group is matched by GUID, ignoring case. The RGB
                                // match below is case-sensitive.
                                if (string.Compare(oc.GUID, (string)sdr[0], true) == 0)
                                {
                                    oc.Usage.ColorGroup = (string)sdr[1];
                                    break;
                                }
                            }
                        }
                    }
                    // Usage results are found through their ownerguid, which is the own colour's
                    // GUID, and dbo.Decode is applied in SQL before the RGB value is read from the
                    // result.
                    using (SqlDataReader sdr = dds.ExecuteQuery(
                        "Select ownerguid, dbo.Decode(theRecord) from tblApplicationData where recordtype = N'.usageresult' AND ownerguid in (" + string.Join(",", sql_guids.ToArray()) + ")"))
                    {
                        while (sdr.Read())
                        {
                            string xml = sdr[1].ToString();
                            string guid = sdr[0].ToString();
                            foreach (OwnColor oc in ocl)
                            {
                                // Every usage result for a colour is applied in turn, so the last
                                // one read sets the RGB value.
                                if (oc.GUID == guid)
                                {
                                    oc.Usage.RGBColor = BaseObject.PropertyObject.DeCode(DirectDataStore.GetValueFromXML("RGBColor", xml));
                                }
                            }
                        }
                    }
                }
            }

            return ocl;
        }

        public List<QueueItemHeader> dds_QueueItemHeader(string accountguid, string QueueItemGUID, string QueueGUID, string MixNumber, 
            string MixProduct, string CreatedBy, string MixType, string MixStatus, string MixOwner, string BillingType, string BillingNumber,
            string MixLogicCode, Int64 LastMixedTicks, Int64 ToMixedTicks, string RatioID)
        {
            using (DirectDataStore dds = new DirectDataStore(accountguid))
            {

                return dds.QueueItemHeader(QueueItemGUID, QueueGUID, MixNumber, MixProduct, 
                    CreatedBy, MixType, MixStatus, MixOwner, BillingType, BillingNumber, MixLogicCode,
                    LastMixedTicks, ToMixedTicks, RatioID);
            }
        }

        public List<QueueItemHeader> dds_QueueItemHeaderForPastMixes(string accountguid, string[] mixLogicCodes)
        {
            using (DirectDataStore dds = new DirectDataStore(accountguid))
            {
                return dds.QueueItemHeaderForPastMixes(mixLogicCodes); 
            }
        }
        
        
        public void dds_DeleteStockItems(string accountguid)
        {
            using (DirectDataStore dds = new DirectDataStore(accountguid))
            {
                // Deletes the account's '.stockitem' rows outright instead of flagging them.
                dds.ExecuteNonQuery("delete from tblApplicationData where recordtype = '.stockitem' and ownerguid = '" + EscapeSqlLiteral(accountguid) + "'");
            }
        }


        public List<string> dds_QueueItemGuids(string accountguid)
        {
            List<string> results = new List<string>();
            using (DirectDataStore dds = new DirectDataStore(accountguid))
            {
                // Only rows whose IsDeleted column is the string 'False' are returned.
                using (SqlDataReader sdr = dds.ExecuteQuery(
                    "select RecordGUID from tblApplicationData where IsDeleted = 'False' and recordtype = '.queueitem' and ownerguid = '" + EscapeSqlLiteral(accountguid) + "'"))
                {
                    while (sdr.Read())
                    {
                        results.Add(sdr[0].ToString());
                    }
                }
            }
            return results;
        }

        public void dds_DeleteFavoriteRatios(string accountguid)
        {
            using (DirectDataStore dds = new DirectDataStore(accountguid))
            {
                // Deletes the account's '.favoriteratio' rows outright instead of flagging them.
                dds.ExecuteNonQuery("delete from tblApplicationData where recordtype = '.favoriteratio' and ownerguid = '" + EscapeSqlLiteral(accountguid) + "'");
            }
        }

        public int CountSearchOwnColors(string AccountGUID, string MixNumber, string MixProduct, string CreatedBy,
            string MixLogicCode, string OwnCustomerReference, string OwnSprayoutID, string OwnColorDescription, string OwnColorNumber,
            Int64 OwnCreatedDateTicks, string OwnColorType, string OwnColorFamily, string SprayOutAvailable)
        {
            // In the second branch OwnCreatedDateTicks is 0 and is passed as the after bound,
            // which gives ">= 0".
            List<string> list = null;
            // A non-zero ticks value is passed as the exact date, so the creation date must be
            // equal to it.
            if (OwnCreatedDateTicks != 0)
            {
                list = GetOwnColorsGuids(AccountGUID, MixNumber, MixProduct, CreatedBy, MixLogicCode, OwnCustomerReference, OwnSprayoutID,
                 OwnColorDescription, OwnColorNumber, OwnCreatedDateTicks, 0, OwnColorType, OwnColorFamily, SprayOutAvailable);
            }
            else
            {
                list = GetOwnColorsGuids(AccountGUID, MixNumber, MixProduct, CreatedBy, MixLogicCode, OwnCustomerReference, OwnSprayoutID,
                    OwnColorDescription, OwnColorNumber, 0, OwnCreatedDateTicks, OwnColorType, OwnColorFamily, SprayOutAvailable);
            
            }
            if (list == null)
                return 0;
            return list.Count;
        }

    }
}
