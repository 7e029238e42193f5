/*
 * Searches stored queue items with a set of optional filters and turns each matching database row
 * into a queue item object. One SQL query reads queue items joined with their formula, ratio,
 * usage result and own colour. Each filter is written so that a null argument switches it off. The
 * method fills the query's numbered placeholders by passing its arguments to SelectWithQuery in
 * the same order, then walks the returned rows as a chain. It copies the columns onto items taken
 * from the active object map and, when asked, loads each item's brand, amounts, formula, usage and
 * search criteria through the xLoad helpers.
 */
using System;
using System.Globalization;
using System.Linq;
using BaseObject;
using UniversalManagement;
using MixLogic;
using ao = caldafen;
using static UserData.Manager;

namespace UserData
{
	public partial class UserDataStore : IUserData, IUniversalManager, IUserData_Database
	{
		#region QueueItem

		/// <summary>
		/// Returns the queue items whose rows pass every filter whose argument is not null, with
		/// all filters combined by AND. Most filters test equality. MixType and MixStatus take a
		/// comma-separated list, so "A,B" matches either value. The date-string arguments are
		/// compared after conversion to DateTime. StartDateRange and EndDateRange bound
		/// LastMixedDate, and ExcludeMixNumber drops items with that mix number. When loadAll is
		/// false, the brand, amounts, formula, usage and search criteria are not assigned here.
		/// </summary>
		private ao.QueueItemList xLoadSearchQueueItemList(string OwnerGUID, string Context, string Name = null, string QueueGUID = null, string MixDescription = null, string BrandName = null, string MixProduct = null, string MixProductNumber = null, bool? FinalColorDataSaved = null, string BillingType = null, string BillingNumber = null, string DistributionMethod = null, string MixType = null, string OriginalMixType = null, bool? MixRegistered = null, string RegisterDate = null, string MixStatus = null, string MixingStage = null, string WorkOrder = null, int? MixNumber = null, string ListOrder = null, string Message = null, string CreatedBy = null, string CreationDate = null, string MixOwner = null, string ColorMixedBy = null, string ColorMixedDate = null, string RTSMixedBy = null, string RTSMixedDate = null, string LastMixedDate = null, decimal? CanWeight = null, string MixLogicCode = null, string SprayoutIdLocation = null, bool? SprayoutAvailable = null, int? TintingAttempts = null, int? ColorSplits = null, string Notes = null, string OwnCustomerReference = null, string OwnColorDescription = null, string OwnColorNumber = null, string OwnCreatedDate = null, string OwnColorType = null, string OwnMixNumber = null, string OwnFormulaGUID = null, string OriginalColorDescription = null, string OriginalColorMixlogicCode = null, string OriginalColorVersion = null, string OriginalColorLayer = null, decimal? MixValue = null, string SplitFromQueueItemGUID = null, string CombinedMixDescription = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null, string RatioID = null, string Version = null, long? StartDateRange = null, long? EndDateRange = null, int? ExcludeMixNumber = null, bool loadAll = true)
		{
			// Each matching item is appended to this list taken from the active object map, and
			// the same list is returned.
			var list = ao.ObjectMap.ActiveMap.ListQueueItem;
			// The inner select uses inner joins from QueueItem to Formula, Ratio and UsageResult,
			// so an item that lacks any of these rows is never returned. OwnColor is an outer join
			// on the usage result's MixLogicCode, so OwnColorVariant is NULL when nothing matches,
			// and the item repeats once per match when several OwnColor rows share that code.
			// LastMixedDate is selected twice, as LastMixedDateFrom and LastMixedDateTo, and
			// MixNumber is selected again as ExcludeMixNumber, so the range and exclusion filters
			// each have a column of their own. Placeholders {0} to {76} match the arguments to
			// SelectWithQuery by position, so a filter must be added or removed in both places.
			var query = @"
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
			// These key filters are fixed to null, so placeholders 0, 5, 8 to 15, 44, 45 and 46
			// never filter anything. The variables only keep the argument positions in line with
			// the query.
			int? QueueItem_Id = null;
			int? Brand_Id = null;
			int? UOM_Amount_Id = null;
			int? UOM_AmountOriginalSearch_Id = null;
			int? UOM_AmountPoured_Id = null;
			int? UOM_AmountLeft_Id = null;
			int? UOM_AmountOfFinalColor_Id = null;
			int? UOM_AmountOfPreTintColor_Id = null;
			int? UOM_AmountSprayed_Id = null;
			int? UOM_AmountWasted_Id = null;
			int? Formula_Id = null;
			int? UsageResult_Usage_Id = null;
			int? UsageSearchCriteria_Id = null;

			// The range is sent as culture-independent text and is converted back by
			// Convert(DateTime, ...) in SQL. The start keeps only its date part; the end keeps its
			// time of day. A range that is not passed is sent as null, so its filter (73, 74) is left out.
			// The range values are tick counts for the DateTime constructor. For example, 0 ticks
			// is 1 January of year 1. That is earlier than SqlDateTime.MinValue, and it may then
			// fail to convert in the SQL filter.
			nvarchar50 startDateRange = (nvarchar50)(StartDateRange.HasValue ? new DateTime(StartDateRange.Value).ToString("yyyyMMdd", CultureInfo.InvariantCulture) : null);
			// For example, an end value at 14:30 is sent as "...T14:30:00.000", so an item last
			// mixed at 15:00 that same day fails filter 74. A start value on that day at any hour
			// is sent as "yyyyMMdd", which converts to midnight and so includes the whole day.
			nvarchar50 endDateRange = (nvarchar50)(EndDateRange.HasValue ? new DateTime(EndDateRange.Value).ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture) : null);
			// Unlike the other filters, OwnerGUID and Context have no default, and they fill
			// placeholders 63 and 70.
			nvarchar50 ownerguid = (nvarchar50)OwnerGUID;
			nvarchar50 context = (nvarchar50)Context;

			// Each returned row links to the next one, and the loop stops when Next is null. If no
			// row matches, the body never runs. Message and Notes are cast to nvarchar255, while
			// the other text filters use nvarchar50. The literal nulls sit at positions 69
			// (LoadSequence) and 76 (RGBColor), so those two filters never apply from this method.
			for(var rows = SearchQueueItem.SelectWithQuery(query, QueueItem_Id, (nvarchar50)Name, (nvarchar50)QueueGUID, (nvarchar50)MixDescription, (nvarchar50)BrandName, Brand_Id, (nvarchar50)MixProduct, (nvarchar50)MixProductNumber, UOM_Amount_Id, UOM_AmountOriginalSearch_Id, UOM_AmountPoured_Id, UOM_AmountLeft_Id, UOM_AmountOfFinalColor_Id, UOM_AmountOfPreTintColor_Id, UOM_AmountSprayed_Id, UOM_AmountWasted_Id, (bool?)FinalColorDataSaved, (nvarchar50)BillingType, (nvarchar50)BillingNumber, (nvarchar50)DistributionMethod, (nvarchar50)MixType, (nvarchar50)OriginalMixType, (bool?)MixRegistered, (nvarchar50)RegisterDate, (nvarchar50)MixStatus, (nvarchar50)MixingStage, (nvarchar50)WorkOrder, (int?)MixNumber, (nvarchar50)ListOrder, (nvarchar255)Message, (nvarchar50)CreatedBy, (nvarchar50)CreationDate, (nvarchar50)MixOwner, (nvarchar50)ColorMixedBy, (nvarchar50)ColorMixedDate, (nvarchar50)RTSMixedBy, (nvarchar50)RTSMixedDate, (nvarchar50)LastMixedDate, (decimal?)CanWeight, (nvarchar50)MixLogicCode, (nvarchar50)SprayoutIdLocation, (bool?)SprayoutAvailable, (int?)TintingAttempts, (int?)ColorSplits, Formula_Id, UsageResult_Usage_Id, UsageSearchCriteria_Id, (nvarchar255)Notes, (nvarchar50)OwnCustomerReference, (nvarchar50)OwnColorDescription, (nvarchar50)OwnColorNumber, (nvarchar50)OwnCreatedDate, (nvarchar50)OwnColorType, (nvarchar50)OwnMixNumber, (nvarchar50)OwnFormulaGUID, (nvarchar50)OriginalColorDescription, (nvarchar50)OriginalColorMixlogicCode, (nvarchar50)OriginalColorVersion, (nvarchar50)OriginalColorLayer, (decimal?)MixValue, (nvarchar50)SplitFromQueueItemGUID, (nvarchar50)CombinedMixDescription, (nvarchar50)GUID, ownerguid, (bool?)Deleted, (nvarchar50)DateCreated, (nvarchar50)DateChanged, (nvarchar50)DateDeleted, (nvarchar50)RecordType, (int?)null, context, (nvarchar50)RatioID, (nvarchar50)Version, startDateRange, endDateRange, ExcludeMixNumber, (nvarchar50?)null);rows!=null;rows=rows.Next)
			{
				// The item for this row comes from the active object map and is filled column by
				// column below.
				var ret = ao.ObjectMap.ActiveMap.QueueItem;
				ret.Name = (string)rows.Name;
				ret.QueueGUID = (string)rows.QueueGUID;
				ret.MixDescription = (string)rows.MixDescription;
				ret.BrandName = (string)rows.BrandName;
				// The brand is looked up by the row's Brand_Id, and only when loadAll is true.
				if(loadAll) { ret.Brand = xLoadBrand(rows.Brand_Id); }
				ret.MixProduct = (string)rows.MixProduct;
				ret.MixProductNumber = (string)rows.MixProductNumber;
				if(loadAll) {
					// Each of the eight amount properties loads a UOM from its own key column, so
					// different amounts of one item can point to different UOM rows.
					ret.Amount = xLoadUOM(rows.UOM_Amount_Id);
					ret.AmountOriginalSearch = xLoadUOM(rows.UOM_AmountOriginalSearch_Id);
					ret.AmountPoured = xLoadUOM(rows.UOM_AmountPoured_Id);
					ret.AmountLeft = xLoadUOM(rows.UOM_AmountLeft_Id);
					ret.AmountOfFinalColor = xLoadUOM(rows.UOM_AmountOfFinalColor_Id);
					ret.AmountOfPreTintColor = xLoadUOM(rows.UOM_AmountOfPreTintColor_Id);
					ret.AmountSprayed = xLoadUOM(rows.UOM_AmountSprayed_Id);
					ret.AmountWasted = xLoadUOM(rows.UOM_AmountWasted_Id);
				}
				// Flag columns such as FinalColorDataSaved are assigned without a cast, unlike the
				// text columns.
				ret.FinalColorDataSaved = rows.FinalColorDataSaved;
				ret.BillingType = (string)rows.BillingType;
				ret.BillingNumber = (string)rows.BillingNumber;
				ret.DistributionMethod = (string)rows.DistributionMethod;
				// MixType holds a single value per row, even though its filter accepts a
				// comma-separated list.
				ret.MixType = (string)rows.MixType;
				ret.OriginalMixType = (string)rows.OriginalMixType;
				ret.MixRegistered = rows.MixRegistered;
				// RegisterDate and the other date fields stay text on the item. The query converts
				// them to DateTime only to compare them.
				ret.RegisterDate = (string)rows.RegisterDate;
				ret.MixStatus = (string)rows.MixStatus;
				ret.MixingStage = (string)rows.MixingStage;
				ret.WorkOrder = (string)rows.WorkOrder;
				// MixNumber is also the column that ExcludeMixNumber compares against with <>.
				ret.MixNumber = rows.MixNumber;
				ret.ListOrder = (string)rows.ListOrder;
				ret.Message = (string)rows.Message;
				ret.CreatedBy = (string)rows.CreatedBy;
				ret.CreationDate = (string)rows.CreationDate;
				ret.MixOwner = (string)rows.MixOwner;
				ret.ColorMixedBy = (string)rows.ColorMixedBy;
				ret.ColorMixedDate = (string)rows.ColorMixedDate;
				ret.RTSMixedBy = (string)rows.RTSMixedBy;
				ret.RTSMixedDate = (string)rows.RTSMixedDate;
				ret.LastMixedDate = (string)rows.LastMixedDate;
				// CanWeight is filtered as a decimal but stored on the item as a double.
				ret.CanWeight = (double)rows.CanWeight;
				ret.MixLogicCode = (string)rows.MixLogicCode;
				ret.SprayoutIdLocation = (string)rows.SprayoutIdLocation;
				ret.SprayoutAvailable = rows.SprayoutAvailable;
				ret.TintingAttempts = rows.TintingAttempts;
				ret.ColorSplits = rows.ColorSplits;
				if(loadAll) {
					// The Formula and UsageResult rows exist for every returned item because of
					// the inner joins. UsageSearchCriteria_Id is not joined in the query, so its
					// key is passed to the loader as read.
					ret.Formula = xLoadFormula(rows.Formula_Id);
					ret.Usage = xLoadUsageResult(rows.UsageResult_Usage_Id);
					ret.UsageSearchCriteria = xLoadUsageSearchCriteria(rows.UsageSearchCriteria_Id);
				}
				ret.Notes = (string)rows.Notes;
				ret.OwnCustomerReference = (string)rows.OwnCustomerReference;
				ret.OwnColorDescription = (string)rows.OwnColorDescription;
				ret.OwnColorNumber = (string)rows.OwnColorNumber;
				ret.OwnCreatedDate = (string)rows.OwnCreatedDate;
				ret.OwnColorType = (string)rows.OwnColorType;
				ret.OwnMixNumber = (string)rows.OwnMixNumber;
				ret.OwnFormulaGUID = (string)rows.OwnFormulaGUID;
				ret.OriginalColorDescription = (string)rows.OriginalColorDescription;
				ret.OriginalColorMixlogicCode = (string)rows.OriginalColorMixlogicCode;
				ret.OriginalColorVersion = (string)rows.OriginalColorVersion;
				ret.OriginalColorLayer = (string)rows.OriginalColorLayer;
				// Like CanWeight, MixValue is filtered as a decimal and stored as a double.
				ret.MixValue = (double)rows.MixValue;
				ret.SplitFromQueueItemGUID = (string)rows.SplitFromQueueItemGUID;
				ret.CombinedMixDescription = (string)rows.CombinedMixDescription;
				// GUID is filter 62 in the query, so a search by GUID returns at most the rows
				// carrying that value.
				ret.GUID = (string)rows.GUID;
				// OwnerGUID is copied from the row, so it equals the OwnerGUID argument whenever
				// that filter applied.
				ret.OwnerGUID = (string)rows.OwnerGUID;
				ret.Deleted = rows.Deleted;
				ret.DateCreated = (string)rows.DateCreated;
				ret.DateChanged = (string)rows.DateChanged;
				ret.DateDeleted = (string)rows.DateDeleted;
				ret.RecordType = (string)rows.RecordType;
				((PropertyObject)ret).Internal_Id = rows.QueueItem_Id;
				// OwnColorVariant is the OwnColorType of the outer-joined OwnColor row, not the
				// item's own OwnColorType column.
				ret.OwnColorVariant = (string)rows.OwnColorVariant;
				// Items are appended in the order the rows arrive. The query has no ORDER BY, so
				// the database decides that order.
				list.Add(ret);
			}

			// The list is returned even when no row matched, with nothing added to it by this
			// call.
			return list;
		}
		#endregion
	}
}
