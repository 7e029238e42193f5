/*
 * Searches the stored own-color mix records through SQL, turns the matching rows into the object
 * model and answers two related lookups. The search method fills a fixed SQL template whose
 * numbered placeholders each switch one column filter on or off. It hands the template and
 * positional arguments to the SearchOwnColor manager, then walks the returned rows and copies each
 * into an OwnColor object, loading brand, unit, formula and usage objects by their stored keys.
 * The count method passes nearly the same filter arguments to the same manager and gets a number
 * instead of rows. The last method asks a separate manager for the last mix date of a ratio and
 * folds its three possible outcomes into one string result.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BaseObject;
using MixLogic;
using MixLogicData;
using MixLogicSettings;
using ColorDB;
using PaintObject;
using ao = caldafen;
using UniversalManagement;

namespace UserData
{
    public partial class UserDataStore : IUserData
        , IUniversalManager
        , IUserData_Database 
    {
        #region User Data
        /// <summary>
        /// Returns the OwnColor rows that pass every given filter. The owner, the context and the
        /// optional column values are equality filters, MixLogicCode is a prefix filter, and
        /// StartDateRange/EndDateRange form a window on the creation date. A null argument drops
        /// its condition, so passing just OwnerGUID and Context lists every joined row of that
        /// owner and context whose creation date lies inside the window.
        /// </summary>
        private ao.OwnColorList xLoadSearchOwnColorVariants(
            string OwnerGUID,
            string Context,
            string Name = null,
            string QueueGUID = null,
            string MixDescription = null,
            string BrandName = null,
            string MixProduct = null,
            string MixProductNumber = null,
            bool? FinalColorDataSaved = null,
            string BillingType = null,
            string BillingNumber = null,
            string DistributionMethod = null,
            string MixType = null,
            string OriginalMixType = null,
            bool? MixRegistered = null,
            string RegisterDate = null,
            string MixStatus = null,
            string MixingStage = null,
            string WorkOrder = null,
            int? MixNumber = null,
            string ListOrder = null,
            string Message = null,
            string CreatedBy = null,
            string CreationDate = null,
            string MixOwner = null,
            string ColorMixedBy = null,
            string ColorMixedDate = null,
            string RTSMixedBy = null,
            string RTSMixedDate = null,
            string LastMixedDate = null,
            decimal? CanWeight = null,
            string MixLogicCode = null,
            string SprayoutIdLocation = null,
            bool? SprayoutAvailable = null,
            int? TintingAttempts = null,
            int? ColorSplits = null,
            string Notes = null,
            string OwnCustomerReference = null,
            string OwnColorDescription = null,
            string OwnColorNumber = null,
            long? OwnCreatedDateStartRange = null,
            long? OwnCreatedDateEndRange = null,
            string OwnColorType = null,
            string OwnMixNumber = null,
            string OwnFormulaGUID = null,
            string OriginalColorDescription = null,
            string OriginalColorMixlogicCode = null,
            string OriginalColorVersion = null,
            string OriginalColorLayer = null,
            decimal? MixValue = null,
            string SplitFromQueueItemGUID = null,
            string CombinedMixDescription = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null,
            string OwnColorFamily = null,
            long? StartDateRange = null,
            long? EndDateRange = null)
        {

            // The result list is taken from the active object map before the query runs. Rows are
            // appended to it and that same list is returned, so when nothing matches it comes back
            // with nothing added by this call.
            var returnlist = ao.ObjectMap.ActiveMap.ListOwnColor;

            // Without a caller-given window, the bounds default to the smallest and largest values
            // SQL Server's datetime type holds, so the {72} and {73} conditions are always active.
            // They still exclude any row whose OwnCreatedDate is null, because a comparison with
            // null is never true in SQL.
            var startrange = SqlDateTime.MinValue.Value;
            var endrange = SqlDateTime.MaxValue.Value;

            // StartDateRange and EndDateRange are DateTime tick counts, in 100-nanosecond units
            // since DateTime.MinValue, and not epoch seconds or milliseconds. A count below zero
            // or above DateTime.MaxValue.Ticks makes the constructor throw
            // ArgumentOutOfRangeException.
            if (StartDateRange != null)
            {
                // A valid tick count can still be out of reach for SQL. For example, 864000000000
                // ticks is exactly one day after DateTime.MinValue, which is far below SQL
                // Server's datetime minimum, so the server cannot convert its yyyyMMdd text to
                // datetime.
                startrange = new DateTime(StartDateRange.Value);
            }

            if (EndDateRange != null)
            {
                // Only the day part of either bound survives, because both are formatted as
                // yyyyMMdd below; a tick count for late evening filters exactly like one for
                // midnight of the same day. An end earlier than the start leaves no row able to
                // pass both conditions.
                endrange = new DateTime(EndDateRange.Value);
            }

            // The inner SELECT joins each OwnColor row to its UsageResult row, so an OwnColor
            // without a matching usage result never appears. It adds UsageResult.ColorGroup and
            // exposes OwnCreatedDate twice, as OwnCreatedDateFrom and OwnCreatedDateTo, giving
            // each end of the date window its own column. Each WHERE line has the form "{n} is
            // null OR condition", which makes argument n optional. Date-like text columns are
            // compared after Convert(DateTime, ...) on both sides, so equal instants written in
            // different text formats still match. The query has no ORDER BY.
            const string query = @"
SELECT
[OwnColor_Id]
,[Name]
,[QueueGUID]
,[MixDescription]
,[BrandName]
,[Brand_Id]
,[MixProduct]
,[MixProductNumber]
,[UOM_Amount_Id]
,[UOM_AmountOriginalSearch_Id]
,[UOM_AmountPoured_Id]
,[UOM_AmountLeft_Id]
,[UOM_AmountOfFinalColor_Id]
,[UOM_AmountOfPreTintColor_Id]
,[UOM_AmountSprayed_Id]
,[UOM_AmountWasted_Id]
,[FinalColorDataSaved]
,[BillingType]
,[BillingNumber]
,[DistributionMethod]
,[MixType]
,[OriginalMixType]
,[MixRegistered]
,[RegisterDate]
,[MixStatus]
,[MixingStage]
,[WorkOrder]
,[MixNumber]
,[ListOrder]
,[Message]
,[CreatedBy]
,[CreationDate]
,[MixOwner]
,[ColorMixedBy]
,[ColorMixedDate]
,[RTSMixedBy]
,[RTSMixedDate]
,[LastMixedDate]
,[CanWeight]
,[MixLogicCode]
,[SprayoutIdLocation]
,[SprayoutAvailable]
,[TintingAttempts]
,[ColorSplits]
,[Formula_Id]
,[UsageResult_Usage_Id]
,[UsageSearchCriteria_Id]
,[Notes]
,[OwnCustomerReference]
,[OwnColorDescription]
,[OwnColorNumber]
,[OwnCreatedDate]
,[OwnColorType]
,[OwnMixNumber]
,[OwnFormulaGUID]
,[OriginalColorDescription]
,[OriginalColorMixlogicCode]
,[OriginalColorVersion]
,[OriginalColorLayer]
,[MixValue]
,[SplitFromQueueItemGUID]
,[CombinedMixDescription]
,[GUID]
,[OwnerGUID]
,[Deleted]
,[DateCreated]
,[DateChanged]
,[DateDeleted]
,[RecordType]
,[LoadSequence]
,[Context]
,[ColorGroup]
,[OwnCreatedDateFrom]
,[OwnCreatedDateTo]
FROM
(SELECT     OwnColor.OwnColor_Id, OwnColor.Name, OwnColor.QueueGUID, OwnColor.MixDescription, OwnColor.BrandName, OwnColor.Brand_Id, 
                      OwnColor.MixProduct, OwnColor.MixProductNumber, OwnColor.UOM_Amount_Id, OwnColor.UOM_AmountOriginalSearch_Id, 
                      OwnColor.UOM_AmountPoured_Id, OwnColor.UOM_AmountLeft_Id, OwnColor.UOM_AmountOfFinalColor_Id, OwnColor.UOM_AmountOfPreTintColor_Id, 
                      OwnColor.UOM_AmountSprayed_Id, OwnColor.UOM_AmountWasted_Id, OwnColor.FinalColorDataSaved, OwnColor.BillingType, 
                      OwnColor.BillingNumber, OwnColor.DistributionMethod, OwnColor.MixType, OwnColor.OriginalMixType, OwnColor.MixRegistered, 
                      OwnColor.RegisterDate, OwnColor.MixStatus, OwnColor.MixingStage, OwnColor.WorkOrder, OwnColor.MixNumber, OwnColor.ListOrder, 
                      OwnColor.Message, OwnColor.CreatedBy, OwnColor.CreationDate, OwnColor.MixOwner, OwnColor.ColorMixedBy, OwnColor.ColorMixedDate,
                       OwnColor.RTSMixedBy, OwnColor.RTSMixedDate, OwnColor.LastMixedDate, OwnColor.CanWeight, OwnColor.MixLogicCode, 
                      OwnColor.SprayoutIdLocation, OwnColor.SprayoutAvailable, OwnColor.TintingAttempts, OwnColor.ColorSplits, OwnColor.Formula_Id, 
                      OwnColor.UsageResult_Usage_Id, OwnColor.UsageSearchCriteria_Id, OwnColor.Notes, OwnColor.OwnCustomerReference, 
                      OwnColor.OwnColorDescription, OwnColor.OwnColorNumber, OwnColor.OwnCreatedDate, OwnColor.OwnColorType, OwnColor.OwnMixNumber, 
                      OwnColor.OwnFormulaGUID, OwnColor.OriginalColorDescription, OwnColor.OriginalColorMixlogicCode, OwnColor.OriginalColorVersion, 
                      OwnColor.OriginalColorLayer, OwnColor.MixValue, OwnColor.SplitFromQueueItemGUID, OwnColor.CombinedMixDescription, OwnColor.GUID, 
                      OwnColor.OwnerGUID, OwnColor.Deleted, OwnColor.DateCreated, OwnColor.DateChanged, OwnColor.DateDeleted, OwnColor.RecordType, 
                      OwnColor.LoadSequence, OwnColor.Context, UsageResult.ColorGroup, OwnColor.OwnCreatedDate AS OwnCreatedDateFrom, 
                      OwnColor.OwnCreatedDate AS OwnCreatedDateTo
FROM         OwnColor INNER JOIN
                      UsageResult ON OwnColor.UsageResult_Usage_Id = UsageResult.UsageResult_Id
) A
WHERE
({0} is null OR [OwnColor_Id] = {0})
 AND ({1} is null OR [Name] = {1})
 AND ({2} is null OR [QueueGUID] = {2})
 AND ({3} is null OR [MixDescription] = {3})
 AND ({4} is null OR [BrandName] = {4})
 AND ({5} is null OR [Brand_Id] = {5})
 AND ({6} is null OR [MixProduct] = {6})
 AND ({7} is null OR [MixProductNumber] = {7})
 AND ({8} is null OR [UOM_Amount_Id] = {8})
 AND ({9} is null OR [UOM_AmountOriginalSearch_Id] = {9})
 AND ({10} is null OR [UOM_AmountPoured_Id] = {10})
 AND ({11} is null OR [UOM_AmountLeft_Id] = {11})
 AND ({12} is null OR [UOM_AmountOfFinalColor_Id] = {12})
 AND ({13} is null OR [UOM_AmountOfPreTintColor_Id] = {13})
 AND ({14} is null OR [UOM_AmountSprayed_Id] = {14})
 AND ({15} is null OR [UOM_AmountWasted_Id] = {15})
 AND ({16} is null OR [FinalColorDataSaved] = {16})
 AND ({17} is null OR [BillingType] = {17})
 AND ({18} is null OR [BillingNumber] = {18})
 AND ({19} is null OR [DistributionMethod] = {19})
 AND ({20} is null OR [MixType] = {20})
 AND ({21} is null OR [OriginalMixType] = {21})
 AND ({22} is null OR [MixRegistered] = {22})
 AND ({23} is null OR Convert(DateTime, [RegisterDate]) = Convert(DateTime, {23}))
 AND ({24} is null OR [MixStatus] = {24})
 AND ({25} is null OR [MixingStage] = {25})
 AND ({26} is null OR [WorkOrder] = {26})
 AND ({27} is null OR [MixNumber] = {27})
 AND ({28} is null OR [ListOrder] = {28})
 AND ({29} is null OR [Message] = {29})
 AND ({30} is null OR [CreatedBy] = {30})
 AND ({31} is null OR Convert(DateTime, [CreationDate]) = Convert(DateTime, {31}))
 AND ({32} is null OR [MixOwner] = {32})
 AND ({33} is null OR [ColorMixedBy] = {33})
 AND ({34} is null OR Convert(DateTime, [ColorMixedDate]) = Convert(DateTime, {34}))
 AND ({35} is null OR [RTSMixedBy] = {35})
 AND ({36} is null OR Convert(DateTime, [RTSMixedDate]) = Convert(DateTime, {36}))
 AND ({37} is null OR Convert(DateTime, [LastMixedDate]) = Convert(DateTime, {37}))
 AND ({38} is null OR [CanWeight] = {38})
 AND ({39} is null OR [MixLogicCode] Like {39} + '%')
 AND ({40} is null OR [SprayoutIdLocation] = {40})
 AND ({41} is null OR [SprayoutAvailable] = {41})
 AND ({42} is null OR [TintingAttempts] = {42})
 AND ({43} is null OR [ColorSplits] = {43})
 AND ({44} is null OR [Formula_Id] = {44})
 AND ({45} is null OR [UsageResult_Usage_Id] = {45})
 AND ({46} is null OR [UsageSearchCriteria_Id] = {46})
 AND ({47} is null OR [Notes] = {47})
 AND ({48} is null OR [OwnCustomerReference] = {48})
 AND ({49} is null OR [OwnColorDescription] = {49})
 AND ({50} is null OR [OwnColorNumber] = {50})
 AND ({51} is null OR Convert(DateTime, [OwnCreatedDate]) = Convert(DateTime, {51}))
 AND ({52} is null OR [OwnColorType] = {52})
 AND ({53} is null OR [OwnMixNumber] = {53})
 AND ({54} is null OR [OwnFormulaGUID] = {54})
 AND ({55} is null OR [OriginalColorDescription] = {55})
 AND ({56} is null OR [OriginalColorMixlogicCode] = {56})
 AND ({57} is null OR [OriginalColorVersion] = {57})
 AND ({58} is null OR [OriginalColorLayer] = {58})
 AND ({59} is null OR [MixValue] = {59})
 AND ({60} is null OR [SplitFromQueueItemGUID] = {60})
 AND ({61} is null OR [CombinedMixDescription] = {61})
 AND ({62} is null OR [GUID] = {62})
 AND ({63} is null OR [OwnerGUID] = {63})
 AND ({64} is null OR [Deleted] = {64})
 AND ({65} is null OR Convert(DateTime, [DateCreated]) = Convert(DateTime, {65}))
 AND ({66} is null OR Convert(DateTime, [DateChanged]) = Convert(DateTime, {66}))
 AND ({67} is null OR Convert(DateTime, [DateDeleted]) = Convert(DateTime, {67}))
 AND ({68} is null OR [RecordType] = {68})
 AND ({69} is null OR [LoadSequence] = {69})
 AND ({70} is null OR [Context] = {70})
 AND ({71} is null OR [ColorGroup] = {71})
 AND ({72} is null OR Convert(DateTime, [OwnCreatedDateFrom]) >= Convert(DateTime, {72}))
 AND ({73} is null OR Convert(DateTime, [OwnCreatedDateTo]) <= Convert(DateTime, {73}))
";

            // The arguments after the query line up with the placeholders by position, so
            // inserting or removing one shifts every later filter onto the wrong column. Null is
            // passed for the key columns (OwnColor_Id, Brand_Id, the eight UOM ids, Formula_Id,
            // UsageResult_Usage_Id, UsageSearchCriteria_Id and LoadSequence) and for the exact
            // OwnCreatedDate match, so those filters never apply from here. MixLogicCode feeds a
            // LIKE with '%' appended, so "AB" matches "AB" and "AB17", and any '%' or '_' inside
            // it act as wildcards. OwnColorFamily filters ColorGroup.
            var advquery = Manager.SearchOwnColor.SelectWithQuery(
                query,
                null,
                Name,
                QueueGUID,
                MixDescription,
                BrandName,
                null,
                MixProduct,
                MixProductNumber,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                FinalColorDataSaved,
                BillingType,
                BillingNumber,
                DistributionMethod,
                MixType,
                OriginalMixType,
                MixRegistered,
                RegisterDate,
                MixStatus,
                MixingStage,
                WorkOrder,
                MixNumber,
                ListOrder,
                Message,
                CreatedBy,
                CreationDate,
                MixOwner,
                ColorMixedBy,
                ColorMixedDate,
                RTSMixedBy,
                RTSMixedDate,
                LastMixedDate,
                CanWeight,
                MixLogicCode,
                SprayoutIdLocation,
                SprayoutAvailable,
                TintingAttempts,
                ColorSplits,
                null,
                null,
                null,
                Notes,
                OwnCustomerReference,
                OwnColorDescription,
                OwnColorNumber,
                null,
                OwnColorType,
                OwnMixNumber,
                OwnFormulaGUID,
                OriginalColorDescription,
                OriginalColorMixlogicCode,
                OriginalColorVersion,
                OriginalColorLayer,
                MixValue,
                SplitFromQueueItemGUID,
                CombinedMixDescription,
                GUID,
                OwnerGUID,
                Deleted,
                DateCreated,
                DateChanged,
                DateDeleted,
                RecordType,
                null,
                Context,
                OwnColorFamily,
                startrange.ToString("yyyyMMdd", CultureInfo.InvariantCulture),
                endrange.ToString("yyyyMMdd", CultureInfo.InvariantCulture));

            // The result is treated as a chain of rows, in which null ends the chain and Next
            // leads to the following row. One OwnColor is built per row.
            while (advquery != null)
            {
                // The object for this row comes from the active map's OwnColor member. It is
                // filled field by field below and then added to the list.
                var item = ao.ObjectMap.ActiveMap.OwnColor;

                // Text columns are cast to string one by one. The query's Context, LoadSequence
                // and ColorGroup columns serve only as filters and are not copied onto the item.
                item.Name = (string) advquery.Name;
                item.QueueGUID = (string) advquery.QueueGUID;
                item.MixDescription = (string) advquery.MixDescription;
                item.BrandName = (string) advquery.BrandName;

                // Related objects are rebuilt from the stored keys rather than read from the row.
                // Each row therefore makes twelve further load calls: one brand, eight units, and
                // one each for formula, usage result and search criteria.
                item.Brand = xLoadBrand(advquery.Brand_Id);

                item.MixProduct = (string) advquery.MixProduct;
                item.MixProductNumber = (string) advquery.MixProductNumber;

                // Each of the eight unit-of-measure amounts has its own key column, so one row may
                // point to eight different unit records.
                item.Amount = xLoadUOM(advquery.UOM_Amount_Id);
                item.AmountOriginalSearch = xLoadUOM(advquery.UOM_AmountOriginalSearch_Id);
                item.AmountPoured = xLoadUOM(advquery.UOM_AmountPoured_Id);
                item.AmountLeft = xLoadUOM(advquery.UOM_AmountLeft_Id);
                item.AmountOfFinalColor = xLoadUOM(advquery.UOM_AmountOfFinalColor_Id);
                item.AmountOfPreTintColor = xLoadUOM(advquery.UOM_AmountOfPreTintColor_Id);
                item.AmountSprayed = xLoadUOM(advquery.UOM_AmountSprayed_Id);
                item.AmountWasted = xLoadUOM(advquery.UOM_AmountWasted_Id);

                item.FinalColorDataSaved = advquery.FinalColorDataSaved;

                item.BillingType = (string) advquery.BillingType;
                item.BillingNumber = (string) advquery.BillingNumber;
                item.DistributionMethod = (string) advquery.DistributionMethod;
                item.MixType = (string) advquery.MixType;
                item.OriginalMixType = (string) advquery.OriginalMixType;

                item.MixRegistered = advquery.MixRegistered;
                item.RegisterDate = (string) advquery.RegisterDate;
                item.MixStatus = (string) advquery.MixStatus;
                item.MixingStage = (string) advquery.MixingStage;
                item.WorkOrder = (string) advquery.WorkOrder;
                item.MixNumber = advquery.MixNumber;
                item.ListOrder = (string) advquery.ListOrder;
                item.Message = (string) advquery.Message;
                item.CreatedBy = (string) advquery.CreatedBy;
                item.CreationDate = (string) advquery.CreationDate;
                item.MixOwner = (string) advquery.MixOwner;
                item.ColorMixedBy = (string) advquery.ColorMixedBy;
                item.ColorMixedDate = (string) advquery.ColorMixedDate;
                item.RTSMixedBy = (string) advquery.RTSMixedBy;
                item.RTSMixedDate = (string) advquery.RTSMixedDate;
                item.LastMixedDate = (string) advquery.LastMixedDate;
                // CanWeight is stored on the item as a double through an explicit cast, while the
                // method's CanWeight filter takes a decimal. MixValue further down follows the
                // same pattern.
                item.CanWeight = (double) advquery.CanWeight;
                item.MixLogicCode = (string) advquery.MixLogicCode;
                item.SprayoutIdLocation = (string) advquery.SprayoutIdLocation;
                item.SprayoutAvailable = advquery.SprayoutAvailable;
                item.TintingAttempts = advquery.TintingAttempts;
                item.ColorSplits = advquery.ColorSplits;

                // The usage key passed here is the same column the query joined on, so every row
                // reaching this point refers to an existing UsageResult row.
                item.Formula = xLoadFormula(advquery.Formula_Id);
                item.Usage = xLoadUsageResult(advquery.UsageResult_Usage_Id);
                item.UsageSearchCriteria = xLoadUsageSearchCriteria(advquery.UsageSearchCriteria_Id);

                item.Notes = (string) advquery.Notes;
                item.OwnCustomerReference = (string) advquery.OwnCustomerReference;
                item.OwnColorDescription = (string) advquery.OwnColorDescription;
                item.OwnColorNumber = (string) advquery.OwnColorNumber;
                item.OwnCreatedDate = (string) advquery.OwnCreatedDate;
                item.OwnColorType = (string) advquery.OwnColorType;
                item.OwnMixNumber = (string) advquery.OwnMixNumber;
                item.OwnFormulaGUID = (string) advquery.OwnFormulaGUID;
                item.OriginalColorDescription = (string) advquery.OriginalColorDescription;
                item.OriginalColorMixlogicCode = (string) advquery.OriginalColorMixlogicCode;
                item.OriginalColorVersion = (string) advquery.OriginalColorVersion;
                item.OriginalColorLayer = (string) advquery.OriginalColorLayer;
                item.MixValue = (double) advquery.MixValue;
                item.SplitFromQueueItemGUID = (string) advquery.SplitFromQueueItemGUID;
                item.CombinedMixDescription = (string) advquery.CombinedMixDescription;

                // GUID and OwnerGUID identify the record. After RecordType, the database key
                // OwnColor_Id is written to Internal_Id through a PropertyObject cast, so the item
                // must be a PropertyObject or the cast throws InvalidCastException.
                item.GUID = (string) advquery.GUID;
                item.OwnerGUID = (string) advquery.OwnerGUID;
                item.Deleted = advquery.Deleted;
                item.DateCreated = (string) advquery.DateCreated;
                item.DateChanged = (string) advquery.DateChanged;
                item.DateDeleted = (string) advquery.DateDeleted;
                item.RecordType = (string) advquery.RecordType;

                ((PropertyObject) item).Internal_Id = advquery.OwnColor_Id;

                // Rows are added in the order the chain delivers them. No sort is applied here or
                // in the query, so the list order is whatever SelectWithQuery returns.
                returnlist.Add(item);

                // Advancing to Next is what ends the loop; without this step the same row would be
                // added again and again.
                advquery = advquery.Next;
            }

            return returnlist;
        }



        /// <summary>
        /// Counts OwnColor records for nearly the same filters as xLoadSearchOwnColorVariants,
        /// without building any objects or loading related records. Instead of a start/end window
        /// it takes a single OwnCreatedDate string, which acts as an exact match on the creation
        /// date.
        /// </summary>
        private int xGetOwnColorCount(
            string OwnerGUID,
            string Context,
            string Name = null,
            string QueueGUID = null,
            string MixDescription = null,
            string BrandName = null,
            string MixProduct = null,
            string MixProductNumber = null,
            bool? FinalColorDataSaved = null,
            string BillingType = null,
            string BillingNumber = null,
            string DistributionMethod = null,
            string MixType = null,
            string OriginalMixType = null,
            bool? MixRegistered = null,
            string RegisterDate = null,
            string MixStatus = null,
            string MixingStage = null,
            string WorkOrder = null,
            int? MixNumber = null,
            string ListOrder = null,
            string Message = null,
            string CreatedBy = null,
            string CreationDate = null,
            string MixOwner = null,
            string ColorMixedBy = null,
            string ColorMixedDate = null,
            string RTSMixedBy = null,
            string RTSMixedDate = null,
            string LastMixedDate = null,
            decimal? CanWeight = null,
            string MixLogicCode = null,
            string SprayoutIdLocation = null,
            bool? SprayoutAvailable = null,
            int? TintingAttempts = null,
            int? ColorSplits = null,
            string Notes = null,
            string OwnCustomerReference = null,
            string OwnColorDescription = null,
            string OwnColorNumber = null,
            string OwnCreatedDate = null,
            string OwnColorType = null,
            string OwnMixNumber = null,
            string OwnFormulaGUID = null,
            string OriginalColorDescription = null,
            string OriginalColorMixlogicCode = null,
            string OriginalColorVersion = null,
            string OriginalColorLayer = null,
            decimal? MixValue = null,
            string SplitFromQueueItemGUID = null,
            string CombinedMixDescription = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null,
            string OwnColorFamily = null)
        {

            // The list keeps the same order as the SelectWithQuery call above, minus the query
            // text. OwnCreatedDate sits in the slot the load leaves null, and the two trailing
            // nulls occupy the slots where the load passes the window bounds. No query text is
            // given, so GetRecordCount uses its own.
            return Manager.SearchOwnColor.GetRecordCount(
                null,
                Name,
                QueueGUID,
                MixDescription,
                BrandName,
                null,
                MixProduct,
                MixProductNumber,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                FinalColorDataSaved,
                BillingType,
                BillingNumber,
                DistributionMethod,
                MixType,
                OriginalMixType,
                MixRegistered,
                RegisterDate,
                MixStatus,
                MixingStage,
                WorkOrder,
                MixNumber,
                ListOrder,
                Message,
                CreatedBy,
                CreationDate,
                MixOwner,
                ColorMixedBy,
                ColorMixedDate,
                RTSMixedBy,
                RTSMixedDate,
                LastMixedDate,
                CanWeight,
                MixLogicCode,
                SprayoutIdLocation,
                SprayoutAvailable,
                TintingAttempts,
                ColorSplits,
                null,
                null,
                null,
                Notes,
                OwnCustomerReference,
                OwnColorDescription,
                OwnColorNumber,
                OwnCreatedDate,
                OwnColorType,
                OwnMixNumber,
                OwnFormulaGUID,
                OriginalColorDescription,
                OriginalColorMixlogicCode,
                OriginalColorVersion,
                OriginalColorLayer,
                MixValue,
                SplitFromQueueItemGUID,
                CombinedMixDescription,
                GUID,
                OwnerGUID,
                Deleted,
                DateCreated,
                DateChanged,
                DateDeleted,
                RecordType,
                null,
                Context,
                OwnColorFamily,
                null,
                null);
        }

        /// <summary>
        /// Looks up the last mix date recorded for one ratio and mix type of an owner. Callers must
        /// tell three results apart: the stored date as a string, null when a record exists but
        /// holds no date, and "0" when no record is found at all.
        /// </summary>
        private string xGetRatioLastMixDate(
            string OwnerGUID,
            string RatioID,
            string MixType)
        {
            // Select receives the owner, a null second argument, the ratio id, the mix type and
            // the fixed value "History". Only the returned object itself is read, and no further
            // results are followed.
            var search = Manager.SearchRatioLastMixDate.Select(
                OwnerGUID,
                null,
                RatioID,
                MixType,
                "History");

            if (search != null)
            {
                var mixDate = search.MixDate;
                // A record with an empty MixDate yields null rather than "0", so null and "0" mean
                // different things to the caller.
                if (!mixDate.HasValue)
                {
                    return null;
                }
                // The date comes back as whatever text the cast produces; it is neither parsed nor
                // reformatted here.
                return (string) mixDate.Value;
            }
            return "0"; // 0 = never mixed
        }
        #endregion
    }
}
