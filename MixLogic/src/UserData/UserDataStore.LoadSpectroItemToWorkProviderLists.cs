using System.Windows.Forms;
using System.Data;
using ao = caldafen;
using MixLogic;
using System.Management;
using System.Data.SqlClient;

namespace UserData
{
	///<summary>UserDataStore</summary>
	public partial class UserDataStore : IUserData, UniversalManagement.IUniversalManager, IUserData_Database
	{
		#region Column-list constants

		/// <summary>
		/// Brand, LastMeasurement, MainColor, OriginalMeasurement, RelatedColors and
		/// RoleAuthorizations match the property names they fill. RoleAuthorizations and
		/// RelatedColors are also passed as the Context of child list loads, so renaming one
		/// changes which child rows are found.
		/// </summary>
#if DUPLICATE_NAME_CONSTANTS // these names are declared once, in UserDataStore.cs
		public const string Brand = "Brand";
		public const string LastMeasurement = "LastMeasurement";
		public const string MainColor = "MainColor";
		public const string OriginalMeasurement = "OriginalMeasurement";
		public const string RelatedColors = "RelatedColors";
		public const string RoleAuthorizations = "RoleAuthorizations";

		public const string Settings = "Settings";
#endif
		#endregion

		/// <summary>
		/// Builds the measurement work items matching the given owner, context and any optional
		/// filters. The result is empty if Select returns nothing.
		/// </summary>
		private ao.SpectroWorkItemList xLoadSpectroWorkItemList(string OwnerGUID, string Context
															, string WorkListGUID = null
															, string BrandName = null
															, string PanelName = null
															, string CarMake = null
															, string Coarseness = null
															, string Status = null
															, long? LastActionTicks = null
															, int? ProgressiveCounterId = null
															, string QueueItemGUID = null
															, string ProductLine = null
															, string MeasuredByUser = null
															, string MixLogicCode = null
															, string OwnColorId = null
															, string LastGoodQueueItemGUID = null
															, string GUID = null
															, bool? Deleted = null
															, string DateCreated = null
															, string DateChanged = null
															, string DateDeleted = null
															, string RecordType = null
															)
		{
			// The list object is taken from the active map, and rows are appended in the order
			// Select returns them.
			ao.SpectroWorkItemList alList = ao.ObjectMap.ActiveMap.ListSpectroWorkItem; //!
			// The positional order here differs from this method's signature: BrandName comes
			// before Context and OwnerGUID falls in the middle. Keep each argument in its slot
			// when editing. Parameters left at null are passed on unchanged.
			Manager.SpectroWorkItem vo = Manager.SpectroWorkItem.Select(null, null, null
																			, BrandName
																			, CarMake
																			, Coarseness
																			, Context
																			, DateChanged
																			, DateCreated
																			, DateDeleted
																			, GUID
																			, LastGoodQueueItemGUID
																			, MeasuredByUser
																			, MixLogicCode
																			, OwnColorId
																			, OwnerGUID
																			, PanelName
																			, ProductLine
																			, Deleted
																			, null
																			, ProgressiveCounterId
																			, QueueItemGUID
																			, RecordType
																			, Status
																			, LastActionTicks
																			, WorkListGUID
																			);
			// Select hands back the first row of a chain that is followed through Next. A null
			// head means no match, and the list comes back empty.
			while (vo != null)
			{
				// A fresh map object is read for every row and fully filled before it is added.
				ao.SpectroWorkItem objectMap = ao.ObjectMap.ActiveMap.SpectroWorkItem;
				objectMap.WorkListGUID = (string)vo.WorkListGUID;
				objectMap.BrandName = (string)vo.BrandName;
				objectMap.PanelName = (string)vo.PanelName;
				objectMap.CarMake = (string)vo.CarMake;
				objectMap.Coarseness = (string)vo.Coarseness;
				objectMap.Status = (string)vo.Status;
				objectMap.LastActionTicks = vo.LastActionTicks;
				objectMap.ProgressiveCounterId = vo.ProgressiveCounterId;
				// Each row issues two further measurement loads, one per stored id, so cost grows
				// with the number of rows.
				objectMap.LastMeasurement = this.xLoadSpectroMeasurement(vo.SpectroMeasurement_LastMeasurement_Id);
				objectMap.OriginalMeasurement = this.xLoadSpectroMeasurement(vo.SpectroMeasurement_OriginalMeasurement_Id);
				objectMap.QueueItemGUID = (string)vo.QueueItemGUID;
				objectMap.ProductLine = (string)vo.ProductLine;
				objectMap.MeasuredByUser = (string)vo.MeasuredByUser;
				objectMap.MixLogicCode = (string)vo.MixLogicCode;
				objectMap.OwnColorId = (string)vo.OwnColorId;
				objectMap.LastGoodQueueItemGUID = (string)vo.LastGoodQueueItemGUID;
				objectMap.GUID = (string)vo.GUID;
				objectMap.OwnerGUID = (string)vo.OwnerGUID;
				objectMap.Deleted = vo.Deleted;
				objectMap.DateCreated = (string)vo.DateCreated;
				objectMap.DateChanged = (string)vo.DateChanged;
				objectMap.DateDeleted = (string)vo.DateDeleted;
				objectMap.RecordType = (string)vo.RecordType;
				// Internal_Id keeps the store's row id so the object can be matched back to its
				// record.
				objectMap.Internal_Id = vo.SpectroWorkItem_Id;
				alList.Add(objectMap);
				// Advancing to Next is what ends the loop, since the last row's Next is null.
				vo = vo.Next;
			}
			return alList;
		}

		/// <summary>
		/// Loads the spray booths for the owner and context, narrowed by whichever filters are
		/// given.
		/// </summary>
		private ao.SprayBoothList xLoadSprayBoothList(string OwnerGUID, string Context
															, string Name = null
															, string AccountGUID = null
															, string PermitNumber = null
															, bool? IsDefault = null
															, string GUID = null
															, bool? Deleted = null
															, string DateCreated = null
															, string DateChanged = null
															, string DateDeleted = null
															, string RecordType = null
															)
		{
			ao.SprayBoothList alList = ao.ObjectMap.ActiveMap.ListSprayBooth; //!
			// The argument order differs from the parameter order: AccountGUID comes first, and
			// Deleted and IsDefault come after the strings. A misplaced string argument would
			// still compile.
			Manager.SprayBooth vo = Manager.SprayBooth.Select(null, AccountGUID
																			, Context
																			, DateChanged
																			, DateCreated
																			, DateDeleted
																			, GUID
																			, Name
																			, OwnerGUID
																			, PermitNumber
																			, Deleted
																			, IsDefault
																			, null
																			, RecordType
																			);
			while (vo != null)
			{
				ao.SprayBooth objectMap = ao.ObjectMap.ActiveMap.SprayBooth;
				objectMap.Name = (string)vo.Name;
				objectMap.AccountGUID = (string)vo.AccountGUID;
				objectMap.PermitNumber = (string)vo.PermitNumber;
				objectMap.IsDefault = vo.IsDefault;
				objectMap.GUID = (string)vo.GUID;
				objectMap.OwnerGUID = (string)vo.OwnerGUID;
				objectMap.Deleted = vo.Deleted;
				objectMap.DateCreated = (string)vo.DateCreated;
				objectMap.DateChanged = (string)vo.DateChanged;
				objectMap.DateDeleted = (string)vo.DateDeleted;
				objectMap.RecordType = (string)vo.RecordType;
				objectMap.Internal_Id = vo.SprayBooth_Id;
				alList.Add(objectMap);
				vo = vo.Next;
			}
			return alList;
		}

		/// <summary>
		/// Loads the sync records for the owner and context. LastSyncTicks, when given, filters on
		/// that stored tick value.
		/// </summary>
		private ao.SynchronizationInformationList xLoadSynchronizationInformationList(string OwnerGUID, string Context
															, long? LastSyncTicks = null
															, string Login = null
															, string GUID = null
															, bool? Deleted = null
															, string DateCreated = null
															, string DateChanged = null
															, string DateDeleted = null
															, string RecordType = null
															)
		{
			ao.SynchronizationInformationList alList = ao.ObjectMap.ActiveMap.ListSynchronizationInformation; //!
			// Deleted is passed second, ahead of Context, unlike in the other Select calls in this
			// file.
			Manager.SynchronizationInformation vo = Manager.SynchronizationInformation.Select(null, Deleted
																			, Context
																			, DateChanged
																			, DateCreated
																			, DateDeleted
																			, null
																			, LastSyncTicks
																			, GUID
																			, Login
																			, OwnerGUID
																			, RecordType
																			);
			while (vo != null)
			{
				ao.SynchronizationInformation objectMap = ao.ObjectMap.ActiveMap.SynchronizationInformation;
				objectMap.LastSyncTicks = vo.LastSyncTicks;
				objectMap.Login = (string)vo.Login;
				objectMap.GUID = (string)vo.GUID;
				objectMap.OwnerGUID = (string)vo.OwnerGUID;
				objectMap.Deleted = vo.Deleted;
				objectMap.DateCreated = (string)vo.DateCreated;
				objectMap.DateChanged = (string)vo.DateChanged;
				objectMap.DateDeleted = (string)vo.DateDeleted;
				objectMap.RecordType = (string)vo.RecordType;
				objectMap.Internal_Id = vo.SynchronizationInformation_Id;
				alList.Add(objectMap);
				vo = vo.Next;
			}
			return alList;
		}

		/// <summary>
		/// Loads the users, each with its settings and role authorizations attached.
		/// </summary>
		private ao.UserList xLoadUserList(string OwnerGUID, string Context
															, string Name = null
															, string Initials = null
															, string Login = null
															, string Password = null
															, bool? IsAdministrator = null
															, bool? RequirePasswordAtLogin = null
															, string GUID = null
															, bool? Deleted = null
															, string DateCreated = null
															, string DateChanged = null
															, string DateDeleted = null
															, string RecordType = null
															)
		{
			ao.UserList alList = ao.ObjectMap.ActiveMap.ListUser; //!
			// Password is one of the positional filters, passed after the null slot that follows
			// RequirePasswordAtLogin.
			Manager.User vo = Manager.User.Select(null, null, Context
																			, DateChanged
																			, DateCreated
																			, DateDeleted
																			, GUID
																			, Initials
																			, Login
																			, Name
																			, OwnerGUID
																			, Deleted
																			, IsAdministrator
																			, RequirePasswordAtLogin
																			, null
																			, Password
																			, RecordType
																			);
			while (vo != null)
			{
				ao.User objectMap = ao.ObjectMap.ActiveMap.User;
				objectMap.Name = (string)vo.Name;
				// Settings are stored as a separate record referenced by id, not as columns of the
				// user row.
				objectMap.Settings = this.xLoadUserSettings(vo.UserSettings_Settings_Id);
				// Role authorizations are loaded as children owned by this user's GUID under the
				// RoleAuthorizations context, with Deleted passed as false. The user list's own
				// Deleted filter does not carry over to these children.
				objectMap.RoleAuthorizations = this.xLoadRoleAuthorizationList((string)vo.GUID, RoleAuthorizations, null, null, null, false, null, null, null, null);
				objectMap.Initials = (string)vo.Initials;
				objectMap.Login = (string)vo.Login;
				objectMap.Password = (string)vo.Password;
				objectMap.IsAdministrator = vo.IsAdministrator;
				objectMap.RequirePasswordAtLogin = vo.RequirePasswordAtLogin;
				objectMap.GUID = (string)vo.GUID;
				objectMap.OwnerGUID = (string)vo.OwnerGUID;
				objectMap.Deleted = vo.Deleted;
				objectMap.DateCreated = (string)vo.DateCreated;
				objectMap.DateChanged = (string)vo.DateChanged;
				objectMap.DateDeleted = (string)vo.DateDeleted;
				objectMap.RecordType = (string)vo.RecordType;
				objectMap.Internal_Id = vo.User_Id;
				alList.Add(objectMap);
				vo = vo.Next;
			}
			return alList;
		}

		/// <summary>
		/// Loads the vendors for the owner and context, with optional address, contact and default
		/// filters.
		/// </summary>
		private ao.VendorList xLoadVendorList(string OwnerGUID, string Context
															, string AccountGUID = null
															, string VendorName = null
															, string Address = null
															, string City = null
															, string State = null
															, string PostalCode = null
															, string Phone = null
															, string Contact = null
															, bool? IsDefault = null
															, string GUID = null
															, bool? Deleted = null
															, string DateCreated = null
															, string DateChanged = null
															, string DateDeleted = null
															, string RecordType = null
															)
		{
			ao.VendorList alList = ao.ObjectMap.ActiveMap.ListVendor; //!
			// Deleted and IsDefault lead the argument list here, before AccountGUID.
			Manager.Vendor vo = Manager.Vendor.Select(null, Deleted
																			, IsDefault
																			, AccountGUID
																			, Address
																			, City
																			, Contact
																			, Context
																			, DateChanged
																			, DateCreated
																			, DateDeleted
																			, GUID
																			, OwnerGUID
																			, Phone
																			, PostalCode
																			, RecordType
																			, null
																			, State
																			, VendorName
																			);
			while (vo != null)
			{
				ao.Vendor objectMap = ao.ObjectMap.ActiveMap.Vendor;
				objectMap.AccountGUID = (string)vo.AccountGUID;
				objectMap.VendorName = (string)vo.VendorName;
				objectMap.Address = (string)vo.Address;
				objectMap.City = (string)vo.City;
				objectMap.State = (string)vo.State;
				objectMap.PostalCode = (string)vo.PostalCode;
				objectMap.Phone = (string)vo.Phone;
				objectMap.Contact = (string)vo.Contact;
				objectMap.IsDefault = vo.IsDefault;
				objectMap.GUID = (string)vo.GUID;
				objectMap.OwnerGUID = (string)vo.OwnerGUID;
				objectMap.Deleted = vo.Deleted;
				objectMap.DateCreated = (string)vo.DateCreated;
				objectMap.DateChanged = (string)vo.DateChanged;
				objectMap.DateDeleted = (string)vo.DateDeleted;
				objectMap.RecordType = (string)vo.RecordType;
				objectMap.Internal_Id = vo.Vendor_Id;
				alList.Add(objectMap);
				vo = vo.Next;
			}
			return alList;
		}

		/// <summary>
		/// Loads the work orders, each with its brand, main colour and related colours attached.
		/// </summary>
		private ao.WorkOrderList xLoadWorkOrderList(string OwnerGUID, string Context
															, string AccountGUID = null
															, string WorkProviderGUID = null
															, string Number = null
															, string Status = null
															, string VehicleMake = null
															, string VehicleModel = null
															, string VehicleYear = null
															, string LicensePlate = null
															, string DueDate = null
															, string Price = null
															, string CreateDate = null
															, string CloseDate = null
															, string RGBColor = null
															, string Customer = null
															, string VehicleIdentificationNumber = null
															, string VehicleColorCode = null
															, string RepairType = null
															, int? NumberOfPanels = null
															, string Notes = null
															, string GUID = null
															, bool? Deleted = null
															, string DateCreated = null
															, string DateChanged = null
															, string DateDeleted = null
															, string RecordType = null
															)
		{
			ao.WorkOrderList alList = ao.ObjectMap.ActiveMap.ListWorkOrder; //!
			// Select takes its filters by position, in an order different from this method's
			// parameters. Almost all of them are strings, so two swapped arguments still compile
			// and silently filter on the wrong column. Deleted and NumberOfPanels sit among the
			// strings here, not at the end.
			Manager.WorkOrder vo = Manager.WorkOrder.Select(null, null, null
																			, AccountGUID
																			, CloseDate
																			, Context
																			, Deleted
																			, null
																			, NumberOfPanels
																			, Notes
																			, CreateDate
																			, Customer
																			, DateChanged
																			, DateCreated
																			, DateDeleted
																			, DueDate
																			, GUID
																			, LicensePlate
																			, Number
																			, OwnerGUID
																			, Price
																			, RecordType
																			, RepairType
																			, RGBColor
																			, Status
																			, VehicleColorCode
																			, VehicleIdentificationNumber
																			, VehicleMake
																			, VehicleModel
																			, VehicleYear
																			, WorkProviderGUID
																			);
			while (vo != null)
			{
				ao.WorkOrder objectMap = ao.ObjectMap.ActiveMap.WorkOrder;
				objectMap.AccountGUID = (string)vo.AccountGUID;
				objectMap.WorkProviderGUID = (string)vo.WorkProviderGUID;
				objectMap.Number = (string)vo.Number;
				objectMap.Status = (string)vo.Status;
				objectMap.VehicleMake = (string)vo.VehicleMake;
				objectMap.VehicleModel = (string)vo.VehicleModel;
				objectMap.VehicleYear = (string)vo.VehicleYear;
				objectMap.LicensePlate = (string)vo.LicensePlate;
				objectMap.DueDate = (string)vo.DueDate;
				objectMap.Price = (string)vo.Price;
				objectMap.CreateDate = (string)vo.CreateDate;
				objectMap.CloseDate = (string)vo.CloseDate;
				objectMap.RGBColor = (string)vo.RGBColor;
				objectMap.Customer = (string)vo.Customer;
				objectMap.VehicleIdentificationNumber = (string)vo.VehicleIdentificationNumber;
				objectMap.VehicleColorCode = (string)vo.VehicleColorCode;
				objectMap.RepairType = (string)vo.RepairType;
				objectMap.NumberOfPanels = vo.NumberOfPanels;
				objectMap.Notes = (string)vo.Notes;
				// Brand and MainColor come from separate records referenced by id. RelatedColors
				// is a list of children keyed by this order's GUID.
				objectMap.Brand = this.xLoadBrand(vo.Brand_Id);
				objectMap.MainColor = this.xLoadUsageResult(vo.UsageResult_MainColor_Id);
				// Related colours are the usage results whose OwnerGUID is this work order's GUID
				// and whose Context is RelatedColors. The single false is the Deleted filter, so
				// only rows not marked deleted are attached. The arguments are positional, so
				// counting must stay aligned with xLoadUsageResultList's parameter list.
				objectMap.RelatedColors = this.xLoadUsageResultList((string)vo.GUID, RelatedColors, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, null, null, null, null);
				objectMap.GUID = (string)vo.GUID;
				objectMap.OwnerGUID = (string)vo.OwnerGUID;
				objectMap.Deleted = vo.Deleted;
				objectMap.DateCreated = (string)vo.DateCreated;
				objectMap.DateChanged = (string)vo.DateChanged;
				objectMap.DateDeleted = (string)vo.DateDeleted;
				objectMap.RecordType = (string)vo.RecordType;
				objectMap.Internal_Id = vo.WorkOrder_Id;
				alList.Add(objectMap);
				vo = vo.Next;
			}
			return alList;
		}

		/// <summary>
		/// Loads the work providers for the owner and context, with optional contract, contact and
		/// default filters.
		/// </summary>
		private ao.WorkProviderList xLoadWorkProviderList(string OwnerGUID, string Context
															, string Name = null
															, string AccountGUID = null
															, string ContractNumber = null
															, string EndDate = null
															, string Phone = null
															, string Contact = null
															, bool? IsDefaultProvider = null
															, string GUID = null
															, bool? Deleted = null
															, string DateCreated = null
															, string DateChanged = null
															, string DateDeleted = null
															, string RecordType = null
															)
		{
			ao.WorkProviderList alList = ao.ObjectMap.ActiveMap.ListWorkProvider; //!
			// Deleted sits between Context and ContractNumber in this call's positional order.
			Manager.WorkProvider vo = Manager.WorkProvider.Select(null, AccountGUID
																			, Contact
																			, Context
																			, Deleted
																			, ContractNumber
																			, DateChanged
																			, DateCreated
																			, DateDeleted
																			, EndDate
																			, GUID
																			, IsDefaultProvider
																			, Name
																			, OwnerGUID
																			, Phone
																			, null
																			, RecordType
																			);
			while (vo != null)
			{
				ao.WorkProvider objectMap = ao.ObjectMap.ActiveMap.WorkProvider;
				objectMap.Name = (string)vo.Name;
				objectMap.AccountGUID = (string)vo.AccountGUID;
				objectMap.ContractNumber = (string)vo.ContractNumber;
				objectMap.EndDate = (string)vo.EndDate;
				objectMap.Phone = (string)vo.Phone;
				objectMap.Contact = (string)vo.Contact;
				objectMap.IsDefaultProvider = vo.IsDefaultProvider;
				objectMap.GUID = (string)vo.GUID;
				objectMap.OwnerGUID = (string)vo.OwnerGUID;
				objectMap.Deleted = vo.Deleted;
				objectMap.DateCreated = (string)vo.DateCreated;
				objectMap.DateChanged = (string)vo.DateChanged;
				objectMap.DateDeleted = (string)vo.DateDeleted;
				objectMap.RecordType = (string)vo.RecordType;
				objectMap.Internal_Id = vo.WorkProvider_Id;
				alList.Add(objectMap);
				vo = vo.Next;
			}
			return alList;
		}
	}
}
