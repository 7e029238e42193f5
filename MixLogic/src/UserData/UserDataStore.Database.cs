/*
 * Reads spectro work items, ratio-use counts and queue-item mix product numbers through the
 * Manager search record types, and turns spectro rows into caldafen objects. Both list loaders
 * walk a chain of search records through Next. For each record they copy its columns into an
 * object taken from ObjectMap.ActiveMap, fetch both measurements by id through
 * xLoadSpectroMeasurement, and add the object to a list that also comes from the active map. The
 * two loaders differ only in how rows are fetched: one calls Select, the other hands its own SQL
 * text to SelectWithQuery. A private nested class holds fixed string keys.
 */
using static UserData.Manager;
namespace UserData
{
   using System;
   using System.Data;
   using System.Xml.XPath;
   using System.Web;
   using System.Web.Caching;
   using MixLogic;
   using UniversalManagement;

   partial class UserDataStore
   {
      /// <summary>
      /// Counts the SearchRatioUse records that match both the owner and the ratio id, casting the
      /// result of GetRecordCount to int.
      /// </summary>
      int xGetRatioMixCount(string OwnerGUID, string RatioID)
      {
         int count = ((int) (SearchRatioUse.GetRecordCount(OwnerGUID, RatioID)));
         return count;
      }

      /// <summary>
      /// Counts spectro work items that match the given filters; every filter except OwnerGUID and
      /// Context is optional and defaults to null.
      /// </summary>
      int xGetSpectroWorkItemCount(string OwnerGUID, string Context, string WorkListGUID = null, string BrandName = null, string PanelName = null, string CarMake = null, string Coarseness = null, string Status = null, long? LastActionTicks = null, int? ProgressiveCounterId = null, string QueueItemGUID = null, string ProductLine = null, string MeasuredByUser = null, string MixLogicCode = null, string OwnColorId = null, string LastGoodQueueItemGUID = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
      {
         // The arguments are positional, in the same 31-slot order as the SelectWithQuery call
         // below. Slot 0 (row id), slots 9 and 10 (measurement ids), slot 24 (load sequence) and
         // slots 26 to 30 are always null here. LastActionTicks sits in slot 7, which the inline
         // query text below treats as a lower bound (>=).
         int count = ((int) (SearchSpectroWorkItem.GetRecordCount(null, WorkListGUID, BrandName, PanelName, CarMake, Coarseness, Status, LastActionTicks, ProgressiveCounterId, null, null, QueueItemGUID, ProductLine, MeasuredByUser, MixLogicCode, OwnColorId, LastGoodQueueItemGUID, GUID, OwnerGUID, Deleted, DateCreated, DateChanged, DateDeleted, RecordType, null, Context, null, null, null, null, null)));
         return count;
      }

      /// <summary>
      /// Returns the matching work items as caldafen objects, with both measurements loaded; the
      /// list is empty when nothing matches.
      /// </summary>
      caldafen.SpectroWorkItemList xLoadSearchSpectroWorkItemList(string OwnerGUID, string Context, string WorkListGUID = null, string BrandName = null, string PanelName = null, string CarMake = null, string Coarseness = null, string Status = null, long? LastActionTicks = null, int? ProgressiveCounterId = null, string QueueItemGUID = null, string ProductLine = null, string MeasuredByUser = null, string MixLogicCode = null, string OwnColorId = null, string LastGoodQueueItemGUID = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
      {
         // The list comes from the active object map and is returned as is when the search yields
         // no record.
         caldafen.SpectroWorkItemList list = caldafen.ObjectMap.ActiveMap.ListSpectroWorkItem;
         // Unlike the count method, LastActionTicks goes to slot 26 and slot 7 is null. In the
         // inline query text below, slot 26 is the LastActionTicksFrom bound, compared with >=
         // after conversion to bigint.
         Manager.SearchSpectroWorkItem record = Manager.SearchSpectroWorkItem.Select(null, WorkListGUID, BrandName, PanelName, CarMake, Coarseness, Status, null, ProgressiveCounterId, null, null, QueueItemGUID, ProductLine, MeasuredByUser, MixLogicCode, OwnColorId, LastGoodQueueItemGUID, GUID, OwnerGUID, Deleted, DateCreated, DateChanged, DateDeleted, RecordType, null, Context, LastActionTicks, null, null, null, null);
         // Results form a linked chain: the loop follows Next until null, so a null first record
         // means zero iterations and an empty list.
         for (;(record != null);record = record.Next)
         {
            // Each row gets its own object taken from the active map before its fields are filled.
            caldafen.SpectroWorkItem obj = caldafen.ObjectMap.ActiveMap.SpectroWorkItem;
            obj.WorkListGUID = record.WorkListGUID;
            obj.BrandName = record.BrandName;
            obj.PanelName = record.PanelName;
            obj.CarMake = record.CarMake;
            obj.Coarseness = record.Coarseness;
            obj.Status = record.Status;
            obj.LastActionTicks = record.LastActionTicks;
            obj.ProgressiveCounterId = record.ProgressiveCounterId;
            // Each row triggers two more loads, one per measurement id, so N rows mean 2N calls to
            // xLoadSpectroMeasurement.
            obj.LastMeasurement = xLoadSpectroMeasurement(record.SpectroMeasurement_LastMeasurement_Id);
            obj.OriginalMeasurement = xLoadSpectroMeasurement(record.SpectroMeasurement_OriginalMeasurement_Id);
            obj.QueueItemGUID = record.QueueItemGUID;
            obj.ProductLine = record.ProductLine;
            obj.MeasuredByUser = record.MeasuredByUser;
            obj.MixLogicCode = record.MixLogicCode;
            obj.OwnColorId = record.OwnColorId;
            obj.LastGoodQueueItemGUID = record.LastGoodQueueItemGUID;
            obj.GUID = record.GUID;
            obj.OwnerGUID = record.OwnerGUID;
            obj.Deleted = record.Deleted;
            obj.DateCreated = record.DateCreated;
            obj.DateChanged = record.DateChanged;
            obj.DateDeleted = record.DateDeleted;
            obj.RecordType = record.RecordType;
            // Internal_Id keeps the database row id SpectroWorkItem_Id, separate from the GUID
            // copied above.
            obj.Internal_Id = record.SpectroWorkItem_Id;
            list.Add(obj);
         };
         return list;
      }

      /// <summary>
      /// Takes the same filters and builds the same objects as xLoadSearchSpectroWorkItemList, but
      /// fetches rows with the inline SQL below instead of Select.
      /// </summary>
      caldafen.SpectroWorkItemList xLoadSearchSpectroWorkItemNoMeasurementList(string OwnerGUID, string Context, string WorkListGUID = null, string BrandName = null, string PanelName = null, string CarMake = null, string Coarseness = null, string Status = null, long? LastActionTicks = null, int? ProgressiveCounterId = null, string QueueItemGUID = null, string ProductLine = null, string MeasuredByUser = null, string MixLogicCode = null, string OwnColorId = null, string LastGoodQueueItemGUID = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
      {
         caldafen.SpectroWorkItemList list = caldafen.ObjectMap.ActiveMap.ListSpectroWorkItem;
         // The derived table A joins each work item to two SpectroMeasurement rows with LEFT OUTER
         // JOIN, so work items without measurements still appear, with null joined columns. Each
         // WHERE term has the form "{n} is null OR column = {n}", so a null slot adds no
         // restriction. For example, BrandName set and everything else null returns every row with
         // that brand, deleted or not. Dates are compared after Convert(DateTime).
         // LastActionTicksFrom and LastActionTicksTo both alias LastActionTicks, so slots 26 and
         // 27 form an inclusive range: 100 and 200 admit 150 and reject 250.
         string query = @"
SELECT
[SpectroWorkItem_Id]
,[WorkListGUID]
,[BrandName]
,[PanelName]
,[CarMake]
,[Coarseness]
,[Status]
,[LastActionTicks]
,[ProgressiveCounterId]
,[SpectroMeasurement_LastMeasurement_Id]
,[SpectroMeasurement_OriginalMeasurement_Id]
,[QueueItemGUID]
,[ProductLine]
,[MeasuredByUser]
,[MixLogicCode]
,[OwnColorId]
,[LastGoodQueueItemGUID]
,[GUID]
,[OwnerGUID]
,[Deleted]
,[DateCreated]
,[DateChanged]
,[DateDeleted]
,[RecordType]
,[LoadSequence]
,[Context]
,[LastActionTicksFrom]
,[LastActionTicksTo]
,[OriginalMeasureRGBColor]
,[LastMeasureRGBColor]
,[LastMeasureCoarsenessEffectType]
FROM
(SELECT     SpectroWorkItem.SpectroWorkItem_Id, SpectroWorkItem.WorkListGUID, SpectroWorkItem.BrandName, SpectroWorkItem.PanelName, 
                      SpectroWorkItem.CarMake, SpectroWorkItem.Coarseness, SpectroWorkItem.Status, SpectroWorkItem.LastActionTicks, 
                      SpectroWorkItem.ProgressiveCounterId, SpectroWorkItem.SpectroMeasurement_LastMeasurement_Id, 
                      SpectroWorkItem.SpectroMeasurement_OriginalMeasurement_Id, SpectroWorkItem.QueueItemGUID, SpectroWorkItem.ProductLine, 
                      SpectroWorkItem.MeasuredByUser, SpectroWorkItem.MixLogicCode, SpectroWorkItem.OwnColorId, SpectroWorkItem.LastGoodQueueItemGUID, 
                      SpectroWorkItem.GUID, SpectroWorkItem.OwnerGUID, SpectroWorkItem.Deleted, SpectroWorkItem.DateCreated, SpectroWorkItem.DateChanged, 
                      SpectroWorkItem.DateDeleted, SpectroWorkItem.RecordType, SpectroWorkItem.LoadSequence, SpectroWorkItem.Context, 
                      SpectroWorkItem.LastActionTicks AS LastActionTicksFrom, SpectroWorkItem.LastActionTicks AS LastActionTicksTo, 
                      SpectroMeasurement.RGBColor AS OriginalMeasureRGBColor, SpectroMeasurement_1.RGBColor AS LastMeasureRGBColor, 
                      SpectroMeasurement_1.CoarsenessEffectType AS LastMeasureCoarsenessEffectType
FROM         SpectroWorkItem LEFT OUTER JOIN
                      SpectroMeasurement AS SpectroMeasurement_1 ON 
                      SpectroWorkItem.SpectroMeasurement_OriginalMeasurement_Id = SpectroMeasurement_1.SpectroMeasurement_Id LEFT OUTER JOIN
                      SpectroMeasurement ON SpectroWorkItem.SpectroMeasurement_LastMeasurement_Id = SpectroMeasurement.SpectroMeasurement_Id

) A
WHERE
({0} is null OR [SpectroWorkItem_Id] = {0})
 AND ({1} is null OR [WorkListGUID] = {1})
 AND ({2} is null OR [BrandName] = {2})
 AND ({3} is null OR [PanelName] = {3})
 AND ({4} is null OR [CarMake] = {4})
 AND ({5} is null OR [Coarseness] = {5})
 AND ({6} is null OR [Status] = {6})
 AND ({7} is null OR [LastActionTicks] >= {7})
 AND ({8} is null OR [ProgressiveCounterId] = {8})
 AND ({9} is null OR [SpectroMeasurement_LastMeasurement_Id] = {9})
 AND ({10} is null OR [SpectroMeasurement_OriginalMeasurement_Id] = {10})
 AND ({11} is null OR [QueueItemGUID] = {11})
 AND ({12} is null OR [ProductLine] = {12})
 AND ({13} is null OR [MeasuredByUser] = {13})
 AND ({14} is null OR [MixLogicCode] = {14})
 AND ({15} is null OR [OwnColorId] = {15})
 AND ({16} is null OR [LastGoodQueueItemGUID] = {16})
 AND ({17} is null OR [GUID] = {17})
 AND ({18} is null OR [OwnerGUID] = {18})
 AND ({19} is null OR [Deleted] = {19})
 AND ({20} is null OR Convert(DateTime, [DateCreated]) = Convert(DateTime, {20}))
 AND ({21} is null OR Convert(DateTime, [DateChanged]) = Convert(DateTime, {21}))
 AND ({22} is null OR Convert(DateTime, [DateDeleted]) = Convert(DateTime, {22}))
 AND ({23} is null OR [RecordType] = {23})
 AND ({24} is null OR [LoadSequence] = {24})
 AND ({25} is null OR [Context] = {25})
 AND ({26} is null OR Convert(bigint, [LastActionTicksFrom]) >= Convert(bigint,{26}))
 AND ({27} is null OR Convert(bigint, [LastActionTicksTo]) <= Convert(bigint,{27}))
 AND ({28} is null OR [OriginalMeasureRGBColor] = {28})
 AND ({29} is null OR [LastMeasureRGBColor] = {29})
 AND ({30} is null OR [LastMeasureCoarsenessEffectType] = {30})
";
         // Argument order must line up with placeholders {0} to {30}. LastActionTicks lands on
         // slot 7, a >= bound, for example 1000 keeps rows with ticks of 1000 or more. Slots 26
         // and 27 stay null, so there is no upper bound.
         Manager.SearchSpectroWorkItem record = Manager.SearchSpectroWorkItem.SelectWithQuery(query, null, WorkListGUID, BrandName, PanelName, CarMake, Coarseness, Status, LastActionTicks, ProgressiveCounterId, null, null, QueueItemGUID, ProductLine, MeasuredByUser, MixLogicCode, OwnColorId, LastGoodQueueItemGUID, GUID, OwnerGUID, Deleted, DateCreated, DateChanged, DateDeleted, RecordType, null, Context, null, null, null, null, null);
         for (;(record != null);record = record.Next)
         {
            caldafen.SpectroWorkItem obj = caldafen.ObjectMap.ActiveMap.SpectroWorkItem;
            obj.WorkListGUID = record.WorkListGUID;
            obj.BrandName = record.BrandName;
            obj.PanelName = record.PanelName;
            obj.CarMake = record.CarMake;
            obj.Coarseness = record.Coarseness;
            obj.Status = record.Status;
            obj.LastActionTicks = record.LastActionTicks;
            obj.ProgressiveCounterId = record.ProgressiveCounterId;
            // The mapping copies the same fields as the other loader, including the two
            // measurement loads per row; the joined RGB and coarseness columns of the query are
            // not copied into the object.
            obj.LastMeasurement = xLoadSpectroMeasurement(record.SpectroMeasurement_LastMeasurement_Id);
            obj.OriginalMeasurement = xLoadSpectroMeasurement(record.SpectroMeasurement_OriginalMeasurement_Id);
            obj.QueueItemGUID = record.QueueItemGUID;
            obj.ProductLine = record.ProductLine;
            obj.MeasuredByUser = record.MeasuredByUser;
            obj.MixLogicCode = record.MixLogicCode;
            obj.OwnColorId = record.OwnColorId;
            obj.LastGoodQueueItemGUID = record.LastGoodQueueItemGUID;
            obj.GUID = record.GUID;
            obj.OwnerGUID = record.OwnerGUID;
            obj.Deleted = record.Deleted;
            obj.DateCreated = record.DateCreated;
            obj.DateChanged = record.DateChanged;
            obj.DateDeleted = record.DateDeleted;
            obj.RecordType = record.RecordType;
            obj.Internal_Id = record.SpectroWorkItem_Id;
            list.Add(obj);
         };
         return list;
      }

      /// <summary>
      /// Both arguments are optional filters handed to Select; the method returns the matching
      /// MixProductNumber, or null when Select yields no record.
      /// </summary>
      string xGetQueueItemMixProductNumber(string QueueItemGUID = null, string MixProductNumber = null)
      {
         Manager.SearchQueueItemMixProductNumber record = Manager.SearchQueueItemMixProductNumber.Select(QueueItemGUID, MixProductNumber);
         if ((record != null))
         {
            // Only the head record is read, so any further matches reachable through Next are
            // ignored.
            return ((string) (record.MixProductNumber));
         }
         else
         {
            return null;
         }
      }

      /// <summary>
      /// String constants for use within UserDataStore only, since the class is private and nested;
      /// they are visible across all of its partial files. Most values repeat their constant's name
      /// exactly, so they can stand in for those names as literal keys. System, User and na are the
      /// exceptions, with the values "SYS", "USER" and "NA".
      /// </summary>
      private class ctx
      {
         public const string AccountInformation = "AccountInformation";
         public const string AComponents = "AComponents";
         public const string Amount = "Amount";
         public const string AmountLeft = "AmountLeft";
         public const string AmountOfFinalColor = "AmountOfFinalColor";
         public const string AmountOfPreTintColor = "AmountOfPreTintColor";
         public const string AmountOriginalSearch = "AmountOriginalSearch";
         public const string AmountPoured = "AmountPoured";
         public const string AmountSprayed = "AmountSprayed";
         public const string AmountWasted = "AmountWasted";
         public const string AMSettings = "AMSettings";
         public const string Availability = "Availability";
         public const string Brand = "Brand";
         public const string Capacity = "Capacity";
         public const string Colorants = "Colorants";
         public const string ColorCode = "ColorCode";
         public const string ColorDescription = "ColorDescription";
         public const string ConnectionStrings = "ConnectionStrings";
         public const string CustomColorLanguage1 = "CustomColorLanguage1";
         public const string CustomColorLanguage2 = "CustomColorLanguage2";
         public const string Documentation = "Documentation";
         public const string Documentations = "Documentations";
         public const string Families = "Families";
         public const string FleetCompany = "FleetCompany";
         public const string Formula = "Formula";
         public const string Ingredients = "Ingredients";
         public const string InstallerSettings = "InstallerSettings";
         public const string Language = "Language";
         public const string LastMeasurement = "LastMeasurement";
         public const string LicenseSettings = "LicenseSettings";
         public const string LineItems = "LineItems";
         public const string MainColor = "MainColor";
         public const string Measure = "Measure";
         public const string Members = "Members";
         public const string Messages = "Messages";
         public const string MixingScales = "MixingScales";
         public const string MixLabelContents = "MixLabelContents";
         public const string MixUnitOfMeasure = "MixUnitOfMeasure";
         public const string Model = "Model";
         public const string ObjectGuids = "ObjectGuids";
         public const string OriginalFormulas = "OriginalFormulas";
         public const string OriginalMeasurement = "OriginalMeasurement";
         public const string PartName = "PartName";
         public const string Patches = "Patches";
         public const string Precision = "Precision";
         public const string Price = "Price";
         public const string PrimerUsageInfo = "PrimerUsageInfo";
         public const string ProductIngredient = "ProductIngredient";
         public const string ProxySettings = "ProxySettings";
         public const string Ratio = "Ratio";
         public const string RatioLabelContents = "RatioLabelContents";
         public const string Ratios = "Ratios";
         public const string RelatedColors = "RelatedColors";
         public const string RelatedUsages = "RelatedUsages";
         public const string ReportingFeatures = "ReportingFeatures";
         public const string ReportLanguage = "ReportLanguage";
         public const string ReportUnitOfMeasure = "ReportUnitOfMeasure";
         public const string ReportUnitOfWeight = "ReportUnitOfWeight";
         public const string ResponseTime = "ResponseTime";
         public const string RoleAuthorizationGroups = "RoleAuthorizationGroups";
         public const string RoleAuthorizations = "RoleAuthorizations";
         public const string RoleAuthorizationSetting = "RoleAuthorizationSetting";
         public const string ScaleType = "ScaleType";
         public const string Screens = "Screens";
         public const string Settings = "Settings";
         public const string SoftwareFeature = "SoftwareFeature";
         public const string SoftwareFeatures = "SoftwareFeatures";
         public const string SpectroSettings = "SpectroSettings";
         public const string SprayoutLabelContents = "SprayoutLabelContents";
         public const string SQLServer = "SQLServer";
         public const string Stability = "Stability";
         public const string StockItem = "StockItem";
         public const string SyncLogic = "SyncLogic";
         public const string Translationss = "Translationss";
         public const string TypeOfSpectro = "TypeOfSpectro";
         public const string UnitSize = "UnitSize";
         public const string UpdateNumbers = "UpdateNumbers";
         public const string UpSync = "UpSync";
         public const string Usage = "Usage";
         public const string UsageSearchCriteria = "UsageSearchCriteria";
         public const string UsageSearchFields = "UsageSearchFields";
         /// <summary>
         /// Inside ctx, the simple name System resolves to this constant rather than the System
         /// namespace, so namespace references added within ctx need global::System.
         /// </summary>
         public const string System = "SYS";
         public const string User = "USER";
         public const string na = "NA";
      }
   }
}
