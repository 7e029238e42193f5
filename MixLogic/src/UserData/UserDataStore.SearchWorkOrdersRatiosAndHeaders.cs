/*
 * Runs filtered searches for work orders, favorite ratios and queue-item headers, and turns each
 * result row into an object the caller can use. Each method walks a chain of search rows linked
 * through Next, copies column values onto one object per row, appends it to a list and returns
 * that list. The work-order and favorite-ratio searches call the Select methods on Manager and
 * fill related objects through other loaders of this class: xLoadBrand, xLoadUsageResult,
 * xLoadUsageResultList and xLoadRatio. The queue-item search passes its own SQL text with numbered
 * placeholders to SelectWithQuery and keeps only a small set of header fields. Two of the searches
 * take an optional date window as DateTime ticks; a missing bound falls back to the edge of the
 * SQL datetime range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using caldafen;
using UniversalManagement;
using MixLogic;

namespace UserData
{
    public partial class UserDataStore : IUserData, IUniversalManager, IUserData_Database
    {

        #region Get Query Section
        /// <summary>
        /// Searches work orders that match every non-null filter and maps each row to a
        /// caldafen.WorkOrder. StartDateRange and EndDateRange are DateTime tick counts in
        /// 100-nanosecond units, so 10,000,000 is one second. A value outside DateTime's range
        /// makes the constructor throw ArgumentOutOfRangeException before any query runs.
        /// </summary>
        private caldafen.WorkOrderList xLoadSearchWorkOrderList(string OwnerGUID, string Context, string AccountGUID = null, string WorkProviderGUID = null, string Number = null, string Status = null, string VehicleMake = null, string VehicleModel = null, string VehicleYear = null, string LicensePlate = null, string DueDate = null, string Price = null, string CreateDate = null, string CloseDate = null, string RGBColor = null, string Customer = null, string VehicleIdentificationNumber = null, string VehicleColorCode = null, string RepairType = null, int? NumberOfPanels = null, string Notes = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null, long? StartDateRange = null, long? EndDateRange = null)
        {
            // The defaults span the whole range a SQL datetime can hold, so a missing bound leaves
            // that side of the window open while staying inside values the database accepts.
            System.DateTime tStart = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            System.DateTime tEnd = System.Data.SqlTypes.SqlDateTime.MaxValue.Value;

            if (StartDateRange.HasValue)
            {
                tStart = new DateTime(StartDateRange.Value);
            }
            if (EndDateRange.HasValue)
            {
                tEnd = new DateTime(EndDateRange.Value);
            }

            // The list is taken from the active object map, not built with a constructor, so this
            // method fills and returns whatever instance that property gives.
            caldafen.WorkOrderList workorderlist = caldafen.ObjectMap.ActiveMap.ListWorkOrder;

            // Arguments are positional, and the null entries fill slots that this method exposes
            // no parameter for. The bounds are sent as short date strings, whose pattern follows
            // the current thread culture, unlike the invariant formats used in
            // xLoadQueueItemHeaderList.
            Manager.SearchWorkOrder tempsearchworkorder = Manager.SearchWorkOrder.Select(null, AccountGUID, WorkProviderGUID, Number, Status, VehicleMake, VehicleModel, VehicleYear, LicensePlate, DueDate, Price, CreateDate, CloseDate, RGBColor, Customer, VehicleIdentificationNumber, VehicleColorCode, RepairType, NumberOfPanels, Notes, null, null, GUID, OwnerGUID, Deleted, DateCreated, DateChanged, DateDeleted, RecordType, null, Context, tStart.ToShortDateString(), tEnd.ToShortDateString());
            // True only when the search returns no row or exactly one. With two rows the first
            // row's Next is set, so the flag is false for both rows. It gates the Brand and
            // RelatedColors loads below, so a multi-row result carries the copied columns and
            // MainColor, but not those two.
            bool isFirst = tempsearchworkorder == null || tempsearchworkorder.Next == null;
            // Follows the linked result rows until Next is null, adding exactly one work order per
            // row.
            while (tempsearchworkorder != null)
            {
                // One object is taken from the active map for each row, before any of its fields
                // are set.
                caldafen.WorkOrder tempworkorder = caldafen.ObjectMap.ActiveMap.WorkOrder;
                tempworkorder.AccountGUID = (string)tempsearchworkorder.AccountGUID;
                tempworkorder.WorkProviderGUID = (string)tempsearchworkorder.WorkProviderGUID;
                tempworkorder.Number = (string)tempsearchworkorder.Number;
                tempworkorder.Status = (string)tempsearchworkorder.Status;
                tempworkorder.VehicleMake = (string)tempsearchworkorder.VehicleMake;
                tempworkorder.VehicleModel = (string)tempsearchworkorder.VehicleModel;
                tempworkorder.VehicleYear = (string)tempsearchworkorder.VehicleYear;
                tempworkorder.LicensePlate = (string)tempsearchworkorder.LicensePlate;
                tempworkorder.DueDate = (string)tempsearchworkorder.DueDate;
                tempworkorder.Price = (string)tempsearchworkorder.Price;
                tempworkorder.CreateDate = (string)tempsearchworkorder.CreateDate;
                tempworkorder.CloseDate = (string)tempsearchworkorder.CloseDate;
                tempworkorder.RGBColor = (string)tempsearchworkorder.RGBColor;
                tempworkorder.Customer = (string)tempsearchworkorder.Customer;
                tempworkorder.VehicleIdentificationNumber = (string)tempsearchworkorder.VehicleIdentificationNumber;
                tempworkorder.VehicleColorCode = (string)tempsearchworkorder.VehicleColorCode;
                tempworkorder.RepairType = (string)tempsearchworkorder.RepairType;
                tempworkorder.NumberOfPanels = tempsearchworkorder.NumberOfPanels;
                tempworkorder.Notes = (string)tempsearchworkorder.Notes;
                // Brand is looked up by the row's Brand_Id, and only in the single-row case.
                if (isFirst) tempworkorder.Brand = this.xLoadBrand(tempsearchworkorder.Brand_Id);
                // MainColor is loaded for every row, whatever the row count, from the row's
                // UsageResult_MainColor_Id.
                tempworkorder.MainColor = this.xLoadUsageResult(tempsearchworkorder.UsageResult_MainColor_Id);
                // Related colors are looked up by the work order's GUID together with
                // RelatedColors as it stands, again only for a single-row result.
                if (isFirst) tempworkorder.RelatedColors = this.xLoadUsageResultList((string)tempsearchworkorder.GUID, RelatedColors);
                tempworkorder.GUID = (string)tempsearchworkorder.GUID;
                tempworkorder.OwnerGUID = (string)tempsearchworkorder.OwnerGUID;
                tempworkorder.Deleted = tempsearchworkorder.Deleted;
                tempworkorder.DateCreated = (string)tempsearchworkorder.DateCreated;
                tempworkorder.DateChanged = (string)tempsearchworkorder.DateChanged;
                tempworkorder.DateDeleted = (string)tempsearchworkorder.DateDeleted;
                tempworkorder.RecordType = (string)tempsearchworkorder.RecordType;
                // Internal_Id keeps the row's WorkOrder_Id database key alongside the GUID.
                tempworkorder.Internal_Id = tempsearchworkorder.WorkOrder_Id;
                workorderlist.Add(tempworkorder);
                tempsearchworkorder = tempsearchworkorder.Next;
            }
            return workorderlist;
        }


        /// <summary>
        /// Searches favorite ratios that match every non-null filter; unlike the other two
        /// searches, it takes no date window. Each row becomes a caldafen.FavoriteRatio whose Ratio
        /// is loaded separately, so a result of n rows costs n further xLoadRatio calls.
        /// </summary>
        private caldafen.FavoriteRatioList xLoadSearchFavoriteRatioList(string OwnerGUID, string Context, bool? IsDefault = null, string Number = null, int? Mixes = null, string LastMixDate = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null, string RatioID = null, string ProductCategory = null, string ProductName = null, string ProductNr = null, string Message = null)
        {
            caldafen.FavoriteRatioList favoriteratiolist = caldafen.ObjectMap.ActiveMap.ListFavoriteRatio;

            // The for header runs the query once and then follows Next until it is null. The null
            // arguments fill positional slots that this method has no parameter for.
            for (Manager.SearchFavoriteRatio tempsearchfavoriteratio = Manager.SearchFavoriteRatio.Select(null, IsDefault, Number, Mixes, LastMixDate, null, GUID, OwnerGUID, Deleted, DateCreated, DateChanged, DateDeleted, RecordType, null, Context, RatioID, ProductCategory, ProductName, ProductNr, Message); tempsearchfavoriteratio != null; tempsearchfavoriteratio = tempsearchfavoriteratio.Next)
            {
                caldafen.FavoriteRatio tempfavoriteratio = caldafen.ObjectMap.ActiveMap.FavoriteRatio;
                tempfavoriteratio.IsDefault = tempsearchfavoriteratio.IsDefault;
                tempfavoriteratio.Number = (string)tempsearchfavoriteratio.Number;
                tempfavoriteratio.Mixes = tempsearchfavoriteratio.Mixes;
                tempfavoriteratio.LastMixDate = (string)tempsearchfavoriteratio.LastMixDate;
                // Ratio is always loaded, one call per row, keyed by the row's Ratio_Id.
                tempfavoriteratio.Ratio = this.xLoadRatio(tempsearchfavoriteratio.Ratio_Id);
                tempfavoriteratio.GUID = (string)tempsearchfavoriteratio.GUID;
                tempfavoriteratio.OwnerGUID = (string)tempsearchfavoriteratio.OwnerGUID;
                tempfavoriteratio.Deleted = tempsearchfavoriteratio.Deleted;
                tempfavoriteratio.DateCreated = (string)tempsearchfavoriteratio.DateCreated;
                tempfavoriteratio.DateChanged = (string)tempsearchfavoriteratio.DateChanged;
                tempfavoriteratio.DateDeleted = (string)tempsearchfavoriteratio.DateDeleted;
                tempfavoriteratio.RecordType = (string)tempsearchfavoriteratio.RecordType;
                // Internal_Id takes the row's FavoriteRatio_Id key.
                tempfavoriteratio.Internal_Id = tempsearchfavoriteratio.FavoriteRatio_Id;
                tempfavoriteratio.Message = (string)tempsearchfavoriteratio.Message;
                favoriteratiolist.Add(tempfavoriteratio);
            }
            return favoriteratiolist;
        }


        /// <summary>
        /// Searches queue items with hand-written SQL and returns QueueItemHeader objects that hold
        /// 13 of each row's fields. Most parameters filter by equality; MixType and MixStatus
        /// accept a comma-separated list, and the tick-based window filters on LastMixedDate.
        /// </summary>
        private System.Collections.Generic.List<ApplicationManagement.QueueItemHeader> xLoadQueueItemHeaderList(string OwnerGUID, string Context, string Name = null, string QueueGUID = null, string MixDescription = null, string BrandName = null, string MixProduct = null, string MixProductNumber = null, bool? FinalColorDataSaved = null, string BillingType = null, string BillingNumber = null, string DistributionMethod = null, string MixType = null, string OriginalMixType = null, bool? MixRegistered = null, string RegisterDate = null, string MixStatus = null, string MixingStage = null, string WorkOrder = null, int? MixNumber = null, string ListOrder = null, string Message = null, string CreatedBy = null, string CreationDate = null, string MixOwner = null, string ColorMixedBy = null, string ColorMixedDate = null, string RTSMixedBy = null, string RTSMixedDate = null, string LastMixedDate = null, decimal? CanWeight = null, string MixLogicCode = null, string SprayoutIdLocation = null, bool? SprayoutAvailable = null, int? TintingAttempts = null, int? ColorSplits = null, string Notes = null, string OwnCustomerReference = null, string OwnColorDescription = null, string OwnColorNumber = null, string OwnCreatedDate = null, string OwnColorType = null, string OwnMixNumber = null, string OwnFormulaGUID = null, string OriginalColorDescription = null, string OriginalColorMixlogicCode = null, string OriginalColorVersion = null, string OriginalColorLayer = null, decimal? MixValue = null, string SplitFromQueueItemGUID = null, string CombinedMixDescription = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null, string RatioID = null, string Version = null, long? StartDateRange = null, long? EndDateRange = null)
        {
            // Same open defaults as in the work-order search, but here both bounds are always
            // passed to the query, so the LastMixedDate window filter is never switched off.
            System.DateTime tStart = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            System.DateTime tEnd = System.Data.SqlTypes.SqlDateTime.MaxValue.Value;

            if (StartDateRange.HasValue)
            {
                tStart = new DateTime(StartDateRange.Value);
            }
            if (EndDateRange.HasValue)
            {
                tEnd = new DateTime(EndDateRange.Value);
            }
            // A new list is made on each call, so the result is empty, not null, when nothing
            // matches.
            System.Collections.Generic.List<ApplicationManagement.QueueItemHeader> queueitemheaderlist = new System.Collections.Generic.List<ApplicationManagement.QueueItemHeader>();

            // QueueItem is inner-joined to Formula, Ratio and UsageResult, so an item missing any
            // of those rows never appears; OwnColor is left-joined on MixLogicCode, so
            // OwnColorVariant is null without a match. Each WHERE term reads "{n} is null OR
            // column = {n}", so a null value turns that filter off, and the filters combine with
            // AND. MixType and MixStatus are tested for membership in dbo.SplitString's comma
            // split, so "A,B" matches either value. LastMixedDate is projected twice, for the >=
            // and <= bounds, and MixNumber once more for a not-equal test.
            string sqlquery= @"
SELECT
[QueueItem_Id]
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
,[RatioID]
,[Version]
,[LastMixedDateFrom]
,[LastMixedDateTo]
,[ExcludeMixNumber]
,[RGBColor]
,[OwnColorVariant]
FROM
(SELECT     QueueItem.QueueItem_Id, QueueItem.Name, QueueItem.QueueGUID, QueueItem.MixDescription, QueueItem.BrandName, 
                      QueueItem.Brand_Id, QueueItem.MixProduct, QueueItem.MixProductNumber, QueueItem.UOM_Amount_Id, 
                      QueueItem.UOM_AmountOriginalSearch_Id, QueueItem.UOM_AmountPoured_Id, QueueItem.UOM_AmountLeft_Id, 
                      QueueItem.UOM_AmountOfFinalColor_Id, QueueItem.UOM_AmountOfPreTintColor_Id, QueueItem.UOM_AmountSprayed_Id, 
                      QueueItem.UOM_AmountWasted_Id, QueueItem.FinalColorDataSaved, QueueItem.BillingType, QueueItem.BillingNumber, 
                      QueueItem.DistributionMethod, QueueItem.MixType, QueueItem.OriginalMixType, QueueItem.MixRegistered, QueueItem.RegisterDate, 
                      QueueItem.MixStatus, QueueItem.MixingStage, QueueItem.WorkOrder, QueueItem.MixNumber, QueueItem.ListOrder, QueueItem.Message, 
                      QueueItem.CreatedBy, QueueItem.CreationDate, QueueItem.MixOwner, QueueItem.ColorMixedBy, QueueItem.ColorMixedDate, 
                      QueueItem.RTSMixedBy, QueueItem.RTSMixedDate, QueueItem.LastMixedDate, QueueItem.CanWeight, QueueItem.MixLogicCode, 
                      QueueItem.SprayoutIdLocation, QueueItem.SprayoutAvailable, QueueItem.TintingAttempts, QueueItem.ColorSplits, QueueItem.Formula_Id, 
                      QueueItem.UsageResult_Usage_Id, QueueItem.UsageSearchCriteria_Id, QueueItem.Notes, QueueItem.OwnCustomerReference, 
                      QueueItem.OwnColorDescription, QueueItem.OwnColorNumber, QueueItem.OwnCreatedDate, QueueItem.OwnColorType, 
                      QueueItem.OwnMixNumber, QueueItem.OwnFormulaGUID, QueueItem.OriginalColorDescription, QueueItem.OriginalColorMixlogicCode, 
                      QueueItem.OriginalColorVersion, QueueItem.OriginalColorLayer, QueueItem.MixValue, QueueItem.SplitFromQueueItemGUID, 
                      QueueItem.CombinedMixDescription, QueueItem.GUID, QueueItem.OwnerGUID, QueueItem.Deleted, QueueItem.DateCreated, 
                      QueueItem.DateChanged, QueueItem.DateDeleted, QueueItem.RecordType, QueueItem.LoadSequence, QueueItem.Context, Ratio.RatioID, 
                      Formula.Version, QueueItem.LastMixedDate AS LastMixedDateFrom, QueueItem.LastMixedDate AS LastMixedDateTo, 
                      QueueItem.MixNumber AS ExcludeMixNumber, UsageResult.RGBColor, OwnColor.OwnColorType AS OwnColorVariant
FROM         QueueItem INNER JOIN
                      Formula ON QueueItem.Formula_Id = Formula.Formula_Id INNER JOIN
                      Ratio ON Formula.Ratio_Id = Ratio.Ratio_Id INNER JOIN
                      UsageResult ON QueueItem.UsageResult_Usage_Id = UsageResult.UsageResult_Id LEFT OUTER JOIN
                      OwnColor on UsageResult.MixLogicCode=OwnColor.MixLogicCode

) A
WHERE
({0} is null OR [QueueItem_Id] = {0})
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
 AND (({20}) is null OR [MixType] IN (select Data from dbo.SplitString({20},',')))
 AND ({21} is null OR [OriginalMixType] = {21})
 AND ({22} is null OR [MixRegistered] = {22})
 AND ({23} is null OR Convert(DateTime, [RegisterDate]) = Convert(DateTime, {23}))
 AND (({24}) is null OR [MixStatus] IN (select Data from dbo.SplitString({24},',')))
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
 AND ({39} is null OR [MixLogicCode] = {39})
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
 AND ({71} is null OR [RatioID] = {71})
 AND ({72} is null OR [Version] = {72})
 AND ({73} is null OR Convert(DateTime, [LastMixedDateFrom]) >= Convert(DateTime, {73}))
 AND ({74} is null OR Convert(DateTime, [LastMixedDateTo]) <= Convert(DateTime, {74}))
 AND ({75} is null OR [ExcludeMixNumber] <> {75})
 AND ({76} is null OR [RGBColor] = {76})
";

            // The 77 values after the query line up in order with placeholders {0} to {76}. For
            // example, MixType is value 20 and the date bounds are values 73 and 74; the nulls
            // fill the id, LoadSequence, ExcludeMixNumber and RGBColor slots. The start bound
            // keeps only the day in yyyyMMdd form, so start ticks at 14:30 compare from that day's
            // midnight; the end bound is ISO 8601 with milliseconds. Because both bounds are
            // non-null, a row whose LastMixedDate is null fails the comparison and is never
            // returned.
            for (Manager.SearchQueueItem tempsearchqueueitem = Manager.SearchQueueItem.SelectWithQuery(sqlquery, null, Name, QueueGUID, MixDescription, BrandName, null, MixProduct, MixProductNumber, null, null, null, null, null, null, null, null, FinalColorDataSaved, BillingType, BillingNumber, DistributionMethod, MixType, OriginalMixType, MixRegistered, RegisterDate, MixStatus, MixingStage, WorkOrder, MixNumber, ListOrder, Message, CreatedBy, CreationDate, MixOwner, ColorMixedBy, ColorMixedDate, RTSMixedBy, RTSMixedDate, LastMixedDate, CanWeight, MixLogicCode, SprayoutIdLocation, SprayoutAvailable, TintingAttempts, ColorSplits, null, null, null, Notes, OwnCustomerReference, OwnColorDescription, OwnColorNumber, OwnCreatedDate, OwnColorType, OwnMixNumber, OwnFormulaGUID, OriginalColorDescription, OriginalColorMixlogicCode, OriginalColorVersion, OriginalColorLayer, MixValue, SplitFromQueueItemGUID, CombinedMixDescription, GUID, OwnerGUID, Deleted, DateCreated, DateChanged, DateDeleted, RecordType, null, Context, RatioID, Version, tStart.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), tEnd.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture), null, null); tempsearchqueueitem != null; tempsearchqueueitem = tempsearchqueueitem.Next)
            {
                // Only header fields are copied; the UOM, formula, usage and own-color columns
                // that the query returns are not carried over.
                ApplicationManagement.QueueItemHeader queueheader = new ApplicationManagement.QueueItemHeader();
                queueheader.QueueGUID = (string)tempsearchqueueitem.QueueGUID;
                queueheader.MixProduct = (string)tempsearchqueueitem.MixProduct;
                queueheader.BillingType = (string)tempsearchqueueitem.BillingType;
                queueheader.BillingNumber = (string)tempsearchqueueitem.BillingNumber;
                queueheader.MixType = (string)tempsearchqueueitem.MixType;
                queueheader.MixStatus = (string)tempsearchqueueitem.MixStatus;
                // MixNumber is turned into text with ToString rather than a cast, unlike the
                // string columns around it.
                queueheader.MixNumber = tempsearchqueueitem.MixNumber.ToString();
                queueheader.CreatedBy = (string)tempsearchqueueitem.CreatedBy;
                queueheader.MixOwner = (string)tempsearchqueueitem.MixOwner;
                queueheader.LastMixedDate = (string)tempsearchqueueitem.LastMixedDate;
                queueheader.MixLogicCode = (string)tempsearchqueueitem.MixLogicCode;
                // The queue item's own GUID column goes to QueueItemGUID, while QueueGUID above
                // holds the separate QueueGUID column.
                queueheader.QueueItemGUID = (string)tempsearchqueueitem.GUID;
                // Version comes from the joined Formula row, which the inner join requires for
                // every returned item.
                queueheader.Formula_Version = (string)tempsearchqueueitem.Version;
                queueitemheaderlist.Add(queueheader);
            }
            return queueitemheaderlist;
        }
        #endregion
    }
}
