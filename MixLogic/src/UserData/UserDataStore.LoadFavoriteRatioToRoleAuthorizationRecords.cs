using System.Collections.Generic;
using System.Linq;

namespace UserData
{
    #region MixLogic



    public partial class UserDataStore : MixLogic.IUserData, UniversalManagement.IUniversalManager, MixLogic.IUserData_Database
    {
        /// <summary>
        /// These strings are stored as the field part of child-list keys, paired with the owning
        /// record's id. Changing a value here makes existing stored children unreachable, so treat
        /// them as persisted data, not display text.
        /// </summary>
#if DUPLICATE_NAME_CONSTANTS // these names are declared once, in UserDataStore.cs
        public const string Amount = "Amount";
        public const string AmountLeft = "AmountLeft";
        public const string AmountOfFinalColor = "AmountOfFinalColor";
        public const string AmountOfPreTintColor = "AmountOfPreTintColor";
        public const string AmountOriginalSearch = "AmountOriginalSearch";
        public const string AmountPoured = "AmountPoured";
        public const string AmountSprayed = "AmountSprayed";
        public const string AmountWasted = "AmountWasted";
        public const string Brand = "Brand";
        public const string Capacity = "Capacity";
        public const string Formula = "Formula";
        public const string LineItems = "LineItems";
        public const string Precision = "Precision";
        public const string Ratio = "Ratio";
        public const string ResponseTime = "ResponseTime";
        public const string RoleAuthorizationGroups = "RoleAuthorizationGroups";
        public const string ScaleType = "ScaleType";
        public const string Stability = "Stability";
        public const string Usage = "Usage";
        public const string UsageSearchCriteria = "UsageSearchCriteria";
#endif

        #region Load Methods

        private caldafen.FavoriteRatio xLoadFavoriteRatio(int FavoriteRatio_Id)
        {
            // The target object comes from the active object map before the row is read. When no
            // row matches the id, this object is returned without any of the assignments below, so
            // callers get a non-null object even for a missing or zero id and must not treat a
            // non-null result as proof the record exists.
            caldafen.FavoriteRatio xobj = caldafen.ObjectMap.ActiveMap.FavoriteRatio;
            UserData.Manager.FavoriteRatio obj = Manager.FavoriteRatio.Select(FavoriteRatio_Id);
            if (obj != null) 
            {
                xobj.IsDefault = obj.IsDefault;
                xobj.Number = obj.Number; 
                xobj.Mixes = obj.Mixes;
                xobj.LastMixDate = obj.LastMixDate; 
                // The ratio is loaded through its own id, so a favourite ratio is always returned
                // with a ratio object, filled or not, depending on whether that row exists.
                xobj.Ratio = xLoadRatio(obj.Ratio_Id);
                xobj.GUID = obj.GUID; 
                xobj.OwnerGUID = obj.OwnerGUID;
                xobj.Deleted = obj.Deleted; 
                xobj.DateCreated = obj.DateCreated; 
                xobj.DateChanged = obj.DateChanged;
                xobj.DateDeleted = obj.DateDeleted; 
                xobj.RecordType = obj.RecordType; 
                ((BaseObject.PropertyObject)xobj).Internal_Id = obj.FavoriteRatio_Id;
            }
            return xobj;
        }
        private caldafen.MixingScale xLoadMixingScale(int MixingScale_Id)
        {
            caldafen.MixingScale xobj = caldafen.ObjectMap.ActiveMap.MixingScale;
            UserData.Manager.MixingScale obj = Manager.MixingScale.Select(MixingScale_Id);
            if (obj != null) 
            {
                xobj.Location = obj.Location; 
                xobj.CommunicationsPort = obj.CommunicationsPort;
                xobj.EcoMixModel = obj.EcoMixModel; 
                xobj.SerialNumber = obj.SerialNumber;
                xobj.FirmwareRevision = obj.FirmwareRevision; 
                xobj.LastUpdated = obj.LastUpdated;
                // The stored capacity and response time are cast to double; the row type holds
                // them in another numeric type, so a value outside double's precision is rounded
                // here.
                xobj.Capacity = (double)obj.Capacity; 
                xobj.Precision = obj.Precision;
                xobj.ResponseTime = (double)obj.ResponseTime; 
                xobj.Stability = obj.Stability;
                // The scale's type is loaded as a full object from its own table; its lists of
                // allowed capacities, precisions, response times and stabilities come with it,
                // while the values chosen for this scale stay in the scalar fields above.
                xobj.ScaleType = xLoadMixingScaleType(obj.MixingScaleType_ScaleType_Id);
                xobj.GUID = obj.GUID; 
                xobj.OwnerGUID = obj.OwnerGUID;
                xobj.Deleted = obj.Deleted; 
                xobj.DateCreated = obj.DateCreated; 
                xobj.DateChanged = obj.DateChanged;
                xobj.DateDeleted = obj.DateDeleted; 
                xobj.RecordType = obj.RecordType; 
                ((BaseObject.PropertyObject)xobj).Internal_Id = obj.MixingScale_Id;
            }
            return xobj;
        }
        private caldafen.MixingScaleType xLoadMixingScaleType(int MixingScaleType_Id)
        {
            caldafen.MixingScaleType xobj = caldafen.ObjectMap.ActiveMap.MixingScaleType;
            UserData.Manager.MixingScaleType obj = 
                Manager.MixingScaleType.Select(MixingScaleType_Id);
            if (obj != null) 
            {
                xobj.TypeOfScale = obj.TypeOfScale; 
                xobj.Brand = obj.Brand; 
                xobj.Model = obj.Model;
                // Child lists are keyed by this record's numeric id as a string plus the constant
                // naming the field, so the constant values here must match the keys used when
                // those lists were saved; a rename of "Capacity" or "Precision" orphans the stored
                // rows.
                xobj.Capacity = xLoadDoubleList(obj.MixingScaleType_Id.ToString(), Capacity);
                // Precision is read as a list of integers and stability as a list of strings,
                // unlike the double lists around them; the list loader must match the type each
                // list was saved with.
                xobj.Precision = xLoadIntList(obj.MixingScaleType_Id.ToString(), Precision);
                xobj.ResponseTime = xLoadDoubleList(obj.MixingScaleType_Id.ToString(), ResponseTime);
                xobj.Stability = xLoadStringList(obj.MixingScaleType_Id.ToString(), Stability);
                xobj.SettingsHeader = obj.SettingsHeader; 
                xobj.SettingsInstructions = obj.SettingsInstructions;
                xobj.GUID = obj.GUID; 
                xobj.OwnerGUID = obj.OwnerGUID; 
                xobj.Deleted = obj.Deleted;
                xobj.DateCreated = obj.DateCreated; 
                xobj.DateChanged = obj.DateChanged; 
                xobj.DateDeleted = obj.DateDeleted;
                xobj.RecordType = obj.RecordType; 
                ((BaseObject.PropertyObject)xobj).Internal_Id = obj.MixingScaleType_Id;
            }
            return xobj;
        }
        /// <summary>
        /// An own colour carries the same fields as a queued mix and is copied field for field in
        /// the same order as in xLoadQueueItem; a field added to one loader should be added to the
        /// other.
        /// </summary>
        private caldafen.OwnColor xLoadOwnColor(int OwnColor_Id)
        {
            caldafen.OwnColor xobj = caldafen.ObjectMap.ActiveMap.OwnColor;
            UserData.Manager.OwnColor obj = Manager.OwnColor.Select(OwnColor_Id);
            if (obj != null) 
            {
                xobj.Name = obj.Name; 
                xobj.QueueGUID = obj.QueueGUID; 
                xobj.MixDescription = obj.MixDescription;
                xobj.BrandName = obj.BrandName; 
                // Brand is loaded as an object from its id, while BrandName is copied as stored
                // text, so the two can disagree if the brand row changed after the mix was saved.
                xobj.Brand = xLoadBrand(obj.Brand_Id); 
                xobj.MixProduct = obj.MixProduct;
                xobj.MixProductNumber = obj.MixProductNumber;
                // Each amount is a separate unit-of-measure row referenced by its own id, so eight
                // extra lookups run per own colour; an id with no row yields whatever the UOM
                // loader returns for missing rows.
                xobj.Amount = xLoadUOM(obj.UOM_Amount_Id);
                xobj.AmountOriginalSearch = xLoadUOM(obj.UOM_AmountOriginalSearch_Id);
                xobj.AmountPoured = xLoadUOM(obj.UOM_AmountPoured_Id);
                xobj.AmountLeft = xLoadUOM(obj.UOM_AmountLeft_Id);
                xobj.AmountOfFinalColor = xLoadUOM(obj.UOM_AmountOfFinalColor_Id);
                xobj.AmountOfPreTintColor = xLoadUOM(obj.UOM_AmountOfPreTintColor_Id);
                xobj.AmountSprayed = xLoadUOM(obj.UOM_AmountSprayed_Id);
                xobj.AmountWasted = xLoadUOM(obj.UOM_AmountWasted_Id);
                xobj.FinalColorDataSaved = obj.FinalColorDataSaved;
                xobj.BillingType = obj.BillingType; 
                xobj.BillingNumber = obj.BillingNumber;
                xobj.DistributionMethod = obj.DistributionMethod;
                xobj.MixType = obj.MixType; 
                xobj.OriginalMixType = obj.OriginalMixType;
                xobj.MixRegistered = obj.MixRegistered; 
                xobj.RegisterDate = obj.RegisterDate;
                xobj.MixStatus = obj.MixStatus; 
                xobj.MixingStage = obj.MixingStage;
                xobj.WorkOrder = obj.WorkOrder; 
                xobj.MixNumber = obj.MixNumber; 
                xobj.ListOrder = obj.ListOrder;
                xobj.Message = obj.Message; 
                xobj.CreatedBy = obj.CreatedBy; 
                xobj.CreationDate = obj.CreationDate;
                xobj.MixOwner = obj.MixOwner; 
                xobj.ColorMixedBy = obj.ColorMixedBy; 
                xobj.ColorMixedDate = obj.ColorMixedDate;
                xobj.RTSMixedBy = obj.RTSMixedBy; 
                xobj.RTSMixedDate = obj.RTSMixedDate; 
                xobj.LastMixedDate = obj.LastMixedDate;
                // CanWeight and MixValue are cast to double when copied, like the scale
                // measurements.
                xobj.CanWeight = (double)obj.CanWeight; 
                xobj.MixLogicCode = obj.MixLogicCode;
                xobj.SprayoutIdLocation = obj.SprayoutIdLocation; 
                xobj.SprayoutAvailable = obj.SprayoutAvailable;
                xobj.TintingAttempts = obj.TintingAttempts; 
                xobj.ColorSplits = obj.ColorSplits;
                // Formula, usage and usage search criteria are loaded recursively by id, so
                // loading one own colour reads several other tables; the cost of this method grows
                // with those loaders.
                xobj.Formula = xLoadFormula(obj.Formula_Id);
                xobj.Usage = xLoadUsageResult(obj.UsageResult_Usage_Id);
                xobj.UsageSearchCriteria = xLoadUsageSearchCriteria(obj.UsageSearchCriteria_Id);
                xobj.Notes = obj.Notes; 
                xobj.OwnCustomerReference = obj.OwnCustomerReference;
                xobj.OwnColorDescription = obj.OwnColorDescription;
                xobj.OwnColorNumber = obj.OwnColorNumber; 
                xobj.OwnCreatedDate = obj.OwnCreatedDate; 
                xobj.OwnColorType = obj.OwnColorType;
                xobj.OwnMixNumber = obj.OwnMixNumber; 
                xobj.OwnFormulaGUID = obj.OwnFormulaGUID;
                xobj.OriginalColorDescription = obj.OriginalColorDescription;
                xobj.OriginalColorMixlogicCode = obj.OriginalColorMixlogicCode;
                xobj.OriginalColorVersion = obj.OriginalColorVersion; 
                xobj.OriginalColorLayer = obj.OriginalColorLayer;
                xobj.MixValue = (double)obj.MixValue; 
                xobj.SplitFromQueueItemGUID = obj.SplitFromQueueItemGUID;
                xobj.CombinedMixDescription = obj.CombinedMixDescription;
                // The common record fields, from GUID to RecordType, are copied last in every
                // loader, including the Deleted flag, so soft-deleted rows are loaded like any
                // other and callers must check Deleted themselves.
                xobj.GUID = obj.GUID; 
                xobj.OwnerGUID = obj.OwnerGUID; 
                xobj.Deleted = obj.Deleted;
                xobj.DateCreated = obj.DateCreated; 
                xobj.DateChanged = obj.DateChanged; 
                xobj.DateDeleted = obj.DateDeleted;
                xobj.RecordType = obj.RecordType; 
                ((BaseObject.PropertyObject)xobj).Internal_Id = obj.OwnColor_Id;
            }
            return xobj;
        }
        private caldafen.PurchaseOrder xLoadPurchaseOrder(int PurchaseOrder_Id)
        {
            caldafen.PurchaseOrder xobj = caldafen.ObjectMap.ActiveMap.PurchaseOrder;
            UserData.Manager.PurchaseOrder obj = Manager.PurchaseOrder.Select(PurchaseOrder_Id);
            if (obj != null) 
            {
                xobj.AccountGUID = obj.AccountGUID; 
                xobj.PONumber = obj.PONumber; 
                xobj.VendorName = obj.VendorName;
                xobj.OrderDate = obj.OrderDate; 
                // Line items are keyed by the purchase order's numeric id as a string with the
                // "LineItems" constant; the id is local to this database, so the key only holds
                // while rows keep their ids.
                xobj.LineItems = xLoadPOLineItemList(obj.PurchaseOrder_Id.ToString(), LineItems, null);
                xobj.GUID = obj.GUID; 
                xobj.OwnerGUID = obj.OwnerGUID; 
                xobj.Deleted = obj.Deleted;
                xobj.DateCreated = obj.DateCreated; 
                xobj.DateChanged = obj.DateChanged; 
                xobj.DateDeleted = obj.DateDeleted;
                xobj.RecordType = obj.RecordType; 
                ((BaseObject.PropertyObject)xobj).Internal_Id = obj.PurchaseOrder_Id;
            }
            return xobj;
        }
        private caldafen.Queue xLoadQueue(int Queue_Id)
        {
            // A queue is loaded without its items; queued mixes refer back to the queue through
            // QueueGUID and are loaded separately.
            caldafen.Queue xobj = caldafen.ObjectMap.ActiveMap.Queue;
            UserData.Manager.Queue obj = Manager.Queue.Select(Queue_Id);
            if (obj != null) 
            {
                xobj.Name = obj.Name; 
                xobj.AccountGUID = obj.AccountGUID; 
                xobj.CreationDate = obj.CreationDate;
                xobj.CreatorName = obj.CreatorName; 
                xobj.GUID = obj.GUID; 
                xobj.OwnerGUID = obj.OwnerGUID; 
                xobj.Deleted = obj.Deleted;
                xobj.DateCreated = obj.DateCreated; 
                xobj.DateChanged = obj.DateChanged; 
                xobj.DateDeleted = obj.DateDeleted;
                xobj.RecordType = obj.RecordType; 
                ((BaseObject.PropertyObject)xobj).Internal_Id = obj.Queue_Id;
            }
            return xobj;
        }
        /// <summary>
        /// Mirrors xLoadOwnColor field for field; only the source table and the id copied into
        /// Internal_Id differ.
        /// </summary>
        private caldafen.QueueItem xLoadQueueItem(int QueueItem_Id)
        {
            caldafen.QueueItem xobj = caldafen.ObjectMap.ActiveMap.QueueItem;
            UserData.Manager.QueueItem obj = Manager.QueueItem.Select(QueueItem_Id);
            if (obj != null) 
            {
                xobj.Name = obj.Name; 
                xobj.QueueGUID = obj.QueueGUID; 
                xobj.MixDescription = obj.MixDescription;
                xobj.BrandName = obj.BrandName; 
                xobj.Brand = xLoadBrand(obj.Brand_Id); 
                xobj.MixProduct = obj.MixProduct;
                xobj.MixProductNumber = obj.MixProductNumber;
                xobj.Amount = xLoadUOM(obj.UOM_Amount_Id);
                xobj.AmountOriginalSearch = xLoadUOM(obj.UOM_AmountOriginalSearch_Id);
                xobj.AmountPoured = xLoadUOM(obj.UOM_AmountPoured_Id);
                xobj.AmountLeft = xLoadUOM(obj.UOM_AmountLeft_Id);
                xobj.AmountOfFinalColor = xLoadUOM(obj.UOM_AmountOfFinalColor_Id);
                xobj.AmountOfPreTintColor = xLoadUOM(obj.UOM_AmountOfPreTintColor_Id);
                xobj.AmountSprayed = xLoadUOM(obj.UOM_AmountSprayed_Id);
                xobj.AmountWasted = xLoadUOM(obj.UOM_AmountWasted_Id);
                xobj.FinalColorDataSaved = obj.FinalColorDataSaved;
                xobj.BillingType = obj.BillingType; 
                xobj.BillingNumber = obj.BillingNumber;
                xobj.DistributionMethod = obj.DistributionMethod;
                xobj.MixType = obj.MixType; 
                xobj.OriginalMixType = obj.OriginalMixType;
                xobj.MixRegistered = obj.MixRegistered; 
                xobj.RegisterDate = obj.RegisterDate;
                xobj.MixStatus = obj.MixStatus; 
                xobj.MixingStage = obj.MixingStage;
                xobj.WorkOrder = obj.WorkOrder; 
                xobj.MixNumber = obj.MixNumber; 
                xobj.ListOrder = obj.ListOrder;
                xobj.Message = obj.Message; 
                xobj.CreatedBy = obj.CreatedBy; 
                xobj.CreationDate = obj.CreationDate;
                xobj.MixOwner = obj.MixOwner; 
                xobj.ColorMixedBy = obj.ColorMixedBy; 
                xobj.ColorMixedDate = obj.ColorMixedDate;
                xobj.RTSMixedBy = obj.RTSMixedBy; 
                xobj.RTSMixedDate = obj.RTSMixedDate; 
                xobj.LastMixedDate = obj.LastMixedDate;
                xobj.CanWeight = (double)obj.CanWeight; 
                xobj.MixLogicCode = obj.MixLogicCode;
                xobj.SprayoutIdLocation = obj.SprayoutIdLocation; 
                xobj.SprayoutAvailable = obj.SprayoutAvailable;
                xobj.TintingAttempts = obj.TintingAttempts; 
                xobj.ColorSplits = obj.ColorSplits;
                xobj.Formula = xLoadFormula(obj.Formula_Id);
                xobj.Usage = xLoadUsageResult(obj.UsageResult_Usage_Id);
                xobj.UsageSearchCriteria = xLoadUsageSearchCriteria(obj.UsageSearchCriteria_Id);
                xobj.Notes = obj.Notes; 
                xobj.OwnCustomerReference = obj.OwnCustomerReference;
                xobj.OwnColorDescription = obj.OwnColorDescription;
                xobj.OwnColorNumber = obj.OwnColorNumber; 
                xobj.OwnCreatedDate = obj.OwnCreatedDate; 
                xobj.OwnColorType = obj.OwnColorType;
                xobj.OwnMixNumber = obj.OwnMixNumber; 
                xobj.OwnFormulaGUID = obj.OwnFormulaGUID;
                xobj.OriginalColorDescription = obj.OriginalColorDescription;
                xobj.OriginalColorMixlogicCode = obj.OriginalColorMixlogicCode;
                xobj.OriginalColorVersion = obj.OriginalColorVersion; 
                xobj.OriginalColorLayer = obj.OriginalColorLayer;
                xobj.MixValue = (double)obj.MixValue; 
                xobj.SplitFromQueueItemGUID = obj.SplitFromQueueItemGUID;
                xobj.CombinedMixDescription = obj.CombinedMixDescription;
                xobj.GUID = obj.GUID; 
                xobj.OwnerGUID = obj.OwnerGUID; 
                xobj.Deleted = obj.Deleted;
                xobj.DateCreated = obj.DateCreated; 
                xobj.DateChanged = obj.DateChanged; 
                xobj.DateDeleted = obj.DateDeleted;
                xobj.RecordType = obj.RecordType; 
                ((BaseObject.PropertyObject)xobj).Internal_Id = obj.QueueItem_Id;
            }
            return xobj;
        }
        private caldafen.Report xLoadReport(int Report_Id)
        {
            caldafen.Report xobj = caldafen.ObjectMap.ActiveMap.Report;
            UserData.Manager.Report obj = Manager.Report.Select(Report_Id);
            if (obj != null) 
            {
                xobj.Name = obj.Name; 
                xobj.AccountGUID = obj.AccountGUID; 
                xobj.CreateDate = obj.CreateDate;
                // The report document is copied as stored, with no parsing or check here.
                xobj.Document = obj.Document; 
                xobj.GUID = obj.GUID; 
                xobj.OwnerGUID = obj.OwnerGUID; 
                xobj.Deleted = obj.Deleted;
                xobj.DateCreated = obj.DateCreated; 
                xobj.DateChanged = obj.DateChanged; 
                xobj.DateDeleted = obj.DateDeleted;
                xobj.RecordType = obj.RecordType; 
                ((BaseObject.PropertyObject)xobj).Internal_Id = obj.Report_Id;
            }
            return xobj;
        }
        private caldafen.Role xLoadRole(int Role_Id)
        {
            // A role is returned with its authorization groups attached; the extra null and false
            // arguments leave the group query unfiltered apart from the owner GUID and field name.
            caldafen.Role xobj = caldafen.ObjectMap.ActiveMap.Role;
            UserData.Manager.Role obj = Manager.Role.Select(Role_Id);
            if (obj != null) 
            {
                xobj.Name = obj.Name; 
                // Authorization groups are looked up by the role's GUID, not by its numeric id as
                // the scale type and purchase order lists are, so changing a role's GUID detaches
                // its stored groups.
                xobj.RoleAuthorizationGroups = xLoadRoleAuthorizationGroupList(obj.GUID, RoleAuthorizationGroups, null, null, false, null, null, null, null);
                xobj.GUID = obj.GUID; 
                xobj.OwnerGUID = obj.OwnerGUID; 
                xobj.Deleted = obj.Deleted;
                xobj.DateCreated = obj.DateCreated; 
                xobj.DateChanged = obj.DateChanged; 
                xobj.DateDeleted = obj.DateDeleted;
                xobj.RecordType = obj.RecordType; 
                ((BaseObject.PropertyObject)xobj).Internal_Id = obj.Role_Id;
            }
            return xobj;
        }
        private caldafen.RoleAuthorization xLoadRoleAuthorization(int RoleAuthorization_Id)
        {
            // A single authorization holds only a name and a setting reference; which setting it
            // grants is resolved elsewhere through SettingReference.
            caldafen.RoleAuthorization xobj = caldafen.ObjectMap.ActiveMap.RoleAuthorization;
            UserData.Manager.RoleAuthorization obj = 
                Manager.RoleAuthorization.Select(RoleAuthorization_Id);
            if (obj != null) 
            {
                xobj.Name = obj.Name; 
                xobj.SettingReference = obj.SettingReference;
                xobj.GUID = obj.GUID; 
                xobj.OwnerGUID = obj.OwnerGUID; 
                xobj.Deleted = obj.Deleted;
                xobj.DateCreated = obj.DateCreated; 
                xobj.DateChanged = obj.DateChanged; 
                xobj.DateDeleted = obj.DateDeleted;
                xobj.RecordType = obj.RecordType; 
                ((BaseObject.PropertyObject)xobj).Internal_Id = obj.RoleAuthorization_Id;
            }
            return xobj;
        }
        #endregion



    }



    #endregion
}
