/*
 * Declares the data-access contract through which the program reads and writes account data. Fill
 * methods return typed lists selected by GUID and filter arguments, Save methods write a whole
 * list back, Count and ge-prefixed methods return an int or a string-to-int dictionary instead of
 * records, and dds_-prefixed methods return GUID lists, dates, counts, hashtables or headers.
 * Types qualified with ao resolve through a namespace alias, and a few come from PaintObject or
 * the imported namespaces. The interface extends IUniversalManager, so an implementation must
 * supply that interface's members as well. No call order is imposed: each member stands alone, and
 * overloads narrow or widen the same query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UniversalObject;
using ao = caldafen;
using UniversalManagement;
using ApplicationManagement;
using BaseObject;
using MixLogic.MixLabels;

namespace MixLogic
{
    /// <summary>
    /// Every member is abstract, so filtering, storage and error behavior belong to the
    /// implementation; callers see only the typed lists, counts, GUID lists and void saves declared
    /// here.
    /// </summary>
    public interface IUserData : IUniversalManager
    {
        #region CrossDB query
        //-------------------------------------------------------------------------------------------------
        string CrossDBQueryRatioAdditivesInStock(string accountguid);
        string CrossDBQueryBaseRatioCombinationNumbersWithSelectedStock(string accountguid);
        string CrossDBQueryBaseRatioNumbersWithSelectedStock(string accountguid);
        string CrossDBQueryColorBaseRatioNumbersWithSelectedStock(string accountguid);
        //-------------------------------------------------------------------------------------------------
        #endregion

        //AccountIncrementNumber
        ao.AccountIncrementNumbers FillAccountIncrementNumber(String accountguid);
        /// <summary>
        /// Adds a record GUID to the account GUID and returns the list type, while the one-argument
        /// form above returns a single AccountIncrementNumbers object.
        /// </summary>
        ao.AccountIncrementNumbersList FillAccountIncrementNumbers(String accountguid, String recordguid);
        /// <summary>
        /// There is no per-item save here, so callers gather changed items into a list before
        /// calling.
        /// </summary>
        void SaveAccountIncrementNumber(ao.AccountIncrementNumbersList lst);

        #region FavoriteRatio

        /// <summary>
        /// Like SaveStockItems and SaveDocumentations, it takes the account GUID next to the list
        /// instead of the list alone.
        /// </summary>
        void SaveFavoriteRatios(string accountGuid, ao.FavoriteRatioList lst);

        #endregion

        #region Billing
        /// <summary>
        /// The four-argument overload inserts a record GUID between the mix GUID and the work order
        /// number. All arguments are strings, so a shifted argument still compiles.
        /// </summary>
        ao.BillingList FillBillings(string accountGuid, string mixGuid, string recordGuid, string workOrderNumber);
        ao.BillingList FillBillings(string accountGuid, string mixGuid, string WorkOrderNumber);
        void SaveBillings(ao.BillingList lst);
        #endregion

        #region OwnColor

        /// <summary>
        /// Returns only an int count, so no OwnColor records are loaded.
        /// </summary>
        int GetOwnColorCount(string accountGuid);
        ao.OwnColorList FillOwnColorsNoReferences(string accountGuid, string ownColorGuid);
        /// <summary>
        /// Returns record GUIDs, not records. The created date comes as two long tick values, an
        /// exact one and an after one, where the search methods below take a single tick value.
        /// </summary>
        List<string> GetOwnColorsGuids(String AccountGUID, String MixNumber, String MixProduct, String CreatedBy, String Like_MixLogicCode,
            String OwnCustomerReference, String OwnSprayoutID, String OwnColorDescription, String OwnColorNumber, long OwnCreatedDateExactTicks, long OwnCreatedDateAfterTicks,
            String OwnColorType, String OwnColorFamily, String SprayOutAvailable);
        /// <summary>
        /// The three FillOwnColors overloads take account, record GUID and code; then account and
        /// record GUID; then the record GUID alone.
        /// </summary>
        ao.OwnColorList FillOwnColors(String AccountGUID, String OwnColorGUID, String MixLogicCode);
        /// <summary>
        /// Needs a distinct name because its two-string signature matches
        /// FillOwnColors(AccountGUID, OwnColorGUID), and C# cannot overload on parameter names.
        /// </summary>
        ao.OwnColorList FillOwnColorsLikeMixLogicCode(String AccountGUID, String MixLogicCode);
        ao.OwnColorList FillOwnColors(String AccountGUID, String OwnColorGUID);
        ao.OwnColorList FillOwnColors(String OwnColorGUID);
        /// <summary>
        /// SearchOwnColors, geSearchOwnColors and CountSearchOwnColors take the same thirteen
        /// filters in the same order. The ge form adds a leading whichLike string, so a new filter
        /// has to be added to all three.
        /// </summary>
        ao.OwnColorList SearchOwnColors(String AccountGUID, String MixNumber, String MixProduct, String CreatedBy, String MixLogicCode, String OwnCustomerReference, String OwnSprayoutID, String OwnColorDescription, String OwnColorNumber, long OwnCreatedDateTicks, String OwnColorType, String OwnColorFamily, String SprayOutAvailable);
        Dictionary<string, int> geSearchOwnColors(string whichLike, String AccountGUID, String MixNumber, String MixProduct, String CreatedBy, String MixLogicCode, String OwnCustomerReference, String OwnSprayoutID, String OwnColorDescription, String OwnColorNumber, long OwnCreatedDateTicks, String OwnColorType, String OwnColorFamily, String SprayOutAvailable);
        int CountSearchOwnColors(string AccountGUID, string MixNumber, string MixProduct, string CreatedBy, string MixLogicCode, string OwnCustomerReference, string OwnSprayoutID, string OwnColorDescription, string OwnColorNumber, long OwnCreatedDateTicks, string OwnColorType, string OwnColorFamily, string SprayOutAvailable);
        void SaveOwnColor(ao.OwnColorList lst);
        #endregion

        #region PurchaseOrder
        ao.PurchaseOrderList FillPurchaseOrders(string accountguid, string recordguid, string PONumber);
        void SavePurchaseOrders(ao.PurchaseOrderList lst);
        #endregion

        #region Reports
        ao.ReportList FillReports(String AccountGUID, String ReportGUID, bool LoadDocument);
        void SaveReports(ao.ReportList lst);
        #endregion

        #region Inventory, Stock
        /// <summary>
        /// The one-argument overload selects by record GUID. The long one takes six positional
        /// bools after the item number, so swapping two flags still compiles.
        /// </summary>
        PaintObject.InventoryItemList FillInventoryItems(String recordguid);
        PaintObject.InventoryItemList FillInventoryItems(String acctguid, String marketingitemnumber, bool MustHaveOnOrderQuantity, bool MustHaveDesiredQuantity, bool MustHaveQuantityOnHand, bool MustHaveOpenQuantity, bool MustBeSelected, bool MustBeStockingUnit);
        PaintObject.StockItemList OldFillAllStockItemsByGuid(string acctGuid, string recordguid);
        void SaveStockItems(string acctGuid, PaintObject.StockItemList lst);
        #endregion

        #region SprayBooth
        /// <summary>
        /// isDefault comes in a string overload and a bool overload, and the four-argument form
        /// leaves it out. C# overload resolution picks the form by the argument's type.
        /// </summary>
        ao.SprayBoothList FillSprayBooths(String accountguid, String recordguid, String name, string permitnumber, string isDefault);
        ao.SprayBoothList FillSprayBooths(String accountguid, String recordguid, String name, string permitnumber, bool isDefault);
        ao.SprayBoothList FillSprayBooths(String accountguid, String recordguid, String name, string permitnumber);
        void SaveSprayBooths(ao.SprayBoothList lst);
        #endregion

        #region Vendor
        ao.VendorList FillVendors(String accountguid, String recordguid, String name);
        void SaveVendors(ao.VendorList lst);
        #endregion

        #region Sync
        /// <summary>
        /// Both take an account number and a long end date. SyncBuildUploadFile further down takes
        /// a start date and an end date.
        /// </summary>
        bool SyncUploadFileExists(string accountNumber, long lastSyncDateEnd);
        string SyncUploadFileName(string accountNumber, long lastSyncDateEnd);
        #endregion

        #region AccountGroup
        /// <summary>
        /// AccountGroupList, AccountList, UserList and WorkstationList carry no ao prefix, so they
        /// resolve through the ordinary using directives.
        /// </summary>
        AccountGroupList FillAccountGroups(string domainGUID, string accountGroupGUID);
        void SaveAccountGroups(AccountGroupList agl);
        #endregion
        #region Accounts
        AccountList FillAccounts(string accountGroupGUID, string accountGUID, string name, string login);
        void SaveUsers(UserList ul);
        UserList FillUsers(string accountGroupGUID, string userGUID);
        /// <summary>
        /// Takes the same arguments as FillUsers but returns plain strings instead of a UserList.
        /// </summary>
        List<string> FillPainters(string accountGroupGUID, string userGUID);
        #endregion

        #region Workstation
        /// <summary>
        /// Takes a controller GUID as its parent key. FillWorkStationControllers takes an account
        /// GUID, which gives an account, controller, workstation chain of keys.
        /// </summary>
        WorkstationList FillWorkStations(string workstationcontrollerGUID, string workstationGUID);
        #endregion
        #region Role
        /// <summary>
        /// Role, RoleAuthorizationGroup and RoleAuthorization loaders each take a parent GUID and
        /// then a record GUID. The group's parent is a role GUID and the authorization's parent is
        /// a group GUID.
        /// </summary>
        ao.RoleList FillRoles(string ownerGUID, string roleGUID);
        #endregion
        #region RoleAuthorizationGroup
        ao.RoleAuthorizationGroupList FillRoleAuthorizationGroups(String roleGUID, String roleAuthorizationGroupGUID);
        #endregion
        #region Role Authorization
        ao.RoleAuthorizationList FillRoleAuthorizations(String roleAuthorizationGroupGUID, String roleAuthorizationGUID);
        #endregion
        #region Queue
        ao.QueueList FillQueues(string AcctGuid);
        ao.QueueList FillQueues(string AcctGuid, string QueueGUID);
        #endregion

        #region SynchronizationInformation
        /// <summary>
        /// Takes no arguments, unlike most loaders here, so the result is not narrowed by any
        /// account or record key.
        /// </summary>
        ao.SynchronizationInformationList FillSynchronizationInformation();
        void SaveSynchronizationInformation(ao.SynchronizationInformationList lst);
        #endregion

        #region CountSearch
        /// <summary>
        /// Its sixteen filters match geSearchPastMixes, including the trailing Registered string.
        /// FillQueueItemNoReferencesForPastMixes takes only the first fifteen, after a leading
        /// bool.
        /// </summary>
        int CountSearchPastMixes(string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber, string MixProduct, string CreatedBy, string MixType, string MixStatus, string MixOwner, string BillingType, string BillingNumber, string MixLogicCode, long LastMixedTicks, long ToMixedTicks, string CombinedMixDescription, string Registered);
        #endregion

        /// <summary>
        /// Shares its eighteen parameters with the long FillWorkOrder overload. Creation dates are
        /// Int64 start and end values, while DueDate and CloseDate are strings.
        /// </summary>
        int CountWorkOrders(string workorderguid, string accountguid, string WorkProviderGUID, string Number, string Status, string VehicleMake,
            string VehicleModel, string VehicleYear, string LicensePlate, string DueDate, string Price, Int64 CreateDateStart, Int64 CreateDateEnd, string CloseDate, string RGBColor,
         string Customer, string VehicleIdentificationNumber, string VehicleColorCode);
        /// <summary>
        /// Same arguments as FillWorkOrderbyToFromDate, but returns an int count instead of the
        /// list.
        /// </summary>
        int CountWorkOrderbyToFromDate(string accountguid, long fromDateTicks, long toDateTicks);

        #region QueueItem
        /// <summary>
        /// Adds mix, billing and code filters plus a from and to tick range to the keys of the
        /// shorter overloads.
        /// </summary>
        ao.QueueItemList FillQueueItems(String AccountGUID, String QueueItemGUID, String QueueGUID, String MixNumber, String MixProduct, String MixType, String MixStatus, String BillingType, String MixLogicCode, long LastMixedTicks, long ToMixedTicks);
        /// <summary>
        /// The [Optional] attribute lets C# callers omit the trailing MixStatus and MixType, which
        /// then receive the type's default.
        /// </summary>
        ao.QueueItemList FillQueueItems(String AccountGUID, String QueueItemGUID, String QueueGUID, [Optional] String MixStatus, [Optional] String MixType);
        /// <summary>
        /// Takes the queue GUID before the queue item GUID, the reverse of the other overloads.
        /// Both are strings, so swapped arguments compile silently.
        /// </summary>
        ao.QueueItemList FillQueueItems(String QueueGUID, String QueueItemGUID);
        /// <summary>
        /// Matches the eleven-filter FillQueueItems and adds dllPaintLine and BrandName at the end.
        /// </summary>
        ao.QueueItemList FillQueueItemsXMLExportMix(String AccountGUID, String QueueItemGUID, String QueueGUID, String MixNumber, String MixProduct, String MixType, String MixStatus, String BillingType, String MixLogicCode, long LastMixedTicks, long ToMixedTicks, string dllPaintLine, string BrandName);
        /// <summary>
        /// The [Optional] parameters come before the required dllPaintLine and BrandName, so
        /// omitting them needs named arguments.
        /// </summary>
        ao.QueueItemList FillQueueItemsXMLExportMix(String AccountGUID, String QueueItemGUID, String QueueGUID, [Optional] String MixStatus, [Optional] String MixType, String dllPaintLine, string BrandName);
        List<string> GetPaintLine(string BrandName);
        PaintObject.UsageResultList FillUsageResults(String OwnerGUID);
        PaintObject.UsageResultList FillUsageResults(String OwnerGUID, String Context);
        /// <summary>
        /// A leading bool, loadFormulaReferences, precedes the same fifteen filters as the past-mix
        /// search, without Registered.
        /// </summary>
        ao.QueueItemList FillQueueItemNoReferencesForPastMixes(Boolean loadFormulaReferences, String AccountGUID, String QueueItemGUID, String QueueGUID,
            String MixNumber, String MixProduct, String CreatedBy, String MixType, String MixStatus, String MixOwner, String BillingType, String BillingNumber, String MixLogicCode, long LastMixedTicks, long ToMixedTicks, String CombinedMixDescription);
        Dictionary<string, int> geSearchPastMixes(string whichLike, String AccountGUID, String QueueItemGUID, String QueueGUID, String MixNumber, String MixProduct, String CreatedBy, String MixType, String MixStatus, String MixOwner, String BillingType,
            String BillingNumber, String MixLogicCode, long LastMixedTicks, long ToMixedTicks, String CombinedMixDescription, string Registered);
        ao.QueueItemList FillQueueItemNoReferences(String AccountGUID, String QueueItemGUID, String QueueGUID, String MixStatus, long LastMixedTicks, long ToMixedTicks);
        /// <summary>
        /// These three work order loaders share one signature, so each needs its own name to exist
        /// side by side.
        /// </summary>
        ao.QueueItemList FillMixHistoryByWorkOrder(String AccountGUID, String WorkOrderGUID, String WorkOrderNumber);
        ao.QueueItemList FillScheduledMixesByWorkOrder(String AccountGUID, String WorkOrderGUID, String WorkOrderNumber);
        ao.QueueItemList FillRegisteredMixesByWorkOrder(String AccountGUID, String WorkOrderGUID, String WorkOrderNumber);
        #endregion

        #region MixingScaleType
        /// <summary>
        /// Each catalog loader here has a no-argument overload and a record-GUID overload.
        /// </summary>
        ao.MixingScaleTypeList FillMixingScaleTypes();
        ao.MixingScaleTypeList FillMixingScaleTypes(String recordguid);
        #endregion
        #region SoftwareFeature
        ao.SoftwareFeatureList FillSoftwareFeatures();
        ao.SoftwareFeatureList FillSoftwareFeatures(String recordguid);
        #endregion
        #region Favorite Ratio
        ao.FavoriteRatioList FillFavoriteRatios(String accountguid, string recordguid);
        ao.FavoriteRatioList FillFavoriteRatios(String accountguid, string recordguid, string ratioid, string productcategory, string productname, string productnumber, string favoritenumber);
        /// <summary>
        /// Its signature is identical to the seven-argument FillFavoriteRatios, so a separate name
        /// is the only way to declare both.
        /// </summary>
        ao.FavoriteRatioList geFillFavoriteRatios(String accountguid, string recordguid, string ratioid, string productcategory, string productname, string productnumber, string favoritenumber);
        #endregion
        #region Documentation
        ao.DocumentationList FillDocumentations(String accountguid);
        ao.DocumentationList FillDocumentations(String accountguid, String recordguid);
        #endregion

        #region SpectroWorkItem
        /// <summary>
        /// Every parameter after recordguid has a default of an empty string or zero, so a call can
        /// pass just the account and record GUIDs. The NoReference variant below requires all of
        /// them.
        /// </summary>
        ao.SpectroWorkItemList FillSpectroWorkItems(String accountguid, string recordguid, String worklistguid = "", String PanelName = "", String CarMake = "", long SinceLastActionDate = 0, string QueueItemGUID = "", string SampleStatus = "", string BrandName = "", string MeasuredByUser = "", string ProductLine = "");
        ao.SpectroWorkItemList FillSpectroWorkItemsNoReference(String accountguid, string recordguid, String worklistguid, String PanelName, String CarMake, long SinceLastActionDate, string QueueItemGUID, string SampleStatus, string BrandName, string MeasuredByUser, string ProductLine);
        /// <summary>
        /// Takes a subset of the spectro filters, without record, worklist or queue item GUIDs,
        /// after the leading whichLike string.
        /// </summary>
        Dictionary<string, int> geSearchSpectroWorkItems(string whichLike, String accountguid, String PanelName, String CarMake, long SinceLastActionDate, string SampleStatus, string BrandName, string MeasuredByUser, string ProductLine);
        /// <summary>
        /// Besides the account GUID and list, it takes a long currentactivitydate.
        /// </summary>
        void SaveSpectroWorkItems(String accountguid, ao.SpectroWorkItemList lst, long currentactivitydate);
        void DeleteSpectroWorkItem(string recordguid);
        #endregion

        /// <summary>
        /// Takes only a record GUID, with no record type or account.
        /// </summary>
        void DeleteRecord(String recordguid);
        void SaveDocumentations(String accountguid, ao.DocumentationList lst);
        void SaveSoftwareFeatures(ao.SoftwareFeatureList lst);
        void SaveRoles(ao.RoleList lst);
        void SaveRoleAuthorizationGroups(ao.RoleAuthorizationGroupList lst);
        void SaveRoleAuthorizations(ao.RoleAuthorizationList lst);
        void SaveMixingScaleTypes(ao.MixingScaleTypeList lst);
        void SaveMixingScales(ao.MixingScaleList lst);
        void SaveQueues(ao.QueueList lst);
        void SaveQueueItems(ao.QueueItemList lst);
        ao.WorkProviderList FillWorkProvider(String workproviderguid, string accountguid, String contractnumber, string enddate, String phone, String name);
        ao.WorkOrderList FillWorkOrder(String workorderguid);
        ao.WorkOrderList FillWorkOrder(string workorderguid, string accountguid, string WorkProviderGUID, string Number, string Status, string VehicleMake,
            string VehicleModel, string VehicleYear, string LicensePlate, string DueDate, string Price, Int64 CreateDateStart, Int64 CreateDateEnd, string CloseDate, string RGBColor,
         string Customer, string VehicleIdentificationNumber, string VehicleColorCode);
        /// <summary>
        /// Differs from CountWorkOrders by a leading whichLike and by WorkProviderName in the third
        /// position where the others take WorkProviderGUID.
        /// </summary>
        Dictionary<string, int> geSearchWorkOrder(string whichLike, string workorderguid, string accountguid, string WorkProviderName, string Number, string Status, string VehicleMake,
            string VehicleModel, string VehicleYear, string LicensePlate, string DueDate, string Price, Int64 CreateDateStart, Int64 CreateDateEnd,
            string CloseDate, string RGBColor, string Customer, string VehicleIdentificationNumber, string VehicleColorCode);
        ao.WorkOrderList FillWorkOrderbyNumber(string accountguid, string Number);
        ao.WorkOrderList FillWorkOrderForReport(string accountguid, String WorkProviderGUID, String Status, long fromDateTicks, long toDateTicks);
        ao.WorkOrderList FillWorkOrderbyToFromDate(string accountguid, long fromDateTicks, long toDateTicks);
        /// <summary>
        /// Work providers and work orders each have Save overloads with and without an account
        /// GUID.
        /// </summary>
        void SaveWorkProvider(String accountguid, ao.WorkProviderList lst);
        void SaveWorkProvider(ao.WorkProviderList lst);
        void SaveWorkOrder(String accountguid, ao.WorkOrderList lst);
        void SaveWorkOrder(ao.WorkOrderList lst);
        /// <summary>
        /// The params array lets callers pass zero or more SearchCriteria after the owner GUID and
        /// record type.
        /// </summary>
        List<string> GetRecordGuids(string ownerguid, string recordtype, params DataStore.SearchCriteria[] criteria);
        DomainList FillDomainList(String ownerguid, string domainGUID);
        AccountList FillAccounts(string accountlogin);
        WorkstationControllerList FillWorkStationControllers(string accountGUID, string workstationcontrollerGUID);
        #region Conversions
        LanguageList FillLanguages();
        LanguageList FillLanguages(string guid);
        LocaleList FillLocales();
        LocaleList FillLocales(string recordguid);
        MeasureList FillMeasures();
        MeasureList FillMeasures(string guid);
        #endregion
        UserParametersList FillUserParameters(string guid);
        #region reference overloads

        /// <summary>
        /// The void reference methods must act on the passed object or list or on implementation
        /// state. Shared and owner variants each come in IPropertyObjectList and SysObject
        /// overloads.
        /// </summary>
        void AddAllReferences(SysObject so);

        /// <summary>
        /// Add references from the shared account to the recordset
        /// </summary>
        void AddSharedReferences(IPropertyObjectList pol);

        /// <summary>
        /// Add references from the shared account to the recordset
        /// </summary>
        void AddSharedReferences(SysObject so);

        /// <summary>
        /// Add references from the owner account to the recordset
        /// </summary>
        void AddOwnerReferences(IPropertyObjectList pol);

        /// <summary>
        /// Add references from the owner account to the recordset
        /// </summary>
        void AddOwnerReferences(SysObject so);
        #endregion
        void SaveDomains(DomainList dl);
        void SaveAccounts(AccountList al);
        void SaveWorkStationControllers(WorkstationControllerList wcl);
        void SaveWorkStations(WorkstationList wl);
        void SaveLanguages(LanguageList lst);
        void SaveLocales(LocaleList lst);
        void SaveMeasures(MeasureList lst);
        /// <summary>
        /// Stock items can be loaded from a list of product numbers, from a Formula, or from six
        /// filters plus a pricing region.
        /// </summary>
        PaintObject.StockItemList FillStockItems(string acctGuid, List<string> ProductNumbers);
        PaintObject.StockItemList FillStockItems(string acctGuid, PaintObject.Formula f);
        PaintObject.StockItemList FillStockItems(string acctGuid, string productfamilynumber, string productcategorydescription, string branddescription, string productid, string marketingitemnumber, string pricingregion);
        /// <summary>
        /// Omits the pricingregion that FillStockItems takes, and has a one-filter overload.
        /// </summary>
        PaintObject.StockItemList FillAllStockItems(string acctGuid, string productfamilynumber);
        PaintObject.StockItemList FillAllStockItems(string acctGuid, string productfamilynumber, string productcategorydescription, string branddescription, string productid, string marketingitemnumber);
        /// <summary>
        /// Same seven-string signature as the filtered FillStockItems, hence the separate name.
        /// </summary>
        PaintObject.StockItemList PatchFillStockItems(string acctGuid, string productfamilynumber, string productcategorydescription, string branddescription, string productid, string marketingitemnumber, string pricingregion);
        List<string> OldStockItemRecordGuids(string AccountGUID);
        /// <summary>
        /// Returns a non-generic Hashtable, so keys and values come back as object and callers must
        /// cast them.
        /// </summary>
        Hashtable GetOwnColorFenbelixCodes(string AccountGUID);
        /// <summary>
        /// StandardFenbelixCodeOnly limits the counts to standard codes.
        /// </summary>
        Hashtable GetMixedFenbelixCount(string AccountGUID, Boolean StandardFenbelixCodeOnly);
        List<MixLabels.Label> GetLabels();
        void DeleteAllInventory(string accountguid);
        void SaveInventoryItems(string acctGuid, PaintObject.InventoryItemList lstInventoryItems);
        /// <summary>
        /// Adds a loadAll bool to the account GUID and returns GUID strings.
        /// </summary>
        List<string> dds_UnregisteredQueueItemGUIDS(string accountguid, bool loadAll);
        /// <summary>
        /// This and dds_LastMixDateForProductRTSRatio share one shape, an account GUID and a ratio
        /// id returning a DateTime.
        /// </summary>
        DateTime dds_LastMixDateForColorRTSRatio(string accountguid, string RatioID);
        int dds_RatioNumberMixes(string accountguid, string RatioID);
        /// <summary>
        /// Returns the list and also sets TooManyRecords through an out parameter, so callers must
        /// check the flag as well as the list.
        /// </summary>
        ao.SpectroWorkItemList dds_SpectroWorkItems(string accountguid, string ld_paneldescription, string ld_make, long activitysince, string ld_measurementstatus, string ld_measuredbyuser, string ld_productline, out bool TooManyRecords);
        /// <summary>
        /// Takes a list of queue item GUIDs and returns an untyped Hashtable.
        /// </summary>
        Hashtable dds_SpectroWorkItemQueueItems(string accountguid, List<string> queueitemguids);
        ao.OwnColorList dds_OwncolorInfo(string accountguid, List<string> ownColorRecordGuids);
        DateTime dds_LastMixDateForProductRTSRatio(string accountguid, string ratioid);
        /// <summary>
        /// Takes the past-mix filters without CombinedMixDescription and adds a trailing RatioID,
        /// returning QueueItemHeader objects instead of full queue items.
        /// </summary>
        List<QueueItemHeader> dds_QueueItemHeader(String accountguid, String QueueItemGUID, String QueueGUID, String MixNumber, String MixProduct, String CreatedBy, String MixType,
        String MixStatus, String MixOwner, String BillingType, String BillingNumber, String MixLogicCode, long LastMixedTicks, long ToMixedTicks, string RatioID);
        /// <summary>
        /// Selects headers by an array of codes instead of separate filter arguments.
        /// </summary>
        List<QueueItemHeader> dds_QueueItemHeaderForPastMixes(string accountguid, string[] mixLogicCodes);
        void dds_DeleteStockItems(string accountguid);
        List<string> dds_QueueItemGuids(string accountguid);
        void dds_DeleteFavoriteRatios(string accountguid);
        /// <summary>
        /// Read-only long property.
        /// </summary>
        long SyncLatestRecordUpdateDate { get; }
        /// <summary>
        /// Takes both start and end values, where the upload-file exists and name checks take only
        /// the end.
        /// </summary>
        string SyncBuildUploadFile(string accountNumber, long lastSyncDateStart, long lastSyncDateEnd);
        /// <summary>
        /// These three take only an account GUID and return GUID strings.
        /// </summary>
        List<string> GetSpectroWorkItemGuids(string accountguid);
        List<string> GetWorkOrderGuids(string accountguid);
        List<string> GetBillingGuids(string accountguid);
    }
}
