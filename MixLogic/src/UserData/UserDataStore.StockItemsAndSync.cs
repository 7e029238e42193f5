/*
 * Builds stock item lists for an account by taking catalogue stock items and copying the account's
 * inventory figures onto them, answers SQL-backed questions about an account's own colours and
 * completed mixes, and loads mix label definitions from XML files next to the executable. Many
 * members are thin account-scoped wrappers: they pass their string inputs through xGetString and
 * forward them to x-prefixed loaders with the "USER" context. Lists are obtained from
 * ObjectMap.ActiveMap, and queries run through Manager. The sync helpers keep the last-sync ticks
 * in a synchronization-information record, creating that record on first read.
 * CreatePropertyObjectXML turns property objects into XML elements by reflection, recursing into
 * child objects and lists.
 */
namespace UserData {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Windows.Forms;
    using System.Web;

    using ao = caldafen;

    using MixLogic;
    using MixLabels = MixLogic.MixLabels;
    using BaseObject;
    using PaintObject;
    using ApplicationManagement;
    using UniversalObject;

using MixLogicSettings;
using MixLogicData;
using caldafen;

    public partial class UserDataStore : IUserData, UniversalManagement.IUniversalManager, IUserData_Database
    {
        /// <summary>
        /// Returns the stock items matching the filters, each overlaid with the account's inventory
        /// values for the same marketing item number. Inventory is loaded once per distinct
        /// non-empty marketing item number, not once per stock item. The overlay then runs in two
        /// passes: an exact, case-sensitive match collects candidates into curList, and a
        /// case-insensitive compare copies their fields. Example: stock items A and B both with
        /// number "100" and C with "" give one inventory load for "100". A and B are returned with
        /// inventory values and C is left out.
        /// </summary>
        public StockItemList FillStockItems(string acctGuid,
            string productfamilynumber, string productcategorydescription,
            string branddescription, string productid, string marketingitemnumber,
            string pricingregion)
        {
            string xacctGuid = xGetString(acctGuid);


            // The filter arguments are passed to GetStockItems in a different order from this
            // method's own parameters, with brand first and marketing item number last.
            List<StockItem> ssiList = ColorData.GetPaintData("1").GetStockItems(branddescription,
                productcategorydescription, productfamilynumber,
                productid, pricingregion, marketingitemnumber);

            // List.Contains is case-sensitive, so "ab1" and "AB1" count as two numbers and each
            // triggers its own inventory load.
            List<String> miList = new List<string>();
            foreach (StockItem ssi in ssiList)
            {
                if (!miList.Contains(ssi.MarketingItemNumber))
                {
                    miList.Add(ssi.MarketingItemNumber);
                }
            }

            // ailList collects every inventory item loaded below for all marketing numbers, and
            // the per-stock-item matching later searches it.
            PaintObject.InventoryItemList ailList = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;

            foreach (string mi in miList)
            {
                // Empty marketing numbers are skipped here, so no inventory load is made for them.
                if (mi.Length > 0)
                {
                    foreach (PaintObject.InventoryItem ail in this.xLoadInventoryItemList(xacctGuid, "USER", mi))
                    {
                        ailList.Add(ail);
                    }
                }
            }

            // The list that is returned; only stock items with a non-empty marketing item number
            // are added to it.
            StockItemList list = PaintObject.ObjectMap.ActiveMap.ListStockItem;

            foreach (StockItem ssi in ssiList)
            {
                if (ssi.MarketingItemNumber != "")
                {
                    list.Add(ssi);
                    // curList is fetched for each stock item and holds only the inventory items
                    // whose marketing number equals this stock item's number exactly.
                    PaintObject.InventoryItemList curList = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
                    foreach (PaintObject.InventoryItem ail in ailList)
                    {
                        if (ssi.MarketingItemNumber == ail.MarketingItemNumber)
                        {
                            curList.Add(ail);
                        }
                    }
                    // Each matching inventory item overwrites the fields copied before it, so when
                    // several match, the last one in curList decides the values. QuantityOnHand is
                    // stored on the stock item as its string form.
                    foreach (PaintObject.InventoryItem ail in curList)
                    {
                        if (String.Compare(ssi.MarketingItemNumber, ail.MarketingItemNumber, true) == 0)
                        {
                            ssi.OwnCost = ail.OwnCost;
                            ssi.OwnPrice = ail.OwnPrice;
                            ssi.QuantityOnHand = ail.QuantityOnHand.ToString();
                            ssi.IsStockingUnit = ail.IsStockingUnit;
                            ssi.IsSelected = ail.IsSelected;
                            ssi.OpenQuantity = ail.OpenQuantity;
                            ssi.DesiredQuantity = ail.DesiredQuantity;
                            ssi.OnOrderQuantity = ail.OnOrderQuantity;
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Forwards with empty strings for category, brand, product id, marketing item number and
        /// pricing region; how GetStockItems treats an empty filter decides which items come back.
        /// </summary>
        public StockItemList FillAllStockItems(string acctGuid,
            string productfamilynumber)
        {
            return FillStockItems(acctGuid,
                productfamilynumber, "", "", "", "", "");
        }

        /// <summary>
        /// Same as the full call but with an empty pricing region.
        /// </summary>
        public StockItemList FillAllStockItems(string acctGuid,
            string productfamilynumber, string productcategorydescription,
            string branddescription, string productid, string marketingitemnumber)
        {
            return FillStockItems(acctGuid,
                productfamilynumber, productcategorydescription,
                branddescription, productid, marketingitemnumber, "");
        }

        /// <summary>
        /// Forwards every argument unchanged to FillStockItems.
        /// </summary>
        public StockItemList PatchFillStockItems(string acctGuid,
            string productfamilynumber, string productcategorydescription,
            string branddescription, string productid, string marketingitemnumber,
            string pricingregion)
        {
            return FillStockItems(acctGuid,
                productfamilynumber, productcategorydescription,
                branddescription, productid, marketingitemnumber,
                pricingregion);
        }

        public List<string> OldStockItemRecordGuids(string AccountGUID)
        {
            return new List<string>();
        }

        /// <summary>
        /// Maps each colour code the account owns (non-deleted OwnColor rows) to a comma-joined
        /// string of product numbers. Each number comes from ProductFamilyMemberNameToNumber using
        /// the row's MixProduct name. Example: rows (X, P1→"10"), (X, unknown), (X, P2→"20") give X
        /// → "10,20". A code whose products all have no number maps to "".
        /// </summary>
        public Hashtable GetOwnColorFenbelixCodes(string AccountGUID)
        {
            // The account GUID is inserted into the SQL text: null becomes "" and each apostrophe
            // is doubled so the value stays inside the N'...' literal. DISTINCT runs over code,
            // product, GUID and Deleted, but the last two are fixed by the WHERE clause, so each
            // code/product pair appears once.
            List<object[]> ocList = Manager.PerformQuery((
                String.Format(
                "SELECT DISTINCT dbo.OwnColor.OriginalColorMixlogicCode, dbo.OwnColor.MixProduct, dbo.Account.GUID, dbo.OwnColor.Deleted\r\n" +
                "FROM         dbo.Account INNER JOIN\r\n" +
                "                      dbo.OwnColor ON dbo.Account.GUID = dbo.OwnColor.OwnerGUID\r\n" +
                "WHERE     (dbo.OwnColor.Deleted = 0) AND (dbo.Account.GUID = N'{0}')", (AccountGUID ?? "").Replace("'", "''"))), null);
            // Hashtable keys are compared case-sensitively, so codes differing only by case get
            // separate entries.
            Hashtable ocResult = new Hashtable();
            foreach (object[] arr in ocList)
            {
                string fenbelixCode = arr[0] as string;
                string mixProduct = arr[1] as string;
                string mixProductNumber = string.Empty;
                // A product name with no entry in the mapping leaves mixProductNumber empty, which
                // is stored for a new code but never appended to an existing one.
                if (ColorData.Context.ProductFamilyMemberNameToNumber.ContainsKey(mixProduct))
                {
                    mixProductNumber = ColorData.Context.ProductFamilyMemberNameToNumber[mixProduct] as string;
                }

                if (!ocResult.ContainsKey(fenbelixCode))
                {
                    ocResult.Add(fenbelixCode, mixProductNumber);
                }
                else if (mixProductNumber != string.Empty)
                {
                    // A comma is inserted only when the stored value is non-empty, so an earlier
                    // unmapped product leaves no leading comma: "" then "20" gives "20".
                    string curPNum = ocResult[fenbelixCode] as string;
                    if (curPNum != string.Empty)
                        curPNum += ",";
                    ocResult[fenbelixCode] = curPNum + mixProductNumber;
                }
            }
            return ocResult;
        }

        /// <summary>
        /// Returns code → number of completed mixes in the account's History queue, counted per
        /// MixLogicCode by the SQL GROUP BY. With StandardFenbelixCodeOnly, variants are folded
        /// into their base code and their counts summed. Example: "ABC-1" with 3 mixes and
        /// "ABC-2(x)" with 4 give "ABC" → 7. Without the flag each grouped code keeps its own
        /// count.
        /// </summary>
        public Hashtable GetMixedFenbelixCount(string AccountGUID, bool StandardFenbelixCodeOnly)
        {
            Hashtable Result = new Hashtable();
            foreach (object[] arr in Manager.PerformQuery(
String.Format(
                "SELECT     dbo.QueueItem.MixLogicCode, COUNT(*) AS MixCount\r\n" +
                "FROM         dbo.Account INNER JOIN\r\n" +
                "                      dbo.QueueItem ON dbo.Account.GUID = dbo.QueueItem.OwnerGUID\r\n" +
                "WHERE     (dbo.QueueItem.MixStatus = N'Complete') AND (dbo.QueueItem.QueueGUID = N'History') AND (dbo.QueueItem.Deleted = 0) AND \r\n" +
                "                      (dbo.Account.GUID = N'{0}')\r\n" +
                "GROUP BY dbo.QueueItem.MixLogicCode", (AccountGUID ?? "").Replace("'", "''")), null))
            {
                // MixCount comes back from COUNT(*) and is converted through its string form to an
                // int.
                int Count = Convert.ToInt32(arr[1].ToString());

                string fenbelix = arr[0].ToString();

                if (StandardFenbelixCodeOnly == true)
                {
                    // Cuts at the first '-' and then at the first '(': "AB(1)-3" becomes "AB(1)"
                    // and then "AB".
                    fenbelix = fenbelix.Split('-')[0].Split('(')[0];
                }

                // Only reached for a second key when stripping maps two grouped codes to the same
                // base code; the running total is stored back under that key.
                if (Result.ContainsKey(fenbelix))
                {
                    Count += Convert.ToInt32(Result[fenbelix]);
                    Result[fenbelix] = Count;
                }
                else
                {
                    Result.Add(fenbelix, Count);
                }
            }
            return Result;
        }

        /// <summary>
        /// Loads every *.xml file in the MixLabels folder beside the executable as a Label, in the
        /// order GetFiles returns them. A file that cannot be read or deserialized is logged and
        /// skipped, so one bad file does not stop the rest. A missing or unreadable folder is
        /// logged and gives whatever was collected so far, which may be an empty list.
        /// </summary>
        public List<MixLabels.Label> GetLabels()
        {
            List<MixLabels.Label> Result = new List<MixLabels.Label>();
            try
            {
                // Paths are built with a backslash separator, matching ExeDir's Windows-style
                // directory name.
                DirectoryInfo DI = new DirectoryInfo(ExeDir + "\\MixLabels");
                foreach (FileInfo FI in DI.GetFiles("*.xml"))
                {
                    try
                    {
                        using (StreamReader SWR = new StreamReader(FI.FullName))
                        {
                            XmlSerializer XSY = new XmlSerializer(typeof(MixLabels.Label));

                            // XmlSerializer reports malformed or mismatched XML as
                            // InvalidOperationException, which the inner catch handles.
                            MixLabels.Label Item = XSY.Deserialize(SWR) as MixLabels.Label;
                            // Id is the file name including its extension, for example
                            // "Default.xml".
                            Item.Id = FI.Name;
                            Result.Add(Item);
                        }
                    }
                    catch (IOException ex)
                    {
                        Logger.LogNet.Exception(ex);
                    }
                    catch (InvalidOperationException ex)
                    {
                        Logger.LogNet.Exception(ex);
                    }
                }
            }
            catch (IOException ex)
            {
                // DirectoryNotFoundException derives from IOException, so a missing MixLabels
                // folder ends up here.
                Logger.LogNet.Exception(ex);
            }
            return Result;
        }

        /// <summary>
        /// Directory containing the executing assembly, recomputed on each read. The CodeBase URI
        /// is turned into a local file path before its directory is taken.
        /// </summary>
        public static string ExeDir
        {
            get
            {
                Uri AppPath = new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
                FileInfo FIEXE = new FileInfo(AppPath.LocalPath);
                return FIEXE.DirectoryName;
            }
        }

        public void DeleteAllInventory(string accountguid)
        {
        }

        /// <summary>
        /// Returns the GUIDs of completed, unregistered queue items whose MixType contains "rts" in
        /// any letter case. Other mix types are left out.
        /// </summary>
        public List<string> dds_UnregisteredQueueItemGUIDS(string accountguid, bool loadAll = true)
        {
            string xaccountguid = xGetString(accountguid);

            ao.QueueItemList qilist = this.xLoadSearchQueueItemList(xaccountguid, "USER"
                                                            , MixStatus: "Complete"
                                                            , MixRegistered: false
                                                            , loadAll: loadAll);
            List<string> registeredGUIDList = new List<string>();
            foreach (ao.QueueItem qi in qilist)
            {
                // IndexOf with CurrentCultureIgnoreCase matches "RTS", "Rts" or "Color RTS"
                // equally.
                if (qi.MixType.IndexOf("rts", StringComparison.CurrentCultureIgnoreCase) >= 0) registeredGUIDList.Add(qi.GUID);
            }
            return registeredGUIDList;
        }

        /// <summary>
        /// Returns the last mix date for a colour RTS ratio. When xGetRatioLastMixDate's string
        /// does not parse as a date in the current culture, dt stays default, which is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime dds_LastMixDateForColorRTSRatio(string accountguid, string RatioID)
        {
            string xaccountguid = xGetString(accountguid);
            string xratioid = xGetString(RatioID);

            DateTime dt;
            DateTime.TryParse(xGetRatioLastMixDate(xaccountguid, xratioid, "Color RTS"), out dt);

            return dt;
        }

        /// <summary>
        /// Same as the colour variant but asks for the "Product RTS" ratio type; unparsable or
        /// missing dates give DateTime.MinValue.
        /// </summary>
        public DateTime dds_LastMixDateForProductRTSRatio(string accountguid, string RatioID)
        {
            string xaccountguid = xGetString(accountguid);
            string xratioid = xGetString(RatioID);

            DateTime dt;
            DateTime.TryParse(xGetRatioLastMixDate(xaccountguid, xratioid, "Product RTS"), out dt);

            return dt;
        }

        /// <summary>
        /// Normalizes both ids and forwards to xGetRatioMixCount.
        /// </summary>
        public int dds_RatioNumberMixes(string accountguid, string RatioID)
        {
            string xaccountguid = xGetString(accountguid);
            string xratioid = xGetString(RatioID);

            return xGetRatioMixCount(xaccountguid, xratioid);
        }

        /// <summary>
        /// Searches spectro work items with the given filters. It runs a count first with exactly
        /// the same filters, and TooManyRecords reports whether that count exceeded 200. The full
        /// search result is returned either way.
        /// </summary>
        public SpectroWorkItemList dds_SpectroWorkItems(string accountguid, string ld_paneldescription
                                                                        , string ld_make, long activitysince
                                                                        , string ld_measurementstatus
                                                                        , string ld_measuredbyuser
                                                                        , string ld_productline
                                                                        , out bool TooManyRecords)
        {
            // The out parameter is set first so every path leaves it assigned.
            TooManyRecords = false;
            string xaccountguid = xGetString(accountguid);
            string xld_paneldescription = xGetString(ld_paneldescription);
            string xld_make = xGetString(ld_make);
            long xactivitysince = activitysince;
            string xld_measurementstatus = xGetString(ld_measurementstatus);
            string xld_measuredbyuser = xGetString(ld_measuredbyuser);
            string xld_productline = xGetString(ld_productline);

            // The threshold is strict: exactly 200 matches leaves TooManyRecords false, 201 sets
            // it.
            if (xGetSpectroWorkItemCount(xaccountguid, "USER"
                                                                    , PanelName: xld_paneldescription
                                                                    , CarMake: xld_make
                                                                    , LastActionTicks: xactivitysince
                                                                    , Status: xld_measurementstatus
                                                                    , ProductLine: xld_productline
                                                                    , MeasuredByUser: xld_measuredbyuser) > 200)
            {
                TooManyRecords = true;
            }

            // Runs the same filter set as the count above, so any change to one filter list must
            // be made in both calls.
            return xLoadSearchSpectroWorkItemList(xaccountguid, "USER"
                                                                    , PanelName: xld_paneldescription
                                                                    , CarMake: xld_make
                                                                    , LastActionTicks: xactivitysince
                                                                    , Status: xld_measurementstatus
                                                                    , ProductLine: xld_productline
                                                                    , MeasuredByUser: xld_measuredbyuser);
        }

        /// <summary>
        /// Maps lower-cased queue item GUID → mix product number for the given queue items. Empty
        /// ids and items with no product number are skipped. Ids differing only in case are looked
        /// up separately, but only the first non-null result is kept.
        /// </summary>
        public Hashtable dds_SpectroWorkItemQueueItems(string accountguid, List<string> queueitemguids)
        {
            Hashtable skus = new Hashtable();
            foreach (string qid in queueitemguids)
            {
                if (qid.Length > 0)
                {
                    string mixproductnumber = xGetQueueItemMixProductNumber(QueueItemGUID: qid);
                    // The lookup uses the id as given, while the duplicate check and the stored
                    // key use its lower-case form.
                    if (mixproductnumber != null && !skus.Contains(qid.ToLower()))
                    {
                        skus.Add(qid.ToLower(), mixproductnumber);
                    }
                }
            }
            return skus;
        }

        /// <summary>
        /// Concatenates the own-colour records found for each non-empty GUID into one list, in
        /// input order. A null result for a GUID adds nothing.
        /// </summary>
        public OwnColorList dds_OwncolorInfo(string accountguid, List<string> ownColorRecordGuids)
        {
            OwnColorList ownclrlist = ao.ObjectMap.ActiveMap.ListOwnColor;
            foreach (string qid in ownColorRecordGuids)
            {
                if (qid.Length > 0)
                {
                    OwnColorList ownclrlist1 = this.xLoadSearchOwnColorList(accountguid, "USER"
                                                                                                            , GUID: qid);
                    if (ownclrlist1 != null) ownclrlist.AddRange(ownclrlist1.ToArray());
                }
            }
            return ownclrlist;
        }

        /// <summary>
        /// Searches queue item headers with every filter normalized first. MixNumber is converted
        /// to int? so that it can be absent. The tick range is passed through FixSQLDate before
        /// being used as the start and end of the date range.
        /// </summary>
        public List<ApplicationManagement.QueueItemHeader> dds_QueueItemHeader(string accountguid, string QueueItemGUID
                                                                                    , string QueueGUID, string MixNumber
                                                                                    , string MixProduct, string CreatedBy
                                                                                    , string MixType, string MixStatus, string MixOwner
                                                                                    , string BillingType, string BillingNumber
                                                                                    , string MixLogicCode, long LastMixedTicks
                                                                                    , long ToMixedTicks, string RatioID)
        {
            string xaccountguid = xGetString(accountguid);
            string xQueueItemGUID = xGetString(QueueItemGUID);
            string xQueueGUID = xGetString(QueueGUID);
            // The string is normalized before conversion, and xGetInt yields an int? that is
            // passed on as MixNumber.
            int? xMixNumber = xGetInt(xGetString(MixNumber));
            string xMixProduct = xGetString(MixProduct);
            string xCreatedBy = xGetString(CreatedBy);
            string xMixType = xGetString(MixType);
            string xMixStatus = xGetString(MixStatus);
            string xMixOwner = xGetString(MixOwner);
            string xtBillingType = xGetString(BillingType);
            string xBillingNumber = xGetString(BillingNumber);
            string xMixLogicCode = xGetString(MixLogicCode);
            string xRatioID = xGetString(RatioID);

            // Both ends of the range go through FixSQLDate before being sent as StartDateRange and
            // EndDateRange.
            LastMixedTicks = FixSQLDate(LastMixedTicks);
            ToMixedTicks = FixSQLDate(ToMixedTicks);

            return xLoadQueueItemHeaderList(xaccountguid, "USER"
                                                            , GUID: xQueueItemGUID
                                                            , QueueGUID: xQueueGUID
                                                            , MixNumber: xMixNumber
                                                            , MixProduct: xMixProduct
                                                            , MixType: xMixType
                                                            , MixOwner: xMixOwner
                                                            , MixStatus: xMixStatus
                                                            , BillingType: xtBillingType
                                                            , BillingNumber: xBillingNumber
                                                            , CreatedBy: xCreatedBy
                                                            , MixLogicCode: xMixLogicCode
                                                            , StartDateRange: LastMixedTicks
                                                            , EndDateRange: ToMixedTicks);
        }

        /// <summary>
        /// Loads the headers for each non-empty mix-logic code and appends them in code order. No
        /// de-duplication is done, so a code listed twice contributes its headers twice.
        /// </summary>
        public List<ApplicationManagement.QueueItemHeader> dds_QueueItemHeaderForPastMixes(string accountguid, string[] mixLogicCodes)
        {
            string xaccountguid = xGetString(accountguid);

            List<ApplicationManagement.QueueItemHeader> results = new List<ApplicationManagement.QueueItemHeader>();
            foreach (string mixLogicCode in mixLogicCodes)
            {
                if (mixLogicCode.Length > 0)
                {
                    List<ApplicationManagement.QueueItemHeader> qilist = xLoadQueueItemHeaderList(xaccountguid, "USER"
                                                                                                        , MixLogicCode: mixLogicCode);
                    results.AddRange(qilist.ToArray());
                }
            }

            return results;
        }

        /// <summary>
        /// Loads the account's inventory items with all six flags false and deletes each one by its
        /// Internal_Id. The result of FillInventoryItems is cast to List&lt;InventoryItem&gt;, so
        /// it must be that list type at runtime.
        /// </summary>
        public void dds_DeleteStockItems(string accountguid)
        {
            foreach (PaintObject.InventoryItem ii in (List<PaintObject.InventoryItem>)FillInventoryItems(accountguid, "", false, false, false, false, false, false))
            {
                Manager.InventoryItem.Delete(ii.Internal_Id);
            }
        }

        /// <summary>
        /// Returns the GUIDs of all the account's queue items. Empty filters and the full DateTime
        /// tick range are passed to FillQueueItemNoReferences.
        /// </summary>
        public List<string> dds_QueueItemGuids(string accountguid)
        {
            string xaccountguid = xGetString(accountguid);
            List<string> qi = new List<string>();

            foreach (ao.QueueItem qitem in this.FillQueueItemNoReferences(xaccountguid, "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks))
            {
                qi.Add(qitem.GUID);
            }
            return qi;
        }

        /// <summary>
        /// Collects the GUIDs of the spectro work items returned when every filter is null and the
        /// activity ticks are 0.
        /// </summary>
        public List<string> GetSpectroWorkItemGuids(string accountguid)
        {
            List<string> guids = new List<string>();
            foreach (caldafen.SpectroWorkItem item in this.FillSpectroWorkItemsNoReference(xGetString(accountguid), null, null, null, null, 0, null, null, null, null, null))
                guids.Add(item.GUID);
            return guids;
        }

        /// <summary>
        /// Collects the GUIDs of the account's work orders across the full DateTime tick range.
        /// </summary>
        public List<string> GetWorkOrderGuids(string accountguid)
        {
            List<string> guids = new List<string>();
            foreach (caldafen.WorkOrder item in this.FillWorkOrderbyToFromDate(xGetString(accountguid), DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks))
                guids.Add(item.GUID);
            return guids;
        }

        /// <summary>
        /// Collects the GUIDs of the billings FillBillings returns for the account with both
        /// filters null.
        /// </summary>
        public List<string> GetBillingGuids(string accountguid)
        {
            List<string> guids = new List<string>();
            foreach (caldafen.Billing item in this.FillBillings(accountguid, null, null))
                guids.Add(item.GUID);
            return guids;
        }

        /// <summary>
        /// Marks each favourite ratio returned for the account as deleted and saves it back one by
        /// one, rather than removing the records.
        /// </summary>
        public void dds_DeleteFavoriteRatios(string accountguid)
        {
            string xaccountguid = xGetString(accountguid);

            foreach (FavoriteRatio favoriteRatio in this.FillFavoriteRatios(accountguid, ""))
            {
                // Deleted is set before saving, so the stored record carries the flag.
                favoriteRatio.Deleted = true;
                xSaveFavoriteRatio(xaccountguid, "USER", 0, favoriteRatio);
            }
        }

        /// <summary>
        /// Counts own colours matching the search filters through geOwnColorCount and returns the
        /// "OwnColors" entry of its result. Returns 0 when the result is null or empty.
        /// </summary>
        public int CountSearchOwnColors(string AccountGUID, string MixNumber, string MixProduct, string CreatedBy, string MixLogicCode
                                            , string OwnCustomerReference, string OwnSprayoutID
                                            , string OwnColorDescription, string OwnColorNumber, long OwnCreatedDateTicks
                                            , string OwnColorType, string OwnColorFamily, string SprayOutAvailable)
        {
            string xAccountGUID = xGetString(AccountGUID);
            string xMixNumber = xGetString(MixNumber);
            string xMixProduct = xGetString(MixProduct);
            string xCreatedBy = xGetString(CreatedBy);
            string xMixLogicCode = xGetString(MixLogicCode);
            string xOwnCustomerReference = xGetString(OwnCustomerReference);
            string xOwnSprayoutID = xGetString(OwnSprayoutID);
            string xOwnColorDescription = xGetString(OwnColorDescription);
            string xOwnColorNumber = xGetString(OwnColorNumber);
            string xOwnColorType = xGetString(OwnColorType);
            string xOwnColorFamily = xGetString(OwnColorFamily);

            // The text flag becomes "Available" or "Unavailable" for the query, or stays null,
            // which leaves that filter unset when xGetBool gives no value.
            bool? xSprayOutAvailable = xGetBool(SprayOutAvailable);
            string xssa = null;
            if (xSprayOutAvailable != null)
            {
                xssa = (bool)xSprayOutAvailable ? "Available" : "Unavailable";
            }

            // After FixSQLDate, a value equal to SqlDateTime.MinValue ticks (the smallest SQL
            // datetime) leaves the date filter null. Any other value is sent as a short date
            // string in the current culture, so the time of day is dropped.
            OwnCreatedDateTicks = FixSQLDate(OwnCreatedDateTicks);
            string xownCreatedDateString = null;
            if (OwnCreatedDateTicks != System.Data.SqlTypes.SqlDateTime.MinValue.Value.Ticks)
            {
                DateTime xocs = new DateTime(OwnCreatedDateTicks);
                xownCreatedDateString = xocs.ToShortDateString();
            }

            // The last argument names the count wanted, and the same key is read back from the
            // returned dictionary below.
            Dictionary<string, int> caches = Manager.geOwnColor.geOwnColorCount(xAccountGUID, xMixProduct,
                                                                        xOwnColorNumber, xssa, xOwnSprayoutID, xOwnColorFamily,
                                                                        xOwnCustomerReference, xOwnColorDescription,
                                                                        xMixNumber, xCreatedBy, xownCreatedDateString, xMixLogicCode, xOwnColorType, "OwnColors");

            if (caches != null && caches.Count > 0) { return caches["OwnColors"]; }

            return 0;
        }

        /// <summary>
        /// Returns the user-data manager from ManagerFactory.GetUserDataManager.
        /// </summary>
        internal static UniversalManagement.IUniversalManager GetManager()
        {
            return ApplicationManagement.ManagerFactory.GetUserDataManager();
        }

        #region Synchronization Support Functions
        /// <summary>
        /// Returns the stored last-sync ticks from the first synchronization record. When none
        /// exists yet, it first writes a record with 0 through SetLastSyncDate and returns 0, so
        /// later reads find a record.
        /// </summary>
        private static long GetLastSyncDate()
        {
            ao.SynchronizationInformationList lst =
                ManagerFactory.GetManager().FillSynchronizationInformation();
            if (lst.Count == 0)
            {
                SetLastSyncDate(0);
                return 0;
            }
            // Only the first record is read; SetLastSyncDate writes the same ticks to every
            // record, so all should agree.
            return lst[0].LastSyncTicks;
        }

        /// <summary>
        /// Stores the ticks on every synchronization record, stamping each with the current account
        /// number, and saves the whole list. When no record exists, a new one is taken from
        /// ActiveMap and added first.
        /// </summary>
        private static void SetLastSyncDate(long ticks)
        {
            IUserData ud = ManagerFactory.GetManager();
            ao.SynchronizationInformationList lst =
                ud.FillSynchronizationInformation();
            if (lst.Count == 0)
            {
                ao.SynchronizationInformation si =
                    ao.ObjectMap.ActiveMap.SynchronizationInformation;
                si.Login = MixLogicSettings.Settings.gs.AccountNumber;
                lst.Add(si);
            }
            // Login is refreshed on every record, not only a new one, so existing records take the
            // account number currently in settings.
            foreach (ao.SynchronizationInformation si in lst)
            {
                si.LastSyncTicks = ticks;
                si.Login = MixLogicSettings.Settings.gs.AccountNumber;
            }
            // The whole list is saved in one call, including a newly added record.
            ud.SaveSynchronizationInformation(lst);
        }

        /// <summary>
        /// Reads the latest record-change ticks from the database. Returns 0 when there is no row,
        /// the value is null, or the text does not parse as a long.
        /// </summary>
        public long SyncLatestRecordUpdateDate
        {
            get
            {
                Manager.SyncLatestRecordUpdateDate rec = 
                    Manager.SyncLatestRecordUpdateDate.Select();
                if (rec != null)
                {
                    // LastChangeDate holds the ticks as text, so it is converted to string and
                    // parsed rather than read as a date.
                    string ticksString = rec.LastChangeDate.HasValue ? (string)rec.LastChangeDate.Value : null;
                    long ticks;
                    if (long.TryParse(ticksString, out ticks))
                    {
                        return ticks;
                    }
                }
                return 0;
            }
        }

        public string SyncBuildUploadFile(string accountNumber, long lastSyncDateStart, long lastSyncDateEnd)
        {
            Logger.LogNet.Warn("SYNC UPLOAD FILE IS DISABLED");
            return "";
        }

        /// <summary>
        /// Writes each object in the list as one line of XML, giving a record-per-line file. The
        /// XmlDocument only creates nodes here; they are never added to it.
        /// </summary>
        private void WriteToFile(StreamWriter sw, IPropertyObjectList lst)
        {
            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            foreach (BaseObject.PropertyObject po in lst)
            {
                // Don't check sync mode. Always include GUID, Deleted, and DateDeleted for these
                // records.
                po.IncludeAllInSerialization();
                XmlNode xn = CreatePropertyObjectXML(xmlDoc, null, po, null);
                // OuterXml contains no line breaks of its own from this builder, which keeps each
                // record on a single line.
                sw.WriteLine(xn.OuterXml);
            }
        }
        // Generate xml for a property object.
        // referenceName is used to name sub children, like the OwnColorReferences.
        // This function makes alot of assumptions about how our property objects look.
        public static XmlNode CreatePropertyObjectXML(XmlDocument doc, XmlNode xnParent, BaseObject.PropertyObject po,
            string referenceName)
        {
            // Element name is the last dot-separated part of the type's full name. Example: an
            // object of type "caldafen.OwnColor" becomes an <OwnColor> element.
            string[] strings = po.GetType().ToString().Split('.');
            string strName = strings[strings.Length - 1];
            XmlNode xn = doc.CreateNode(XmlNodeType.Element, strName, "");

            if (!String.IsNullOrEmpty(referenceName))
            {
                XmlAttribute xa = doc.CreateAttribute("ReferenceName");
                xa.Value = referenceName;
                xn.Attributes.Append(xa);
            }
            // SysObjects get no RecordType attribute here.
            if (po as UniversalObject.SysObject == null && po != null)
            {
                // Create record type attribute for non sysobjects.
                XmlAttribute xa = doc.CreateAttribute("RecordType");
                xa.Value = po.GetType().Name;
                xn.Attributes.Append(xa);
            }
            bool includedGuid = false;

            for (int i = 0; i < po.Count; i++)
            {
                // For UOM and Measure objects, dates are set to "0" and GUID/OwnerGUID to "" on
                // the object itself, which the caller will see afterwards. With GUID empty, the
                // GUID attribute is not written and includedGuid stays false, so Deleted and the
                // date attributes are dropped as well.
                if(po.GetType().Name == "UOM" || po.GetType().Name == "Measure")
                {
                    (po as UniversalObject.SysObject).DateChanged = "0";
                    (po as UniversalObject.SysObject).DateCreated = "0";
                    (po as UniversalObject.SysObject).DateDeleted = "0";

                    (po as UniversalObject.SysObject).GUID = "";
                    (po as UniversalObject.SysObject).OwnerGUID = "";
                }
                if (po[i] != null)
                {
                    // Properties are looked up by the name the object reports for index i. If no
                    // public property has that name, the null PropertyInfo throws inside the try,
                    // and that entry is logged and skipped.
                    System.Reflection.PropertyInfo pi = po.GetType().GetProperty(((BaseObject.PropertyObject)po).GetName(i));
                    try
                    {
                        object ox = pi.GetValue((object)po, null);

                        // A property returning the object itself is skipped, which prevents
                        // endless recursion.
                        if (ox == po) continue;

                        bool bIsAttribute = false;
                        // The switch sorts properties into skipped, attribute or child element.
                        // Attribute values use plain ToString, so a bool Deleted is written as
                        // "True"/"False", while bool child elements below are lower-cased.
                        switch (pi.Name)
                        {
                            case "ClassGroupDisplayText":
                            case "OwnerReferenceObjects":
                            case "SharedReferenceObjects":
                            case "OwnerReferencesAdded":
                            case "SharedReferencesAdded":
                            case "Cache":
                            case "Count":
                            case "EmptyList":
                                continue;

                            // OwnerGUID becomes an attribute only when non-empty; an empty value
                            // is omitted entirely.
                            case "OwnerGUID":
                                if (ox.ToString().Length > 0)
                                {
                                    bIsAttribute = true;
                                    break;
                                }
                                continue;

                            // A non-empty GUID becomes an attribute and enables the Deleted and
                            // date attributes that follow it.
                            case "GUID":
                                if (ox.ToString().Length > 0)
                                {
                                    includedGuid = true;
                                    bIsAttribute = true;
                                    break;
                                }
                                continue;

                            case "Active":
                            case "SpecialUse":
                                continue;

                            // Deleted and the three date fields depend on includedGuid. If the
                            // object lists GUID after them, they are silently dropped, so the
                            // property order matters.
                            case "Deleted":
                                if (!includedGuid) continue;
                                bIsAttribute = true;
                                break;

                            case "DateDeleted":
                                if (!includedGuid) continue;
                                bIsAttribute = true;
                                break;

                            case "DateCreated":
                                if (!includedGuid) continue;
                                bIsAttribute = true;
                                break;

                            case "DateChanged":
                                if (!includedGuid) continue;
                                bIsAttribute = true;
                                break;
                            // RecordType is always treated as an attribute, but an empty value is
                            // dropped below.
                            case "RecordType":
                                bIsAttribute = true;
                                break;
                        }
                        // Any property whose name begins with "fld" is excluded. This check runs
                        // after the switch, so it also applies to names the switch did not list.
                        if (pi.Name.IndexOf("fld") == 0)
                        {   // Do not serialize these fields!
                            continue;
                        }

                        if (bIsAttribute)
                        {
                            // An empty RecordType adds no attribute.
                            if (pi.Name == "RecordType" && ox.ToString() == "") continue;

                            XmlAttribute xa = doc.CreateAttribute(pi.Name);
                            xa.Value = ox.ToString();
                            xn.Attributes.Append(xa);
                        }
                        else
                        {
                            // A value that is a property-object list or a single property object
                            // becomes nested child elements; anything else becomes a text element
                            // named after the property.
                            IPropertyObjectList propListObj = ox as IPropertyObjectList;
                            BaseObject.PropertyObject propObj = ox as BaseObject.PropertyObject;
                            if (propListObj != null)
                            {
                                // An empty list emits nothing, not even an empty wrapper element.
                                if (propListObj.Count > 0)
                                {
                                    foreach (object pox in propListObj)
                                    {
                                        // List members that are property objects recurse with
                                        // reference name "<Property>_Item". Other members each
                                        // become a <Property> element with their text, so a list
                                        // of strings becomes repeated sibling elements.
                                        BaseObject.PropertyObject popox = pox as BaseObject.PropertyObject;
                                        if (popox != null)

                                            xn.AppendChild(CreatePropertyObjectXML(doc, xn, popox, pi.Name + "_Item"));
                                        else
                                        {
                                            // Each form feed in the text is written as '|'.
                                            XmlNode xNode = doc.CreateNode(XmlNodeType.Element, pi.Name, "");
                                            xNode.InnerText = pox.ToString().Replace('\f', '|');   // need to replace formfeeds because this is a business and once it leaves here it becomes a real return character
                                            xn.AppendChild(xNode);
                                        }
                                    }
                                }
                            }
                            else if (propObj != null)
                            {
                                // A single child object is nested with the property name as its
                                // ReferenceName attribute.
                                xn.AppendChild(CreatePropertyObjectXML(doc, xn, propObj, pi.Name));
                            }
                            else
                            {
                                // A null value still produces an empty element, so the property
                                // stays visible in the output.
                                XmlNode xNode = doc.CreateNode(XmlNodeType.Element, pi.Name, "");
                                if (ox != null)
                                {
                                    // Booleans are written as "true"/"false" in lower case.
                                    if (ox is bool)
                                        xNode.InnerText = ox.ToString().ToLower();
                                    else
                                        if (ox is double)
                                        {
                                            double dox = (double)ox;
                                            // NaN doubles are written as "0"; other doubles use
                                            // their normal ToString text.
                                            xNode.InnerText = double.IsNaN(dox) ? "0" : ox.ToString().Replace('\f', '|');
                                        }
                                        else
                                        {
                                            xNode.InnerText = ox.ToString().Replace('\f', '|');   // need to replace formfeeds because this is a business and once it leaves here it becomes a real return character
                                        }
                                }
                                xn.AppendChild(xNode);
                            }
                        }
                    }
                    catch (Exception ex) {
                        // A failure on one property is logged and that property is left out while
                        // the loop goes on. A failure while logging is swallowed too, so this
                        // method does not throw from inside the loop.
                        try { Logger.LogNet.Exception(ex); } catch { }
                    }
                }
            }

            return xn;
        }

        /// <summary>
        /// Calls Set on each network scale interface that ManagerFactory has; interfaces that are
        /// null are skipped.
        /// </summary>
        private void UpdateNetworkScaleQueue(string accountguid)
        {
            if (ApplicationManagement.ManagerFactory.NetworkScaleInterfaceIxteraNetwork != null)
            {
                ApplicationManagement.ManagerFactory.NetworkScaleInterfaceIxteraNetwork.Set();
            }
            if (ApplicationManagement.ManagerFactory.NetworkScaleInterfaceFillonDaisyWheel != null)
            {
                ApplicationManagement.ManagerFactory.NetworkScaleInterfaceFillonDaisyWheel.Set();
            }
        }
        #endregion

        #region WorkOrderMixStatus Functions
        /// <summary>
        /// Returns null, not an empty list, when the work order GUID is null or empty after
        /// normalization. Callers must check for null before enumerating.
        /// </summary>
        List<WorkOrderMixStatus> IUserData_Database.GetWorkOrderMixStatus(string workorderguid)
        {
            string xWorkOrderGuid = xGetString(workorderguid);

            if (string.IsNullOrEmpty(xWorkOrderGuid)) return null;

            return xLoadSearchWorkOrderMixStatus(xWorkOrderGuid);
        }
        #endregion

        #region Utility Functions
        /// <summary>
        /// Walks the BoolList rows for the owner and context by following Next until null,
        /// collecting their values in the order the rows are linked. No rows give an empty list.
        /// </summary>
        private BaseObject.Lists.BoolList xLoadBoolList(string OwnerGUID, string Context)
        {
            BaseObject.Lists.BoolList list = new BaseObject.Lists.BoolList();
            for (Manager.BoolList ss = Manager.BoolList.Select(owner: OwnerGUID, context: Context);
                    ss != null; ss = ss.Next)
            {
                list.Add(ss.BoolValue);
            }
            return list;
        }
        #endregion
    }
}
