/*
 * Loads search results from the database into object-model lists. The queue export search builds
 * one SQL text whose WHERE clause has a numbered placeholder for each filter. It passes that text
 * and a positional argument list to SearchQueueItem, then follows the returned rows through their
 * Next links. Each row is copied into a queue item taken from the active object map and added to
 * the map's queue list. The own colour search works the same way through SearchOwnColor, which
 * uses its own filter order. Both turn optional tick ranges into yyyyMMdd text and load linked
 * brand, amount, formula or usage objects through the store's other xLoad methods, one lookup per
 * row.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using caldafen;
using BaseObject;
using static UserData.Manager;

#endregion

namespace UserData;
public partial class UserDataStore : MixLogic.IUserData, UniversalManagement.IUniversalManager, MixLogic.IUserData_Database
{
    /// <summary>
    /// Builds the queue item list for mix export. Every filter argument left null is switched off
    /// by the "{n} is null OR ..." form of its WHERE clause. Only the non-null ones narrow the
    /// result.
    /// </summary>
    private QueueItemList xLoadSearchQueueItemListXMLExportMix(
        string OwnerGUID,
        string Context,
        string Name = null,
        string QueueGUID = null,
        string MixDescription = null,
        string BrandName = null,
        string MixProduct = null,
        string MixProductNumber = "S01564,T01564,S0110005,T0110005",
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
        string RatioID = null,
        string Version = null,
        long? StartDateRange = null,
        long? EndDateRange = null,
        int? ExcludeMixNumber = null,
        bool loadAll = true,
        string ddlPaintLine = null)
    {
        #region SQL

        // Defaults to the SQL Server datetime limits, not DateTime.MinValue/MaxValue, so an open
        // range still converts to a valid SQL datetime. The range arguments are DateTime ticks.
        DateTime d1 = SqlDateTime.MinValue.Value, d2 = SqlDateTime.MaxValue.Value;
        // d1SQ and d2SQ are built from d1 and d2 on every call, so placeholders {73} and {74} are
        // never null and the LastMixedDate range filter always applies. A row whose LastMixedDate
        // is NULL fails both comparisons and is never returned, even when the caller asks for no
        // range.
        if (StartDateRange != null)
        {
            // The DateTime constructor throws ArgumentOutOfRangeException for ticks below zero or
            // above DateTime.MaxValue.Ticks, so the call fails before any query runs. Ticks
            // earlier than the SQL datetime minimum give yyyyMMdd text that the query's
            // Convert(DateTime, ...) cannot accept.
            d1 = new DateTime((long)StartDateRange);
        }

        // The end bound is independent of the start. If only one is given, the other stays at its
        // SQL limit, which gives an open-ended range on that side.
        if (EndDateRange != null)
        {
            // The order of the two bounds is not checked. If the end falls on an earlier day than
            // the start, no row can satisfy both comparisons and the list comes back empty. If
            // both fall on the same day, only rows whose LastMixedDate is exactly that day's
            // midnight pass, because the time in the ticks is dropped.
            d2 = new DateTime((long)EndDateRange);
        }

        // The list is taken from the active object map before the query runs, and every row is
        // added to this same list object, which is also the return value.
        var _QueueItemList_ = ObjectMap.ActiveMap.ListQueueItem;

        // The outer SELECT lists LastMixedDate twice. The inner query exposes LastMixedDate again
        // as LastMixedDateFrom/To and MixNumber as ExcludeMixNumber, so the range and exclusion
        // filters can each bind their own placeholder.
        const string SQLlocal = @"
SELECT
[QueueItem_Id]
,[MixDescription]
,[BrandName]
,[Brand_Id]
,[MixProduct]
,[MixProductNumber]
,[UOM_Amount_Id]
,[MixType]
,[MixStatus]
,[MixNumber]
,[ColorMixedBy]
,[LastMixedDate]
,[MixLogicCode]
,[Formula_Id]
,[UsageResult_Usage_Id]
,[GUID]
,[Version]
,[LastMixedDate]
,[OwnColorVariant]
,[KindOfVariation]
,[PrimerColorCode]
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
                      QueueItem.MixNumber AS ExcludeMixNumber, UsageResult.RGBColor, OwnColor.OwnColorType AS OwnColorVariant,
                      UsageResult.KindOfVariation,Formula.PrimerColorCode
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
 AND ({7} is null OR [MixProductNumber] NOT IN (select Data from dbo.SplitString({7},',')))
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

        #endregion

        // This is bound to the first placeholder, {0}, which filters on QueueItem_Id. Leaving it
        // null turns the Id filter off.
        int? usageSearchCriteria_Id = null;
        // Bound to {75}. When set, the one mix with this number is left out of the result.
        int? excludeId = ExcludeMixNumber;
        // Only the date part is passed on. The query converts it back to a datetime at midnight,
        // so the From bound is inclusive from the start of that day and the To bound compares
        // against midnight of the end day. The text uses the invariant yyyyMMdd form, so it does
        // not depend on the current culture's date format.
        nvarchar50? d1SQ = d1.ToString("yyyyMMdd", CultureInfo.InvariantCulture), d2SQ = d2.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        // OwnerGUID and Context are required and always filter ({63}, {70}).
        nvarchar50? n = OwnerGUID, c = Context;
        // The arguments below are positional and must stay in the order of placeholders {0}..{76}.
        // Inserting or removing one shifts every later filter onto the wrong column.
        SearchQueueItem iter;
        // Some slots are fed by other values than their column names suggest. {6}, the
        // [MixProduct] filter, receives ddlPaintLine. {7} receives MixProductNumber, and any
        // product number in its list is excluded through NOT IN, so callers must pass null to drop
        // the default exclusion. {20} MixType and {24} MixStatus accept comma-separated lists
        // split by dbo.SplitString and match any entry: "A,B" keeps rows whose MixType is A or B.
        // The Brand_Id, UOM, Formula_Id, usage, UsageSearchCriteria_Id, LoadSequence and RGBColor
        // slots always receive null here.
        for
        (
            iter = SearchQueueItem.SelectWithQueryXMLExportMix
            (
                SQLlocal,
                usageSearchCriteria_Id,
                Name, QueueGUID, MixDescription, BrandName, null,/* Brand */
                ddlPaintLine, MixProductNumber, null, null, null, null, null, null, null, null,
                FinalColorDataSaved, BillingType, BillingNumber, DistributionMethod, MixType,
                OriginalMixType, MixRegistered,
                RegisterDate, MixStatus, MixingStage, WorkOrder, MixNumber, ListOrder, Message, CreatedBy
                , CreationDate, MixOwner, ColorMixedBy, ColorMixedDate, RTSMixedBy, RTSMixedDate
                , LastMixedDate, CanWeight, MixLogicCode, SprayoutIdLocation, SprayoutAvailable
                , TintingAttempts, ColorSplits, null, null, null, Notes, OwnCustomerReference
                , OwnColorDescription, OwnColorNumber, OwnCreatedDate, OwnColorType, OwnMixNumber, OwnFormulaGUID
                , OriginalColorDescription, OriginalColorMixlogicCode, OriginalColorVersion, OriginalColorLayer
                , MixValue, SplitFromQueueItemGUID, CombinedMixDescription, GUID, n, Deleted, DateCreated
                , DateChanged, DateDeleted, RecordType, null, c, RatioID, Version, d1SQ, d2SQ, excludeId, null
            );

            iter != null;

            iter = iter.Next
        )
        {
            // Each pass handles one joined row. A queue item with no matching Formula, Ratio or
            // UsageResult row never shows up, because those joins are inner joins. One queue item
            // gives several rows when more than one OwnColor row shares its MixLogicCode, so the
            // list can hold the same GUID more than once.
            var _QueueItem_ = ObjectMap.ActiveMap.QueueItem;

            // Called before any field is read, so the values copied below are the ones it has
            // adjusted.
            FixUpSysObjectValues(iter);

            // Only the columns in the outer SELECT are read from iter. The many other subquery
            // columns serve as filters only, so fields such as Name, Notes or WorkOrder are not
            // set on the queue item here.
            _QueueItem_.MixDescription = iter.MixDescription;
            // BrandName is copied as text whatever loadAll is, so a caller can still show the
            // brand without the Brand object.
            _QueueItem_.BrandName = iter.BrandName;
            // With loadAll false, Brand, Amount, Formula and Usage stay unset. Only the flat
            // columns are copied, which saves four lookups per row.
            if (loadAll)
                _QueueItem_.Brand = xLoadBrand(iter.Brand_Id);

            // This column holds the value that ddlPaintLine filters on through {6}.
            _QueueItem_.MixProduct = iter.MixProduct;
            _QueueItem_.MixProductNumber = iter.MixProductNumber;
            // UOM_Amount_Id is not used as a filter in this query. It is read back only to load
            // the amount object.
            if (loadAll)
                _QueueItem_.Amount = xLoadUOM(iter.UOM_Amount_Id);
            // MixType and MixStatus hold one value per row, even though their filters accept
            // lists.
            _QueueItem_.MixType = iter.MixType;
            _QueueItem_.MixStatus = iter.MixStatus;
            // {75} compares against this column. With ExcludeMixNumber 42, a row with MixNumber 42
            // is dropped and every other number is kept. A NULL MixNumber is dropped too, because
            // the <> comparison with NULL is unknown.
            _QueueItem_.MixNumber = iter.MixNumber;
            _QueueItem_.ColorMixedBy = iter.ColorMixedBy;
            // The exact-date filters, such as LastMixedDate on {37}, compare full datetimes after
            // Convert. A date-only argument therefore matches only values stored at midnight of
            // that day.
            _QueueItem_.LastMixedDate = iter.LastMixedDate;
            // MixLogicCode is also the join key to OwnColor, which supplies OwnColorVariant below.
            _QueueItem_.MixLogicCode = iter.MixLogicCode;
            // Formula_Id passed the inner join to Formula, so a formula row existed when the query
            // ran. With loadAll set, the formula object is rebuilt from it by a separate lookup.
            if (loadAll) _QueueItem_.Formula = xLoadFormula(iter.Formula_Id);
            // UsageResult_Usage_Id passed the inner join to UsageResult in the same way. The usage
            // object is loaded by its own call for each row.
            if (loadAll)
                _QueueItem_.Usage = xLoadUsageResult(iter.UsageResult_Usage_Id);
            _QueueItem_.GUID = iter.GUID;
            // VersionDate receives the Version column that the query takes from the joined Formula
            // table, not a QueueItem column.
            _QueueItem_.VersionDate = iter.Version;

            ((PropertyObject)_QueueItem_).Internal_Id = iter.QueueItem_Id;

            // This value may be null because of the left join to OwnColor.
            _QueueItem_.OwnColorVariant = iter.OwnColorVariant;
            // This value comes from the UsageResult side of the join, so it is filled even when
            // loadAll is false and Usage stays unset.
            _QueueItem_.KindOfVariant = iter.KindOfVariant;
            // PrimerColorCode comes from the joined Formula row and, like the other flat columns,
            // is set whatever loadAll is.
            _QueueItem_.PrimerColorCode = iter.PrimerColorCode;

            // Rows are appended to the list taken from the active map, in the order the query
            // returns them.
            _QueueItemList_.Add(_QueueItem_);
        }

        // When the query yields no rows, iter starts as null and the loop body never runs. The
        // list then comes back just as it was taken from the map.
        return _QueueItemList_;
    }

    /// <summary>
    /// Returns the paint lines available for a brand.
    /// </summary>
    private List<string> getPaintLineList(string BrandName) =>
        SearchQueueItem.GetPaintLine(BrandName);

    /// <summary>
    /// Loads a shop's own colours. It uses the same filter convention as the queue search: null
    /// arguments are ignored. StartDateRange/EndDateRange are ticks and are narrowed to dates.
    /// </summary>
    private OwnColorList xLoadSearchOwnColorList
    (
        string OwnerGUID, string Context, string Name = null, string QueueGUID = null, string MixDescription = null, string BrandName = null, string MixProduct = null, string MixProductNumber = null, bool? FinalColorDataSaved = null, string BillingType = null, string BillingNumber = null,
        string DistributionMethod = null, string MixType = null, string OriginalMixType = null, bool? MixRegistered = null, string RegisterDate = null, string MixStatus = null, string MixingStage = null, string WorkOrder = null, int? MixNumber = null, string ListOrder = null, string Message = null, string CreatedBy = null,
        string CreationDate = null, string MixOwner = null, string ColorMixedBy = null, string ColorMixedDate = null, string RTSMixedBy = null, string RTSMixedDate = null, string LastMixedDate = null, decimal? CanWeight = null, string MixLogicCode = null, string SprayoutIdLocation = null,
        bool? SprayoutAvailable = null, int? TintingAttempts = null, int? ColorSplits = null, string Notes = null, string OwnCustomerReference = null, string OwnColorDescription = null, string OwnColorNumber = null, long? OwnCreatedDateStartRange = null, long? OwnCreatedDateEndRange = null,
        string OwnColorType = null, string OwnMixNumber = null, string OwnFormulaGUID = null, string OriginalColorDescription = null, string OriginalColorMixlogicCode = null, string OriginalColorVersion = null, string OriginalColorLayer = null, decimal? MixValue = null, string SplitFromQueueItemGUID = null,
        string CombinedMixDescription = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null, string OwnColorFamily = null, long? StartDateRange = null, long? EndDateRange = null
    )
    {
        // Rows are added to this list in the order SearchOwnColor.Select links them, and the same
        // list object is returned.
        var _OwnColorList_ = ObjectMap.ActiveMap.ListOwnColor;
        // The same SQL Server datetime limits are used as defaults so an open range stays valid.
        DateTime d1 = SqlDateTime.MinValue.Value, d2 = SqlDateTime.MaxValue.Value;

        // Each bound is optional on its own, as in the queue search. A bound that is left out
        // stays at its SQL datetime limit.
        if (StartDateRange != null)
        {
            // Ticks outside DateTime's range make the constructor throw before any query runs.
            d1 = new DateTime((long)StartDateRange);
        }

        // The two bounds are not compared, so a reversed pair is passed on as it stands.
        if (EndDateRange != null)
        {
            d2 = new DateTime((long)EndDateRange);
        }

        // Bound to the first filter slot. Null leaves that filter off.
        int? queue = null;
        // Both texts are always built, so the last two arguments to Select always carry a value.
        // The yyyyMMdd format drops any time of day held in the ticks.
        nvarchar50? d1SQ = d1.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), d2SQ = d2.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
        // OwnerGUID and Context are passed into their slots as they are, with no null check here.
        nvarchar50? n = OwnerGUID, c = Context;

        // The arguments are positional and follow the filter order expected by
        // SearchOwnColor.Select. Keep them aligned when adding filters.
        for
        (
            var iter = SearchOwnColor.Select
            (
                queue,
                Name, QueueGUID, MixDescription, BrandName, null,/* Brand */
                MixProduct, MixProductNumber, null, null, null, null, null, null, null, null,
                FinalColorDataSaved, BillingType, BillingNumber, DistributionMethod, MixType,
                OriginalMixType, MixRegistered,
                RegisterDate, MixStatus, MixingStage, WorkOrder, MixNumber, ListOrder, Message, CreatedBy
                , CreationDate, MixOwner, ColorMixedBy, ColorMixedDate, RTSMixedBy, RTSMixedDate
                , LastMixedDate, CanWeight, MixLogicCode, SprayoutIdLocation, SprayoutAvailable
                , TintingAttempts, ColorSplits, null, null, null, Notes, OwnCustomerReference
                , OwnColorDescription, OwnColorNumber, null, OwnColorType, OwnMixNumber, OwnFormulaGUID
                , OriginalColorDescription, OriginalColorMixlogicCode, OriginalColorVersion, OriginalColorLayer
                , MixValue, SplitFromQueueItemGUID, CombinedMixDescription, GUID, n, Deleted, DateCreated
                , DateChanged, DateDeleted, RecordType, null, c, OwnColorFamily, d1SQ, d2SQ
            );

            iter != null;

            iter = iter.Next
        )
        {
            // Each linked row produces one own colour object taken from the active map.
            var _OwnColor_ = ObjectMap.ActiveMap.OwnColor;

            // All the fields the row exposes are copied here. The queue search, by contrast,
            // copies only its outer SELECT columns.
            _OwnColor_.Name = iter.Name;
            _OwnColor_.QueueGUID = iter.QueueGUID;
            _OwnColor_.MixDescription = iter.MixDescription;
            _OwnColor_.BrandName = iter.BrandName;
            // Unlike the queue search, the brand and usage result are always loaded for each own
            // colour, one lookup per row.
            _OwnColor_.Brand = xLoadBrand(iter.Brand_Id);
            _OwnColor_.MixProduct = iter.MixProduct;
            _OwnColor_.MixProductNumber = iter.MixProductNumber;
            _OwnColor_.FinalColorDataSaved = iter.FinalColorDataSaved;
            _OwnColor_.BillingType = iter.BillingType;
            _OwnColor_.BillingNumber = iter.BillingNumber;
            _OwnColor_.DistributionMethod = iter.DistributionMethod;
            _OwnColor_.MixType = iter.MixType;
            _OwnColor_.OriginalMixType = iter.OriginalMixType;
            _OwnColor_.MixRegistered = iter.MixRegistered;
            // Date fields such as RegisterDate are copied as iter holds them. Only the range
            // bounds go through the yyyyMMdd formatting.
            _OwnColor_.RegisterDate = iter.RegisterDate;
            _OwnColor_.MixStatus = iter.MixStatus;
            _OwnColor_.MixingStage = iter.MixingStage;
            _OwnColor_.WorkOrder = iter.WorkOrder;
            _OwnColor_.MixNumber = iter.MixNumber;
            _OwnColor_.ListOrder = iter.ListOrder;
            _OwnColor_.Message = iter.Message;
            _OwnColor_.CreatedBy = iter.CreatedBy;
            _OwnColor_.CreationDate = iter.CreationDate;
            _OwnColor_.MixOwner = iter.MixOwner;
            _OwnColor_.ColorMixedBy = iter.ColorMixedBy;
            _OwnColor_.ColorMixedDate = iter.ColorMixedDate;
            _OwnColor_.RTSMixedBy = iter.RTSMixedBy;
            _OwnColor_.RTSMixedDate = iter.RTSMixedDate;
            _OwnColor_.LastMixedDate = iter.LastMixedDate;
            // The stored decimal is narrowed to double for the object model.
            _OwnColor_.CanWeight = (double)iter.CanWeight;
            _OwnColor_.MixLogicCode = iter.MixLogicCode;
            _OwnColor_.SprayoutIdLocation = iter.SprayoutIdLocation;
            _OwnColor_.SprayoutAvailable = iter.SprayoutAvailable;
            _OwnColor_.TintingAttempts = iter.TintingAttempts;
            _OwnColor_.ColorSplits = iter.ColorSplits;
            _OwnColor_.Usage = xLoadUsageResult(iter.UsageResult_Usage_Id);
            _OwnColor_.Notes = iter.Notes;
            _OwnColor_.OwnCustomerReference = iter.OwnCustomerReference;
            _OwnColor_.OwnColorDescription = iter.OwnColorDescription;
            _OwnColor_.OwnColorNumber = iter.OwnColorNumber;
            // OwnCreatedDate is copied but not filtered on, because its slot in the Select call
            // receives null.
            _OwnColor_.OwnCreatedDate = iter.OwnCreatedDate;
            _OwnColor_.OwnColorType = iter.OwnColorType;
            _OwnColor_.OwnMixNumber = iter.OwnMixNumber;
            _OwnColor_.OwnFormulaGUID = iter.OwnFormulaGUID;
            _OwnColor_.OriginalColorDescription = iter.OriginalColorDescription;
            _OwnColor_.OriginalColorMixlogicCode = iter.OriginalColorMixlogicCode;
            _OwnColor_.OriginalColorVersion = iter.OriginalColorVersion;
            _OwnColor_.OriginalColorLayer = iter.OriginalColorLayer;
            // MixValue is cast to double in the same way as CanWeight.
            _OwnColor_.MixValue = (double)iter.MixValue;
            _OwnColor_.SplitFromQueueItemGUID = iter.SplitFromQueueItemGUID;
            _OwnColor_.CombinedMixDescription = iter.CombinedMixDescription;
            _OwnColor_.GUID = iter.GUID;
            // OwnerGUID is read back from the row itself, not from the OwnerGUID argument.
            _OwnColor_.OwnerGUID = iter.OwnerGUID;
            _OwnColor_.Deleted = iter.Deleted;
            _OwnColor_.DateCreated = iter.DateCreated;
            _OwnColor_.DateChanged = iter.DateChanged;
            _OwnColor_.DateDeleted = iter.DateDeleted;
            // RecordType is the last field copied. Internal_Id is then set before the object
            // enters the list, so every own colour this method adds carries its database id.
            _OwnColor_.RecordType = iter.RecordType;

            ((PropertyObject)_OwnColor_).Internal_Id = iter.OwnColor_Id;

            _OwnColorList_.Add(_OwnColor_);
        }

        // When Select yields no rows, the loop never runs and the list is returned without any
        // rows added here.
        return _OwnColorList_;
    }
}
