using System.Data.SqlClient;
using System.Data;
using BaseObject;
using MixLogic;
using Microsoft.Win32;

namespace UserData
{
	/// <summary>
	/// This is the implementation of the reference class for the UserData system.
	///		It is responsible for performing the actual UserData related operations to and from the Database or Other Datastore
	/// Adding a new UserData requires that all of these class be updated to support it, along with a new DB Table and modifying the Database Magic Classes.
	/// </summary>
	public partial class UserDataStore : IUserData, UniversalManagement.IUniversalManager, IUserData_Database
	{
		#region private methods used by the public methods.
		#region The following methods process the specific store.

		/// <summary>
		/// Load a Billing object
		/// </summary>
		/// <param name="OwnerGUID">The GUID of the owner that first added this object (Ignored at present).</param>
		/// <param name="Context">The context for determining which operations are valid for the specific Billing object.</param>
		/// <param name="WorkOrderNumber">WorkOrderNumber (50 limit)</param>
		/// <param name="MixGUID">MixGUID object.</param>
		/// <param name="Percentage">Percentage object.</param>
		/// <param name="SprayBoothGUID">SprayBoothGUID (50 limit)</param>
		/// <param name="VehicleSize">VehicleSize</param>
		/// <param name="Sequence">Sequence</param>
		/// <param name="WorkOrderGuid">WorkOrderGuid (50 limit)</param>
		/// <param name="GUID">GUID (50 limit)</param>
		/// <param name="Deleted">Deleted</param>
		/// <param name="DateCreated">DateCreated (50 limit)</param>
		/// <param name="DateChanged">DateChanged (50 limit)</param>
		/// <param name="DateDeleted">DateDeleted (50 limit)</param>
		/// <param name="RecordType">RecordType (50 limit)</param>
		/// <returns>A new Billing object containing the specific information.</returns>
		private caldafen.BillingList xLoadBillingList (string OwnerGUID, string Context, string WorkOrderNumber = null, string MixGUID = null, decimal? Percentage = null, string SprayBoothGUID = null, string VehicleSize = null, int? Sequence = null, string WorkOrderGuid = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
		{
			// The list comes from the active object map rather than a constructor, so every loader
			// builds on what ObjectMap.ActiveMap hands out; a list with no matches is returned
			// empty, never null.
			caldafen.BillingList rBilling = caldafen.ObjectMap.ActiveMap.ListBilling;

			// Select returns the first matching row and each row links to the next through Next,
			// so the loop ends when Next is null; no matches means the loop body never runs.
			Manager.Billing xBilling;
			// Look for the record
			for (xBilling =(Manager.Billing.Select(null, Context, DateChanged: DateChanged, DateCreated: DateCreated, DateDeleted: DateDeleted, GUID: GUID, MixGUID: MixGUID, OwnerGUID: OwnerGUID, RecordType: RecordType, SprayBoothGUID: SprayBoothGUID, VehicleSize: VehicleSize, Deleted: Deleted, Percentage: Percentage, WorkOrderGuid: WorkOrderGuid, Sequence: Sequence, WorkOrderNumber: WorkOrderNumber));
				xBilling != null;
				xBilling = xBilling.Next)
			{
				// Each row gets its own object from the active map, so every Billing added below
				// is a separate instance.
				caldafen.Billing rNewBilling = caldafen.ObjectMap.ActiveMap.Billing;
				rNewBilling.WorkOrderNumber					= xBilling.WorkOrderNumber;
				rNewBilling.MixGUID							= xBilling.MixGUID;
				// Percentage is held as a decimal in the store and a double on the object;
				// converting can lose digits beyond double precision, for example a stored
				// 12.3456789012345678 reads back close to but not exactly that value.
				rNewBilling.Percentage						= (double)xBilling.Percentage;
				rNewBilling.SprayBoothGUID					= xBilling.SprayBoothGUID;
				rNewBilling.VehicleSize						= xBilling.VehicleSize;
				rNewBilling.Sequence						= xBilling.Sequence;
				rNewBilling.WorkOrderGuid					= xBilling.WorkOrderGuid;
				rNewBilling.GUID							= xBilling.GUID;
				rNewBilling.OwnerGUID						= xBilling.OwnerGUID;
				rNewBilling.Deleted							= xBilling.Deleted;
				rNewBilling.DateCreated						= xBilling.DateCreated;
				rNewBilling.DateChanged						= xBilling.DateChanged;
				rNewBilling.DateDeleted						= xBilling.DateDeleted;
				rNewBilling.RecordType						= xBilling.RecordType;
				// The store key is narrowed to int here; a key past int range would not fit.
				rNewBilling.Internal_Id						= (int)xBilling.Billing_Id;


				// Rows are added in the order Select yields them, so the list keeps the store's
				// order.
				rBilling.Add(rNewBilling);
				// This does not load any relationships as per the ORM class model
			}
			// Return whatever we found.
			return (rBilling);
		}

		/// <summary>
		/// Load a Documentation object
		/// </summary>
		/// <param name="OwnerGUID">The GUID of the owner that first added this object (Ignored at present).</param>
		/// <param name="Context">The context for determining which operations are valid for the specific Documentation object.</param>
		/// <param name="Name">Name (50 limit)</param>
		/// <param name="DataId">DataId (50 limit)</param>
		/// <param name="Priority">Priority (50 limit)</param>
		/// <param name="LastUpdate">LastUpdate (50 limit)</param>
		/// <param name="IsVariant">IsVariant</param>
		/// <param name="GUID">GUID (50 limit)</param>
		/// <param name="Deleted">Deleted</param>
		/// <param name="DateCreated">DateCreated (50 limit)</param>
		/// <param name="DateChanged">DateChanged (50 limit)</param>
		/// <param name="DateDeleted">DateDeleted (50 limit)</param>
		/// <param name="RecordType">RecordType (50 limit)</param>
		/// <returns>A new Documentation object containing the specific information.</returns>
		private caldafen.DocumentationList xLoadDocumentationList (string OwnerGUID, string Context, string Name = null, string DataId = null, string Priority = null, string LastUpdate = null, bool? IsVariant = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
		{
			// Filters left null are passed to Select unchanged, so a call with only OwnerGUID and
			// Context returns every Documentation row that Select matches for them.
			caldafen.DocumentationList rDocumentation = caldafen.ObjectMap.ActiveMap.ListDocumentation;

			// The Select call below is positional, so its argument order must match the Select
			// signature exactly; a shifted argument would filter on the wrong column with no
			// compile error when the types agree.
			Manager.Documentation xDocumentation;
			// Look for the record
			for (xDocumentation =(Manager.Documentation.Select(null, null, Context, Deleted, DataId, DateChanged, DateCreated, DateDeleted, GUID, LastUpdate, Name, OwnerGUID, Priority, IsVariant,null, RecordType: RecordType));
				xDocumentation != null;
				xDocumentation = xDocumentation.Next)
			{
				caldafen.Documentation rNewDocumentation = caldafen.ObjectMap.ActiveMap.Documentation;
				rNewDocumentation.Name						= xDocumentation.Name;
				// Brand is looked up separately for each row by its key, so a list of n entries
				// makes n extra brand loads.
				rNewDocumentation.Brand						= xLoadBrand(xDocumentation.Brand_Id);
				rNewDocumentation.DataId					= xDocumentation.DataId;
				rNewDocumentation.Priority					= xDocumentation.Priority;
				rNewDocumentation.LastUpdate				= xDocumentation.LastUpdate;
				// Update numbers are kept in a separate string list keyed by this record's id as
				// text; the id must be read from the same row before the list is filled.
				rNewDocumentation.UpdateNumbers				= xLoadStringList(xDocumentation.Documentation_Id.ToString(), UpdateNumbers);
				rNewDocumentation.IsVariant					= xDocumentation.IsVariant;
				rNewDocumentation.GUID						= xDocumentation.GUID;
				rNewDocumentation.OwnerGUID					= xDocumentation.OwnerGUID;
				rNewDocumentation.Deleted					= xDocumentation.Deleted;
				rNewDocumentation.DateCreated				= xDocumentation.DateCreated;
				rNewDocumentation.DateChanged				= xDocumentation.DateChanged;
				rNewDocumentation.DateDeleted				= xDocumentation.DateDeleted;
				rNewDocumentation.RecordType				= xDocumentation.RecordType;
				// Internal_Id holds the store key narrowed to int, the same key used above to
				// fetch the update numbers.
				rNewDocumentation.Internal_Id				= (int)xDocumentation.Documentation_Id;


				rDocumentation.Add(rNewDocumentation);
				// This does not load any relationships as per the ORM class model
			}
			// Return whatever we found.
			return (rDocumentation);
		}

		/// <summary>
		/// Load a FavoriteRatio object
		/// </summary>
		/// <param name="OwnerGUID">The GUID of the owner that first added this object (Ignored at present).</param>
		/// <param name="Context">The context for determining which operations are valid for the specific FavoriteRatio object.</param>
		/// <param name="IsDefault">IsDefault</param>
		/// <param name="Number">Number (50 limit)</param>
		/// <param name="Mixes">Mixes</param>
		/// <param name="LastMixDate">LastMixDate (50 limit)</param>
		/// <param name="GUID">GUID (50 limit)</param>
		/// <param name="Deleted">Deleted</param>
		/// <param name="DateCreated">DateCreated (50 limit)</param>
		/// <param name="DateChanged">DateChanged (50 limit)</param>
		/// <param name="DateDeleted">DateDeleted (50 limit)</param>
		/// <param name="RecordType">RecordType (50 limit)</param>
		/// <returns>A new FavoriteRatio object containing the specific information.</returns>
		private caldafen.FavoriteRatioList xLoadFavoriteRatioList (string OwnerGUID, string Context, bool? IsDefault = null, string Number = null, int? Mixes = null, string LastMixDate = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
		{
			// Same pattern as the other loaders: one object per matching row, none of their
			// relationships beyond the ratio itself.
			caldafen.FavoriteRatioList rFavoriteRatio = caldafen.ObjectMap.ActiveMap.ListFavoriteRatio;

			// Select is called positionally; the two nulls sit in slots with no matching loader
			// parameter, so those columns are never filtered here.
			Manager.FavoriteRatio xFavoriteRatio;
			// Look for the record
			for (xFavoriteRatio =(Manager.FavoriteRatio.Select(null, null, Context, Deleted, IsDefault, null, Mixes, DateChanged, DateCreated, DateDeleted, GUID, LastMixDate, Number, OwnerGUID, RecordType: RecordType));
				xFavoriteRatio != null;
				xFavoriteRatio = xFavoriteRatio.Next)
			{
				caldafen.FavoriteRatio rNewFavoriteRatio = caldafen.ObjectMap.ActiveMap.FavoriteRatio;
				rNewFavoriteRatio.IsDefault					= xFavoriteRatio.IsDefault;
				rNewFavoriteRatio.Number					= xFavoriteRatio.Number;
				rNewFavoriteRatio.Mixes						= xFavoriteRatio.Mixes;
				rNewFavoriteRatio.LastMixDate				= xFavoriteRatio.LastMixDate;
				// The linked Ratio is loaded through its own key for every favourite, so each row
				// costs one extra lookup.
				rNewFavoriteRatio.Ratio						= xLoadRatio(xFavoriteRatio.Ratio_Id);
				rNewFavoriteRatio.GUID						= xFavoriteRatio.GUID;
				rNewFavoriteRatio.OwnerGUID					= xFavoriteRatio.OwnerGUID;
				rNewFavoriteRatio.Deleted					= xFavoriteRatio.Deleted;
				rNewFavoriteRatio.DateCreated				= xFavoriteRatio.DateCreated;
				rNewFavoriteRatio.DateChanged				= xFavoriteRatio.DateChanged;
				rNewFavoriteRatio.DateDeleted				= xFavoriteRatio.DateDeleted;
				rNewFavoriteRatio.RecordType				= xFavoriteRatio.RecordType;
				// Internal_Id stores the store key narrowed to int.
				rNewFavoriteRatio.Internal_Id				= (int)xFavoriteRatio.FavoriteRatio_Id;


				rFavoriteRatio.Add(rNewFavoriteRatio);
				// This does not load any relationships as per the ORM class model
			}
			// Return whatever we found.
			return (rFavoriteRatio);
		}

		/// <summary>
		/// Load a MixingScale object
		/// </summary>
		/// <param name="OwnerGUID">The GUID of the owner that first added this object (Ignored at present).</param>
		/// <param name="Context">The context for determining which operations are valid for the specific MixingScale object.</param>
		/// <param name="Location">Location (50 limit)</param>
		/// <param name="CommunicationsPort">CommunicationsPort (50 limit)</param>
		/// <param name="EcoMixModel">EcoMixModel (50 limit)</param>
		/// <param name="SerialNumber">SerialNumber (50 limit)</param>
		/// <param name="FirmwareRevision">FirmwareRevision (50 limit)</param>
		/// <param name="LastUpdated">LastUpdated (50 limit)</param>
		/// <param name="Capacity">Capacity object.</param>
		/// <param name="Precision">Precision</param>
		/// <param name="ResponseTime">ResponseTime object.</param>
		/// <param name="Stability">Stability (50 limit)</param>
		/// <param name="GUID">GUID (50 limit)</param>
		/// <param name="Deleted">Deleted</param>
		/// <param name="DateCreated">DateCreated (50 limit)</param>
		/// <param name="DateChanged">DateChanged (50 limit)</param>
		/// <param name="DateDeleted">DateDeleted (50 limit)</param>
		/// <param name="RecordType">RecordType (50 limit)</param>
		/// <returns>A new MixingScale object containing the specific information.</returns>
		internal caldafen.MixingScaleList xLoadMixingScaleList (string OwnerGUID, string Context, string Location = null, string CommunicationsPort = null, string EcoMixModel = null, string SerialNumber = null, string FirmwareRevision = null, string LastUpdated = null, decimal? Capacity = null, int? Precision = null, decimal? ResponseTime = null, string Stability = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
		{
			// Unlike the other loaders this one is internal, so other classes in the assembly may
			// call it directly.
			caldafen.MixingScaleList rMixingScale = caldafen.ObjectMap.ActiveMap.ListMixingScale;

			// The Select arguments below follow the Select parameter order, not the order of this
			// method's parameters; Deleted and RecordType sit in the middle and Capacity comes
			// after Stability.
			Manager.MixingScale xMixingScale;
			// Look for the record
			for (xMixingScale =(Manager.MixingScale.Select(null, null, CommunicationsPort, Context, DateChanged, DateCreated, DateDeleted, EcoMixModel, FirmwareRevision, GUID, LastUpdated, Location, OwnerGUID, RecordType, Deleted, null, Precision, Stability, Capacity, SerialNumber, ResponseTime));
				xMixingScale != null;
				xMixingScale = xMixingScale.Next)
			{
				caldafen.MixingScale rNewMixingScale = caldafen.ObjectMap.ActiveMap.MixingScale;
				rNewMixingScale.Location					= xMixingScale.Location;
				rNewMixingScale.CommunicationsPort			= xMixingScale.CommunicationsPort;
				rNewMixingScale.EcoMixModel					= xMixingScale.EcoMixModel;
				rNewMixingScale.SerialNumber				= xMixingScale.SerialNumber;
				rNewMixingScale.FirmwareRevision			= xMixingScale.FirmwareRevision;
				rNewMixingScale.LastUpdated					= xMixingScale.LastUpdated;
				// Capacity and ResponseTime are cast from decimal to double, so very fine decimal
				// values may come back rounded.
				rNewMixingScale.Capacity					= (double)xMixingScale.Capacity;
				rNewMixingScale.Precision					= xMixingScale.Precision;
				// Converting a decimal to double does not fail for values in decimal range, only
				// precision can change.
				rNewMixingScale.ResponseTime				= (double)xMixingScale.ResponseTime;
				rNewMixingScale.Stability					= xMixingScale.Stability;
				// The scale type is loaded from its own key for every scale, so a list of n scales
				// makes n type lookups.
				rNewMixingScale.ScaleType					= xLoadMixingScaleType(xMixingScale.MixingScaleType_ScaleType_Id);
				rNewMixingScale.GUID						= xMixingScale.GUID;
				rNewMixingScale.OwnerGUID					= xMixingScale.OwnerGUID;
				rNewMixingScale.Deleted						= xMixingScale.Deleted;
				rNewMixingScale.DateCreated					= xMixingScale.DateCreated;
				rNewMixingScale.DateChanged					= xMixingScale.DateChanged;
				rNewMixingScale.DateDeleted					= xMixingScale.DateDeleted;
				rNewMixingScale.RecordType					= xMixingScale.RecordType;
				// The store key is narrowed to int for Internal_Id.
				rNewMixingScale.Internal_Id					= (int)xMixingScale.MixingScale_Id;


				rMixingScale.Add(rNewMixingScale);
				// This does not load any relationships as per the ORM class model
			}
			// Return whatever we found.
			return (rMixingScale);
		}

		/// <summary>
		/// Load a MixingScaleType object
		/// </summary>
		/// <param name="OwnerGUID">The GUID of the owner that first added this object (Ignored at present).</param>
		/// <param name="Context">The context for determining which operations are valid for the specific MixingScaleType object.</param>
		/// <param name="TypeOfScale">TypeOfScale (50 limit)</param>
		/// <param name="Brand">Brand (50 limit)</param>
		/// <param name="Model">Model (50 limit)</param>
		/// <param name="SettingsHeader">SettingsHeader (50 limit)</param>
		/// <param name="SettingsInstructions">SettingsInstructions (50 limit)</param>
		/// <param name="GUID">GUID (50 limit)</param>
		/// <param name="Deleted">Deleted</param>
		/// <param name="DateCreated">DateCreated (50 limit)</param>
		/// <param name="DateChanged">DateChanged (50 limit)</param>
		/// <param name="DateDeleted">DateDeleted (50 limit)</param>
		/// <param name="RecordType">RecordType (50 limit)</param>
		/// <returns>A new MixingScaleType object containing the specific information.</returns>
		private caldafen.MixingScaleTypeList xLoadMixingScaleTypeList (string OwnerGUID, string Context, string TypeOfScale = null, string Brand = null, string Model = null, string SettingsHeader = null, string SettingsInstructions = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
		{
			// Each MixingScaleType brings its allowed Capacity, Precision, ResponseTime and
			// Stability values as lists, unlike MixingScale, which holds a single value of each.
			caldafen.MixingScaleTypeList rMixingScaleType = caldafen.ObjectMap.ActiveMap.ListMixingScaleType;

			// Select is positional here too; Brand is the second argument and SettingsInstructions
			// comes after a null, so the order must track the Select signature.
			Manager.MixingScaleType xMixingScaleType;
			// Look for the record
			for (xMixingScaleType =(Manager.MixingScaleType.Select(null, Brand, Context, Deleted, DateChanged, DateCreated, DateDeleted, GUID, Model, OwnerGUID, RecordType, SettingsHeader, null, SettingsInstructions, TypeOfScale));
				xMixingScaleType != null;
				xMixingScaleType = xMixingScaleType.Next)
			{
				caldafen.MixingScaleType rNewMixingScaleType = caldafen.ObjectMap.ActiveMap.MixingScaleType;
				rNewMixingScaleType.TypeOfScale				= xMixingScaleType.TypeOfScale;
				rNewMixingScaleType.Brand					= xMixingScaleType.Brand;
				rNewMixingScaleType.Model					= xMixingScaleType.Model;
				// The four option lists are keyed by this type's id as text, so each type makes
				// four more loads, one per list.
				rNewMixingScaleType.Capacity				= xLoadDoubleList(xMixingScaleType.MixingScaleType_Id.ToString(), Capacity);
				rNewMixingScaleType.Precision				= xLoadIntList(xMixingScaleType.MixingScaleType_Id.ToString(), Precision);
				rNewMixingScaleType.ResponseTime			= xLoadDoubleList(xMixingScaleType.MixingScaleType_Id.ToString(), ResponseTime);
				rNewMixingScaleType.Stability				= xLoadStringList(xMixingScaleType.MixingScaleType_Id.ToString(), Stability);
				rNewMixingScaleType.SettingsHeader			= xMixingScaleType.SettingsHeader;
				rNewMixingScaleType.SettingsInstructions	= xMixingScaleType.SettingsInstructions;
				rNewMixingScaleType.GUID					= xMixingScaleType.GUID;
				rNewMixingScaleType.OwnerGUID				= xMixingScaleType.OwnerGUID;
				rNewMixingScaleType.Deleted					= xMixingScaleType.Deleted;
				rNewMixingScaleType.DateCreated				= xMixingScaleType.DateCreated;
				rNewMixingScaleType.DateChanged				= xMixingScaleType.DateChanged;
				rNewMixingScaleType.DateDeleted				= xMixingScaleType.DateDeleted;
				rNewMixingScaleType.RecordType				= xMixingScaleType.RecordType;
				// Internal_Id is the same key, narrowed to int, that the option lists above were
				// fetched with.
				rNewMixingScaleType.Internal_Id				= (int)xMixingScaleType.MixingScaleType_Id;



				// Types are added in the order Select returns them.
				rMixingScaleType.Add(rNewMixingScaleType);
				// This does not load any relationships as per the ORM class model
			}
			// Return whatever we found.
			return (rMixingScaleType);
		}
		#endregion // if looking for a pure per store, this is the right place.
		#endregion
	}
}
