/*
 * Reads and writes per-account user data (inventory items, account increment numbers, favorite
 * ratios, billings and own colors) by wrapping the x-prefixed load and save helpers, which take
 * long positional argument lists. It also builds cross-database SQL text that joins product and
 * ratio tables in the current database with the InventoryItem table of the database named in the
 * global settings. Own-color lists are post-processed after loading: a MixLogicCode that starts
 * with "-" is blanked, and FillOwnColors can also filter by code prefix. Tick values are clamped
 * to the SqlDateTime range before they reach the searches, and each save method loops its list and
 * passes the "USER" tag with a record number.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using MixLogic;
using PaintObject;
using MixLogicSettings;
using System.Web;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using UniversalObject;
using MixLogicData;


namespace UserData
{
    public partial class UserDataStore :  IUserData, UniversalManagement.IUniversalManager, IUserData_Database
    {
        #region Name Constants
        // Table Name Constants
        public const string Amount = "Amount";
        /// <summary>
        /// Every constant in this region holds a string spelled exactly like its own identifier.
        /// </summary>
        public const string AmountLeft = "AmountLeft";
        public const string AmountOfFinalColor = "AmountOfFinalColor";
        public const string AmountOfPreTintColor = "AmountOfPreTintColor";
        public const string AmountOriginalSearch = "AmountOriginalSearch";
        public const string AmountPoured = "AmountPoured";
        public const string AmountSprayed = "AmountSprayed";
        public const string AmountWasted = "AmountWasted";
        public const string Brand = "Brand";
        public const string Capacity = "Capacity";
        public const string Colorants = "Colorants";
        public const string CustomColorLanguage1 = "CustomColorLanguage1";
        public const string CustomColorLanguage2 = "CustomColorLanguage2";
        public const string Documentations = "Documentations";
        public const string Families = "Families";
        public const string Formula = "Formula";
        public const string Ingredients = "Ingredients";
        public const string Language = "Language";
        public const string LastMeasurement = "LastMeasurement";
        public const string LineItems = "LineItems";
        public const string MainColor = "MainColor";
        public const string Measure = "Measure";
        public const string Messages = "Messages";
        public const string MixingScales = "MixingScales";
        public const string MixLabelContents = "MixLabelContents";
        public const string MixUnitOfMeasure = "MixUnitOfMeasure";
        public const string OriginalFormulas = "OriginalFormulas";
        public const string OriginalMeasurement = "OriginalMeasurement";
        public const string Precision = "Precision";
        public const string PrimerUsageInfo = "PrimerUsageInfo";
        public const string ProductIngredient = "ProductIngredient";
        public const string Ratio = "Ratio";
        public const string RatioLabelContents = "RatioLabelContents";
        public const string RelatedColors = "RelatedColors";
        public const string RelatedUsages = "RelatedUsages";
        public const string ReportLanguage = "ReportLanguage";
        public const string ReportUnitOfMeasure = "ReportUnitOfMeasure";
        public const string ReportUnitOfWeight = "ReportUnitOfWeight";
        public const string ResponseTime = "ResponseTime";
        public const string RoleAuthorizationGroups = "RoleAuthorizationGroups";
        public const string RoleAuthorizations = "RoleAuthorizations";
        public const string RoleAuthorizationSetting = "RoleAuthorizationSetting";
        public const string ScaleType = "ScaleType";
        public const string Settings = "Settings";
        public const string SoftwareFeature = "SoftwareFeature";
        public const string SoftwareFeatures = "SoftwareFeatures";
        public const string SpectroSettings = "SpectroSettings";
        public const string SprayoutLabelContents = "SprayoutLabelContents";
        public const string Stability = "Stability";
        public const string StockItem = "StockItem";
        public const string TypeOfSpectro = "TypeOfSpectro";
        public const string UpdateNumbers = "UpdateNumbers";
        public const string Usage = "Usage";
        public const string UsageSearchCriteria = "UsageSearchCriteria";
        public const string UsageSearchFields = "UsageSearchFields";
        #endregion

        /// <summary>
        /// Clamps a tick count into the range SQL Server's datetime type can hold. A value of 0
        /// ticks comes back as SqlDateTime.MinValue's ticks, and a value beyond the maximum comes
        /// back as SqlDateTime.MaxValue's ticks; values inside the range are returned unchanged.
        /// </summary>
        private static long FixSQLDate(long d)
        {
            // Both bounds are read through SqlDateTime.MinValue.Value and MaxValue.Value, so the
            // comparison is done in DateTime ticks, the same unit as the argument.
            if (d < System.Data.SqlTypes.SqlDateTime.MinValue.Value.Ticks)
                return System.Data.SqlTypes.SqlDateTime.MinValue.Value.Ticks;
            if (d > System.Data.SqlTypes.SqlDateTime.MaxValue.Value.Ticks)
                return System.Data.SqlTypes.SqlDateTime.MaxValue.Value.Ticks;
            return d;
        }

        /// <summary>
        /// Doubles every single quote so the value can be placed between quotes in a T-SQL literal,
        /// for example a'b becomes a''b. Null is passed through as null, which String.Format then
        /// writes as an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        // Cross DB Queries
        public string CrossDBQueryRatioAdditivesInStock(string accountguid)
        {
            // Placeholder {0} is the data store database name, used as the first part of
            // three-part names such as {0}.dbo.InventoryItem, and {1} is the escaped account GUID
            // inside an N'' literal. The inner join plus the IsSelected = 1 filter returns only
            // ratio-additive products that the account has marked as selected. TOP (100) PERCENT
            // lets the ORDER BY sit in the text while every row is still returned.
            return String.Format(@"SELECT DISTINCT TOP (100) PERCENT dbo.Product.ProductNumber, {0}.dbo.InventoryItem.IsSelected
                FROM dbo.BaseRatioAdditiveRole_Product INNER JOIN
                dbo.MarketingItemHierarchy INNER JOIN
                dbo.Product ON dbo.MarketingItemHierarchy.ProductId = dbo.Product.ProductId INNER JOIN
                dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId ON 
                dbo.BaseRatioAdditiveRole_Product.ProductId = dbo.Product.ProductId INNER JOIN
                dbo.BaseRatio_AdditiveRole INNER JOIN
                dbo.BaseRatio ON dbo.BaseRatio_AdditiveRole.BaseRatioId = dbo.BaseRatio.BaseRatioId ON 
                dbo.BaseRatioAdditiveRole_Product.BaseRatioAdditiveRoleId = dbo.BaseRatio_AdditiveRole.BaseRatioAdditiveRoleId INNER JOIN
                {0}.dbo.InventoryItem ON dbo.MarketingItem.MarketingItemNumber = {0}.dbo.InventoryItem.MarketingItemNumber
                WHERE ({0}.dbo.InventoryItem.IsSelected = 1) AND ({0}.dbo.InventoryItem.OwnerGUID = N'{1}')
                ORDER BY dbo.Product.ProductNumber", MixLogicSettings.Settings.gs.DataStoreName, EscapeSqlLiteral(accountguid));
        }

        /// <summary>
        /// The LEFT OUTER JOIN keeps combination products that have no inventory row of the
        /// account (the account is a join condition). Those rows come back with IsSelected NULL.
        /// </summary>
        public string CrossDBQueryBaseRatioCombinationNumbersWithSelectedStock(string accountguid)
        {
            // Rows are ordered by ratio number, then combination number, then product number, so
            // all products of one combination arrive next to each other.
            return String.Format(@"SELECT DISTINCT TOP (100) PERCENT dbo.BaseRatio.BaseRatioNumber, dbo.BaseRatioCombination.CombinationNumber, {0}.dbo.InventoryItem.IsSelected, dbo.Product.ProductNumber
                FROM dbo.BaseRatio INNER JOIN
                dbo.BaseRatioPosition ON dbo.BaseRatio.BaseRatioId = dbo.BaseRatioPosition.BaseRatioId INNER JOIN
                dbo.BaseRatioCombinationRatio ON dbo.BaseRatioPosition.BaseRatioPositionId = dbo.BaseRatioCombinationRatio.BaseRatioPositionId INNER JOIN
                dbo.Product ON dbo.BaseRatioCombinationRatio.ProductId = dbo.Product.ProductId INNER JOIN
                dbo.MarketingItemHierarchy ON dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId INNER JOIN
                dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId INNER JOIN
                dbo.BaseRatioCombination ON dbo.BaseRatioCombinationRatio.BaseRatioCombinationId = dbo.BaseRatioCombination.BaseRatioCombinationId LEFT OUTER JOIN
                {0}.dbo.InventoryItem ON dbo.MarketingItem.MarketingItemNumber = {0}.dbo.InventoryItem.MarketingItemNumber AND ({0}.dbo.InventoryItem.OwnerGUID = N'{1}')
                ORDER BY dbo.BaseRatio.BaseRatioNumber, dbo.BaseRatioCombination.CombinationNumber, dbo.Product.ProductNumber", MixLogicSettings.Settings.gs.DataStoreName, EscapeSqlLiteral(accountguid));
        }

        /// <summary>
        /// Builds the same query text as CrossDBQueryBaseRatioCombinationNumbersWithSelectedStock,
        /// with the same left outer join, so rows whose product has no inventory row for this
        /// account come back with IsSelected NULL rather than being dropped.
        /// </summary>
        public string CrossDBQueryBaseRatioNumbersWithSelectedStock(string accountguid)
        {
            return String.Format(@"SELECT DISTINCT TOP (100) PERCENT dbo.BaseRatio.BaseRatioNumber, dbo.BaseRatioCombination.CombinationNumber, {0}.dbo.InventoryItem.IsSelected ,dbo.Product.ProductNumber
                FROM dbo.BaseRatio INNER JOIN
                dbo.BaseRatioPosition ON dbo.BaseRatio.BaseRatioId = dbo.BaseRatioPosition.BaseRatioId INNER JOIN
                dbo.BaseRatioCombinationRatio ON dbo.BaseRatioPosition.BaseRatioPositionId = dbo.BaseRatioCombinationRatio.BaseRatioPositionId INNER JOIN
                dbo.Product ON dbo.BaseRatioCombinationRatio.ProductId = dbo.Product.ProductId INNER JOIN
                dbo.MarketingItemHierarchy ON dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId INNER JOIN
                dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId INNER JOIN
                dbo.BaseRatioCombination ON dbo.BaseRatioCombinationRatio.BaseRatioCombinationId = dbo.BaseRatioCombination.BaseRatioCombinationId LEFT OUTER JOIN
                {0}.dbo.InventoryItem ON dbo.MarketingItem.MarketingItemNumber = {0}.dbo.InventoryItem.MarketingItemNumber AND ({0}.dbo.InventoryItem.OwnerGUID = N'{1}')
                ORDER BY dbo.BaseRatio.BaseRatioNumber, dbo.BaseRatioCombination.CombinationNumber, dbo.Product.ProductNumber", MixLogicSettings.Settings.gs.DataStoreName, EscapeSqlLiteral(accountguid));
        }

        public string CrossDBQueryColorBaseRatioNumbersWithSelectedStock(string accountguid)
        {
            // Links products to base ratios through ProductFamilyMember rather than through a
            // product id on the combination ratio. The inner join on InventoryItem and the
            // IsSelected = 1 filter keep only ratio numbers that have at least one selected item
            // for the account.
            return String.Format(@"SELECT DISTINCT TOP (100) PERCENT dbo.BaseRatio.BaseRatioNumber, {0}.dbo.InventoryItem.IsSelected
                FROM dbo.ProductFamilyMember INNER JOIN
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
                {0}.dbo.InventoryItem ON dbo.MarketingItem.MarketingItemNumber = {0}.dbo.InventoryItem.MarketingItemNumber
                WHERE ({0}.dbo.InventoryItem.IsSelected = 1) AND ({0}.dbo.InventoryItem.OwnerGUID = N'{1}')
                ORDER BY dbo.BaseRatio.BaseRatioNumber", MixLogicSettings.Settings.gs.DataStoreName, EscapeSqlLiteral(accountguid));
        }

        #region Inventory Items

        /// <summary>
        /// Stamps every item with the given account GUID before saving, so any owner already on an
        /// item is overwritten. Record numbers run 0, 1, 2 in list order.
        /// </summary>
        public void SaveInventoryItems(string acctGuid, PaintObject.InventoryItemList lstInventoryItems)
        {
            int recNum = 0;
            foreach (PaintObject.InventoryItem inventoryItem in lstInventoryItems)
            {
                inventoryItem.OwnerGUID = acctGuid;
                xSaveInventoryItem(acctGuid, "USER", recNum++, inventoryItem);
            }
        }

        #endregion

        #region AccountIncrementNumbers

         /// <summary>
         /// Returns the account's increment-number record, creating one on first use. When the load
         /// finds nothing, the record is taken from the active object map, given the account GUID,
         /// saved and then returned, so the caller always receives the element at index 0.
         /// </summary>
         public caldafen.AccountIncrementNumbers FillAccountIncrementNumber(string accountguid)
        {
            caldafen.AccountIncrementNumbersList AccountIncrementNumberList = FillAccountIncrementNumbers(accountguid, null);
            if (AccountIncrementNumberList.Count == 0)
            {
                // The new record comes from the object map's AccountIncrementNumbers member, not
                // from a constructor here.
                var om = caldafen.ObjectMap.ActiveMap;
                caldafen.AccountIncrementNumbers AccountIncrementNumber = om.AccountIncrementNumbers;
                AccountIncrementNumber.AccountGUID = accountguid;

                SaveAccountIncrementNumber(AccountIncrementNumber);
                AccountIncrementNumberList.Add(AccountIncrementNumber);
            }
            return AccountIncrementNumberList[0];
        }

 

        /// <summary>
        /// Loads the records stored under the "IncrementNumber" tag. A null recordguid is passed
        /// through, so the load is narrowed to one record only when a GUID is given.
        /// </summary>
        public caldafen.AccountIncrementNumbersList FillAccountIncrementNumbers(string accountguid, string recordguid)
        {
            string ownergguid = xGetString(accountguid);
            string recordGUID = xGetString(recordguid);

            // The false argument sits in the slot that other loads in this class name OrderBy.
            return xLoadAccountIncrementNumbersList("IncrementNumber", null, ownergguid, null, null,
                recordGUID, false, null, null, null, null);
        }

        /// <summary>
        /// Saves each record under the "IncrementNumber" tag with record number 0 for every
        /// element, unlike the inventory and billing saves, which count upward.
        /// </summary>
        public void SaveAccountIncrementNumber(caldafen.AccountIncrementNumbersList lst)
        {
            foreach (caldafen.AccountIncrementNumbers AccountIncrementNumber in lst)
            {
                xSaveAccountIncrementNumbers("IncrementNumber", "USER", 0, AccountIncrementNumber);
            }
        }

        #endregion

        #region Favorite Ratios

        /// <summary>
        /// Every favorite ratio is saved under the given account GUID with record number 0.
        /// </summary>
        public void SaveFavoriteRatios(string accountGuid, caldafen.FavoriteRatioList lst)
        {
            foreach (caldafen.FavoriteRatio FavoriteRatio in lst)
            {
                xSaveFavoriteRatio(accountGuid, "USER", 0, FavoriteRatio);
            }
        }

        #endregion

        #region Billings

        /// <summary>
        /// Loads billings for an account, optionally narrowed by mix GUID, record GUID and work
        /// order number. Each argument goes through xGetString before it is placed in its position
        /// in xLoadBillingList.
        /// </summary>
        public caldafen.BillingList FillBillings(string accountGuid, string mixGuid, string recordGuid, string workOrderNumber)
        {


            string owner_guid = xGetString(accountGuid);
            string mix_guid = xGetString(mixGuid);
            string record_guid = xGetString(recordGuid);
            string workorder_number_guid = xGetString(workOrderNumber);


            // The work order number is passed in the third slot and the mix GUID in the fourth,
            // ahead of the record GUID.
            return xLoadBillingList(owner_guid, null, workorder_number_guid, mix_guid, null, null,
                    null, null, null, record_guid, false, null,
                    null, null, null);
        }

        /// <summary>
        /// Convenience overload that loads without a record GUID filter.
        /// </summary>
        public caldafen.BillingList FillBillings(string accountGuid, string mixGuid, string WorkOrderNumber)
        {
            return FillBillings(accountGuid, mixGuid, null, WorkOrderNumber);
        }

        /// <summary>
        /// Unlike SaveInventoryItems, the owner comes from each billing's own OwnerGUID, so one
        /// list can hold billings of several accounts. Record numbers count from 0.
        /// </summary>
        public void SaveBillings(caldafen.BillingList lst)
        {
            int RecordNumber = 0;
            foreach (caldafen.Billing b in lst)
            {
                xSaveBilling(b.OwnerGUID, "USER", RecordNumber++, b);
            }
        }

        #endregion

        /// <summary>
        /// Counts the account's own colors through xGetOwnColorCount with the "USER" tag and nulls
        /// in every other filter slot.
        /// </summary>
        public int GetOwnColorCount(string accountGuid)
        {
            string acct_guid = xGetString(accountGuid);

            // The raw accountGuid parameter is what goes to the count, not the acct_guid value
            // computed above.
            return xGetOwnColorCount(accountGuid, "USER", null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null);
        }
        #region OwnColor
      

        /// <summary>
        /// Loads own colors for an account, optionally a single one by GUID, using the no-usage
        /// search. Any code starting with "-" is then cleared on both the color and its Usage.
        /// </summary>
        public caldafen.OwnColorList FillOwnColorsNoReferences(string accountGuid, string ownColorGuid)
        {
            string acct_guid = xGetString(accountGuid);
            string owncolor_guid = xGetString(ownColorGuid);

            caldafen.OwnColorList ownColorList;

            // The own-color GUID goes in the 53rd slot and false in the 54th, the OrderBy slot,
            // with nulls everywhere else.
            ownColorList = xLoadSearchOwnColorNoUsageResultList(acct_guid, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, owncolor_guid, false, null, null, null, null, null, null,
                null);

            foreach (caldafen.OwnColor color in ownColorList)
            {
                // IndexOf("-") == 0 is true only when the code begins with a dash. A dash later in
                // the code, as in "AB-12", leaves the code unchanged.
                if (color.MixLogicCode.IndexOf("-") == 0)
                {
                    color.MixLogicCode = "";
                    color.Usage.MixLogicCode = "";
                }
            }
            return ownColorList; 
        }
       

        /// <summary>
        /// Returns only the GUIDs of the own colors that match the search fields. The two tick
        /// parameters choose how the last two arguments of the search are filled, so each of their
        /// values is clamped with FixSQLDate before use.
        /// </summary>
        public List<string> GetOwnColorsGuids(String AccountGUID, String MixNumber, String MixProduct, String CreatedBy,
    String Like_MixLogicCode, String OwnCustomerReference, String OwnSprayoutID, String OwnColorDescription, String OwnColorNumber,
    Int64 OwnCreatedDateExactTicks, Int64 OwnCreatedDateAfterTicks, String OwnColorType, String OwnColorFamily, String SprayOutAvailable)
        {
            List<string> list = new List<string>();
            String owner_guid = xGetString(AccountGUID);
            Int32? mix_number = xGetInt(MixNumber);
            String mix_product = xGetString(MixProduct);
            String created_by = xGetString(CreatedBy);
            String mix_logic_code = xGetString(Like_MixLogicCode);
            String customer_ref = xGetString(OwnCustomerReference);
            String sprayout_id = xGetString(OwnSprayoutID);
            String description = xGetString(OwnColorDescription);
            String number = xGetString(OwnColorNumber);
            String color_type = xGetString(OwnColorType);
            String family = xGetString(OwnColorFamily);
            Boolean? spray_out_available = xGetBool(SprayOutAvailable);

            caldafen.OwnColorList searchResult = null;
            // Both ticks positive: the exact value goes into the second-to-last slot and the after
            // value into the last slot.
            if (OwnCreatedDateExactTicks > 0 && OwnCreatedDateAfterTicks > 0)
            {
                OwnCreatedDateExactTicks = FixSQLDate(OwnCreatedDateExactTicks);
                OwnCreatedDateAfterTicks = FixSQLDate(OwnCreatedDateAfterTicks);
                Boolean OrderBy = false;
                searchResult = xLoadSearchOwnColorNoUsageResultList(AccountGUID, null, null, null, null, null, mix_product, null, null, null,
                    null, null, null, null, null, null, null, null, null, mix_number,
                    null, null, created_by, null, null, null, null, null, null, null,
                    null, mix_logic_code, sprayout_id, spray_out_available, null, null, null, customer_ref, description, number,
                    null, null, color_type, null, null, null, null, null, null, null,
                    null, null, null, OrderBy, null, null, null, null, family, OwnCreatedDateExactTicks,
                    OwnCreatedDateAfterTicks);
                  
            }
            else if (OwnCreatedDateExactTicks == 0)
            {
                // Exact ticks zero: the after value is the lower bound and SqlDateTime.MaxValue
                // ticks the upper bound, so everything created from then on matches. An after
                // value of 0 is clamped to the minimum, which leaves the date range open.
                OwnCreatedDateAfterTicks = FixSQLDate(OwnCreatedDateAfterTicks);
                Boolean OrderBy = false;
                searchResult = xLoadSearchOwnColorNoUsageResultList(AccountGUID, null, null, null, null, null, mix_product, null, null, null,
                    null, null, null, null, null, null, null, null, null, mix_number,
                    null, null, created_by, null, null, null, null, null, null, null,
                    null, mix_logic_code, sprayout_id, spray_out_available, null, null, null, customer_ref, description, number,
                    null, null, color_type, null, null, null, null, null, null, null,
                    null, null, null, OrderBy, null, null, null, null, family, OwnCreatedDateAfterTicks,
                    SqlDateTime.MaxValue.Value.Ticks);
            }
            else 
            {
                // Reached when the exact ticks are nonzero and the after ticks are not positive,
                // for example exact = 5000 and after = 0. The exact value, after clamping, fills
                // both slots.
                OwnCreatedDateExactTicks = FixSQLDate(OwnCreatedDateExactTicks);
                Boolean OrderBy = false;
                searchResult = xLoadSearchOwnColorNoUsageResultList(AccountGUID, null, null, null, null, null, mix_product, null, null, null,
                    null, null, null, null, null, null, null, null, null, mix_number,
                    null, null, created_by, null, null, null, null, null, null, null,
                    null, mix_logic_code, sprayout_id, spray_out_available, null, null, null, customer_ref, description, number,
                    null, null, color_type, null, null, null, null, null, null, null,
                    null, null, null, OrderBy, null, null, null, null, family, OwnCreatedDateExactTicks,
                    OwnCreatedDateExactTicks);
            }

            // Only the GUIDs are copied out, in the order the search returned them.
            foreach (caldafen.OwnColor color in searchResult)
            {
                list.Add(color.GUID);
            }
            return list;
        }
        /// <summary>
        /// Loads own colors, blanks codes that start with "-", and, when MixLogicCode is not empty,
        /// keeps only colors whose code begins with the filter followed by "-" or "(".
        /// </summary>
        public caldafen.OwnColorList FillOwnColors(String AccountGUID, String OwnColorGUID, String MixLogicCode)
        {
            string acct = xGetString(AccountGUID);
            string colorguid = xGetString(OwnColorGUID);
            string mixlogiccode = xGetString(MixLogicCode);
            caldafen.OwnColorList results;            

            caldafen.OwnColorList colorList = xLoadOwnColorList(acct, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, mixlogiccode, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, colorguid, false, null, null, null, null);

            // Matches are added to the list held by the active object map's ListOwnColor, and that
            // list is what gets returned.
            results = caldafen.ObjectMap.ActiveMap.ListOwnColor;
            foreach (caldafen.OwnColor color in colorList)
            {
                if (color.MixLogicCode.IndexOf("-") == 0)
                {
                    color.MixLogicCode = "";
                    color.Usage.MixLogicCode = "";
                }
                // An empty filter keeps every loaded color.
                if (MixLogicCode != "")
                {
                    // Asterisks are removed before matching. For example, the filter "AB*" becomes
                    // "AB", which keeps "AB-12" and "AB(3)" but drops "ABC-1" and "XAB-1".
                    String mixLogicCode = MixLogicCode.Replace("*", "");
                    // The test runs after the blanking step, so a code that began with "-" is
                    // already empty here and never matches a non-empty prefix.
                    if (color.MixLogicCode.IndexOf(String.Format("{0}-", mixLogicCode)) == 0)
                    {
                        results.Add(color);
                    }
                    else if (color.MixLogicCode.IndexOf(String.Format("{0}(", mixLogicCode)) == 0)
                    {
                        results.Add(color);
                    }
                }
                else
                {
                    // No filter, so every loaded color is added.
                    results.Add(color);
                }
            }
            return results;
        }

        /// <summary>
        /// Calls the main overload with an empty code, which turns off the prefix filter.
        /// </summary>
        public caldafen.OwnColorList FillOwnColors(string AccountGUID, string OwnColorGUID)
        {
            return FillOwnColors(AccountGUID, OwnColorGUID, "");
        }

        /// <summary>
        /// Calls with a null account, so only the color GUID restricts the load.
        /// </summary>
        public caldafen.OwnColorList FillOwnColors(string OwnColorGUID)
        {
            return FillOwnColors(null, OwnColorGUID);
        }


        /// <summary>
        /// Loads code variants through xLoadSearchOwnColorVariants with the code in the 32nd slot.
        /// No post-processing is applied, so codes starting with "-" are returned as stored.
        /// </summary>
        public caldafen.OwnColorList FillOwnColorsLikeMixLogicCode(string AccountGUID, string MixLogicCode)
        {
            string acct = xGetString(AccountGUID);
            string mixlogiccode = xGetString(MixLogicCode);
            caldafen.OwnColorList results;

            results = xLoadSearchOwnColorVariants(acct, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, mixlogiccode, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, false, null, null, null, null, null, null,
                null);

            return results;
        }

        /// <summary>
        /// Searches own colors with a single date value that goes into the second-to-last search
        /// slot, leaving the last slot null.
        /// </summary>
        public caldafen.OwnColorList SearchOwnColors(String AccountGUID, String MixNumber, String MixProduct, String CreatedBy,
            String MixLogicCode, String OwnCustomerReference, String OwnSprayoutID, String OwnColorDescription, String OwnColorNumber,
            Int64 OwnCreatedDateTicks, String OwnColorType, String OwnColorFamily, String SprayOutAvailable)
        {
            String owner_guid = xGetString(AccountGUID);
            Int32? mix_number = xGetInt(MixNumber);
            String mix_product = xGetString(MixProduct);
            String created_by = xGetString(CreatedBy);
            String mix_logic_code = xGetString(MixLogicCode);
            String customer_ref = xGetString(OwnCustomerReference);
            String sprayout_id = xGetString(OwnSprayoutID);
            String description = xGetString(OwnColorDescription);
            String number = xGetString(OwnColorNumber);
            String color_type = xGetString(OwnColorType);
            String family = xGetString(OwnColorFamily);
            Boolean? spray_out_available = xGetBool(SprayOutAvailable);

            // A tick value of 0 is clamped up to SqlDateTime.MinValue ticks, so passing 0 still
            // sends a real date bound rather than null.
            OwnCreatedDateTicks = FixSQLDate(OwnCreatedDateTicks);
            Boolean OrderBy = false;
            // Unlike GetOwnColorsGuids, the normalized owner_guid is passed, and the full color
            // list is returned instead of only the GUIDs.
            caldafen.OwnColorList searchResult = xLoadSearchOwnColorNoUsageResultList(owner_guid, null, null, null, null, null, mix_product, null, null, null,
                    null, null, null, null, null, null, null, null, null, mix_number,
                    null, null, created_by, null, null, null, null, null, null, null,
                    null, mix_logic_code, sprayout_id, spray_out_available, null, null, null, customer_ref, description, number,
                    null, null, color_type, null, null, null, null, null, null, null,
                    null, null, null, OrderBy, null, null, null, null, family, OwnCreatedDateTicks,
                    null);

            return searchResult;

        }

        #endregion


    }



}
