/*
 * Builds objects of the two models aliased ao and paint from rows read through the Manager record
 * classes. List loaders take an owner GUID, a context string and optional filters, and pass them
 * to the matching Manager Select. They then walk the returned rows through their Next links, take
 * an item from ObjectMap.ActiveMap for each row, copy its columns across and add it to a list also
 * taken from the map. Single-record loaders select one row by its integer id and copy it onto a
 * map object. Foreign keys are resolved by calling other xLoad methods of this partial class, so
 * one call can fan out into many further lookups.
 */
using MixLogic;
using System;
using System.Linq;
using ao = caldafen;
using paint = PaintObject;

namespace UserData
{
    public partial class UserDataStore
    {
        /// <summary>
        /// Loads spectrophotometer types for an owner and context. Name, Description and
        /// Information default to null and are passed straight through to Select, so a caller that
        /// omits one leaves that Select argument null.
        /// </summary>
        private ao.SpectrophotometerTypeList xLoadSpectrophotometerTypeList(string OwnerGUID, string Context,
                                               string Name = null, string Description = null,
                                               string Information = null
                                               )
        {
            // The list comes from the active map before any row is read, so when Select yields no
            // rows this list is returned with nothing added.
            ao.SpectrophotometerTypeList ret = ao.ObjectMap.ActiveMap.ListSpectrophotometerType;
            Manager.SpectrophotometerType si;
            // Select returns the first row and each row links to the next; the loop ends at a null
            // Next. Three matching rows give three items, added in chain order.
            for (si = Manager.SpectrophotometerType.Select(null, Context, Description, Information,
                                                           null, Name, OwnerGUID); si != null; si = si.Next)
            {
                // Only Name, Description, Information and the row key are copied onto each item;
                // nothing else from the row reaches it.
                ao.SpectrophotometerType item = ao.ObjectMap.ActiveMap.SpectrophotometerType;
                item.Name = si.Name;
                item.Description = si.Description;
                item.Information = si.Information;

                // Internal_Id carries the row's SpectrophotometerType_Id, which ties the object
                // back to its stored row.
                item.Internal_Id = si.SpectrophotometerType_Id;
                ret.Add(item);
            }
            return ret;
        }

        /// <summary>
        /// Loads user settings rows that match the owner, the context and any of the permission
        /// flags or DefaultMixAmount given. Role, language and unit of measure cannot be used as
        /// filters here; they are resolved per row instead.
        /// </summary>
        private ao.UserSettingsList xLoadUserSettingsList(string OwnerGUID, string Context,
                                           bool? CanChangeAccountSettings = null, bool? CanEditUsers = null,
                                           bool? CanQueueMix = null, bool? CanStartMix = null,
                                           bool? CanChangeProductSelections = null, bool? RequireUserPasswordAtLogin = null,
                                           bool? RequireUserPasswordAtMixing = null, bool? CanChangeWorkstationSettings = null,
                                           bool? CanRegisterAMixManually = null, bool? CanChangeLicenseKey = null,
                                           bool? ColorOnlyAmountPreference = null,
                                           decimal? DefaultMixAmount = null, bool? VolumeEstimationEnabled = null,
                                           bool? AlwaysShowVolumeEstimation = null
                                           )
        {
            ao.UserSettingsList ret = ao.ObjectMap.ActiveMap.ListUserSettings;
            Manager.UserSettings si;
            // Arguments are positional and follow Select's parameter order, not this method's.
            // Many are bool? and sit next to each other, so swapping two still compiles but
            // filters on the wrong column. The leading nulls and the null after Context fill slots
            // this loader never filters on.
            for (si = Manager.UserSettings.Select
                (null, null, null, null, AlwaysShowVolumeEstimation, CanChangeAccountSettings, CanChangeLicenseKey,
                CanChangeProductSelections, CanChangeWorkstationSettings, CanEditUsers, CanQueueMix, CanRegisterAMixManually,
                CanStartMix, ColorOnlyAmountPreference, RequireUserPasswordAtLogin, RequireUserPasswordAtMixing,
                VolumeEstimationEnabled, Context, null, OwnerGUID, DefaultMixAmount); si != null; si = si.Next)
            {
                ao.UserSettings item = ao.ObjectMap.ActiveMap.UserSettings;
                item.CanChangeAccountSettings = si.CanChangeAccountSettings;
                item.CanEditUsers = si.CanEditUsers;
                item.CanQueueMix = si.CanQueueMix;
                item.CanStartMix = si.CanStartMix;
                item.CanChangeProductSelections = si.CanChangeProductSelections;
                item.RequireUserPasswordAtLogin = si.RequireUserPasswordAtLogin;
                item.RequireUserPasswordAtMixing = si.RequireUserPasswordAtMixing;
                item.CanChangeWorkstationSettings = si.CanChangeWorkstationSettings;
                item.CanRegisterAMixManually = si.CanRegisterAMixManually;
                item.CanChangeLicenseKey = si.CanChangeLicenseKey;
                item.ColorOnlyAmountPreference = si.ColorOnlyAmountPreference;
                // Each row triggers three further loads: role authorization, language and mix unit
                // of measure, each looked up by its foreign key id. For five rows that is fifteen
                // extra Select calls, plus any those loaders make.
                item.RoleAuthorizationSetting = xLoadRoleAuthorizationSetting(si.RoleAuthorizationSetting_Id);
                item.Language = xLoadLanguage(si.Language_Id);
                item.MixUnitOfMeasure = xLoadMeasure(si.Measure_MixUnitOfMeasure_Id);
                // The stored amount is converted with an explicit double cast before it is
                // assigned.
                item.DefaultMixAmount = (double)si.DefaultMixAmount;
                item.VolumeEstimationEnabled = si.VolumeEstimationEnabled;
                item.AlwaysShowVolumeEstimation = si.AlwaysShowVolumeEstimation;
                item.Internal_Id = si.UserSettings_Id;
                ret.Add(item);
            }
            return ret;
        }

        /// <summary>
        /// Loads brands for an owner and context, with Name as the only optional filter.
        /// </summary>
        private paint.BrandList xLoadBrandList(string OwnerGUID, string Context,
                                               string Name = null)
        {
            paint.BrandList ret = paint.ObjectMap.ActiveMap.ListBrand;
            Manager.Brand si;
            // Context, Name and OwnerGUID go into Select in that order, and the nulls fill its
            // remaining slots.
            for (si = Manager.Brand.Select(null, Context, null, Name, OwnerGUID); si != null; si = si.Next)
            {
                paint.Brand item = paint.ObjectMap.ActiveMap.Brand;
                item.Name = si.Name;
                item.Internal_Id = si.Brand_Id;
                ret.Add(item);
            }
            return ret;
        }

        private paint.DocumentationDetailList xLoadDocumentationDetailList(string OwnerGUID, string Context,
                                                            string Name = null, string UpdateNumber = null,
                                                            string ChipLocation = null, string GradeOfMatch = null,
                                                            string DocumentationType = null
                                                            )
        {
            paint.DocumentationDetailList ret = paint.ObjectMap.ActiveMap.ListDocumentationDetail;
            Manager.DocumentationDetail si;
            // ChipLocation, DocumentationType and GradeOfMatch sit between Context and Name in
            // Select's order, and UpdateNumber comes last, after a null. This differs from the
            // order of this method's own parameters.
            for (si = Manager.DocumentationDetail.Select(null, null, ChipLocation, Context, DocumentationType,
                                                         GradeOfMatch, Name, OwnerGUID, null, UpdateNumber); si != null; si = si.Next)
            {
                paint.DocumentationDetail item = paint.ObjectMap.ActiveMap.DocumentationDetail;
                // Brand cannot be used as a filter, but each row resolves its Brand_Id through
                // xLoadBrand, so every detail costs one extra brand lookup.
                item.Brand = xLoadBrand(si.Brand_Id);
                item.Name = si.Name;
                item.UpdateNumber = si.UpdateNumber;
                item.ChipLocation = si.ChipLocation;
                item.GradeOfMatch = si.GradeOfMatch;
                item.DocumentationType = si.DocumentationType;
                item.Internal_Id = si.DocumentationDetail_Id;
                ret.Add(item);
            }
            return ret;
        }

        private paint.FamilyList xLoadFamilyList(string OwnerGUID, string Context,
                                                 string ShortName = null, string Name = null, string ProductNumber = null,
                                                 string Category = null, bool? IsPrimer = null, bool? IsColorCoat = null,
                                                 bool? IsRatio = null, string Message = null, string BaseRatioNumber = null,
                                                 string Profile = null
                                                 )
        {
            paint.FamilyList ret = paint.ObjectMap.ActiveMap.ListFamily;
            Manager.Family si;
            // Select takes the three bool? flags first (IsColorCoat, IsPrimer, IsRatio), then the
            // string filters. Reordering the flags would still compile and silently filter the
            // wrong column.
            for (si = Manager.Family.Select(null, IsColorCoat, IsPrimer, IsRatio, BaseRatioNumber, Category,
                                            Context, Message, Name, OwnerGUID, ProductNumber, null, Profile, ShortName); si != null; si = si.Next)
            {
                // Every selected column is copied as is; no nested loads happen for families.
                paint.Family item = paint.ObjectMap.ActiveMap.Family;
                item.ShortName = si.ShortName;
                item.Name = si.Name;
                item.ProductNumber = si.ProductNumber;
                item.Category = si.Category;
                item.IsPrimer = si.IsPrimer;
                item.IsColorCoat = si.IsColorCoat;
                item.IsRatio = si.IsRatio;
                item.Message = si.Message;
                item.BaseRatioNumber = si.BaseRatioNumber;
                item.Profile = si.Profile;
                item.Internal_Id = si.Family_Id;
                ret.Add(item);
            }
            return ret;
        }

        private paint.UsageSearchCriteriaList xLoadUsageSearchCriteriaList
            (string OwnerGUID, string Context, string SearchMethod = null, string SearchTab = null)
        {
            paint.UsageSearchCriteriaList ret = paint.ObjectMap.ActiveMap.ListUsageSearchCriteria;
            Manager.UsageSearchCriteria si;
            // Here OwnerGUID comes before SearchMethod and after Context, unlike the other
            // loaders, so the positions must be kept as written.
            for (si = Manager.UsageSearchCriteria.Select(null, Context, OwnerGUID, SearchMethod, null, SearchTab); si != null; si = si.Next)
            {
                // Only SearchMethod, SearchTab and the row key are copied onto each criteria item.
                paint.UsageSearchCriteria item = paint.ObjectMap.ActiveMap.UsageSearchCriteria;
                item.SearchMethod = si.SearchMethod;
                item.SearchTab = si.SearchTab;
                item.Internal_Id = si.UsageSearchCriteria_Id;
                ret.Add(item);
            }
            return ret;
        }

        private paint.UsageSearchFieldList xLoadUsageSearchFieldList
            (string OwnerGUID, string Context, string FieldName = null, string UserEntry = null)
        {
            paint.UsageSearchFieldList ret = paint.ObjectMap.ActiveMap.ListUsageSearchField;
            Manager.UsageSearchField si;
            // Select's order is Context, FieldName, OwnerGUID, a null slot, then UserEntry; the
            // two optional filters are strings, so a swap would compile unnoticed.
            for (si = Manager.UsageSearchField.Select(null, Context, FieldName, OwnerGUID, null, UserEntry); si != null; si = si.Next)
            {
                paint.UsageSearchField item = paint.ObjectMap.ActiveMap.UsageSearchField;
                item.FieldName = si.FieldName;
                item.UserEntry = si.UserEntry;
                item.Internal_Id = si.UsageSearchField_Id;
                ret.Add(item);
            }
            return ret;
        }

        /// <summary>
        /// Loads one account by its integer key. When no row has that id, the account taken from
        /// the map is returned without any field set from storage.
        /// </summary>
        private ao.Account xLoadAccount(int Account_Id)
        {
            ao.Account ret = ao.ObjectMap.ActiveMap.Account;
            Manager.Account item = Manager.Account.Select(Account_Id);
            if (item != null)
            {
                // Settings, SoftwareFeature and TypeOfSpectro are each loaded by id.
                // xLoadAccountSettings itself makes five more lookups (three languages and two
                // measures), so one account load makes at least eight Select calls besides its
                // own.
                ret.Settings = xLoadAccountSettings(item.AccountSettings_Settings_Id);
                ret.SoftwareFeature = xLoadSoftwareFeatureSetting(item.SoftwareFeatureSetting_SoftwareFeature_Id);
                ret.PasswordDefault = item.PasswordDefault;
                ret.MinimumPasswordLength = item.MinimumPasswordLength;
                ret.TypeOfSpectro = xLoadSpectrophotometerType(item.SpectrophotometerType_TypeOfSpectro_Id);
                ret.SpectroProgressiveCounter = item.SpectroProgressiveCounter;
                ret.Patch = item.Patch;
                ret.NeedsInitialization = item.NeedsInitialization;
                ret.Name = item.Name;
                ret.Login = item.Login;
                ret.Password = item.Password;
                ret.TimeZone = item.TimeZone;
                ret.GUID = item.GUID;
                ret.OwnerGUID = item.OwnerGUID;
                ret.Deleted = item.Deleted;
                ret.DateCreated = item.DateCreated;
                ret.DateChanged = item.DateChanged;
                ret.DateDeleted = item.DateDeleted;
                ret.RecordType = item.RecordType;
                ret.Internal_Id = item.Account_Id;
            }
            return ret;
        }

        private ao.AccountGroup xLoadAccountGroup(int AccountGroup_Id)
        {
            // Same pattern as xLoadAccount: an unmatched id returns the map object unfilled.
            ao.AccountGroup ret = ao.ObjectMap.ActiveMap.AccountGroup;
            Manager.AccountGroup item = Manager.AccountGroup.Select(AccountGroup_Id);
            if (item != null)
            {
                // The group's software features are loaded as a list whose owner is this group's
                // GUID, with SoftwareFeatures as the context and false as the last filter. The
                // group row must therefore be read before its features can be found.
                ret.SoftwareFeatures = xLoadSoftwareFeatureList(item.GUID, SoftwareFeatures, null, null, null, new bool?(false));
                ret.Name = item.Name;
                ret.GUID = item.GUID;
                ret.OwnerGUID = item.OwnerGUID;
                ret.Deleted = item.Deleted;
                ret.DateCreated = item.DateCreated;
                ret.DateChanged = item.DateChanged;
                ret.DateDeleted = item.DateDeleted;
                ret.RecordType = item.RecordType;
                ret.Internal_Id = item.AccountGroup_Id;
            }
            return ret;
        }

        private ao.AccountIncrementNumbers xLoadAccountIncrementNumbers(int AccountIncrementNumbers_Id)
        {
            // A plain copy of one row: the account GUID, the two counters and the common record
            // fields, with no nested loads.
            ao.AccountIncrementNumbers ret = ao.ObjectMap.ActiveMap.AccountIncrementNumbers;
            Manager.AccountIncrementNumbers item = Manager.AccountIncrementNumbers.Select(AccountIncrementNumbers_Id);
            if (item != null)
            {
                ret.AccountGUID = item.AccountGUID;
                ret.OwnMixNumber = item.OwnMixNumber;
                ret.QueueItemNumber = item.QueueItemNumber;
                ret.GUID = item.GUID;
                ret.OwnerGUID = item.OwnerGUID;
                ret.Deleted = item.Deleted;
                ret.DateCreated = item.DateCreated;
                ret.DateChanged = item.DateChanged;
                ret.DateDeleted = item.DateDeleted;
                ret.RecordType = item.RecordType;
                ret.Internal_Id = item.AccountIncrementNumbers_Id;
            }
            return ret;
        }

        /// <summary>
        /// Loads one account settings row by key. Most columns are copied directly, but languages
        /// and measures are stored as ids and resolved through xLoadLanguage and xLoadMeasure.
        /// </summary>
        private ao.AccountSettings xLoadAccountSettings(int AccountSettings_Id)
        {
            ao.AccountSettings ret = ao.ObjectMap.ActiveMap.AccountSettings;
            Manager.AccountSettings item = Manager.AccountSettings.Select(AccountSettings_Id);
            if (item != null)
            {
                ret.DefaultColorProductLineForSearchGUID = item.DefaultColorProductLineForSearchGUID;
                ret.ReadyToSprayEnabled = item.ReadyToSprayEnabled;
                ret.DefaultBrand = item.DefaultBrand;
                // DefaultCanWeight is converted with an explicit double cast before it is
                // assigned.
                ret.DefaultCanWeight = (double)item.DefaultCanWeight;
                ret.LastMixNumber = item.LastMixNumber;
                ret.NextPONumber = item.NextPONumber;
                ret.QueuesEnabled = item.QueuesEnabled;
                ret.UseStandardColorDescription = item.UseStandardColorDescription;
                // Both custom color languages and the report language are separate xLoadLanguage
                // calls, even when they share an id.
                ret.CustomColorLanguage1 = xLoadLanguage(item.Language_CustomColorLanguage1_Id);
                ret.CustomColorLanguage2 = xLoadLanguage(item.Language_CustomColorLanguage2_Id);
                ret.UseOwnPricing = item.UseOwnPricing;
                ret.MixedColorInventory = item.MixedColorInventory;
                ret.PaintItemInventory = item.PaintItemInventory;
                ret.LowStockAdvise = item.LowStockAdvise;
                ret.EnablePurchasingReceiving = item.EnablePurchasingReceiving;
                ret.PurchaseOrderNumberRequired = item.PurchaseOrderNumberRequired;
                ret.WorkOrdersEnabled = item.WorkOrdersEnabled;
                ret.WorkOrderRequired = item.WorkOrderRequired;
                ret.WorkOrderNumberFormat = item.WorkOrderNumberFormat;
                ret.WorkOrderNumberLength = item.WorkOrderNumberLength;
                // The report units of measure and weight each resolve their own measure id.
                ret.ReportUnitOfMeasure = xLoadMeasure(item.Measure_ReportUnitOfMeasure_Id);
                ret.ReportUnitOfWeight = xLoadMeasure(item.Measure_ReportUnitOfWeight_Id);
                ret.ReportLanguage = xLoadLanguage(item.Language_ReportLanguage_Id);
                ret.PaperSize = item.PaperSize;
                ret.ShopName = item.ShopName;
                ret.Address = item.Address;
                ret.City = item.City;
                ret.State = item.State;
                ret.PostalCode = item.PostalCode;
                ret.PhoneNumber = item.PhoneNumber;
                ret.Fax = item.Fax;
                ret.PostingEnabled = item.PostingEnabled;
                ret.PostingExportPath = item.PostingExportPath;
                ret.RegistrationEnabled = item.RegistrationEnabled;
                ret.VOCtrackingEnabled = item.VOCtrackingEnabled;
                ret.ActiveRule = item.ActiveRule;
                ret.DefaultVehicleSize = item.DefaultVehicleSize;
                ret.VocReportingUnits = item.VocReportingUnits;
                ret.HasAutomatchic = item.HasAutomatchic;
                ret.HasReadyToSpray = item.HasReadyToSpray;
                ret.HasStockManagement = item.HasStockManagement;
                ret.HasRegisterUse = item.HasRegisterUse;
                ret.PricingRegion = item.PricingRegion;
                ret.EnableCandidateSearchType = item.EnableCandidateSearchType;
                ret.EnableMeasurementsDatabase = item.EnableMeasurementsDatabase;
                ret.CandidatesResultCount = item.CandidatesResultCount;
                ret.ShowRankingOrDeltaE = item.ShowRankingOrDeltaE;
                ret.AllowGenerateCorrection = item.AllowGenerateCorrection;
                ret.ShowLogoOnReports = item.ShowLogoOnReports;
                ret.UpdateRestVersionNumber = item.UpdateRestVersionNumber;
                ret.UpdateStockVersionNumber = item.UpdateStockVersionNumber;
                ret.AllowRegisterAllAsSprayed = item.AllowRegisterAllAsSprayed;
                ret.ColorDescriptorUseSymbols = item.ColorDescriptorUseSymbols;
                ret.ColorDescriptorUseVariantDescriptor = item.ColorDescriptorUseVariantDescriptor;
                // The GUID, owner, deletion and date fields and RecordType are copied the same way
                // in every single-record loader here.
                ret.GUID = item.GUID;
                ret.OwnerGUID = item.OwnerGUID;
                ret.Deleted = item.Deleted;
                ret.DateCreated = item.DateCreated;
                ret.DateChanged = item.DateChanged;
                ret.DateDeleted = item.DateDeleted;
                ret.RecordType = item.RecordType;
                ret.Internal_Id = item.AccountSettings_Id;
            }
            return ret;
        }

        private ao.Billing xLoadBilling(int Billing_Id)
        {
            // Same pattern: an unmatched Billing_Id returns the map object unfilled.
            ao.Billing ret = ao.ObjectMap.ActiveMap.Billing;
            Manager.Billing item = Manager.Billing.Select(Billing_Id);
            if (item != null)
            {
                ret.WorkOrderNumber = item.WorkOrderNumber;
                ret.MixGUID = item.MixGUID;
                // Percentage is converted with an explicit double cast before it is assigned.
                ret.Percentage = (double)item.Percentage;
                ret.SprayBoothGUID = item.SprayBoothGUID;
                ret.VehicleSize = item.VehicleSize;
                ret.Sequence = item.Sequence;
                ret.WorkOrderGuid = item.WorkOrderGuid;
                ret.GUID = item.GUID;
                ret.OwnerGUID = item.OwnerGUID;
                ret.Deleted = item.Deleted;
                ret.DateCreated = item.DateCreated;
                ret.DateChanged = item.DateChanged;
                ret.DateDeleted = item.DateDeleted;
                ret.RecordType = item.RecordType;
                ret.Internal_Id = item.Billing_Id;
            }
            return ret;
        }

        private ao.Documentation xLoadDocumentation(int Documentation_Id)
        {
            // Same pattern: an unmatched id leaves the documentation object as the map supplied
            // it.
            ao.Documentation ret = ao.ObjectMap.ActiveMap.Documentation;
            Manager.Documentation item = Manager.Documentation.Select(Documentation_Id);
            if (item != null)
            {
                ret.Name = item.Name;
                // The brand is resolved by its Brand_Id, the same way as in the detail list
                // loader.
                ret.Brand = xLoadBrand(item.Brand_Id);
                ret.DataId = item.DataId;
                ret.Priority = item.Priority;
                ret.LastUpdate = item.LastUpdate;
                // Update numbers are read as a string list keyed by this row's integer id turned
                // into text, not by a GUID. For id 42 the owner key passed is "42", with
                // UpdateNumbers as the context.
                ret.UpdateNumbers = xLoadStringList(item.Documentation_Id.ToString(), UpdateNumbers);
                ret.IsVariant = item.IsVariant;
                ret.GUID = item.GUID;
                ret.OwnerGUID = item.OwnerGUID;
                ret.Deleted = item.Deleted;
                ret.DateCreated = item.DateCreated;
                ret.DateChanged = item.DateChanged;
                ret.DateDeleted = item.DateDeleted;
                ret.RecordType = item.RecordType;
                ret.Internal_Id = item.Documentation_Id;
            }
            return ret;
        }
    }
}
