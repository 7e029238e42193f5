using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using UniversalManagement;
using UniversalObject;
using BaseObject;
using PaintObject;
using MixLogic;
using System.Data;
using System.Data.SqlClient;
using caldafen;

#region IUserData_Database
namespace UserData
{
	public partial class UserDataStore : IUserData, IUniversalManager, IUserData_Database
	{
        /// <summary>
        /// These strings are passed as the Context of child rows, which together with OwnerGUID
        /// tells which parent property a row belongs to.
        /// </summary>
#if DUPLICATE_NAME_CONSTANTS // these names are declared once, in UserDataStore.cs
        public const string Brand = "Brand";
        public const string Families = "Families";
        public const string Language = "Language";
        public const string Measure = "Measure";
        public const string MixUnitOfMeasure = "MixUnitOfMeasure";
        public const string RoleAuthorizationSetting = "RoleAuthorizationSetting";
        public const string UsageSearchCriteria = "UsageSearchCriteria";
        public const string UsageSearchFields = "UsageSearchFields";
#endif
        #region Save
        //RoleAuthorizationSetting
        private int? xSaveRoleAuthorizationSetting(string ownerguid, string context, int sequence, RoleAuthorizationSetting x)
        {
            Manager.RoleAuthorizationSetting o = new Manager.RoleAuthorizationSetting();
            o.OwnerGUID = (Manager.nvarchar50)ownerguid;
            o.LoadSequence = sequence;
            o.Context = (Manager.nvarchar50)context;
            o.ManageUsers = x.ManageUsers;
            o.ManageDevices = x.ManageDevices;
            o.ManageShopPreferences = x.ManageShopPreferences;
            o.ManageProducts = x.ManageProducts;
            o.ChangeMixOwner = x.ChangeMixOwner;
            o.ChangeWorkOrderAssignment = x.ChangeWorkOrderAssignment;
            o.CreateReports = x.CreateReports;
            o.OrganizeRatioFavorites = x.OrganizeRatioFavorites;
            o.ManuallyRegisterNewMixes = x.ManuallyRegisterNewMixes;
            o.ManuallyRegisterMixUsage = x.ManuallyRegisterMixUsage;
            o.ManageWorkOrders = x.ManageWorkOrders;
            o.PreviewColorFormula = x.PreviewColorFormula;
            o.QueueMixes = x.QueueMixes;
            o.StartMix = x.StartMix;
            o.CreateWorkOrders = x.CreateWorkOrders;
            o.AssignNewMixesToOtherPainters = x.AssignNewMixesToOtherPainters;
            o.UseAllRatios = x.UseAllRatios;
            o.RegisterMixUsage = x.RegisterMixUsage;
            o.ManageInventory = x.ManageInventory;
            o.CreateColorStockMixes = x.CreateColorStockMixes;
            o.ManageColorDocumentation = x.ManageColorDocumentation;
            o.DeleteOwnColors = x.DeleteOwnColors;
            // With no Internal_Id the row is inserted; with one, the existing row is updated.
            if (x.Internal_Id.HasValue)
            {
                o.RoleAuthorizationSetting_Id = x.Internal_Id.Value;
            }
            o.Commit();
            // The id is written back so a later save of the same object updates instead of
            // inserting a duplicate.
            x.Internal_Id = o.RoleAuthorizationSetting_Id;
            return o.RoleAuthorizationSetting_Id;
        }

        //SoftwareFeatureSetting
        private int? xSaveSoftwareFeatureSetting(string ownerguid, string context, int sequence, SoftwareFeatureSetting x)
        {
            Manager.SoftwareFeatureSetting o = new Manager.SoftwareFeatureSetting();
            o.OwnerGUID = (Manager.nvarchar50)ownerguid;
            o.LoadSequence = sequence;
            o.Context = (Manager.nvarchar50)context;
            o.RTSForColor = x.RTSForColor;
            o.RTSForProduct = x.RTSForProduct;
            if (x.Internal_Id.HasValue)
            {
                o.SoftwareFeatureSetting_Id = x.Internal_Id.Value;
            }
            o.Commit();
            x.Internal_Id = o.SoftwareFeatureSetting_Id;
            return o.SoftwareFeatureSetting_Id;
        }

        //SpectroMeasurement
        private int? xSaveSpectroMeasurement(string ownerguid, string context, int sequence, SpectroMeasurement x)
        {
            Manager.SpectroMeasurement o = new Manager.SpectroMeasurement();
            o.OwnerGUID = (Manager.nvarchar50)ownerguid;
            o.LoadSequence = sequence;
            o.Context = (Manager.nvarchar50)context;
            o.DeviceSerialNumber = (Manager.nvarchar50)x.DeviceSerialNumber;
            o.DateLastCalibrated = (Manager.nvarchar50)x.DateLastCalibrated;
            o.DeviceType = (Manager.nvarchar50)x.DeviceType;
            o.FirmwareVersion = (Manager.nvarchar50)x.FirmwareVersion;
            o.MeasurementDateTicks = x.MeasurementDateTicks;
            o.Rank = (Manager.nvarchar50)x.Rank;
            o.MixLogicCode = (Manager.nvarchar50)x.MixLogicCode;
            o.CoarsenessEffectType = x.CoarsenessEffectType;
            o.RGBColor = (Manager.nvarchar50)x.RGBColor;
            // MeasurementInfo uses nvarchar0, unlike the 50-character fields around it.
            o.MeasurementInfo = (Manager.nvarchar0)x.MeasurementInfo;
            if (x.Internal_Id.HasValue)
            {
                o.SpectroMeasurement_Id = x.Internal_Id.Value;
            }
            o.Commit();
            x.Internal_Id = o.SpectroMeasurement_Id;
            return o.SpectroMeasurement_Id;
        }

        //SpectrophotometerSettings
        private int? xSaveSpectrophotometerSettings(string ownerguid, string context, int sequence, SpectrophotometerSettings x)
        {
            Manager.SpectrophotometerSettings o = new Manager.SpectrophotometerSettings();
            o.OwnerGUID = (Manager.nvarchar50)ownerguid;
            o.LoadSequence = sequence;
            o.Context = (Manager.nvarchar50)context;
            o.CommunicationsPort = (Manager.nvarchar50)x.CommunicationsPort;
            if (x.Internal_Id.HasValue)
            {
                o.SpectrophotometerSettings_Id = x.Internal_Id.Value;
            }
            o.Commit();
            x.Internal_Id = o.SpectrophotometerSettings_Id;
            return o.SpectrophotometerSettings_Id;
        }

        //SpectrophotometerType
        private int? xSaveSpectrophotometerType(string ownerguid, string context, int sequence, SpectrophotometerType x)
        {
            Manager.SpectrophotometerType o = new Manager.SpectrophotometerType();
            o.OwnerGUID = (Manager.nvarchar50)ownerguid;
            o.LoadSequence = sequence;
            o.Context = (Manager.nvarchar50)context;
            o.Name = (Manager.nvarchar50)x.Name;
            o.Description = (Manager.nvarchar50)x.Description;
            o.Information = (Manager.nvarchar50)x.Information;
            if (x.Internal_Id.HasValue)
            {
                o.SpectrophotometerType_Id = x.Internal_Id.Value;
            }
            o.Commit();
            x.Internal_Id = o.SpectrophotometerType_Id;
            return o.SpectrophotometerType_Id;
        }

        //UserSettings
        private int? xSaveUserSettings(string ownerguid, string context, int sequence, UserSettings x)
        {
            Manager.UserSettings o = new Manager.UserSettings();
            o.OwnerGUID = (Manager.nvarchar50)ownerguid;
            o.LoadSequence = sequence;
            o.Context = (Manager.nvarchar50)context;
            o.CanChangeAccountSettings = x.CanChangeAccountSettings;
            o.CanEditUsers = x.CanEditUsers;
            o.CanQueueMix = x.CanQueueMix;
            o.CanStartMix = x.CanStartMix;
            o.CanChangeProductSelections = x.CanChangeProductSelections;
            o.RequireUserPasswordAtLogin = x.RequireUserPasswordAtLogin;
            o.RequireUserPasswordAtMixing = x.RequireUserPasswordAtMixing;
            o.CanChangeWorkstationSettings = x.CanChangeWorkstationSettings;
            o.CanRegisterAMixManually = x.CanRegisterAMixManually;
            o.CanChangeLicenseKey = x.CanChangeLicenseKey;
            o.ColorOnlyAmountPreference = x.ColorOnlyAmountPreference;
            // Role permissions are saved first because the settings row needs their id. The call's
            // context is the RoleAuthorizationSetting constant string, not the type.
            o.RoleAuthorizationSetting_Id = xSaveRoleAuthorizationSetting(ownerguid, RoleAuthorizationSetting, 0, x.RoleAuthorizationSetting).Value;
            // A language owned by someone else is not saved in place, since that would overwrite
            // the other owner's row; its values are copied into this owner's own language row
            // instead. An empty OwnerGUID means the object has no owner yet and is saved directly.
            if (x.Language.OwnerGUID.Length > 0 && ownerguid != x.Language.OwnerGUID)
            {
                Language xObject = null;
                LanguageList xObjectList = xLoadLanguageList(ownerguid, Language);
                // With no stored language for this owner, a fresh object from the active map is
                // used, so the save inserts a new row.
                if (xObjectList.Count == 0)
                {
                    xObject = UniversalObject.ObjectMap.ActiveMap.Language;
                }
                else
                {
                    xObject = xObjectList[0];
                }
                // Clone copies the values onto the owner's own object, keeping that object's id so
                // its existing row is updated.
                xObject.Clone(x.Language);
                o.Language_Id = xSaveLanguage(ownerguid, Language, 0, xObject).Value;
            }
            else
            {
                o.Language_Id = xSaveLanguage(ownerguid, Language, 0, x.Language).Value;
            }
            // Same rule as the language: a unit of measure owned by someone else is copied into
            // this owner's row rather than written over.
            if (x.MixUnitOfMeasure.OwnerGUID.Length > 0 && ownerguid != x.MixUnitOfMeasure.OwnerGUID)
            {
                Measure xObject = null;
                MeasureList xObjectList = xLoadMeasureList(ownerguid, MixUnitOfMeasure);
                if (xObjectList.Count == 0)
                {
                    xObject = UniversalObject.ObjectMap.ActiveMap.Measure;
                }
                else
                {
                    xObject = xObjectList[0];
                }
                xObject.Clone(x.MixUnitOfMeasure);
                o.Measure_MixUnitOfMeasure_Id = xSaveMeasure(ownerguid, MixUnitOfMeasure, 0, xObject).Value;
            }
            else
            {
                o.Measure_MixUnitOfMeasure_Id = xSaveMeasure(ownerguid, MixUnitOfMeasure, 0, x.MixUnitOfMeasure).Value;
            }
            // NaN cannot be converted to decimal, and the cast would throw, so an unset amount is
            // stored as 0.
            if (double.IsNaN(x.DefaultMixAmount))
            {
                o.DefaultMixAmount = 0.0M;
            }
            else
            {
                o.DefaultMixAmount = (decimal)x.DefaultMixAmount;
            }
            o.VolumeEstimationEnabled = x.VolumeEstimationEnabled;
            o.AlwaysShowVolumeEstimation = x.AlwaysShowVolumeEstimation;
            if (x.Internal_Id.HasValue)
            {
                o.UserSettings_Id = x.Internal_Id.Value;
            }
            o.Commit();
            x.Internal_Id = o.UserSettings_Id;
            return o.UserSettings_Id;
        }
        //Brand
        private int? xSaveBrand(string ownerguid, string context, int sequence, Brand x)
        {
            Manager.Brand o = new Manager.Brand();
            o.OwnerGUID = (Manager.nvarchar50)ownerguid;
            o.LoadSequence = sequence;
            o.Context = (Manager.nvarchar50)context;
            o.Name = (Manager.nvarchar50)x.Name;
            if (x.Internal_Id.HasValue)
            {
                o.Brand_Id = x.Internal_Id.Value;
            }
            o.Commit();
            x.Internal_Id = o.Brand_Id;
            #region Families
            int xIndex = 0;
            // The brand must already be committed so its id exists; that id is the owner key for
            // its families.
            FamilyList xList = xLoadFamilyList(x.Internal_Id.ToString(), UserData.UserDataStore.Families);
            // The bound is the larger of the stored count and the new count, so every index in
            // either list gets one pass: matched indexes are overwritten, stored extras are
            // deleted and new extras are appended.
            for (int i = 0; i < (xList.Count > x.Families.Count ? xList.Count : x.Families.Count); i++)
            {
                if (i < xList.Count && i < x.Families.Count)
                {
                    // Cloning into the loaded object keeps its Internal_Id, so the later save
                    // updates the existing row instead of inserting a new one.
                    xList[i].Clone(x.Families[i]);
                }
                else if (i < xList.Count)
                {
                    // Once i passes the end of x.Families, every remaining stored family is
                    // deleted here. Example: 5 stored and 3 new deletes stored rows 3 and 4 and
                    // keeps rows 0 to 2 with new contents.
                    Manager.Family.Delete(xList[i].Internal_Id);
                    // Removing the row shifts later rows down one index, so i is stepped back to
                    // examine the same index again; the loop bound is re-evaluated and shrinks
                    // with the list.
                    xList.RemoveAt(i);
                    i--;
                }
                else if (i < x.Families.Count)
                {
                    // A family added beyond the stored count starts from an empty list object with
                    // no Internal_Id, so xSaveFamily inserts it as a new row.
                    PropertyObject xObj = xList.EmptyObject as PropertyObject;
                    xObj.Clone(x.Families[i]);
                    xList.Add((Family)xObj);
                }
            }
            // The brand's list is replaced by the reconciled list so the caller's objects carry
            // the row ids assigned during the saves below.
            x.Families = xList;
            foreach (Family xFamily in x.Families)
            {
                // Families are owned by the brand through its id as OwnerGUID, and LoadSequence
                // records list position starting at 0 so they load back in the same order.
                xSaveFamily(x.Internal_Id.ToString(), UserData.UserDataStore.Families, xIndex++, xFamily);
            }
            #endregion
            return o.Brand_Id;
        }
        //DocumentationDetail
        private int? xSaveDocumentationDetail(string ownerguid, string context, int sequence, DocumentationDetail x)
        {
            Manager.DocumentationDetail o = new Manager.DocumentationDetail();
            o.OwnerGUID = (Manager.nvarchar50)ownerguid;
            o.LoadSequence = sequence;
            o.Context = (Manager.nvarchar50)context;
            // The brand is saved under the same owner before the detail, because the detail stores
            // the brand's id; saving the brand also reconciles its families.
            o.Brand_Id = xSaveBrand(ownerguid, UserData.UserDataStore.Brand, 0, x.Brand).Value;
            o.Name = (Manager.nvarchar50)x.Name;
            o.UpdateNumber = (Manager.nvarchar50)x.UpdateNumber;
            o.ChipLocation = (Manager.nvarchar50)x.ChipLocation;
            o.GradeOfMatch = (Manager.nvarchar50)x.GradeOfMatch;
            o.DocumentationType = (Manager.nvarchar50)x.DocumentationType;
            if (x.Internal_Id.HasValue)
            {
                o.DocumentationDetail_Id = x.Internal_Id.Value;
            }
            o.Commit();
            x.Internal_Id = o.DocumentationDetail_Id;
            return o.DocumentationDetail_Id;
        }
        //Family
        private int? xSaveFamily(string ownerguid, string context, int sequence, Family x)
        {
            Manager.Family o = new Manager.Family();
            o.OwnerGUID = (Manager.nvarchar50)ownerguid;
            o.LoadSequence = sequence;
            o.Context = (Manager.nvarchar50)context;
            o.ShortName = (Manager.nvarchar50)x.ShortName;
            o.Name = (Manager.nvarchar50)x.Name;
            o.ProductNumber = (Manager.nvarchar50)x.ProductNumber;
            o.Category = (Manager.nvarchar50)x.Category;
            o.IsPrimer = x.IsPrimer;
            o.IsColorCoat = x.IsColorCoat;
            o.IsRatio = x.IsRatio;
            o.Message = (Manager.nvarchar50)x.Message;
            o.BaseRatioNumber = (Manager.nvarchar50)x.BaseRatioNumber;
            o.Profile = (Manager.nvarchar50)x.Profile;
            if (x.Internal_Id.HasValue)
            {
                o.Family_Id = x.Internal_Id.Value;
            }
            o.Commit();
            x.Internal_Id = o.Family_Id;
            return o.Family_Id;
        }
        //UsageSearchCriteria
        private int? xSaveUsageSearchCriteria(string ownerguid, string context, int sequence, UsageSearchCriteria x)
        {
            Manager.UsageSearchCriteria o = new Manager.UsageSearchCriteria();
            o.OwnerGUID = (Manager.nvarchar50)ownerguid;
            o.LoadSequence = sequence;
            o.Context = (Manager.nvarchar50)context;
            o.SearchMethod = (Manager.nvarchar50)x.SearchMethod;
            o.SearchTab = (Manager.nvarchar50)x.SearchTab;
            if (x.Internal_Id.HasValue)
            {
                o.UsageSearchCriteria_Id = x.Internal_Id.Value;
            }
            o.Commit();
            x.Internal_Id = o.UsageSearchCriteria_Id;
            #region UsageSearchFields
            int xIndex = 0;
            UsageSearchFieldList xList = xLoadUsageSearchFieldList(x.Internal_Id.ToString(), UserData.UserDataStore.UsageSearchFields);
            // Same reconciliation as for brand families: matched indexes are overwritten, stored
            // extras deleted, new extras appended.
            for (int i = 0; i < (xList.Count > x.UsageSearchFields.Count ? xList.Count : x.UsageSearchFields.Count); i++)
            {
                if (i < xList.Count && i < x.UsageSearchFields.Count)
                {
                    xList[i].Clone(x.UsageSearchFields[i]);
                }
                else if (i < xList.Count)
                {
                    Manager.UsageSearchField.Delete(xList[i].Internal_Id);
                    // Stepping i back after RemoveAt keeps the next row from being skipped when
                    // the list shifts down.
                    xList.RemoveAt(i);
                    i--;
                }
                else if (i < x.UsageSearchFields.Count)
                {
                    PropertyObject xObj = xList.EmptyObject as PropertyObject;
                    xObj.Clone(x.UsageSearchFields[i]);
                    xList.Add((UsageSearchField)xObj);
                }
            }
            x.UsageSearchFields = xList;
            foreach (UsageSearchField xUsageSearchField in x.UsageSearchFields)
            {
                // Fields are owned by the criteria row through its id, with LoadSequence keeping
                // their order.
                xSaveUsageSearchField(x.Internal_Id.ToString(), UserData.UserDataStore.UsageSearchFields, xIndex++, xUsageSearchField);
            }
            #endregion
            return o.UsageSearchCriteria_Id;
        }
        //UsageSearchField
        private int? xSaveUsageSearchField(string ownerguid, string context, int sequence, UsageSearchField x)
        {
            Manager.UsageSearchField o = new Manager.UsageSearchField();
            o.OwnerGUID = (Manager.nvarchar50)ownerguid;
            o.LoadSequence = sequence;
            o.Context = (Manager.nvarchar50)context;
            o.FieldName = (Manager.nvarchar50)x.FieldName;
            o.UserEntry = (Manager.nvarchar50)x.UserEntry;
            if (x.Internal_Id.HasValue)
            {
                o.UsageSearchField_Id = x.Internal_Id.Value;
            }
            o.Commit();
            x.Internal_Id = o.UsageSearchField_Id;
            return o.UsageSearchField_Id;
        }
        #endregion //Save

        #region Load
        //InventoryItem
        private InventoryItemList xLoadSearchInventoryItemList(string OwnerGUID, string Context, string MarketingItemNumber = null, decimal? OwnCost = null, decimal? OwnPrice = null, decimal? QuantityOnHand = null, bool? IsSelected = null, bool? IsStockingUnit = null, decimal? OpenQuantity = null, decimal? DesiredQuantity = null, decimal? OnOrderQuantity = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
        {
            // Matching items are appended to a new list from the active map; an empty result
            // returns that list with no items.
            InventoryItemList xInventoryItemList = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
            string xSQL = @"
SELECT
[InventoryItem_Id]
,[MarketingItemNumber]
,[OwnCost]
,[OwnPrice]
,[QuantityOnHand]
,[IsSelected]
,[IsStockingUnit]
,[OpenQuantity]
,[DesiredQuantity]
,[OnOrderQuantity]
,[GUID]
,[OwnerGUID]
,[Deleted]
,[DateCreated]
,[DateChanged]
,[DateDeleted]
,[RecordType]
,[LoadSequence]
,[Context]
FROM
(SELECT     InventoryItem_Id, MarketingItemNumber, OwnCost, OwnPrice, QuantityOnHand, IsSelected, IsStockingUnit, OpenQuantity, DesiredQuantity, OnOrderQuantity, GUID, 
                      OwnerGUID, Deleted, DateCreated, DateChanged, DateDeleted, RecordType, LoadSequence, Context
FROM         InventoryItem

) A
WHERE
({0} is null OR [InventoryItem_Id] = {0})
 AND ({1} is null OR [MarketingItemNumber] = {1})
 AND ({2} is null OR [OwnCost] = {2})
 AND ({3} is null OR [OwnPrice] = {3})
 AND ({4} is null OR [QuantityOnHand] > {4})
 AND ({5} is null OR [IsSelected] = {5})
 AND ({6} is null OR [IsStockingUnit] = {6})
 AND ({7} is null OR [OpenQuantity] > {7})
 AND ({8} is null OR [DesiredQuantity] > {8})
 AND ({9} is null OR [OnOrderQuantity] > {9})
 AND ({10} is null OR [GUID] = {10})
 AND ({11} is null OR [OwnerGUID] = {11})
 AND ({12} is null OR [Deleted] = {12})
 AND ({13} is null OR Convert(DateTime, [DateCreated]) = Convert(DateTime, {13}))
 AND ({14} is null OR Convert(DateTime, [DateChanged]) = Convert(DateTime, {14}))
 AND ({15} is null OR Convert(DateTime, [DateDeleted]) = Convert(DateTime, {15}))
 AND ({16} is null OR [RecordType] = {16})
 AND ({17} is null OR [LoadSequence] = {17})
 AND ({18} is null OR [Context] = {18})
";
            // Each null argument disables its filter through the "is null OR" test in the query.
            // Id and LoadSequence are always passed as null, so they are never filtered. Quantity
            // filters match values greater than the argument, not equal to it.
            for (Manager.SearchInventoryItem xSearchInventoryItem = Manager.SearchInventoryItem.SelectWithQuery(xSQL, (int?)null, (Manager.nvarchar50)MarketingItemNumber, OwnCost, OwnPrice, QuantityOnHand, IsSelected, IsStockingUnit, OpenQuantity, DesiredQuantity, OnOrderQuantity, (Manager.nvarchar50)GUID, (Manager.nvarchar50)OwnerGUID, Deleted, (Manager.nvarchar50)DateCreated, (Manager.nvarchar50)DateChanged, (Manager.nvarchar50)DateDeleted, (Manager.nvarchar50)RecordType, (int?)null, (Manager.nvarchar50)Context); xSearchInventoryItem != null; xSearchInventoryItem = xSearchInventoryItem.Next)
            {
                InventoryItem xInventoryItem = PaintObject.ObjectMap.ActiveMap.InventoryItem;
                xInventoryItem.MarketingItemNumber = (System.String)xSearchInventoryItem.MarketingItemNumber;
                // The cast converts the stored decimal to double, so very precise values may
                // round.
                xInventoryItem.OwnCost = (System.Double)(double)xSearchInventoryItem.OwnCost;
                xInventoryItem.OwnPrice = (System.Double)(double)xSearchInventoryItem.OwnPrice;
                xInventoryItem.QuantityOnHand = (System.Double)(double)xSearchInventoryItem.QuantityOnHand;
                xInventoryItem.IsSelected = xSearchInventoryItem.IsSelected;
                xInventoryItem.IsStockingUnit = xSearchInventoryItem.IsStockingUnit;
                xInventoryItem.OpenQuantity = (System.Double)(double)xSearchInventoryItem.OpenQuantity;
                xInventoryItem.DesiredQuantity = (System.Double)(double)xSearchInventoryItem.DesiredQuantity;
                xInventoryItem.OnOrderQuantity = (System.Double)(double)xSearchInventoryItem.OnOrderQuantity;
                xInventoryItem.GUID = (System.String)xSearchInventoryItem.GUID;
                xInventoryItem.OwnerGUID = (System.String)xSearchInventoryItem.OwnerGUID;
                xInventoryItem.Deleted = xSearchInventoryItem.Deleted;
                xInventoryItem.DateCreated = (System.String)xSearchInventoryItem.DateCreated;
                xInventoryItem.DateChanged = (System.String)xSearchInventoryItem.DateChanged;
                xInventoryItem.DateDeleted = (System.String)xSearchInventoryItem.DateDeleted;
                xInventoryItem.RecordType = (System.String)xSearchInventoryItem.RecordType;
                xInventoryItem.Internal_Id = xSearchInventoryItem.InventoryItem_Id;
                xInventoryItemList.Add(xInventoryItem);
            }
            return xInventoryItemList;
        }
        //WorkOrderMixStatus
        private System.Collections.Generic.List<WorkOrderMixStatus> xLoadSearchWorkOrderMixStatus(string workorderguid)
        {
            List<WorkOrderMixStatus> xList = new List<WorkOrderMixStatus>();
            // Only the work order GUID is filtered, with false as the last argument; the earlier
            // filters are passed as null. An unknown order gives an empty list.
            for (Manager.SearchWorkOrderMixStatus xManager = Manager.SearchWorkOrderMixStatus.Select(null, null, null, null, null, (Manager.nvarchar50)workorderguid, false); xManager != null; xManager = xManager.Next)
            {
                WorkOrderMixStatus xObject = new WorkOrderMixStatus(
                (double)(double)xManager.Percentage
               , xManager.MixRegistered
                , (double)(double)xManager.MixValue
                , (System.String)xManager.Number
                , (System.String)xManager.QueueGUID
                , (System.String)xManager.GUID
                );
                xList.Add(xObject);
            }
            return xList;
        }
        #endregion //Load
	}//end class UserDataStore
}//end namespace UserData
#endregion //IUserData_Database
