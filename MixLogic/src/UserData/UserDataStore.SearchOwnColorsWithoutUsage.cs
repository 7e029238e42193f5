/*
 * Searches stored own-colour records through the generated query class Manager.SearchOwnColor and
 * turns each result row into a caldafen.OwnColor object in a caldafen.OwnColorList. The search
 * method forwards most of its filter arguments to the query, adds a creation-date window, walks
 * the returned rows as a chain linked by Next, copies the columns onto the objects, and resolves
 * each brand through xLoadBrand.
 */
using System;


using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using MixLogic;

using System.Data.SqlTypes;

namespace UserData
{
	public partial class UserDataStore : MixLogic.IUserData, UniversalManagement.IUniversalManager, MixLogic.IUserData_Database
	{

		#region IUserData Members


		#region xLoadSearchOwnColorNoUsage

		/// <summary>
		/// OwnerGUID and Context are the only parameters without defaults, and both go to the query
		/// on every call. Every other filter defaults to null and is passed through to Select
		/// unchanged. If no row matches, the method returns ownColorList without adding anything to
		/// it.
		/// </summary>
		private caldafen.OwnColorList xLoadSearchOwnColorNoUsageResultList(
            string OwnerGUID, string Context
                , string Name = null, string QueueGUID = null, string MixDescription = null, string BrandName = null
                , string MixProduct = null, string MixProductNumber = null, bool? FinalColorDataSaved = null
                , string BillingType = null, string BillingNumber = null, string DistributionMethod = null
                , string MixType = null, string OriginalMixType = null, bool? MixRegistered = null, string RegisterDate = null
                , string MixStatus = null, string MixingStage = null, string WorkOrder = null, int? MixNumber = null
                , string ListOrder = null, string Message = null, string CreatedBy = null, string CreationDate = null, string MixOwner = null
                , string ColorMixedBy = null, string ColorMixedDate = null, string RTSMixedBy = null, string RTSMixedDate = null
                , string LastMixedDate = null, decimal? CanWeight = null, string MixLogicCode = null
                , string SprayoutIdLocation = null, bool? SprayoutAvailable = null, int? TintingAttempts = null
                , int? ColorSplits = null, string Notes = null
                , string OwnCustomerReference = null, string OwnColorDescription = null, string OwnColorNumber = null
                , long? OwnCreatedDateStartRange = null, long? OwnCreatedDateEndRange = null
                , string OwnColorType = null, string OwnMixNumber = null
                , string OwnFormulaGUID = null, string OriginalColorDescription = null, string OriginalColorMixlogicCode = null
                , string OriginalColorVersion = null, string OriginalColorLayer = null, decimal? MixValue = null
                , string SplitFromQueueItemGUID = null, string CombinedMixDescription = null
                , string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null
                , string OwnColorFamily = null, long? StartDateRange = null, long? EndDateRange = null
                )
		{
			// With no range given, the window runs from the smallest to the largest SQL Server
			// datetime, so the date filter alone excludes no row.
			DateTime dateMin = SqlDateTime.MinValue.Value;
			DateTime dateMax = SqlDateTime.MaxValue.Value;

			// The list and each OwnColor come from properties of caldafen.ObjectMap.ActiveMap
			// rather than from constructors, so that map decides which instances are handed out.
			caldafen.OwnColorList ownColorList = caldafen.ObjectMap.ActiveMap.ListOwnColor;
			// StartDateRange and EndDateRange are read as DateTime ticks. A tick count outside
			// DateTime's range makes the constructor throw ArgumentOutOfRangeException before any
			// query runs.
			if (StartDateRange.HasValue)
				dateMin = new DateTime(StartDateRange.Value);
			if (EndDateRange.HasValue)
				dateMax = new DateTime(EndDateRange.Value);

            #region Reads from Database


            // colorSample_Id stays null and is sent as the first query argument on every call.
            int? colorSample_Id = null;

            #endregion
            // Select returns the first matching row, or null when nothing matches. The loop then
            // follows row.Next until it reaches null.
            Manager.SearchOwnColor row = null;
			// The bounds are sent as yyyyMMdd date strings, so the time of day is dropped and the
			// format does not follow the machine's regional settings.
			// OwnCreatedDateStartRange and OwnCreatedDateEndRange are accepted but never passed to
			// the query.
			for (row = Manager.SearchOwnColor.Select(
                    colorSample_Id
					, Name, QueueGUID, MixDescription, BrandName, null, MixProduct, MixProductNumber, null
					, null, null, null, null, null, null, null
					, FinalColorDataSaved, BillingType, BillingNumber, DistributionMethod, MixType, OriginalMixType
					, MixRegistered, RegisterDate, MixStatus, MixingStage, WorkOrder, MixNumber, ListOrder, Message, CreatedBy, CreationDate, MixOwner
					, ColorMixedBy, ColorMixedDate, RTSMixedBy, RTSMixedDate, LastMixedDate, CanWeight, MixLogicCode
					, SprayoutIdLocation, SprayoutAvailable, TintingAttempts
					, ColorSplits, null, null, null, Notes
					, OwnCustomerReference, OwnColorDescription, OwnColorNumber
					, null, OwnColorType, OwnMixNumber
					, OwnFormulaGUID, OriginalColorDescription, OriginalColorMixlogicCode
					, OriginalColorVersion, OriginalColorLayer, MixValue, SplitFromQueueItemGUID, CombinedMixDescription
					, GUID, OwnerGUID, Deleted, DateCreated, DateChanged, DateDeleted, RecordType
					, null, Context, OwnColorFamily, dateMin.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), dateMax.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
				row != null; row = row.Next)
			{
				// One OwnColor is taken from the active map per row and filled column by column
				// before it is added.
				caldafen.OwnColor ownColor = caldafen.ObjectMap.ActiveMap.OwnColor;

				ownColor.Name = row.Name;
				ownColor.QueueGUID = row.QueueGUID;
				ownColor.MixDescription = row.MixDescription;
				ownColor.BrandName = row.BrandName;
				// Brand is the only member that needs a further lookup: the row's Brand_Id goes to
				// xLoadBrand, while BrandName is copied as plain text.
				ownColor.Brand = xLoadBrand(row.Brand_Id);
				ownColor.MixProduct = row.MixProduct;
				ownColor.MixProductNumber = row.MixProductNumber;
				ownColor.FinalColorDataSaved = row.FinalColorDataSaved;
				ownColor.BillingType = row.BillingType;
				ownColor.BillingNumber = row.BillingNumber;
				ownColor.DistributionMethod = row.DistributionMethod;
				ownColor.MixType = row.MixType;
				ownColor.OriginalMixType = row.OriginalMixType;
				ownColor.MixRegistered = row.MixRegistered;
				ownColor.RegisterDate = row.RegisterDate;
				ownColor.MixStatus = row.MixStatus;
				ownColor.MixingStage = row.MixingStage;
				ownColor.WorkOrder = row.WorkOrder;
				ownColor.MixNumber = row.MixNumber;
				ownColor.ListOrder = row.ListOrder;
				ownColor.Message = row.Message;
				ownColor.CreatedBy = row.CreatedBy;
				ownColor.CreationDate = row.CreationDate;
				ownColor.MixOwner = row.MixOwner;
				ownColor.ColorMixedBy = row.ColorMixedBy;
				ownColor.ColorMixedDate = row.ColorMixedDate;
				ownColor.RTSMixedBy = row.RTSMixedBy;
				ownColor.RTSMixedDate = row.RTSMixedDate;
				ownColor.LastMixedDate = row.LastMixedDate;
				// The row's CanWeight is cast explicitly to double before assignment. MixValue is
				// converted the same way further down.
				ownColor.CanWeight = (double)row.CanWeight;
				ownColor.MixLogicCode = row.MixLogicCode;
				ownColor.SprayoutIdLocation = row.SprayoutIdLocation;
				ownColor.SprayoutAvailable = row.SprayoutAvailable;
				ownColor.TintingAttempts = row.TintingAttempts;
				ownColor.ColorSplits = row.ColorSplits;
				ownColor.Notes = row.Notes;
				ownColor.OwnCustomerReference = row.OwnCustomerReference;
				ownColor.OwnColorDescription = row.OwnColorDescription;
				ownColor.OwnColorNumber = row.OwnColorNumber;
				ownColor.OwnCreatedDate = row.OwnCreatedDate;
				ownColor.OwnColorType = row.OwnColorType;
				ownColor.OwnMixNumber = row.OwnMixNumber;
				ownColor.OwnFormulaGUID = row.OwnFormulaGUID;
				ownColor.OriginalColorDescription = row.OriginalColorDescription;
				ownColor.OriginalColorMixlogicCode = row.OriginalColorMixlogicCode;
				ownColor.OriginalColorVersion = row.OriginalColorVersion;
				ownColor.OriginalColorLayer = row.OriginalColorLayer;
				ownColor.MixValue = (double)row.MixValue;
				ownColor.SplitFromQueueItemGUID = row.SplitFromQueueItemGUID;
				ownColor.CombinedMixDescription = row.CombinedMixDescription;
				ownColor.GUID = row.GUID;
				ownColor.OwnerGUID = row.OwnerGUID;
				ownColor.Deleted = row.Deleted;
				ownColor.DateCreated = row.DateCreated;
				ownColor.DateChanged = row.DateChanged;
				ownColor.DateDeleted = row.DateDeleted;
				ownColor.RecordType = row.RecordType;
				// Internal_Id keeps the row's OwnColor_Id database key, which the search filters
				// do not set.
				ownColor.Internal_Id = row.OwnColor_Id;

				// Objects are added in the order in which the query chain returns rows.
				ownColorList.Add(ownColor);
			}
			// The returned list is the same object obtained from ActiveMap.ListOwnColor at the
			// start of the method.
			return ownColorList;
		}
		#endregion
		#endregion
	}
}
