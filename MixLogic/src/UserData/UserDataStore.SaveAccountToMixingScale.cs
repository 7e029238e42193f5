/*
 * Stores account-related caldafen objects as Manager records, with one private save method per
 * type, and each method returns the stored id. Every method stamps the caller's owner GUID on the
 * object and runs FixUpSysObjectValues. It then copies the fields onto a new Manager record,
 * commits it, and writes the committed id back into the object's Internal_Id. Single nested
 * objects are saved before the commit so their returned ids can fill foreign-key columns. A nested
 * object whose non-empty OwnerGUID names a different owner is not saved itself; its values are
 * cloned into the parent's own stored copy, and that copy is saved. Child lists are handled after
 * the commit, either by merging with the stored list by index (AccountGroup) or by deleting and
 * re-adding (Documentation strings).
 */
using System;

namespace UserData
{
    public partial class UserDataStore : MixLogic.IUserData, UniversalManagement.IUniversalManager, MixLogic.IUserData_Database
    {
        #region "Account"
        /// <summary>
        /// Saves an Account after first saving its Settings, SoftwareFeature and TypeOfSpectro,
        /// whose returned ids become columns of the account record. Settings is saved with the
        /// account's GUID as owner. Calling .Value on each returned id throws
        /// InvalidOperationException if a nested save yields null.
        /// </summary>
        private int? xSaveAccount(string ownerguid, string context, int sequence, caldafen.Account x)
        {
            Manager.Account sp = new Manager.Account();

            // The owner is set before FixUpSysObjectValues runs, so that call sees the owner
            // passed in by the caller. Whatever owner the account carried before is overwritten.
            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            sp.LoadSequence = sequence;
            sp.Context = context;

            // Settings owned by another record (non-empty OwnerGUID that differs from this
            // account's GUID) are not saved as they are, because xSaveAccountSettings would
            // overwrite their OwnerGUID with this account's GUID. An empty OwnerGUID, or one equal
            // to x.GUID, means the settings already belong here, and they are saved directly.
            if (x.Settings.OwnerGUID.Length > 0 && x.GUID != x.Settings.OwnerGUID)
            {
                caldafen.AccountSettings temp = null;
                // Loads the settings already stored under this account's GUID for the Settings
                // context; every other filter is null except one false flag.
                caldafen.AccountSettingsList list0 = xLoadAccountSettingsList(x.GUID, Settings, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                                                                        null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                                                                        null, null, null, null, null, null, null, null, null, null, false, null, null, null, null);
                // When nothing is stored yet, the object from caldafen.ObjectMap.ActiveMap becomes
                // the target. Otherwise only the first stored entry is reused, and any further
                // entries are left untouched.
                if (list0.Count == 0)
                {
                    temp = caldafen.ObjectMap.ActiveMap.AccountSettings;
                }
                else
                {
                    temp = list0[0];
                }

                // Copies the foreign settings' values into the target, which is saved with this
                // account as owner; x.Settings itself keeps its original OwnerGUID.
                temp.Clone(x.Settings);
                sp.AccountSettings_Settings_Id = xSaveAccountSettings(x.GUID, Settings, 0, temp).Value;
            }
            else
            {
                sp.AccountSettings_Settings_Id = xSaveAccountSettings(x.GUID, Settings, 0, x.Settings).Value;
            }

            // SoftwareFeature and TypeOfSpectro skip the foreign-owner check. They are saved with
            // the caller's ownerguid as owner, not the account's GUID.
            sp.SoftwareFeatureSetting_SoftwareFeature_Id = xSaveSoftwareFeatureSetting(ownerguid, SoftwareFeature, 0, x.SoftwareFeature).Value;
            sp.PasswordDefault = x.PasswordDefault; // bool
            sp.MinimumPasswordLength = x.MinimumPasswordLength; // int
            sp.SpectrophotometerType_TypeOfSpectro_Id = xSaveSpectrophotometerType(ownerguid, TypeOfSpectro, 0, x.TypeOfSpectro).Value;
            sp.SpectroProgressiveCounter = x.SpectroProgressiveCounter; // int
            sp.Patch = x.Patch; // bool
            sp.NeedsInitialization = x.NeedsInitialization; // bool

            sp.Name = x.Name;
            sp.Login = x.Login;
            sp.Password = x.Password;
            sp.TimeZone = x.TimeZone;

            sp.GUID = x.GUID;
            sp.OwnerGUID = x.OwnerGUID;
            sp.Deleted = x.Deleted;
            sp.DateCreated = x.DateCreated;
            sp.DateChanged = x.DateChanged;
            sp.DateDeleted = x.DateDeleted;
            sp.RecordType = x.RecordType;

            // A known Internal_Id is carried into the record so Commit works with that id. When it
            // is null, the id field keeps the Manager record's default, and the value read after
            // Commit is the one used.
            if (x.Internal_Id != null)
            {
                sp.Account_Id = x.Internal_Id.Value;
            }

            // The commit comes after all three nested saves, because their ids are columns of this
            // record.
            sp.Commit();
            // Writing the committed id back lets a later save of the same object start with a
            // known id instead of null.
            x.Internal_Id = sp.Account_Id;
            return sp.Account_Id;
        }
        #endregion

        #region "AccountGroup"
        /// <summary>
        /// Saves an AccountGroup record and then its SoftwareFeatures list. The list is handled
        /// only after Commit, and each feature is saved with the group's GUID as owner and its list
        /// position as load sequence.
        /// </summary>
        private int? xSaveAccountGroup(string ownerguid, string context, int sequence, caldafen.AccountGroup x)
        {
            Manager.AccountGroup sp = new Manager.AccountGroup();
            int li_seq = 0;

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            sp.LoadSequence = sequence;
            sp.Context = context;

            sp.Name = x.Name;
            sp.GUID = x.GUID;
            sp.OwnerGUID = x.OwnerGUID;
            sp.Deleted = x.Deleted;
            sp.DateCreated = x.DateCreated;
            sp.DateChanged = x.DateChanged;
            sp.DateDeleted = x.DateDeleted;
            sp.RecordType = x.RecordType;

            if (x.Internal_Id != null)
            {
                sp.AccountGroup_Id = x.Internal_Id.Value;
            }

            sp.Commit();
            x.Internal_Id = sp.AccountGroup_Id;

            // Loads the features currently stored under this group in the SoftwareFeatures
            // context; this stored list, not the incoming one, is the list that gets merged and
            // saved.
            caldafen.SoftwareFeatureList list0 = xLoadSoftwareFeatureList(x.GUID, SoftwareFeatures, null, null, null, null, null, null, null, null);
            // Merges by position up to the longer list. Example: 3 stored and 2 incoming gives
            // indices 0 and 1 overwritten and index 2 marked Deleted. 1 stored and 3 incoming
            // gives index 0 overwritten and two entries appended. The bound is re-read on every
            // pass, but appends happen only once i reaches list0.Count, so it stays at the
            // incoming count.
            for (int i = 0; i < (list0.Count > x.SoftwareFeatures.Count ? list0.Count : x.SoftwareFeatures.Count); i++)
            {
                if (i < list0.Count && i < x.SoftwareFeatures.Count)
                {
                    list0[i].Clone(x.SoftwareFeatures[i]);
                }
                else if (i < list0.Count)
                {
                    // Surplus stored entries stay in the list. They are flagged Deleted and still
                    // saved below, so the deletion reaches storage.
                    list0[i].Deleted = true;
                }
                else if (i < x.SoftwareFeatures.Count)
                {
                    // A new entry starts from the list's EmptyObject, takes the incoming values
                    // and is appended, which keeps list0 positions aligned with the incoming list.
                    BaseObject.PropertyObject li = list0.EmptyObject as BaseObject.PropertyObject;
                    li.Clone(x.SoftwareFeatures[i]);
                    list0.Add((caldafen.SoftwareFeature)li);
                }
            }

            // The group now holds the merged stored list, so afterwards the caller sees the stored
            // objects, including any flagged Deleted, instead of the ones it passed in.
            x.SoftwareFeatures = list0;
            // Each entry, deleted ones included, is saved with sequence 0, 1, 2… matching its
            // position. The ids returned by these saves are not collected.
            foreach (caldafen.SoftwareFeature li_sf in x.SoftwareFeatures)
            {
                xSaveSoftwareFeature(x.GUID, SoftwareFeatures, li_seq++, li_sf) ;
            }
            return sp.AccountGroup_Id;
        }
        #endregion

        #region "AccountIncrementNumbers"
        /// <summary>
        /// Saves an AccountIncrementNumbers record with no nested objects: owner stamping, field
        /// copy, commit and id write-back only.
        /// </summary>
        private int? xSaveAccountIncrementNumbers(string ownerguid, string context, int sequence, caldafen.AccountIncrementNumbers x)
        {
            Manager.AccountIncrementNumbers sp = new Manager.AccountIncrementNumbers();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            sp.LoadSequence = sequence;
            sp.Context = context;

            sp.AccountGUID = x.AccountGUID;
            sp.OwnMixNumber = x.OwnMixNumber; // int
            sp.QueueItemNumber = x.QueueItemNumber; // int

            sp.GUID = x.GUID;
            sp.OwnerGUID = x.OwnerGUID;
            sp.Deleted = x.Deleted;
            sp.DateCreated = x.DateCreated;
            sp.DateChanged = x.DateChanged;
            sp.DateDeleted = x.DateDeleted;
            sp.RecordType = x.RecordType;

            if (x.Internal_Id != null)
            {
                sp.AccountIncrementNumbers_Id = x.Internal_Id.Value;
            }

            sp.Commit();
            x.Internal_Id = sp.AccountIncrementNumbers_Id;
            return sp.AccountIncrementNumbers_Id;
        }
        #endregion

        #region "AccountSettings"
        /// <summary>
        /// Saves AccountSettings after saving its two custom color languages, its report language
        /// and its two report measures, so their ids can be stored on the record. Each of these
        /// goes through the same foreign-owner check as Account.Settings, with this settings
        /// object's GUID as owner of the saved copy.
        /// </summary>
        private int? xSaveAccountSettings(string ownerguid, string context, int sequence, caldafen.AccountSettings x)
        {
            Manager.AccountSettings sp = new Manager.AccountSettings();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            sp.LoadSequence = sequence;
            sp.Context = context;

            sp.DefaultColorProductLineForSearchGUID = x.DefaultColorProductLineForSearchGUID;
            sp.ReadyToSprayEnabled = x.ReadyToSprayEnabled; // bool
            sp.DefaultBrand = x.DefaultBrand;
            // The double is converted for the decimal column, but casting NaN to decimal throws
            // OverflowException, so NaN is stored as 0. Example: NaN gives 0, while 12.5 gives
            // 12.5.
            sp.DefaultCanWeight = double.IsNaN(x.DefaultCanWeight) ? 0 : (decimal) x.DefaultCanWeight; // decimal
            sp.LastMixNumber = x.LastMixNumber; // int
            sp.NextPONumber = x.NextPONumber; // int
            sp.QueuesEnabled = x.QueuesEnabled; // bool
            sp.UseStandardColorDescription = x.UseStandardColorDescription; // bool

            // If CustomColorLanguage1 belongs to another owner, its values are copied into the
            // first language stored under this settings object for that context, or into the
            // ActiveMap language when none is stored, and that copy is saved. Otherwise it is
            // saved directly and takes this settings object's GUID as owner.
            if (x.CustomColorLanguage1.OwnerGUID.Length > 0 && x.GUID != x.CustomColorLanguage1.OwnerGUID)
            {
                UniversalObject.Language temp = null;
                UniversalObject.LanguageList list0 = xLoadLanguageList(x.GUID, CustomColorLanguage1, null, null, null, null, null, false, null, null, null, null);
                if (list0.Count == 0)
                {
                    temp = UniversalObject.ObjectMap.ActiveMap.Language;
                }
                else
                {
                    temp = list0[0];
                }

                temp.Clone(x.CustomColorLanguage1);
                sp.Language_CustomColorLanguage1_Id = xSaveLanguage(x.GUID, CustomColorLanguage1, 0, temp).Value;
            }
            else
            {
                sp.Language_CustomColorLanguage1_Id = xSaveLanguage(x.GUID, CustomColorLanguage1, 0, x.CustomColorLanguage1).Value;
            }

            // CustomColorLanguage2 uses its own context name, so it is looked up and stored
            // separately from the first custom language.
            if (x.CustomColorLanguage2.OwnerGUID.Length > 0 && x.GUID != x.CustomColorLanguage2.OwnerGUID)
            {
                UniversalObject.Language temp = null;
                UniversalObject.LanguageList list0 = xLoadLanguageList(x.GUID, CustomColorLanguage2, null, null, null, null, null, false, null, null, null, null);
                if (list0.Count == 0)
                {
                    temp = UniversalObject.ObjectMap.ActiveMap.Language;
                }
                else
                {
                    temp = list0[0];
                }

                temp.Clone(x.CustomColorLanguage2);
                sp.Language_CustomColorLanguage2_Id = xSaveLanguage(x.GUID, CustomColorLanguage2, 0, temp).Value;
            }
            else
            {
                sp.Language_CustomColorLanguage2_Id = xSaveLanguage(x.GUID, CustomColorLanguage2, 0, x.CustomColorLanguage2).Value;
            }

            sp.UseOwnPricing = x.UseOwnPricing; // bool
            sp.MixedColorInventory = x.MixedColorInventory; // decimal
            sp.PaintItemInventory = x.PaintItemInventory; // decimal
            sp.LowStockAdvise = x.LowStockAdvise; // decimal
            sp.EnablePurchasingReceiving = x.EnablePurchasingReceiving; // bool
            sp.PurchaseOrderNumberRequired = x.PurchaseOrderNumberRequired; // bool
            sp.WorkOrdersEnabled = x.WorkOrdersEnabled; // bool
            sp.WorkOrderRequired = x.WorkOrderRequired; // bool
            sp.WorkOrderNumberFormat = x.WorkOrderNumberFormat;
            sp.WorkOrderNumberLength = x.WorkOrderNumberLength; // int

            // ReportUnitOfMeasure and ReportUnitOfWeight follow the same pattern with Measure
            // lists. Each is loaded under its own context, so the two are stored and reused
            // independently.
            if (x.ReportUnitOfMeasure.OwnerGUID.Length > 0 && x.GUID != x.ReportUnitOfMeasure.OwnerGUID)
            {
                UniversalObject.Measure temp = null;
                UniversalObject.MeasureList list0 = xLoadMeasureList(x.GUID, ReportUnitOfMeasure, null, null, null, null, null, null, null, null, false, null, null, null, null);
                if (list0.Count == 0)
                {
                    temp = UniversalObject.ObjectMap.ActiveMap.Measure;
                }
                else
                {
                    temp = list0[0];
                }

                temp.Clone(x.ReportUnitOfMeasure);
                sp.Measure_ReportUnitOfMeasure_Id = xSaveMeasure(x.GUID, ReportUnitOfMeasure, 0, temp).Value;
            }
            else
            {
                sp.Measure_ReportUnitOfMeasure_Id = xSaveMeasure(x.GUID, ReportUnitOfMeasure, 0, x.ReportUnitOfMeasure).Value;
            }

            if (x.ReportUnitOfWeight.OwnerGUID.Length > 0 && x.GUID != x.ReportUnitOfWeight.OwnerGUID)
            {
                UniversalObject.Measure temp = null;
                UniversalObject.MeasureList list0 = xLoadMeasureList(x.GUID, ReportUnitOfWeight, null, null, null, null, null, null, null, null, false, null, null, null, null);
                if (list0.Count == 0)
                {
                    temp = UniversalObject.ObjectMap.ActiveMap.Measure;
                }
                else
                {
                    temp = list0[0];
                }

                temp.Clone(x.ReportUnitOfWeight);
                sp.Measure_ReportUnitOfWeight_Id = xSaveMeasure(x.GUID, ReportUnitOfWeight, 0, temp).Value;
            }
            else
            {
                sp.Measure_ReportUnitOfWeight_Id = xSaveMeasure(x.GUID, ReportUnitOfWeight, 0, x.ReportUnitOfWeight).Value;
            }

            // ReportLanguage repeats the language pattern under its own context.
            if (x.ReportLanguage.OwnerGUID.Length > 0 && x.GUID != x.ReportLanguage.OwnerGUID)
            {
                UniversalObject.Language temp = null;
                UniversalObject.LanguageList list0 = xLoadLanguageList(x.GUID, ReportLanguage, null, null, null, null, null, false, null, null, null, null);
                if (list0.Count == 0)
                {
                    temp = UniversalObject.ObjectMap.ActiveMap.Language;
                }
                else
                {
                    temp = list0[0];
                }

                temp.Clone(x.ReportLanguage);
                sp.Language_ReportLanguage_Id = xSaveLanguage(x.GUID, ReportLanguage, 0, temp).Value;
            }
            else
            {
                sp.Language_ReportLanguage_Id = xSaveLanguage(x.GUID, ReportLanguage, 0, x.ReportLanguage).Value;
            }

            sp.PaperSize = x.PaperSize;

            sp.ShopName = x.ShopName;
            sp.Address = x.Address;
            sp.City = x.City;
            sp.State = x.State;
            sp.PostalCode = x.PostalCode;
            sp.PhoneNumber = x.PhoneNumber;
            sp.Fax = x.Fax;

            sp.PostingEnabled = x.PostingEnabled; // bool
            sp.PostingExportPath = x.PostingExportPath;

            sp.RegistrationEnabled = x.RegistrationEnabled; // bool

            sp.VOCtrackingEnabled = x.VOCtrackingEnabled; // bool
            sp.ActiveRule = x.ActiveRule;
            sp.DefaultVehicleSize = x.DefaultVehicleSize;
            sp.VocReportingUnits = x.VocReportingUnits;

            sp.HasAutomatchic = x.HasAutomatchic; // bool
            sp.HasReadyToSpray = x.HasReadyToSpray; // bool
            sp.HasStockManagement = x.HasStockManagement; // bool
            sp.HasRegisterUse = x.HasRegisterUse; // bool

            sp.PricingRegion = x.PricingRegion;

            sp.EnableCandidateSearchType = x.EnableCandidateSearchType; // bool
            sp.EnableMeasurementsDatabase = x.EnableMeasurementsDatabase; // bool
            sp.CandidatesResultCount = x.CandidatesResultCount; // int
            sp.ShowRankingOrDeltaE = x.ShowRankingOrDeltaE;
            sp.AllowGenerateCorrection = x.AllowGenerateCorrection; // bool

            sp.ShowLogoOnReports = x.ShowLogoOnReports; // bool

            sp.UpdateRestVersionNumber = x.UpdateRestVersionNumber; // bool
            sp.UpdateStockVersionNumber = x.UpdateStockVersionNumber; // bool
            sp.AllowRegisterAllAsSprayed = x.AllowRegisterAllAsSprayed; // bool

            sp.ColorDescriptorUseSymbols = x.ColorDescriptorUseSymbols; // int
            sp.ColorDescriptorUseVariantDescriptor = x.ColorDescriptorUseVariantDescriptor; // bool

            sp.GUID = x.GUID;
            sp.OwnerGUID = x.OwnerGUID;
            sp.Deleted = x.Deleted;
            sp.DateCreated = x.DateCreated;
            sp.DateChanged = x.DateChanged;
            sp.DateDeleted = x.DateDeleted;
            sp.RecordType = x.RecordType;

            if (x.Internal_Id != null)
            {
                sp.AccountSettings_Id = x.Internal_Id.Value;
            }

            // Commit happens only after all five nested ids are set on the record.
            sp.Commit();
            x.Internal_Id = sp.AccountSettings_Id;
            return sp.AccountSettings_Id;
        }
        #endregion

        #region "Billing"
        /// <summary>
        /// Saves a Billing record. The mix, spray booth and work order are referenced only through
        /// the GUIDs copied below and are not saved from here.
        /// </summary>
        private int? xSaveBilling(string ownerguid, string context, int sequence, caldafen.Billing x)
        {
            Manager.Billing sp = new Manager.Billing();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            sp.LoadSequence = sequence;
            sp.Context = context;

            sp.WorkOrderNumber = x.WorkOrderNumber;
            sp.MixGUID = x.MixGUID;
            // Same NaN-to-zero rule as the other decimal columns: a NaN percentage is stored as 0.
            sp.Percentage = double.IsNaN(x.Percentage) ? 0 : (decimal)x.Percentage; // decimal
            sp.SprayBoothGUID = x.SprayBoothGUID;
            sp.VehicleSize = x.VehicleSize;
            sp.Sequence = x.Sequence; // int
            sp.WorkOrderGuid = x.WorkOrderGuid;

            sp.GUID = x.GUID;
            sp.OwnerGUID = x.OwnerGUID;
            sp.Deleted = x.Deleted;
            sp.DateCreated = x.DateCreated;
            sp.DateChanged = x.DateChanged;
            sp.DateDeleted = x.DateDeleted;
            sp.RecordType = x.RecordType;

            if (x.Internal_Id != null)
            {
                sp.Billing_Id = x.Internal_Id.Value;
            }

            sp.Commit();
            x.Internal_Id = sp.Billing_Id;
            return sp.Billing_Id;
        }
        #endregion

        #region "Documentation"
        /// <summary>
        /// Saves a Documentation record, with its Brand saved before the commit and its
        /// UpdateNumbers strings after it.
        /// </summary>
        private int? xSaveDocumentation(string ownerguid, string context, int sequence, caldafen.Documentation x)
        {
            Manager.Documentation sp = new Manager.Documentation();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            sp.LoadSequence = sequence;
            sp.Context = context;

            sp.Name = x.Name;
            // Brand is saved under the caller's ownerguid, not this documentation's GUID, and
            // without the foreign-owner check used for other nested objects.
            sp.Brand_Id = xSaveBrand(ownerguid, Brand, 0, x.Brand).Value;
            sp.DataId = x.DataId;
            sp.Priority = x.Priority;
            sp.LastUpdate = x.LastUpdate;
            sp.IsVariant = x.IsVariant; // bool

            sp.GUID = x.GUID;
            sp.OwnerGUID = x.OwnerGUID;
            sp.Deleted = x.Deleted;
            sp.DateCreated = x.DateCreated;
            sp.DateChanged = x.DateChanged;
            sp.DateDeleted = x.DateDeleted;
            sp.RecordType = x.RecordType;

            if (x.Internal_Id != null)
            {
                sp.Documentation_Id = x.Internal_Id.Value;
            }

            sp.Commit();
            x.Internal_Id = sp.Documentation_Id;

            // The strings are keyed by this record's numeric id as text, and that id is only set
            // once the Commit above has run.
            int li_seq = 0;
            // Delete receives the same context and owner string that xSaveString gets below, so
            // the strings are rebuilt from x.UpdateNumbers on every save instead of merged by
            // position as in xSaveAccountGroup.
            Manager.StringList.Delete(null, UpdateNumbers, null, null, x.Internal_Id.ToString());
            // Each string is saved with sequence 0, 1, 2… in list order.
            foreach (String li_string in x.UpdateNumbers)
            {
                xSaveString(x.Internal_Id.ToString(), UpdateNumbers, li_seq++, li_string);
            }
            return sp.Documentation_Id;
        }
        #endregion

        #region "FavoriteRatio"
        /// <summary>
        /// Saves a FavoriteRatio after saving its PaintObject Ratio, which gets the same
        /// foreign-owner handling as the account settings.
        /// </summary>
        private int? xSaveFavoriteRatio(string ownerguid, string context, int sequence, caldafen.FavoriteRatio x)
        {
            Manager.FavoriteRatio sp = new Manager.FavoriteRatio();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            sp.LoadSequence = sequence;
            sp.Context = context;

            sp.IsDefault = x.IsDefault; // bool
            sp.Number = x.Number;
            sp.Mixes = x.Mixes; // int
            sp.LastMixDate = x.LastMixDate;
            // A Ratio owned by another object is copied into this favorite's first stored Ratio,
            // or into the ActiveMap Ratio when none exists, so the original keeps its owner.
            if (x.Ratio.OwnerGUID.Length > 0 && x.GUID != x.Ratio.OwnerGUID)
            {
                PaintObject.Ratio temp = null;
                PaintObject.RatioList list0 = xLoadRatioList(x.GUID, Ratio, null, null, null, null, null, null, null, null, null, false, null, null, null, null);
                if (list0.Count == 0)
                {
                    temp = PaintObject.ObjectMap.ActiveMap.Ratio;
                }
                else
                {
                    temp = list0[0];
                }

                temp.Clone(x.Ratio);
                sp.Ratio_Id = xSaveRatio(x.GUID, Ratio, 0, temp).Value;
            }
            else
            {
                sp.Ratio_Id = xSaveRatio(x.GUID, Ratio, 0, x.Ratio).Value;
            }

            sp.GUID = x.GUID;
            sp.OwnerGUID = x.OwnerGUID;
            sp.Deleted = x.Deleted;
            sp.DateCreated = x.DateCreated;
            sp.DateChanged = x.DateChanged;
            sp.DateDeleted = x.DateDeleted;
            sp.RecordType = x.RecordType;
            
            if (x.Internal_Id != null)
            {
                sp.FavoriteRatio_Id = x.Internal_Id.Value;
            }

            sp.Commit();
            x.Internal_Id = sp.FavoriteRatio_Id;
            return sp.FavoriteRatio_Id;
        }
        #endregion

        #region "MixingScale"
        /// <summary>
        /// Saves a MixingScale record after saving its ScaleType through the foreign-owner check
        /// and storing the ScaleType by id.
        /// </summary>
        private int? xSaveMixingScale(string ownerguid, string context, int sequence, caldafen.MixingScale x)
        {
            Manager.MixingScale sp = new Manager.MixingScale();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            sp.LoadSequence = sequence;
            sp.Context = context;

            sp.Location = x.Location;
            sp.CommunicationsPort = x.CommunicationsPort;
            sp.EcoMixModel = x.EcoMixModel;
            sp.SerialNumber = x.SerialNumber;
            sp.FirmwareRevision = x.FirmwareRevision;
            sp.LastUpdated = x.LastUpdated;
            // Capacity and ResponseTime are doubles converted for decimal columns, with NaN mapped
            // to 0 because casting NaN to decimal throws.
            sp.Capacity = double.IsNaN(x.Capacity) ? 0 : (decimal) x.Capacity; // decimal
            sp.Precision = x.Precision; // int
            sp.ResponseTime = double.IsNaN(x.ResponseTime) ? 0 : (decimal)x.ResponseTime; // decimal
            sp.Stability = x.Stability;
            if (x.ScaleType.OwnerGUID.Length > 0 && x.GUID != x.ScaleType.OwnerGUID)
            {
                caldafen.MixingScaleType temp = null;
                caldafen.MixingScaleTypeList list0 = xLoadMixingScaleTypeList(x.GUID, ScaleType, null, null, null, null, null, null, false, null, null, null, null);
                if (list0.Count == 0)
                {
                    temp = caldafen.ObjectMap.ActiveMap.MixingScaleType;
                }
                else
                {
                    temp = list0[0];
                }

                temp.Clone(x.ScaleType);
                sp.MixingScaleType_ScaleType_Id = xSaveMixingScaleType(x.GUID, ScaleType, 0, temp).Value;
            }
            else
            {
                sp.MixingScaleType_ScaleType_Id = xSaveMixingScaleType(x.GUID, ScaleType, 0, x.ScaleType).Value;
            }

            sp.GUID = x.GUID;
            sp.OwnerGUID = x.OwnerGUID;
            sp.Deleted = x.Deleted;
            sp.DateCreated = x.DateCreated;
            sp.DateChanged = x.DateChanged;
            sp.DateDeleted = x.DateDeleted;
            sp.RecordType = x.RecordType;

            if (x.Internal_Id != null)
            {
                sp.MixingScale_Id = x.Internal_Id.Value;
            }

            // Commit follows the ScaleType save, so MixingScaleType_ScaleType_Id is already filled
            // in.
            sp.Commit();
            x.Internal_Id = sp.MixingScale_Id;
            return sp.MixingScale_Id;
        }
        #endregion
    }
}
