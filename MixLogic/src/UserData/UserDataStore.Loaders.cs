/*
 * Builds in-memory objects from rows in the local database, with one loader per record type. Each
 * loader looks up a row by its integer id through that type's Select, then copies the row's fields
 * onto an object taken from ao.ObjectMap.ActiveMap and returns it. Related records are filled by
 * calling other loaders in this class. They are found either by a foreign-key id stored on the row
 * or, for child lists, by the parent's GUID plus a collection selector. Every loader ends by
 * copying the shared bookkeeping fields (GUID, owner, deletion flag and dates, record type) and
 * storing the row's own id in Internal_Id.
 */
using System.Windows.Forms;
using System.Drawing.Printing;

using MixLogic;
using ao = caldafen;

using static UserData.Manager;
namespace UserData
{
	public partial class UserDataStore
	{
		/// <summary>
		/// Loads a role authorization group by its row id. Its authorizations are found by the
		/// group's GUID rather than its integer id, and the trailing null and false arguments are
		/// the same ones the user loader passes for its own authorization list.
		/// </summary>
		private ao.RoleAuthorizationGroup xLoadRoleAuthorizationGroup(int RoleAuthorizationGroup_Id)
		{
			// The object comes from the active map, not from this method. When Select returns null
			// the method still returns whatever the map supplies, with none of the fields below
			// assigned.
			ao.RoleAuthorizationGroup e = ao.ObjectMap.ActiveMap.RoleAuthorizationGroup;

			// get from the local database
			RoleAuthorizationGroup d = RoleAuthorizationGroup.Select(RoleAuthorizationGroup_Id);

			// fill the object from the database data
			if (d != null)
			{
				e.Name = d.Name;
				// Child rows are looked up by d.GUID, read from the database row. This call
				// therefore does not depend on e.GUID, which is only assigned on the next line.
				e.RoleAuthorizations = xLoadRoleAuthorizationList(d.GUID, RoleAuthorizations, null, null, null, false, null, null, null, null);
				e.GUID = d.GUID;
				e.OwnerGUID = d.OwnerGUID;
				e.Deleted = d.Deleted;
				e.DateCreated = d.DateCreated;
				e.DateChanged = d.DateChanged;
				e.DateDeleted = d.DateDeleted;
				e.RecordType = d.RecordType;
				// Internal_Id keeps the local row id, so the loaded object carries the key of the
				// row it was filled from.
				e.Internal_Id = d.RoleAuthorizationGroup_Id;
			}

			return e;
		}

		/// <summary>
		/// Loads a software feature. It has no related records, so only plain fields are copied.
		/// The database type is written here with the Manager prefix, unlike the other loaders.
		/// </summary>
		private ao.SoftwareFeature xLoadSoftwareFeature(int SoftwareFeature_Id)
		{
			ao.SoftwareFeature e = ao.ObjectMap.ActiveMap.SoftwareFeature;

			// get from the local database
			Manager.SoftwareFeature d = Manager.SoftwareFeature.Select(SoftwareFeature_Id);

			// fill the object from the database data
			if (d != null)
			{
				e.Description = d.Description;
				e.SettingReference = d.SettingReference;
				e.GUID = d.GUID;
				e.OwnerGUID = d.OwnerGUID;
				e.Deleted = d.Deleted;
				e.DateCreated = d.DateCreated;
				e.DateChanged = d.DateChanged;
				e.DateDeleted = d.DateDeleted;
				e.RecordType = d.RecordType;
				e.Internal_Id = d.SoftwareFeature_Id;
			}

			return e;
		}

		/// <summary>
		/// Loads a spectrophotometer work item together with two measurements. Each measurement is
		/// loaded through xLoadSpectroMeasurement from its own foreign-key id on the row.
		/// </summary>
		private ao.SpectroWorkItem xLoadSpectroWorkItem(int SpectroWorkItem_Id)
		{
			ao.SpectroWorkItem e = ao.ObjectMap.ActiveMap.SpectroWorkItem;

			// get from the local database
			SpectroWorkItem d = SpectroWorkItem.Select(SpectroWorkItem_Id);

			// fill the object from the database data
			if (d != null)
			{
				e.WorkListGUID = d.WorkListGUID;
				e.BrandName = d.BrandName;
				e.PanelName = d.PanelName;
				e.CarMake = d.CarMake;
				e.Coarseness = d.Coarseness;
				e.Status = d.Status;
				e.LastActionTicks = d.LastActionTicks;
				e.ProgressiveCounterId = d.ProgressiveCounterId;
				// LastMeasurement and OriginalMeasurement come from separate ids, so they can
				// refer to different rows, and each call makes its own database lookup.
				e.LastMeasurement = xLoadSpectroMeasurement(d.SpectroMeasurement_LastMeasurement_Id);
				e.OriginalMeasurement = xLoadSpectroMeasurement(d.SpectroMeasurement_OriginalMeasurement_Id);
				e.QueueItemGUID = d.QueueItemGUID;
				e.ProductLine = d.ProductLine;
				e.MeasuredByUser = d.MeasuredByUser;
				e.MixLogicCode = d.MixLogicCode;
				e.OwnColorId = d.OwnColorId;
				e.LastGoodQueueItemGUID = d.LastGoodQueueItemGUID;
				e.GUID = d.GUID;
				e.OwnerGUID = d.OwnerGUID;
				e.Deleted = d.Deleted;
				e.DateCreated = d.DateCreated;
				e.DateChanged = d.DateChanged;
				e.DateDeleted = d.DateDeleted;
				e.RecordType = d.RecordType;
				e.Internal_Id = d.SpectroWorkItem_Id;
			}

			return e;
		}

		/// <summary>
		/// Loads a spray booth. All fields are plain copies from the row, with no related records.
		/// </summary>
		private ao.SprayBooth xLoadSprayBooth(int SprayBooth_Id)
		{
			ao.SprayBooth e = ao.ObjectMap.ActiveMap.SprayBooth;

			// get from the local database
			SprayBooth d = SprayBooth.Select(SprayBooth_Id);

			// fill the object from the database data
			if (d != null)
			{
				e.Name = d.Name;
				e.AccountGUID = d.AccountGUID;
				e.PermitNumber = d.PermitNumber;
				e.IsDefault = d.IsDefault;
				e.GUID = d.GUID;
				e.OwnerGUID = d.OwnerGUID;
				e.Deleted = d.Deleted;
				e.DateCreated = d.DateCreated;
				e.DateChanged = d.DateChanged;
				e.DateDeleted = d.DateDeleted;
				e.RecordType = d.RecordType;
				e.Internal_Id = d.SprayBooth_Id;
			}

			return e;
		}

		/// <summary>
		/// Loads synchronization information by copying the stored last-sync tick count and login
		/// along with the bookkeeping fields.
		/// </summary>
		private ao.SynchronizationInformation xLoadSynchronizationInformation(int SynchronizationInformation_Id)
		{
			ao.SynchronizationInformation e = ao.ObjectMap.ActiveMap.SynchronizationInformation;

			// get from the local database
			SynchronizationInformation d = SynchronizationInformation.Select(SynchronizationInformation_Id);

			// fill the object from the database data
			if (d != null)
			{
				e.LastSyncTicks = d.LastSyncTicks;
				e.Login = d.Login;
				e.GUID = d.GUID;
				e.OwnerGUID = d.OwnerGUID;
				e.Deleted = d.Deleted;
				e.DateCreated = d.DateCreated;
				e.DateChanged = d.DateChanged;
				e.DateDeleted = d.DateDeleted;
				e.RecordType = d.RecordType;
				e.Internal_Id = d.SynchronizationInformation_Id;
			}

			return e;
		}

		/// <summary>
		/// Loads a user. Its settings are loaded by a foreign-key id, and its role authorizations
		/// are loaded as a child list keyed by the user's GUID, using the same list arguments as
		/// the role authorization group loader.
		/// </summary>
		private ao.User xLoadUser(int User_Id)
		{
			ao.User e = ao.ObjectMap.ActiveMap.User;

			// get from the local database
			User d = User.Select(User_Id);

			// fill the object from the database data
			if (d != null)
			{
				e.Name = d.Name;
				e.Settings = xLoadUserSettings(d.UserSettings_Settings_Id);
				e.RoleAuthorizations = xLoadRoleAuthorizationList(d.GUID, RoleAuthorizations, null, null, null, false, null, null, null, null);
				e.Initials = d.Initials;
				e.Login = d.Login;
				e.Password = d.Password;
				e.IsAdministrator = d.IsAdministrator;
				e.RequirePasswordAtLogin = d.RequirePasswordAtLogin;
				e.GUID = d.GUID;
				e.OwnerGUID = d.OwnerGUID;
				e.Deleted = d.Deleted;
				e.DateCreated = d.DateCreated;
				e.DateChanged = d.DateChanged;
				e.DateDeleted = d.DateDeleted;
				e.RecordType = d.RecordType;
				e.Internal_Id = d.User_Id;
			}

			return e;
		}

		/// <summary>
		/// Loads a vendor. All fields are plain copies from the row, with no related records.
		/// </summary>
		private ao.Vendor xLoadVendor(int Vendor_Id)
		{
			ao.Vendor e = ao.ObjectMap.ActiveMap.Vendor;

			// get from the local database
			Vendor d = Vendor.Select(Vendor_Id);

			// fill the object from the database data
			if (d != null)
			{
				e.AccountGUID = d.AccountGUID;
				e.VendorName = d.VendorName;
				e.Address = d.Address;
				e.City = d.City;
				e.State = d.State;
				e.PostalCode = d.PostalCode;
				e.Phone = d.Phone;
				e.Contact = d.Contact;
				e.IsDefault = d.IsDefault;
				e.GUID = d.GUID;
				e.OwnerGUID = d.OwnerGUID;
				e.Deleted = d.Deleted;
				e.DateCreated = d.DateCreated;
				e.DateChanged = d.DateChanged;
				e.DateDeleted = d.DateDeleted;
				e.RecordType = d.RecordType;
				e.Internal_Id = d.Vendor_Id;
			}

			return e;
		}

		/// <summary>
		/// Loads a work order together with its brand, its main color and its related colors. The
		/// brand and main color are single records loaded by foreign-key ids; the related colors
		/// are a child list.
		/// </summary>
		private ao.WorkOrder xLoadWorkOrder(int WorkOrder_Id)
		{
			ao.WorkOrder e = ao.ObjectMap.ActiveMap.WorkOrder;

			// get from the local database
			WorkOrder d = WorkOrder.Select(WorkOrder_Id);

			// fill the object from the database data
			if (d != null)
			{
				e.AccountGUID = d.AccountGUID;
				e.WorkProviderGUID = d.WorkProviderGUID;
				e.Number = d.Number;
				e.Status = d.Status;
				e.VehicleMake = d.VehicleMake;
				e.VehicleModel = d.VehicleModel;
				e.VehicleYear = d.VehicleYear;
				e.LicensePlate = d.LicensePlate;
				e.DueDate = d.DueDate;
				e.Price = d.Price;
				e.CreateDate = d.CreateDate;
				e.CloseDate = d.CloseDate;
				e.RGBColor = d.RGBColor;
				e.Customer = d.Customer;
				e.VehicleIdentificationNumber = d.VehicleIdentificationNumber;
				e.VehicleColorCode = d.VehicleColorCode;
				e.RepairType = d.RepairType;
				e.NumberOfPanels = d.NumberOfPanels;
				e.Notes = d.Notes;
				e.Brand = xLoadBrand(d.Brand_Id);
				e.MainColor = xLoadUsageResult(d.UsageResult_MainColor_Id);
				// Related colors are child rows of this work order, found by its GUID through the
				// usage result list loader. The long run of null arguments and the single false
				// sit in the positions that loader expects, so any change to its parameter list
				// must be mirrored here.
				e.RelatedColors = xLoadUsageResultList(d.GUID, RelatedColors, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, null, null, null, null);
				e.GUID = d.GUID;
				e.OwnerGUID = d.OwnerGUID;
				e.Deleted = d.Deleted;
				e.DateCreated = d.DateCreated;
				e.DateChanged = d.DateChanged;
				e.DateDeleted = d.DateDeleted;
				e.RecordType = d.RecordType;
				e.Internal_Id = d.WorkOrder_Id;
			}

			return e;
		}

		/// <summary>
		/// Loads a work provider. All fields are plain copies from the row, with no related
		/// records.
		/// </summary>
		private ao.WorkProvider xLoadWorkProvider(int WorkProvider_Id)
		{
			ao.WorkProvider e = ao.ObjectMap.ActiveMap.WorkProvider;

			// get from the local database
			WorkProvider d = WorkProvider.Select(WorkProvider_Id);

			// fill the object from the database data
			if (d != null)
			{
				e.Name = d.Name;
				e.AccountGUID = d.AccountGUID;
				e.ContractNumber = d.ContractNumber;
				e.EndDate = d.EndDate;
				e.Phone = d.Phone;
				e.Contact = d.Contact;
				e.IsDefaultProvider = d.IsDefaultProvider;
				e.GUID = d.GUID;
				e.OwnerGUID = d.OwnerGUID;
				e.Deleted = d.Deleted;
				e.DateCreated = d.DateCreated;
				e.DateChanged = d.DateChanged;
				e.DateDeleted = d.DateDeleted;
				e.RecordType = d.RecordType;
				e.Internal_Id = d.WorkProvider_Id;
			}

			return e;
		}

		/// <summary>
		/// Loads a workstation with its general settings and spectrophotometer settings, each by a
		/// foreign-key id. Its mixing scales are loaded as a child list keyed by the workstation's
		/// GUID.
		/// </summary>
		private ao.Workstation xLoadWorkstation(int Workstation_Id)
		{
			ao.Workstation e = ao.ObjectMap.ActiveMap.Workstation;

			// get from the local database
			Workstation d = Workstation.Select(Workstation_Id);

			// fill the object from the database data
			if (d != null)
			{
				e.Name = d.Name;
				e.Settings = xLoadWorkstationSettings(d.WorkstationSettings_Settings_Id);
				// As with the other list calls, the null and false arguments fill that loader's
				// remaining parameters positionally, and MixingScales selects which collection the
				// rows belong to.
				e.MixingScales = xLoadMixingScaleList(d.GUID, MixingScales, null, null, null, null, null, null, null, null, null, null, null, false, null, null, null, null);
				e.SpectroSettings = xLoadSpectrophotometerSettings(d.SpectrophotometerSettings_SpectroSettings_Id);
				e.TypeOfWorkstation = d.TypeOfWorkstation;
				e.WorkstationControllerGUID = d.WorkstationControllerGUID;
				e.GUID = d.GUID;
				e.OwnerGUID = d.OwnerGUID;
				e.Deleted = d.Deleted;
				e.DateCreated = d.DateCreated;
				e.DateChanged = d.DateChanged;
				e.DateDeleted = d.DateDeleted;
				e.RecordType = d.RecordType;
				e.Internal_Id = d.Workstation_Id;
			}

			return e;
		}

		/// <summary>
		/// Loads workstation settings, including three label content lists. Unlike the GUID-keyed
		/// child lists elsewhere, these lists are keyed by the settings row id converted to a
		/// string: id 42 gives the key "42". Each list is told apart only by its own collection
		/// selector.
		/// </summary>
		private ao.WorkstationSettings xLoadWorkstationSettings(int WorkstationSettings_Id)
		{
			ao.WorkstationSettings e = ao.ObjectMap.ActiveMap.WorkstationSettings;

			// get from the local database
			WorkstationSettings d = WorkstationSettings.Select(WorkstationSettings_Id);

			// fill the object from the database data
			if (d != null)
			{
				e.DefaultLabelPrinter = d.DefaultLabelPrinter;
				e.DefaultReportPrinter = d.DefaultReportPrinter;
				e.MixLabelId = d.MixLabelId;
				e.RatioLabelId = d.RatioLabelId;
				e.SprayoutLabelId = d.SprayoutLabelId;

				// Mix label contents
				e.MixLabelContents = xLoadStringList(d.WorkstationSettings_Id.ToString(), MixLabelContents);

				// Sprayout label contents
				e.SprayoutLabelContents = xLoadStringList(d.WorkstationSettings_Id.ToString(), SprayoutLabelContents);

				// Ratio label contents
				e.RatioLabelContents = xLoadStringList(d.WorkstationSettings_Id.ToString(), RatioLabelContents);

				// Automatic label counts and print options are copied for mix and ratio labels
				// only; no sprayout counterparts are copied here.
				e.NumberAutomaticMixLabels = d.NumberAutomaticMixLabels;
				e.NumberAutomaticRatioLabels = d.NumberAutomaticRatioLabels;
				e.MixLabelPrintOption = d.MixLabelPrintOption;
				e.RatioLabelPrintOption = d.RatioLabelPrintOption;
				e.GUID = d.GUID;
				e.OwnerGUID = d.OwnerGUID;
				e.Deleted = d.Deleted;
				e.DateCreated = d.DateCreated;
				e.DateChanged = d.DateChanged;
				e.DateDeleted = d.DateDeleted;
				e.RecordType = d.RecordType;
				// As in every loader here, Internal_Id takes the row's own id. That is the same
				// value used above as the key for the three label content lists.
				e.Internal_Id = d.WorkstationSettings_Id;
			}

			return e;
		}
	}
}
