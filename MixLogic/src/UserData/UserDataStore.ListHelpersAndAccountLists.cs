/*
 * Loads and saves per-owner lists of doubles, ints and strings, and reads Account, AccountGroup,
 * AccountIncrementNumbers and AccountSettings rows into caldafen objects. Each loader calls a
 * Manager type's Select with its filters in that table's own positional order, walks the returned
 * records through Next, and copies each record's columns into an object taken from
 * ObjectMap.ActiveMap before adding it to a list also taken from ActiveMap. The primitive-list
 * savers expect to be called with sequence 0 first, which clears the owner's existing rows for
 * that context, then with the following sequences. Small static helpers turn raw criteria strings
 * into either a value or null, and FixUpSysObjectValues stamps a SysObject's system fields with
 * the current tick count and a normalized record type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient; 
using System.Xml.Serialization;
using EvveVik;
using MixLogic;
using caldafen;

namespace UserData
{
    public partial class UserDataStore : IUserData, UniversalManagement.IUniversalManager, IUserData_Database
    {
        #region Load List Helpers

        /// <summary>
        /// Reads every stored double for one owner and context; an empty result yields an empty
        /// list, never null.
        /// </summary>
        BaseObject.Lists.DoubleList xLoadDoubleList(string OwnerGUID, string Context)
        {
            var returnValue = new BaseObject.Lists.DoubleList();

            Manager.DoubleList wscl = null;
            // For DoubleList the context goes in the second slot and the owner GUID in the fourth,
            // unlike the Int and String tables; Delete in xSaveDouble uses the same slot layout.
            for (wscl = Manager.DoubleList.Select(
                 null, (Manager.nvarchar50)(Context), null, (Manager.nvarchar50)OwnerGUID,
                 null);
            wscl != null; wscl = wscl.Next)
            {
                // The column is held as decimal (xSaveDouble writes a decimal), so it is cast back
                // to double here; values come out in the order the Select chain yields them, with
                // no sorting by LoadSequence in this method.
                returnValue.Add((double)wscl.DoubleValue);
            }


            return returnValue;
        }

        BaseObject.Lists.IntList xLoadIntList(string OwnerGUID, string Context)
        {
            var returnValue = new BaseObject.Lists.IntList();

            Manager.IntList wscl = null;
            // IntList takes the owner GUID in the fifth slot, matching the Delete call in
            // xSaveInt.
            for (wscl = Manager.IntList.Select(
                 null, (Manager.nvarchar50)(Context), null, null, (Manager.nvarchar50)OwnerGUID);
            wscl != null; wscl = wscl.Next)
            {
                // Values are appended in Select-chain order; LoadSequence is not consulted here.
                returnValue.Add(wscl.IntValue);
            }


            return returnValue;
        }

        BaseObject.Lists.StringList xLoadStringList(string OwnerGUID, string Context)
        {
            var returnValue = new BaseObject.Lists.StringList();

            Manager.StringList wscl = null;
            // Same slot layout as IntList: context second, owner GUID fifth.
            for (wscl = Manager.StringList.Select(
                 null, (Manager.nvarchar50)Context, null, null, (Manager.nvarchar50)(OwnerGUID));
            wscl != null; wscl = wscl.Next)
            {
                returnValue.Add(wscl.StringValue);
            }


            return returnValue;
        }

        /// <summary>
        /// Appends one string to an owner's list and returns the new row id; a whole list is saved
        /// by calling this with sequence 0, 1, 2 and so on, because only sequence 0 clears the old
        /// rows.
        /// </summary>
        int xSaveString(string OwnerGuid, string Context, int sequence, string s)
        {
            // Sequence 0 marks the start of a fresh save, so all rows for this owner and context
            // are deleted first; starting at 1 would append to the old list and leave stale
            // entries.
            if (sequence == 0)
            {
                Manager.StringList.Delete(null, ((Manager.nvarchar50)Context), null, null, (Manager.nvarchar50)OwnerGuid);
            }

            Manager.StringList sl = new Manager.StringList();
            sl.OwnerGUID = ((Manager.nvarchar50)OwnerGuid);
            sl.LoadSequence = sequence;
            sl.Context = ((Manager.nvarchar50)Context);
            // The value is converted to nvarchar250, while owner and context use nvarchar50.
            sl.StringValue = ((Manager.nvarchar250)s);
            // The id is read after Commit, so the row must be committed before StringList_Id is
            // used.
            sl.Commit();
            return sl.StringList_Id.Value;
        }

        /// <summary>
        /// Same save pattern as xSaveString, for double values; for example, saving [1.5, 2.0]
        /// means calling with sequence 0 (old rows deleted, 1.5 inserted) and then with sequence 1
        /// (2.0 appended).
        /// </summary>
        int xSaveDouble(string OwnerGuid, string Context, int sequence, double d)
        {

            if (sequence == 0)
            {
                // The delete uses the DoubleList slot layout: context second, owner GUID fourth.
                Manager.DoubleList.Delete(null, ((Manager.nvarchar50)Context), null, (Manager.nvarchar50)OwnerGuid, null);
            }

            Manager.DoubleList sl = new Manager.DoubleList();
            sl.OwnerGUID = ((Manager.nvarchar50)OwnerGuid);
            sl.LoadSequence = sequence;
            sl.Context = ((Manager.nvarchar50)Context);
            // The double-to-decimal cast throws OverflowException for NaN, infinities or
            // magnitudes beyond decimal's range, so such values cannot be saved.
            sl.DoubleValue = ((decimal)d);
            sl.Commit();
            return sl.DoubleList_Id.Value;
        }

        /// <summary>
        /// Same save pattern for ints; sequence 0 clears the owner's rows for the context before
        /// inserting.
        /// </summary>
        int xSaveInt(string OwnerGuid, string Context, int sequence, int i)
        {

            if (sequence == 0)
            {
                Manager.IntList.Delete(null, ((Manager.nvarchar50)Context), null, null, (Manager.nvarchar50)OwnerGuid);
            }

            Manager.IntList sl = new Manager.IntList();
            sl.OwnerGUID = ((Manager.nvarchar50)OwnerGuid);
            sl.Context = ((Manager.nvarchar50)Context);
            sl.LoadSequence = sequence;
            sl.IntValue = i;
            sl.Commit();
            return sl.IntList_Id.Value;
        }

        /// <summary>
        /// Turns a criteria string into an int or null: "" or null gives null, "42" gives 42, and
        /// "abc" or "99999999999", which overflows int, gives null because TryParse fails.
        /// </summary>
        static int? xGetInt(string x)
        {
            if (string.IsNullOrEmpty(x))
            {
                return null;
            }
            int returnValue;
            if (int.TryParse(x, out returnValue))
            {
                return returnValue;
            }
            return null;
        }

        static string xGetString(string x)
        {
            // An empty string is treated like a missing one, so callers get null for both.
            return !string.IsNullOrEmpty(x) ? x : null;
        }

        static string xGetString(DataStore.SearchCriteria sc)
        {
            // Null-safe wrapper: a missing SearchCriteria object and one with empty Criteria both
            // yield null.
            return sc == null ? null : xGetString(sc.Criteria);
        }

        /// <summary>
        /// bool.TryParse accepts "true"/"false" in any letter case, with surrounding whitespace
        /// ignored; null, "", "1" or "yes" all leave the result null.
        /// </summary>
        static bool? xGetBool(string x)
        {
            bool? returnValue = null;
            bool z = false;
            if (bool.TryParse(x, out z))
            {
                returnValue = z;
            }
            return returnValue;
        }

        static string xGetStringFromSearchCriteria(DataStore.SearchCriteria[] sc, int idx)
        {
            // Returns null when the array is missing, the index is past the end (for example idx 3
            // with length 3), or the criteria text is empty; otherwise it returns the text
            // unchanged.
            return sc == null ||
                sc.Length <= idx ||
                string.IsNullOrEmpty(sc[idx].Criteria) ? null : sc[idx].Criteria;
        }

        /// <summary>
        /// Stamps the system fields of a SysObject just before it is stored; any other object is
        /// left untouched.
        /// </summary>
        static void FixUpSysObjectValues(Object o)
        {
            UniversalObject.SysObject so = o as UniversalObject.SysObject;
            if (so != null)
            {
                // One tick value is taken once and reused, so DateChanged, DateDeleted and
                // DateCreated get an identical timestamp when set in the same call.
                string ticksNow = DateTime.Now.Ticks.ToString();
                // DateChanged is overwritten on every call, whereas the fields below are filled
                // only when empty or when the object is deleted.
                so.DateChanged = ticksNow;
                if (so.Deleted)
                {
                    so.DateDeleted = ticksNow;
                }

                // DateCreated is kept once set, so re-saving an object does not reset its creation
                // time.
                if (so.DateCreated.Length == 0)
                {
                    so.DateCreated = ticksNow;
                }

                // A GUID is generated only for objects that do not have one yet, so an existing
                // identity survives repeated fixups.
                if (so.GUID.Length == 0)
                {
                    so.GUID = Guid.NewGuid().ToString();
                }

                if (so.RecordType.Length == 0)
                {
                    // The record type is derived from the runtime type's full name, for example
                    // caldafen.Account becomes ".account".
                    so.RecordType = NormalizeRecordType(o.GetType().ToString());
                }
            }
        }

        /// <summary>
        /// Normalizes a type name: with a dot after the first character it returns "." plus the
        /// lowercased last segment ("AO.Account" becomes ".account"); otherwise the whole name is
        /// uppercased ("Account" becomes "ACCOUNT", ".x" becomes ".X").
        /// </summary>
        static string NormalizeRecordType(string recordtype)
        {
            // A dot at index 0 fails this test, so names starting with a dot fall through to the
            // uppercase branch.
            if (recordtype.IndexOf(".") > 0)
            {
                // Splitting lowercases and trims first, so "A.B.Account" yields ["a", "b",
                // "account"].
                var strSplit = recordtype.ToLower().Trim().Split((char)'.');
                if (strSplit.Length > 1)
                {
                    //for record types such as AO.Account we omit the
                    //AO prefix (app object) and keep only the last
                    //part of the type name, prefixed with the dot.
                    return ("." + strSplit[strSplit.Length - 1]).ToLower();
                }
            }
            return recordtype.ToUpper();
        }
        #endregion
        #region Load AO

        /// <summary>
        /// Loads accounts for an owner and context, with every optional parameter acting as an
        /// extra Select filter; the nested settings, software feature and spectrophotometer type
        /// are loaded per row by their foreign ids.
        /// </summary>
        caldafen.AccountList xLoadAccountList(
            string OwnerGUID, string Context,
            int? PasswordDefault = null,
            int? MinimumPasswordLength = null,
            int? SpectroProgressiveCounter = null,
            int? Patch = null,
            bool? NeedsInitialization = null,
            string Name = null,
            string Login = null,
            string Password = null,
            string TimeZone = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null)
        {
            // The list object comes from ActiveMap rather than from new, so the list type is
            // whatever the active object map supplies.
            var returnValue = caldafen.ObjectMap.ActiveMap.ListAccount;
            
            Manager.Account wscl = null;
            // The arguments are in Select's column order, not this method's parameter order; a new
            // filter must be placed in its matching slot, since a shift would still compile and
            // silently filter the wrong columns.
            for (wscl = Manager.Account.Select(
                 null, null, null, null, (Manager.nvarchar50)(Context),
                 (Manager.nvarchar50)DateChanged, (Manager.nvarchar50)DateCreated,
                 (Manager.nvarchar50)DateDeleted, (Manager.nvarchar50)(GUID),
                 (bool?)Deleted, (Manager.nvarchar50)Login, (bool?)NeedsInitialization,
                 null, (int?)MinimumPasswordLength, (int?)PasswordDefault,
                 (int?)Patch, (Manager.nvarchar50)Name, (Manager.nvarchar50)OwnerGUID,
                 (Manager.nvarchar50)Password, (int?)SpectroProgressiveCounter,
                 (Manager.nvarchar50)RecordType, (Manager.nvarchar50)TimeZone);
            wscl != null; wscl = wscl.Next)
            {
                // Each row gets its item object from ActiveMap, the same way the list is obtained.
                caldafen.Account scl = caldafen.ObjectMap.ActiveMap.Account;

                // Related objects are loaded by the ids stored on the row, one extra lookup per
                // account.
                scl.Settings = xLoadAccountSettings(wscl.AccountSettings_Settings_Id);
                scl.SoftwareFeature = xLoadSoftwareFeatureSetting(wscl.SoftwareFeatureSetting_SoftwareFeature_Id);
                scl.PasswordDefault = wscl.PasswordDefault;
                scl.MinimumPasswordLength = wscl.MinimumPasswordLength;
                // The spectrophotometer type comes from its own id column, like the settings and
                // feature above.
                scl.TypeOfSpectro = xLoadSpectrophotometerType(wscl.SpectrophotometerType_TypeOfSpectro_Id);
                scl.SpectroProgressiveCounter = wscl.SpectroProgressiveCounter;
                scl.Patch = wscl.Patch;
                scl.NeedsInitialization = wscl.NeedsInitialization;
                scl.Name = wscl.Name;
                scl.Login = wscl.Login;
                scl.Password = wscl.Password;
                scl.TimeZone = wscl.TimeZone;

                //sys_____________________________________
                scl.GUID = wscl.GUID;
                // The system fields copied here are the same ones FixUpSysObjectValues stamps
                // before saving, so loaded objects carry their stored timestamps, GUID and record
                // type.
                scl.OwnerGUID = wscl.OwnerGUID;
                scl.Deleted = wscl.Deleted;
                scl.DateCreated = wscl.DateCreated;
                scl.DateChanged = wscl.DateChanged;
                scl.DateDeleted = wscl.DateDeleted;
                scl.RecordType = wscl.RecordType;
                // The table's own numeric id is kept in Internal_Id, separate from the GUID.
                scl.Internal_Id = wscl.Account_Id;
                //________________________________________
                returnValue.Add(scl);
            }

            // Holds one entry per record in the Select chain, in chain order.
            return returnValue;
        }

        /// <summary>
        /// Loads account groups for an owner and context, with optional filters on name and system
        /// fields.
        /// </summary>
        caldafen.AccountGroupList xLoadAccountGroupList(
            string OwnerGUID, string Context,
            string Name = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null)
        {
            var returnValue = caldafen.ObjectMap.ActiveMap.ListAccountGroup;

            Manager.AccountGroup wscl = null;
            // The owner GUID sits in the ninth slot, between Name and a null, and RecordType is
            // last; keep this order when adding filters.
            for (wscl = Manager.AccountGroup.Select(
                 null, (Manager.nvarchar50)(Context),
                 (Manager.nvarchar50)DateChanged,
                 (Manager.nvarchar50)DateCreated,
                 (Manager.nvarchar50)DateDeleted,
                 (bool?)Deleted, (Manager.nvarchar50)GUID,
                 (Manager.nvarchar50)(Name),
                 (Manager.nvarchar50)(OwnerGUID), null,
                 (Manager.nvarchar50)RecordType);
                 wscl != null; wscl = wscl.Next)
            {
                caldafen.AccountGroup scl = caldafen.ObjectMap.ActiveMap.AccountGroup;

                // Software features are loaded with the group's own GUID as first argument, so
                // each group triggers a separate feature query.
                scl.SoftwareFeatures = xLoadSoftwareFeatureList(wscl.GUID, SoftwareFeatures, null, null, null, false, null, null, null, null);
                scl.Name = wscl.Name;

                //sys_____________________________________
                scl.GUID = wscl.GUID;
                scl.OwnerGUID = wscl.OwnerGUID;
                scl.Deleted = wscl.Deleted;
                scl.DateCreated = wscl.DateCreated;
                scl.DateChanged = wscl.DateChanged;
                scl.DateDeleted = wscl.DateDeleted;
                scl.RecordType = wscl.RecordType;
                // AccountGroup_Id is the table key, kept in Internal_Id.
                scl.Internal_Id = wscl.AccountGroup_Id;
                //________________________________________
                returnValue.Add(scl);
            }

            return returnValue;
        }
        /// <summary>
        /// Loads increment-number records, optionally filtered by the account GUID and the two
        /// counter values.
        /// </summary>
        caldafen.AccountIncrementNumbersList xLoadAccountIncrementNumbersList(
            string OwnerGUID, string Context,
            string AccountGUID = null,
            int? OwnMixNumber = null,
            int? QueueItemNumber = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null)
        {
            var returnValue = caldafen.ObjectMap.ActiveMap.ListAccountIncrementNumbers;

            Manager.AccountIncrementNumbers wscl = null;
            // In this table Deleted comes second, before AccountGUID and Context, so the slot
            // order differs from the other account tables.
            for (wscl = Manager.AccountIncrementNumbers.Select(
                 null, (bool?)Deleted, (Manager.nvarchar50)AccountGUID,
                 (Manager.nvarchar50)(Context), (Manager.nvarchar50)DateChanged, (Manager.nvarchar50)DateCreated,
                 (Manager.nvarchar50)DateDeleted, null, (int?)OwnMixNumber, (int?)QueueItemNumber,
                 (Manager.nvarchar50)(GUID), (Manager.nvarchar50)OwnerGUID,
                 (Manager.nvarchar50)RecordType);
                 wscl != null; wscl = wscl.Next)
            {
                caldafen.AccountIncrementNumbers scl = caldafen.ObjectMap.ActiveMap.AccountIncrementNumbers;
                // AccountGUID links the record to an account; it is copied as stored.
                scl.AccountGUID = wscl.AccountGUID;
                scl.OwnMixNumber = wscl.OwnMixNumber;
                scl.QueueItemNumber = wscl.QueueItemNumber;

                //sys_____________________________________
                scl.GUID = wscl.GUID;
                scl.OwnerGUID = wscl.OwnerGUID;
                scl.Deleted = wscl.Deleted;
                scl.DateCreated = wscl.DateCreated;
                scl.DateChanged = wscl.DateChanged;
                scl.DateDeleted = wscl.DateDeleted;
                scl.RecordType = wscl.RecordType;
                // AccountIncrementNumbers_Id is the table key, kept in Internal_Id.
                scl.Internal_Id = wscl.AccountIncrementNumbers_Id;
                //________________________________________
                returnValue.Add(scl);
            }

            return returnValue;
        }
        /// <summary>
        /// Loads account settings rows; every column of the row is also an optional filter, and the
        /// related languages and measures are looked up per row by id.
        /// </summary>
        caldafen.AccountSettingsList xLoadAccountSettingsList(
            string OwnerGUID, string Context,
            string DefaultColorProductLineForSearchGUID = null,
            bool? ReadyToSprayEnabled = null,
            string DefaultBrand = null,
            decimal? DefaultCanWeight = null,
            int? LastMixNumber = null,
            int? NextPONumber = null,
            bool? QueuesEnabled = null,
            bool? UseStandardColorDescription = null,
            bool? UseOwnPricing = null,
            bool? MixedColorInventory = null,
            bool? PaintItemInventory = null,
            bool? LowStockAdvise = null,
            bool? EnablePurchasingReceiving = null,
            bool? PurchaseOrderNumberRequired = null,
            bool? WorkOrdersEnabled = null,
            bool? WorkOrderRequired = null,
            string WorkOrderNumberFormat = null,
            int? WorkOrderNumberLength = null,
            string PaperSize = null,
            string ShopName = null,
            string Address = null,
            string City = null,
            string State = null,
            string PostalCode = null,
            string PhoneNumber = null,
            string Fax = null,
            bool? PostingEnabled = null,
            string PostingExportPath = null,
            bool? RegistrationEnabled = null,
            bool? VOCtrackingEnabled = null,
            string ActiveRule = null,
            string DefaultVehicleSize = null,
            string VocReportingUnits = null,
            bool? HasAutomatchic = null,
            bool? HasReadyToSpray = null,
            bool? HasStockManagement = null,
            bool? HasRegisterUse = null,
            string PricingRegion = null,
            bool? EnableCandidateSearchType = null,
            bool? EnableMeasurementsDatabase = null,
            int? CandidatesResultCount = null,
            string ShowRankingOrDeltaE = null,
            bool? AllowGenerateCorrection = null,
            bool? ShowLogoOnReports = null,
            int? UpdateRestVersionNumber = null,
            int? UpdateStockVersionNumber = null,
            bool? AllowRegisterAllAsSprayed = null,
            bool? ColorDescriptorUseSymbols = null,
            bool? ColorDescriptorUseVariantDescriptor = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null)
        {
            var returnValue = caldafen.ObjectMap.ActiveMap.ListAccountSettings;

            Manager.AccountSettings wscl = null;
            // The first six slots are always null, and the remaining filters are grouped mostly by
            // type (strings, then booleans, then ints, then strings, with DefaultCanWeight last)
            // rather than following this method's parameter order.
            for (wscl = Manager.AccountSettings.Select(
                 null, null,
                 null,
                 null,
                 null,
                 null,
                 (Manager.nvarchar50)ActiveRule,
                 (Manager.nvarchar50)Address,
                 (Manager.nvarchar50)City,
                 (Manager.nvarchar50)(Context),
                 (Manager.nvarchar50)DateChanged,
                 (Manager.nvarchar50)DateCreated,
                 (Manager.nvarchar50)DateDeleted,
                 (Manager.nvarchar50)(DefaultBrand), (Manager.nvarchar50)DefaultColorProductLineForSearchGUID,
                 (bool?)AllowGenerateCorrection, (bool?)AllowRegisterAllAsSprayed, (bool?)ColorDescriptorUseSymbols,
                 (bool?)ColorDescriptorUseVariantDescriptor,
                 (bool?)Deleted, (bool?)EnableCandidateSearchType, (bool?)EnableMeasurementsDatabase, (bool?)EnablePurchasingReceiving,
                 (bool?)HasAutomatchic, (Manager.nvarchar50)DefaultVehicleSize, (Manager.nvarchar50)Fax,
                 (Manager.nvarchar50)GUID, (Manager.nvarchar50)OwnerGUID, (Manager.nvarchar50)PaperSize, (bool?)HasReadyToSpray,
                 (bool?)HasRegisterUse, (bool?)HasStockManagement, (bool?)LowStockAdvise, (bool?)MixedColorInventory,
                 (bool?)PaintItemInventory, (bool?)PostingEnabled, (bool?)PurchaseOrderNumberRequired,
                 (bool?)QueuesEnabled, (bool?)ReadyToSprayEnabled, (bool?)RegistrationEnabled, (bool?)ShowLogoOnReports,
                 (bool?)UseOwnPricing, (bool?)UseStandardColorDescription, (bool?)VOCtrackingEnabled,
                 (bool?)WorkOrderRequired, (bool?)WorkOrdersEnabled,
                 (int?)CandidatesResultCount,(int?)LastMixNumber, null, 
                 (Manager.nvarchar50)PhoneNumber, (Manager.nvarchar50)PostalCode,
                 (Manager.nvarchar50)PostingExportPath,
                 (Manager.nvarchar50)RecordType, (int?)NextPONumber, 
                 (int?)UpdateRestVersionNumber,(int?)UpdateStockVersionNumber,
                 (int?)WorkOrderNumberLength,
                 (Manager.nvarchar50)ShowRankingOrDeltaE, (Manager.nvarchar50)State, (Manager.nvarchar50)VocReportingUnits,
                 (Manager.nvarchar50)WorkOrderNumberFormat, (Manager.nvarchar50)PricingRegion, (Manager.nvarchar50)ShopName,
                 (decimal?)DefaultCanWeight);
                 wscl != null; wscl = wscl.Next)
            {
                // Each row becomes a fresh settings object from ActiveMap, filled field by field
                // below.
                caldafen.AccountSettings scl = caldafen.ObjectMap.ActiveMap.AccountSettings;

                scl.DefaultColorProductLineForSearchGUID = wscl.DefaultColorProductLineForSearchGUID;
                scl.ReadyToSprayEnabled = wscl.ReadyToSprayEnabled;
                scl.DefaultBrand = wscl.DefaultBrand;
                // The stored weight is cast to double here, the reverse of the decimal filter
                // passed to Select.
                scl.DefaultCanWeight = (double)wscl.DefaultCanWeight;
                scl.LastMixNumber = wscl.LastMixNumber;
                scl.NextPONumber = wscl.NextPONumber;
                scl.QueuesEnabled = wscl.QueuesEnabled;
                scl.UseStandardColorDescription = wscl.UseStandardColorDescription;
                // Both custom color languages and the report language are separate lookups by
                // their own id columns.
                scl.CustomColorLanguage1 = xLoadLanguage(wscl.Language_CustomColorLanguage1_Id);
                scl.CustomColorLanguage2 = xLoadLanguage(wscl.Language_CustomColorLanguage2_Id);
                scl.UseOwnPricing = wscl.UseOwnPricing;
                scl.MixedColorInventory = wscl.MixedColorInventory;
                scl.PaintItemInventory = wscl.PaintItemInventory;
                scl.LowStockAdvise = wscl.LowStockAdvise;
                scl.EnablePurchasingReceiving = wscl.EnablePurchasingReceiving;
                scl.PurchaseOrderNumberRequired = wscl.PurchaseOrderNumberRequired;
                scl.WorkOrdersEnabled = wscl.WorkOrdersEnabled;
                scl.WorkOrderRequired = wscl.WorkOrderRequired;
                scl.WorkOrderNumberFormat = wscl.WorkOrderNumberFormat;
                scl.WorkOrderNumberLength = wscl.WorkOrderNumberLength;
                // Report unit of measure and unit of weight are both read through xLoadMeasure,
                // each from its own id column.
                scl.ReportUnitOfMeasure = xLoadMeasure(wscl.Measure_ReportUnitOfMeasure_Id);
                scl.ReportUnitOfWeight = xLoadMeasure(wscl.Measure_ReportUnitOfWeight_Id);
                scl.ReportLanguage = xLoadLanguage(wscl.Language_ReportLanguage_Id);
                scl.PaperSize = wscl.PaperSize;
                scl.ShopName = wscl.ShopName;
                scl.Address = wscl.Address;
                scl.City = wscl.City;
                scl.State = wscl.State;
                scl.PostalCode = wscl.PostalCode;
                scl.PhoneNumber = wscl.PhoneNumber;
                scl.Fax = wscl.Fax;
                scl.PostingEnabled = wscl.PostingEnabled;
                scl.PostingExportPath = wscl.PostingExportPath;
                scl.RegistrationEnabled = wscl.RegistrationEnabled;
                scl.VOCtrackingEnabled = wscl.VOCtrackingEnabled;
                scl.ActiveRule = wscl.ActiveRule;
                scl.DefaultVehicleSize = wscl.DefaultVehicleSize;
                scl.VocReportingUnits = wscl.VocReportingUnits;
                scl.HasAutomatchic = wscl.HasAutomatchic;
                scl.HasReadyToSpray = wscl.HasReadyToSpray;
                scl.HasStockManagement = wscl.HasStockManagement;
                scl.HasRegisterUse = wscl.HasRegisterUse;
                scl.PricingRegion = wscl.PricingRegion;
                scl.EnableCandidateSearchType = wscl.EnableCandidateSearchType;
                scl.EnableMeasurementsDatabase = wscl.EnableMeasurementsDatabase;
                scl.CandidatesResultCount = wscl.CandidatesResultCount;
                scl.ShowRankingOrDeltaE = wscl.ShowRankingOrDeltaE;
                scl.AllowGenerateCorrection = wscl.AllowGenerateCorrection;
                scl.ShowLogoOnReports = wscl.ShowLogoOnReports;
                scl.UpdateRestVersionNumber = wscl.UpdateRestVersionNumber;
                scl.UpdateStockVersionNumber = wscl.UpdateStockVersionNumber;
                scl.AllowRegisterAllAsSprayed = wscl.AllowRegisterAllAsSprayed;
                scl.ColorDescriptorUseSymbols = wscl.ColorDescriptorUseSymbols;
                scl.ColorDescriptorUseVariantDescriptor = wscl.ColorDescriptorUseVariantDescriptor;

                //sys_____________________________________
                scl.GUID = wscl.GUID;
                scl.OwnerGUID = wscl.OwnerGUID;
                scl.Deleted = wscl.Deleted;
                scl.DateCreated = wscl.DateCreated;
                scl.DateChanged = wscl.DateChanged;
                scl.DateDeleted = wscl.DateDeleted;
                scl.RecordType = wscl.RecordType;
                // AccountSettings_Id is the table key, kept in Internal_Id.
                scl.Internal_Id = wscl.AccountSettings_Id;
                //________________________________________
                returnValue.Add(scl);
            }

            // The list holds one entry per record in the Select chain, in chain order.
            return returnValue;
        }
        #endregion
    }
}
