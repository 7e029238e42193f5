/*
 * Builds in-memory objects from stored records, one private loader per record type, each keyed by
 * an integer id. Every loader takes a target object from the matching ObjectMap.ActiveMap
 * (UniversalObject, caldafen or PaintObject) and fetches the row with the matching Manager type's
 * Select. It copies the row's columns onto that object and returns it. Some loaders turn
 * foreign-key ids into child objects by calling other loaders or list loaders, so one call can
 * trigger several selects down a chain. When a row is missing, the caller still gets the map's
 * object, with no fields set here, rather than null.
 */
using System;

using UniversalObject;
using UniversalManagement;
using MixLogic;

namespace UserData {
	public partial class UserDataStore: MixLogic.IUserData, UniversalManagement.IUniversalManager, MixLogic.IUserData_Database {

		#region Language Methods
		/// <summary>
		/// Loads a Language record by id. Callers must not test the result for null to detect a
		/// missing row, because the map object is returned either way.
		/// </summary>
		private UniversalObject.Language xLoadLanguage(int Language_Id) {
			// The target comes from ObjectMap.ActiveMap rather than a constructor. Whatever state
			// that property hands back is what callers see when no row matches.
			UniversalObject.Language returnObject = ObjectMap.ActiveMap.Language;

			Manager.Language objectData = Manager.Language.Select(Language_Id);

			// The guard skips all copying when Select finds nothing for the id. This leaves every
			// field of returnObject as the map provided it, instead of throwing on objectData
			// access.
			if (objectData != null) {
				returnObject.Name = objectData.Name;
				returnObject.ISO639Code = objectData.ISO639Code;
				returnObject.ISO639Description = objectData.ISO639Description;
				returnObject.Notes = objectData.Notes;
				returnObject.GUID = objectData.GUID;
				returnObject.OwnerGUID = objectData.OwnerGUID;
				returnObject.Deleted = objectData.Deleted;
				returnObject.DateCreated = objectData.DateCreated;
				returnObject.DateChanged = objectData.DateChanged;
				returnObject.DateDeleted = objectData.DateDeleted;
				returnObject.RecordType = objectData.RecordType;
				// Internal_Id is read from the row's own key column, not from the parameter. For a
				// found row asking for id 7, it holds 7; for a missing row, this assignment never
				// runs.
				returnObject.Internal_Id = objectData.Language_Id;
			}

			return returnObject;
		}
		#endregion Language Methods

		#region Locale Methods
		/// <summary>
		/// Loads a Locale record. It follows the Language pattern, but the copied fields are the
		/// ISO 3166 code and description with no Name. After those come Notes and the shared GUID,
		/// ownership, deletion and date columns.
		/// </summary>
		private UniversalObject.Locale xLoadLocale(int Locale_Id) {
			UniversalObject.Locale returnObject = ObjectMap.ActiveMap.Locale;

			Manager.Locale objectData = Manager.Locale.Select(Locale_Id);

			if (objectData != null) {
				returnObject.ISO3166Code = objectData.ISO3166Code;
				returnObject.ISO3166Description = objectData.ISO3166Description;
				returnObject.Notes = objectData.Notes;
				returnObject.GUID = objectData.GUID;
				returnObject.OwnerGUID = objectData.OwnerGUID;
				returnObject.Deleted = objectData.Deleted;
				returnObject.DateCreated = objectData.DateCreated;
				returnObject.DateChanged = objectData.DateChanged;
				returnObject.DateDeleted = objectData.DateDeleted;
				returnObject.RecordType = objectData.RecordType;
				returnObject.Internal_Id = objectData.Locale_Id;
			}

			return returnObject;
		}
		#endregion Locale Methods

		#region Measure Methods
		/// <summary>
		/// Loads a Measure record, including its naming forms and the factor that relates it to a
		/// base measure. UOM and UserSettings reuse this loader for their nested measures.
		/// </summary>
		private UniversalObject.Measure xLoadMeasure(int Measure_Id) {
			UniversalObject.Measure returnObject = ObjectMap.ActiveMap.Measure;

			Manager.Measure objectData = Manager.Measure.Select(Measure_Id);

			if (objectData != null) {
				returnObject.Name = objectData.Name;
				returnObject.TypeOfMeasure = objectData.TypeOfMeasure;
				returnObject.Singular = objectData.Singular;
				returnObject.Plural = objectData.Plural;
				returnObject.AbbreviationSingular = objectData.AbbreviationSingular;
				returnObject.AbbreviationPlural = objectData.AbbreviationPlural;
				// ConversionToBase is converted explicitly to double on the way in. The object
				// therefore always carries a double, whatever numeric type the Manager record
				// uses.
				returnObject.ConversionToBase = (double)objectData.ConversionToBase;
				returnObject.GUID = objectData.GUID;
				returnObject.OwnerGUID = objectData.OwnerGUID;
				returnObject.Deleted = objectData.Deleted;
				returnObject.DateCreated = objectData.DateCreated;
				returnObject.DateChanged = objectData.DateChanged;
				returnObject.DateDeleted = objectData.DateDeleted;
				returnObject.RecordType = objectData.RecordType;
				returnObject.Internal_Id = objectData.Measure_Id;
			}

			return returnObject;
		}
		#endregion Measure Methods

		#region Message Methods
		/// <summary>
		/// Loads a Message record. The account, workstation and user references are copied as GUID
		/// values and are not resolved into objects, unlike the id-based references in UOM or
		/// UserSettings.
		/// </summary>
		private UniversalObject.Message xLoadMessage(int Message_Id) {
			UniversalObject.Message returnObject = ObjectMap.ActiveMap.Message;

			Manager.Message objectData = Manager.Message.Select(Message_Id);

			if (objectData != null) {
				returnObject.AccountGUID = objectData.AccountGUID;
				returnObject.WorkStationGUID = objectData.WorkStationGUID;
				returnObject.UserGUID = objectData.UserGUID;
				returnObject.MessageTitle = objectData.MessageTitle;
				returnObject.MessageText = objectData.MessageText;
				returnObject.Action = objectData.Action;
				returnObject.GUID = objectData.GUID;
				returnObject.OwnerGUID = objectData.OwnerGUID;
				returnObject.Deleted = objectData.Deleted;
				returnObject.DateCreated = objectData.DateCreated;
				returnObject.DateChanged = objectData.DateChanged;
				returnObject.DateDeleted = objectData.DateDeleted;
				returnObject.RecordType = objectData.RecordType;
				returnObject.Internal_Id = objectData.Message_Id;
			}

			return returnObject;
		}
		#endregion Message Methods

		#region UOM Methods
		/// <summary>
		/// Loads a UOM record and resolves its Measure through a second select. One UOM load
		/// therefore reads two rows.
		/// </summary>
		private UniversalObject.UOM xLoadUOM(int UOM_Id) {
			UniversalObject.UOM returnObject = ObjectMap.ActiveMap.UOM;

			Manager.UOM objectData = Manager.UOM.Select(UOM_Id);

			if (objectData != null) {
				// Units gets the same explicit double conversion as the measure's conversion
				// factor.
				returnObject.Units = (double)objectData.Units;
				// The nested load uses the UOM row's Measure_Id. If that measure row is missing,
				// Measure receives the measure map's object with nothing copied from a record, not
				// null.
				returnObject.Measure = xLoadMeasure(objectData.Measure_Id);
				returnObject.GUID = objectData.GUID;
				returnObject.OwnerGUID = objectData.OwnerGUID;
				returnObject.Deleted = objectData.Deleted;
				returnObject.DateCreated = objectData.DateCreated;
				returnObject.DateChanged = objectData.DateChanged;
				returnObject.DateDeleted = objectData.DateDeleted;
				returnObject.RecordType = objectData.RecordType;
				returnObject.Internal_Id = objectData.UOM_Id;
			}

			return returnObject;
		}
		#endregion UOM Methods

		#region UserParameters Methods
		/// <summary>
		/// Loads a UserParameters record. These are password and login length and count limits,
		/// copied as stored, with no range checks here; for example, a min length above a max
		/// length passes through unchanged.
		/// </summary>
		private UniversalObject.UserParameters xLoadUserParameters(int UserParameters_Id) {
			UniversalObject.UserParameters returnObject = ObjectMap.ActiveMap.UserParameters;

			Manager.UserParameters objectData = Manager.UserParameters.Select(UserParameters_Id);

			if (objectData != null) {
				returnObject.PasswordExpireDays = objectData.PasswordExpireDays;
				returnObject.PasswordMinLength = objectData.PasswordMinLength;
				returnObject.PasswordMaxLength = objectData.PasswordMaxLength;
				returnObject.PasswordMinSpecialCharacters = objectData.PasswordMinSpecialCharacters;
				returnObject.PasswordMinNumbers = objectData.PasswordMinNumbers;
				returnObject.PasswordMinCapitalLetters = objectData.PasswordMinCapitalLetters;
				returnObject.PasswordNumberOfAttempts = objectData.PasswordNumberOfAttempts;
				returnObject.LoginMinLength = objectData.LoginMinLength;
				returnObject.LoginMaxLength = objectData.LoginMaxLength;
				returnObject.GUID = objectData.GUID;
				returnObject.OwnerGUID = objectData.OwnerGUID;
				returnObject.Deleted = objectData.Deleted;
				returnObject.DateCreated = objectData.DateCreated;
				returnObject.DateChanged = objectData.DateChanged;
				returnObject.DateDeleted = objectData.DateDeleted;
				returnObject.RecordType = objectData.RecordType;
				returnObject.Internal_Id = objectData.UserParameters_Id;
			}

			return returnObject;
		}
		#endregion UserParameters Methods

		#region UserPreference Methods
		/// <summary>
		/// Loads a UserPreference record, a name paired with PreferenceValue, plus the shared GUID,
		/// ownership, deletion and date columns.
		/// </summary>
		private UniversalObject.UserPreference xLoadUserPreference(int UserPreference_Id) {
			UniversalObject.UserPreference returnObject = ObjectMap.ActiveMap.UserPreference;

			Manager.UserPreference objectData = Manager.UserPreference.Select(UserPreference_Id);

			if (objectData != null) {
				returnObject.Name = objectData.Name;
				returnObject.PreferenceValue = objectData.PreferenceValue;
				returnObject.GUID = objectData.GUID;
				returnObject.OwnerGUID = objectData.OwnerGUID;
				returnObject.Deleted = objectData.Deleted;
				returnObject.DateCreated = objectData.DateCreated;
				returnObject.DateChanged = objectData.DateChanged;
				returnObject.DateDeleted = objectData.DateDeleted;
				returnObject.RecordType = objectData.RecordType;
				returnObject.Internal_Id = objectData.UserPreference_Id;
			}

			return returnObject;
		}
		#endregion UserPreference Methods

		#region WorkstationController Methods
		/// <summary>
		/// Loads a WorkstationController record. Only the shared GUID, ownership, deletion, date
		/// and RecordType columns and the key are copied, since no other fields are set.
		/// </summary>
		private UniversalObject.WorkstationController xLoadWorkstationController(int WorkstationController_Id) {
			UniversalObject.WorkstationController returnObject = ObjectMap.ActiveMap.WorkstationController;

			Manager.WorkstationController objectData = Manager.WorkstationController.Select(WorkstationController_Id);

			if (objectData != null) {
				returnObject.GUID = objectData.GUID;
				returnObject.OwnerGUID = objectData.OwnerGUID;
				returnObject.Deleted = objectData.Deleted;
				returnObject.DateCreated = objectData.DateCreated;
				returnObject.DateChanged = objectData.DateChanged;
				returnObject.DateDeleted = objectData.DateDeleted;
				returnObject.RecordType = objectData.RecordType;
				returnObject.Internal_Id = objectData.WorkstationController_Id;
			}

			return returnObject;
		}
		#endregion WorkstationController Methods

		#region POLineItem Methods
		/// <summary>
		/// Loads a POLineItem through the caldafen map. Unlike the UniversalObject loaders above,
		/// only the stock item, the quantity and the key are copied.
		/// </summary>
		private caldafen.POLineItem xLoadPOLineItem(int POLineItem_Id) {
			caldafen.POLineItem returnObject = caldafen.ObjectMap.ActiveMap.POLineItem;

			Manager.POLineItem objectData = Manager.POLineItem.Select(POLineItem_Id);

			if (objectData != null) {
				// StockItem is resolved by a separate loader call using the row's StockItem_Id.
				// Building one line item costs at least one further select.
				returnObject.StockItem = xLoadStockItem(objectData.StockItem_Id);
				// OrderQuantity is converted explicitly to double, like the other numeric
				// quantities in this file.
				returnObject.OrderQuantity = (double)objectData.OrderQuantity;
				returnObject.Internal_Id = objectData.POLineItem_Id;
			}

			return returnObject;
		}
		#endregion POLineItem Methods

		#region RoleAuthorizationSetting Methods
		/// <summary>
		/// Loads a RoleAuthorizationSetting, a set of permission flags copied one-to-one from the
		/// row. Adding a flag to the record means adding a matching line here, or the object keeps
		/// the map's value for it.
		/// </summary>
		private caldafen.RoleAuthorizationSetting xLoadRoleAuthorizationSetting(int RoleAuthorizationSetting_Id) {
			caldafen.RoleAuthorizationSetting returnObject = caldafen.ObjectMap.ActiveMap.RoleAuthorizationSetting;

			Manager.RoleAuthorizationSetting objectData = Manager.RoleAuthorizationSetting.Select(RoleAuthorizationSetting_Id);

			if (objectData != null) {
				// Each flag is assigned directly with no defaulting. A row's false stays false,
				// and only a missing row leaves the flags untouched.
				returnObject.ManageUsers = objectData.ManageUsers;
				returnObject.ManageDevices = objectData.ManageDevices;
				returnObject.ManageShopPreferences = objectData.ManageShopPreferences;
				returnObject.ManageProducts = objectData.ManageProducts;
				returnObject.ChangeMixOwner = objectData.ChangeMixOwner;
				returnObject.ChangeWorkOrderAssignment = objectData.ChangeWorkOrderAssignment;
				returnObject.CreateReports = objectData.CreateReports;
				returnObject.OrganizeRatioFavorites = objectData.OrganizeRatioFavorites;
				returnObject.ManuallyRegisterNewMixes = objectData.ManuallyRegisterNewMixes;
				returnObject.ManuallyRegisterMixUsage = objectData.ManuallyRegisterMixUsage;
				returnObject.ManageWorkOrders = objectData.ManageWorkOrders;
				returnObject.PreviewColorFormula = objectData.PreviewColorFormula;
				returnObject.QueueMixes = objectData.QueueMixes;
				returnObject.StartMix = objectData.StartMix;
				returnObject.CreateWorkOrders = objectData.CreateWorkOrders;
				returnObject.AssignNewMixesToOtherPainters = objectData.AssignNewMixesToOtherPainters;
				returnObject.UseAllRatios = objectData.UseAllRatios;
				returnObject.RegisterMixUsage = objectData.RegisterMixUsage;
				returnObject.ManageInventory = objectData.ManageInventory;
				returnObject.CreateColorStockMixes = objectData.CreateColorStockMixes;
				returnObject.ManageColorDocumentation = objectData.ManageColorDocumentation;
				returnObject.DeleteOwnColors = objectData.DeleteOwnColors;
				returnObject.Internal_Id = objectData.RoleAuthorizationSetting_Id;
			}

			return returnObject;
		}
		#endregion RoleAuthorizationSetting Methods

		#region SoftwareFeatureSetting Methods
		/// <summary>
		/// Loads a SoftwareFeatureSetting with its two RTS flags and the key.
		/// </summary>
		private caldafen.SoftwareFeatureSetting xLoadSoftwareFeatureSetting(int SoftwareFeatureSetting_Id) {
			caldafen.SoftwareFeatureSetting returnObject = caldafen.ObjectMap.ActiveMap.SoftwareFeatureSetting;

			Manager.SoftwareFeatureSetting objectData = Manager.SoftwareFeatureSetting.Select(SoftwareFeatureSetting_Id);

			if (objectData != null) {
				returnObject.RTSForColor = objectData.RTSForColor;
				returnObject.RTSForProduct = objectData.RTSForProduct;
				returnObject.Internal_Id = objectData.SoftwareFeatureSetting_Id;
			}

			return returnObject;
		}
		#endregion SoftwareFeatureSetting Methods

		#region SpectroMeasurement Methods
		/// <summary>
		/// Loads a SpectroMeasurement with device details, ranking, code, effect type, colour and
		/// measurement info.
		/// </summary>
		private caldafen.SpectroMeasurement xLoadSpectroMeasurement(int SpectroMeasurement_Id) {
			caldafen.SpectroMeasurement returnObject = caldafen.ObjectMap.ActiveMap.SpectroMeasurement;

			Manager.SpectroMeasurement objectData = Manager.SpectroMeasurement.Select(SpectroMeasurement_Id);

			if (objectData != null) {
				returnObject.DeviceSerialNumber = objectData.DeviceSerialNumber;
				returnObject.DateLastCalibrated = objectData.DateLastCalibrated;
				returnObject.DeviceType = objectData.DeviceType;
				returnObject.FirmwareVersion = objectData.FirmwareVersion;
				// MeasurementDateTicks is copied as the raw stored value. No conversion to a date
				// happens here, so consumers must interpret the ticks themselves.
				returnObject.MeasurementDateTicks = objectData.MeasurementDateTicks;
				returnObject.Rank = objectData.Rank;
				returnObject.MixLogicCode = objectData.MixLogicCode;
				returnObject.CoarsenessEffectType = objectData.CoarsenessEffectType;
				returnObject.RGBColor = objectData.RGBColor;
				returnObject.MeasurementInfo = objectData.MeasurementInfo;
				returnObject.Internal_Id = objectData.SpectroMeasurement_Id;
			}

			return returnObject;
		}
		#endregion SpectroMeasurement Methods

		#region SpectrophotometerSettings Methods
		/// <summary>
		/// Loads SpectrophotometerSettings. Only the communications port and key are copied.
		/// </summary>
		private caldafen.SpectrophotometerSettings xLoadSpectrophotometerSettings(int SpectrophotometerSettings_Id) {
			caldafen.SpectrophotometerSettings returnObject = caldafen.ObjectMap.ActiveMap.SpectrophotometerSettings;

			Manager.SpectrophotometerSettings objectData = Manager.SpectrophotometerSettings.Select(SpectrophotometerSettings_Id);

			if (objectData != null) {
				returnObject.CommunicationsPort = objectData.CommunicationsPort;
				returnObject.Internal_Id = objectData.SpectrophotometerSettings_Id;
			}

			return returnObject;
		}
		#endregion SpectrophotometerSettings Methods

		#region SpectrophotometerType Methods
		/// <summary>
		/// Loads a SpectrophotometerType with its name, description, information text and key.
		/// </summary>
		private caldafen.SpectrophotometerType xLoadSpectrophotometerType(int SpectrophotometerType_Id) {
			caldafen.SpectrophotometerType returnObject = caldafen.ObjectMap.ActiveMap.SpectrophotometerType;

			Manager.SpectrophotometerType objectData = Manager.SpectrophotometerType.Select(SpectrophotometerType_Id);

			if (objectData != null) {
				returnObject.Name = objectData.Name;
				returnObject.Description = objectData.Description;
				returnObject.Information = objectData.Information;
				returnObject.Internal_Id = objectData.SpectrophotometerType_Id;
			}

			return returnObject;
		}
		#endregion SpectrophotometerType Methods

		#region UserSettings Methods
		/// <summary>
		/// Loads a UserSettings record. Its capability flags and mix preferences are copied
		/// directly, and three references are resolved through other loaders, so one call reads at
		/// least four rows.
		/// </summary>
		private caldafen.UserSettings xLoadUserSettings(int UserSettings_Id) {
			caldafen.UserSettings returnObject = caldafen.ObjectMap.ActiveMap.UserSettings;

			Manager.UserSettings objectData = Manager.UserSettings.Select(UserSettings_Id);

			if (objectData != null) {
				returnObject.CanChangeAccountSettings = objectData.CanChangeAccountSettings;
				returnObject.CanEditUsers = objectData.CanEditUsers;
				returnObject.CanQueueMix = objectData.CanQueueMix;
				returnObject.CanStartMix = objectData.CanStartMix;
				returnObject.CanChangeProductSelections = objectData.CanChangeProductSelections;
				returnObject.RequireUserPasswordAtLogin = objectData.RequireUserPasswordAtLogin;
				returnObject.RequireUserPasswordAtMixing = objectData.RequireUserPasswordAtMixing;
				returnObject.CanChangeWorkstationSettings = objectData.CanChangeWorkstationSettings;
				returnObject.CanRegisterAMixManually = objectData.CanRegisterAMixManually;
				returnObject.CanChangeLicenseKey = objectData.CanChangeLicenseKey;
				returnObject.ColorOnlyAmountPreference = objectData.ColorOnlyAmountPreference;
				// The role's permissions are loaded as a full RoleAuthorizationSetting object from
				// the row's RoleAuthorizationSetting_Id, each with its own select.
				returnObject.RoleAuthorizationSetting = xLoadRoleAuthorizationSetting(objectData.RoleAuthorizationSetting_Id);
				// Language is resolved through xLoadLanguage. A dangling Language_Id yields the
				// unpopulated map object rather than null.
				returnObject.Language = xLoadLanguage(objectData.Language_Id);
				// The mix unit comes from the Measure_MixUnitOfMeasure_Id column and reuses
				// xLoadMeasure. The resulting object is the same kind UOM holds in its Measure
				// field.
				returnObject.MixUnitOfMeasure = xLoadMeasure(objectData.Measure_MixUnitOfMeasure_Id);
				// DefaultMixAmount is converted explicitly to double before assignment.
				returnObject.DefaultMixAmount = (double)objectData.DefaultMixAmount;
				returnObject.VolumeEstimationEnabled = objectData.VolumeEstimationEnabled;
				returnObject.AlwaysShowVolumeEstimation = objectData.AlwaysShowVolumeEstimation;
				returnObject.Internal_Id = objectData.UserSettings_Id;
			}

			return returnObject;
		}
		#endregion UserSettings Methods

		#region Brand Methods
		/// <summary>
		/// Loads a Brand and its families. Brand loads are reached directly and also from every
		/// DocumentationDetail load.
		/// </summary>
		private PaintObject.Brand xLoadBrand(int Brand_Id) {
			PaintObject.Brand returnObject = PaintObject.ObjectMap.ActiveMap.Brand;

			Manager.Brand objectData = Manager.Brand.Select(Brand_Id);

			if (objectData != null) {
				returnObject.Name = objectData.Name;
				// The family list is keyed by the Brand_Id parameter turned into a string (id 12
				// becomes "12"), passed together with the Families member. Because this runs
				// inside the null check, the parameter and the row's key agree here.
				returnObject.Families = xLoadFamilyList(Brand_Id.ToString(), Families);
				returnObject.Internal_Id = objectData.Brand_Id;
			}

			return returnObject;
		}
		#endregion Brand Methods

		#region DocumentationDetail Methods
		/// <summary>
		/// Loads a DocumentationDetail. Its Brand is resolved first, which in turn loads that
		/// brand's family list, so one detail can fan out into many reads.
		/// </summary>
		private PaintObject.DocumentationDetail xLoadDocumentationDetail(int DocumentationDetail_Id) {
			PaintObject.DocumentationDetail returnObject = PaintObject.ObjectMap.ActiveMap.DocumentationDetail;

			Manager.DocumentationDetail objectData = Manager.DocumentationDetail.Select(DocumentationDetail_Id);

			if (objectData != null) {
				// The brand is loaded from the row's Brand_Id before the detail's own fields are
				// copied. The order has no effect on the copied values, since each assignment
				// reads only objectData.
				returnObject.Brand = xLoadBrand(objectData.Brand_Id);
				returnObject.Name = objectData.Name;
				returnObject.UpdateNumber = objectData.UpdateNumber;
				returnObject.ChipLocation = objectData.ChipLocation;
				returnObject.GradeOfMatch = objectData.GradeOfMatch;
				returnObject.DocumentationType = objectData.DocumentationType;
				returnObject.Internal_Id = objectData.DocumentationDetail_Id;
			}

			return returnObject;
		}
		#endregion DocumentationDetail Methods

		#region Family Methods
		/// <summary>
		/// Loads a Family with its names, product number, category, the primer, colour-coat and
		/// ratio flags, message, base ratio number and profile. Nothing nested is resolved.
		/// </summary>
		private PaintObject.Family xLoadFamily(int Family_Id) {
			PaintObject.Family returnObject = PaintObject.ObjectMap.ActiveMap.Family;

			Manager.Family objectData = Manager.Family.Select(Family_Id);

			if (objectData != null) {
				returnObject.ShortName = objectData.ShortName;
				returnObject.Name = objectData.Name;
				returnObject.ProductNumber = objectData.ProductNumber;
				returnObject.Category = objectData.Category;
				returnObject.IsPrimer = objectData.IsPrimer;
				returnObject.IsColorCoat = objectData.IsColorCoat;
				returnObject.IsRatio = objectData.IsRatio;
				returnObject.Message = objectData.Message;
				returnObject.BaseRatioNumber = objectData.BaseRatioNumber;
				returnObject.Profile = objectData.Profile;
				returnObject.Internal_Id = objectData.Family_Id;
			}

			return returnObject;
		}
		#endregion Family Methods

		#region UsageSearchCriteria Methods
		/// <summary>
		/// Loads a UsageSearchCriteria with its search method, search tab and list of search
		/// fields.
		/// </summary>
		private PaintObject.UsageSearchCriteria xLoadUsageSearchCriteria(int UsageSearchCriteria_Id) {
			PaintObject.UsageSearchCriteria returnObject = PaintObject.ObjectMap.ActiveMap.UsageSearchCriteria;

			Manager.UsageSearchCriteria objectData = Manager.UsageSearchCriteria.Select(UsageSearchCriteria_Id);

			if (objectData != null) {
				returnObject.SearchMethod = objectData.SearchMethod;
				returnObject.SearchTab = objectData.SearchTab;
				// The field list is keyed by the criteria id as a string and passed with the
				// UsageSearchFields member, mirroring how Brand loads its families.
				returnObject.UsageSearchFields = xLoadUsageSearchFieldList(UsageSearchCriteria_Id.ToString(), UsageSearchFields);
				returnObject.Internal_Id = objectData.UsageSearchCriteria_Id;
			}

			return returnObject;
		}
		#endregion UsageSearchCriteria Methods

		#region UsageSearchField Methods
		/// <summary>
		/// Loads a single UsageSearchField, a field name paired with the user's entry, and its key.
		/// </summary>
		private PaintObject.UsageSearchField xLoadUsageSearchField(int UsageSearchField_Id) {
			PaintObject.UsageSearchField returnObject = PaintObject.ObjectMap.ActiveMap.UsageSearchField;

			Manager.UsageSearchField objectData = Manager.UsageSearchField.Select(UsageSearchField_Id);

			if (objectData != null) {
				returnObject.FieldName = objectData.FieldName;
				returnObject.UserEntry = objectData.UserEntry;
				returnObject.Internal_Id = objectData.UsageSearchField_Id;
			}

			return returnObject;
		}
		#endregion UsageSearchField Methods

	}
}
