using System;
using System.Collections.Generic;
using System.Linq;
using ao = caldafen;
using MixLogic;
using System.Data.OleDb;
using System.Data;
using caldafen;

namespace UserData
{
    public partial class UserDataStore : IUserData, UniversalManagement.IUniversalManager, IUserData_Database
    {
        /// <summary>
        /// These constants are names used as keys elsewhere in this partial class.
        /// </summary>
#if DUPLICATE_NAME_CONSTANTS // these names are declared once, in UserDataStore.cs
        public const string RelatedUsages = "RelatedUsages";
        public const string SoftwareFeature = "SoftwareFeature";
        public const string Usage = "Usage";
#endif

        public ao.QueueItemList FillScheduledMixesByWorkOrder(string AccountGUID, string WorkOrderGUID, string WorkOrderNumber)
        {
            // Billings are searched by work order number, not by GUID, so a number is needed
            // before the loop can run.
            if (WorkOrderNumber == "")
            {
                // An empty number is looked up from the work order GUID with every other filter
                // blank and the widest tick range, and the first match is taken. If no work order
                // matches, indexing [0] throws.
                WorkOrderNumber = FillWorkOrder(WorkOrderGUID, AccountGUID, "", "", "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "", "", "", "", "")[0].Number;
            }
            // The list comes from ObjectMap.ActiveMap.ListQueueItem rather than being built with
            // new, so any items it already holds are returned along with the matches added below.
            ao.QueueItemList ret = ao.ObjectMap.ActiveMap.ListQueueItem;
            foreach (Billing billingItem in FillBillings(AccountGUID, "", WorkOrderNumber))
            {
                Billing lrGroup = billingItem;
                foreach (QueueItem item in FillQueueItemNoReferences(AccountGUID, lrGroup.MixGUID, "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks))
                {
                    // Items in the "History" and "New" queues are left out, so only items still
                    // waiting in a working queue count as scheduled.
                    if (item.QueueGUID != "History" && item.QueueGUID != "New")
                    {
                        ret.Add(item);
                    }
                }
            }
            return ret;
        }

        public QueueItemList FillRegisteredMixesByWorkOrder(string AccountGUID, string WorkOrderGUID, string WorkOrderNumber)
        {
            if (WorkOrderNumber == "")
            {
                WorkOrderNumber = FillWorkOrder(WorkOrderGUID, AccountGUID, "", "", "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "", "", "", "", "")[0].Number;
            }
            // This starts from the same ActiveMap list as the scheduled lookup, so existing
            // contents are returned along with the matches.
            ao.QueueItemList ret = ao.ObjectMap.ActiveMap.ListQueueItem;
            foreach (Billing billingItem in FillBillings(AccountGUID, "", WorkOrderNumber))
            {
                Billing lrGroup = billingItem;
                // The queue filter is fixed to "History", and only items with MixRegistered set
                // are kept, so an unregistered history item is dropped.
                foreach (QueueItem item in FillQueueItemNoReferences(AccountGUID, lrGroup.MixGUID, "History", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks))
                {
                    if (item.MixRegistered == true)
                    {
                        ret.Add(item);
                    }
                }
            }
            return ret;
        }

        public MixingScaleTypeList FillMixingScaleTypes()
        {
            return this.FillMixingScaleTypes(null);
        }
        /// <summary>
        /// A null record GUID goes through xGetString, and the parameterless overload uses that
        /// path to load every scale type.
        /// </summary>
        public MixingScaleTypeList FillMixingScaleTypes(string recordguid)
        {
            return xLoadMixingScaleTypeList("MIXINGSCALETYPE", null, null, null, null, null, null, xGetString(recordguid), false, null, null, null, null);
        }

        public SoftwareFeatureList FillSoftwareFeatures()
        {
            return this.FillSoftwareFeatures(null);
        }
        /// <summary>
        /// The table name "M3Features" is fixed here.
        /// </summary>
        public SoftwareFeatureList FillSoftwareFeatures(string recordguid)
        {
            return xLoadSoftwareFeatureList("M3Features", null, null, null, xGetString(recordguid), false, null, null, null, null);
        }

        /// <summary>
        /// The short form leaves the ratio, product and favourite-number filters as null.
        /// </summary>
        public FavoriteRatioList FillFavoriteRatios(string accountguid, string recordguid)
        {
            return this.FillFavoriteRatios(xGetString(accountguid), xGetString(recordguid), null, null, null, null, null);
        }
        /// <summary>
        /// The record GUID is converted and passed to the search, so it narrows the result.
        /// </summary>
        public FavoriteRatioList FillFavoriteRatios(string accountguid, string recordguid, string ratioid, string productcategory, string productname, string productnumber, string favoritenumber)
        {
            string pAccountGUID = xGetString(accountguid);
            string pRecordGUID = xGetString(recordguid);
            string pRatioID = xGetString(ratioid);
            string pProductCategory = xGetString(productcategory);
            string pProductName = xGetString(productname);
            string pProductNumber = xGetString(productnumber);
            string pFavoriteNumber = xGetString(favoritenumber);
            return xLoadSearchFavoriteRatioList(pAccountGUID, null, null, pFavoriteNumber, null, null, pRecordGUID, false, null, null, null, null, pRatioID, pProductCategory, pProductName, pProductNumber, null);
        }
        /// <summary>
        /// The body is the same as the seven-argument FillFavoriteRatios.
        /// </summary>
        public FavoriteRatioList geFillFavoriteRatios(string accountguid, string recordguid, string ratioid, string productcategory, string productname, string productnumber, string favoritenumber)
        {
            string pAccountGUID = xGetString(accountguid);
            string pRecordGUID = xGetString(recordguid);
            string pRatioID = xGetString(ratioid);
            string pProductCategory = xGetString(productcategory);
            string pProductName = xGetString(productname);
            string pProductNumber = xGetString(productnumber);
            string pFavoriteNumber = xGetString(favoritenumber);
            return xLoadSearchFavoriteRatioList(pAccountGUID, null, null, pFavoriteNumber, null, null, pRecordGUID, false, null, null, null, null, pRatioID, pProductCategory, pProductName, pProductNumber, null);
        }

        public DocumentationList FillDocumentations(string accountguid)
        {
            return this.FillDocumentations(xGetString(accountguid), null);
        }
        /// <summary>
        /// Only the account and record GUID filter the documentation.
        /// </summary>
        public DocumentationList FillDocumentations(string accountguid, string recordguid)
        {
            string pAccountGUID = xGetString(accountguid);
            string pRecordGUID = xGetString(recordguid);
            return xLoadDocumentationList(pAccountGUID, null, null, null, null, null, null, pRecordGUID, false, null, null, null, null);
        }


        public SpectroWorkItemList FillSpectroWorkItems(string accountguid, string recordguid, string worklistguid, string PanelName, string CarMake, long SinceLastActionDate, string QueueItemGUID, string SampleStatus, string BrandName, string MeasuredByUser, string ProductLine)
        {
            // Only a call where both the account and the record GUID are empty is rejected, so a
            // call by record GUID alone can still run. A null account skips this check because it
            // is compared with "" and not null.
            if (accountguid == "" && recordguid == "")
            { throw new Exception("Account is required"); }
            string pAccountGUID = xGetString(accountguid);
            string pRecordGUID = xGetString(recordguid);
            string pWorkListGUID = xGetString(worklistguid);
            string pPanelGUID = xGetString(PanelName);
            string pCarMake = xGetString(CarMake);
            long pSinceLastActionDate = SinceLastActionDate;
            string pQueueItemGuid = xGetString(QueueItemGUID);
            string pSampleStatus = xGetString(SampleStatus);
            string pBrandName = xGetString(BrandName);
            string pMeasuredByGUID = xGetString(MeasuredByUser);
            string pProductLine = xGetString(ProductLine);
            return xLoadSearchSpectroWorkItemList(pAccountGUID, null, pWorkListGUID, pBrandName, pPanelGUID, pCarMake, null, pSampleStatus, pSinceLastActionDate, null, pQueueItemGuid, pProductLine, pMeasuredByGUID, null, null, null, pRecordGUID, false, null, null, null, null);
        }
        /// <summary>
        /// The parameters match FillSpectroWorkItems, but the loader here is the "NoMeasurement"
        /// search.
        /// </summary>
        public SpectroWorkItemList FillSpectroWorkItemsNoReference(string accountguid, string recordguid, string worklistguid, string PanelName, string CarMake, long SinceLastActionDate, string QueueItemGUID, string SampleStatus, string BrandName, string MeasuredByUser, string ProductLine)
        {
            // The rule is the same as FillSpectroWorkItems: a record GUID alone is enough, and
            // both being empty throws.
            if (accountguid == "" && recordguid == "")
            { throw new Exception("Account is required"); }
            string pAccountGUID = xGetString(accountguid);
            string pRecordGUID = xGetString(recordguid);
            string pWorkListGUID = xGetString(worklistguid);
            string pPanelGUID = xGetString(PanelName);
            string pCarMake = xGetString(CarMake);
            long pSinceLastActionDate = SinceLastActionDate;
            string pQueueItemGuid = xGetString(QueueItemGUID);
            string pSampleStatus = xGetString(SampleStatus);
            string pBrandName = xGetString(BrandName);
            string pMeasuredByGUID = xGetString(MeasuredByUser);
            string pProductLine = xGetString(ProductLine);
            return xLoadSearchSpectroWorkItemNoMeasurementList(pAccountGUID, null, pWorkListGUID, pBrandName, pPanelGUID, pCarMake, null, pSampleStatus, pSinceLastActionDate, null, pQueueItemGuid, pProductLine, pMeasuredByGUID, null, null, null, pRecordGUID, false, null, null, null, null);
        }

        /// <summary>
        /// This returns value-to-count pairs for one column, chosen by whichLike without regard to
        /// case. An unknown column name, or a null result from the manager, gives an empty
        /// dictionary instead of null.
        /// </summary>
        public Dictionary<string, int> geSearchSpectroWorkItems(string whichLike, string accountguid, string PanelName, string CarMake, long SinceLastActionDate, string SampleStatus, string BrandName, string MeasuredByUser, string ProductLine)
        {
            if (accountguid == "")
            { throw new Exception("Account is required"); }
            string pAccountGUID = xGetString(accountguid);
            string pPanelGUID = xGetString(PanelName);
            string pCarMake = xGetString(CarMake);
            long pSinceLastActionDate = SinceLastActionDate;
            string pSampleStatus = xGetString(SampleStatus);
            string pBrandName = xGetString(BrandName);
            string pMeasuredByGUID = xGetString(MeasuredByUser);
            string pProductLine = xGetString(ProductLine);
            Dictionary<string, int> ret = null;
            // A null whichLike throws here, because ToLower is called on it.
            switch (whichLike.ToLower())
            {
                case "paneldescription":
                    ret = Manager.geSpectroWorkItem.gePanelName(pAccountGUID, pBrandName, pPanelGUID, pCarMake, pSampleStatus, pMeasuredByGUID, pProductLine, null, false, pSinceLastActionDate, null);
                    break;
                case "make":
                    ret = Manager.geSpectroWorkItem.geCarMake(pAccountGUID, pBrandName, pPanelGUID, pCarMake, pSampleStatus, pMeasuredByGUID, pProductLine, null, false, pSinceLastActionDate, null);
                    break;
                case "productline":
                    ret = Manager.geSpectroWorkItem.geProductLine(pAccountGUID, pBrandName, pPanelGUID, pCarMake, pSampleStatus, pMeasuredByGUID, pProductLine, null, false, pSinceLastActionDate, null);
                    break;
                case "measuredbyuser":
                    ret = Manager.geSpectroWorkItem.geMeasuredByUser(pAccountGUID, pBrandName, pPanelGUID, pCarMake, pSampleStatus, pMeasuredByGUID, pProductLine, null, false, pSinceLastActionDate, null);
                    break;
            }
            if (ret == null) { return new Dictionary<string, int>(); }
            return ret;
        }

        public void SaveSpectroWorkItems(string accountguid, SpectroWorkItemList lst, long currentactivitydate)
        {
            if (accountguid == "")
            {
                throw new Exception("Account is required");
            }
            foreach (SpectroWorkItem rec in lst)
            {
                // Every item is stamped with the given account and activity time, replacing
                // whatever it held before.
                rec.OwnerGUID = accountguid;
                rec.LastActionTicks = currentactivitydate;
                // An empty status becomes "Sample Queued" before the save. A non-empty status is
                // kept.
                if (rec.Status == "")
                { rec.Status = "Sample Queued"; }
                xSaveSpectroWorkItem(rec.OwnerGUID, "USER", 0, rec);
            }
        }

        public void DeleteSpectroWorkItem(string recordguid)
        {
            // An empty GUID deletes nothing. A null GUID throws here, because Length is read on
            // it.
            if (recordguid.Length > 0)
            {
                // The select by record GUID returns a linked chain of rows, and every row in the
                // chain is deleted by its own id.
                var pr = Manager.SpectroWorkItem.Select(null, null, null, null, null, null, null, null, null, null, recordguid, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
                while (pr != null)
                {
                    Manager.SpectroWorkItem.Delete(pr.SpectroWorkItem_Id, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
                    pr = pr.Next;
                }
            }
        }
        public void DeleteRecord(string recordguid)
        {
        }

        public void SaveDocumentations(string accountguid, DocumentationList lst)
        {
            // Nothing is saved for an empty account, and no error is raised.
            if (accountguid != "")
            {
                int x = 0;
                foreach (Documentation rec in lst)
                {
                    rec.OwnerGUID = accountguid;
                    // Each record gets a running index starting at 0, in list order. The other
                    // save methods always pass 0.
                    xSaveDocumentation(rec.OwnerGUID, "USER", x++, rec);
                }
            }
        }
        /// <summary>
        /// System-level items are saved under "SYS" with the owner already on each record. No
        /// account is stamped on them here.
        /// </summary>
        public void SaveSoftwareFeatures(SoftwareFeatureList lst)
        {
            foreach (SoftwareFeature rec in lst)
            {
                xSaveSoftwareFeature(rec.OwnerGUID, "SYS", 0, rec);
            }
        }

        public void SaveRoles(RoleList lst)
        {
            foreach (Role rec in lst)
            {
                xSaveRole(rec.OwnerGUID, "SYS", 0, rec);
            }
        }
        public void SaveRoleAuthorizationGroups(RoleAuthorizationGroupList lst)
        {
            foreach (RoleAuthorizationGroup rec in lst)
            {
                xSaveRoleAuthorizationGroup(rec.OwnerGUID, "SYS", 0, rec);
            }
        }
        public void SaveRoleAuthorizations(RoleAuthorizationList lst)
        {
            foreach (RoleAuthorization rec in lst)
            {
                xSaveRoleAuthorization(rec.OwnerGUID, "SYS", 0, rec);
            }
        }

        public void SaveMixingScaleTypes(MixingScaleTypeList lst)
        {
            foreach (MixingScaleType rec in lst)
            {
                xSaveMixingScaleType(rec.OwnerGUID, "SYS", 0, rec);
            }
        }
        public void SaveMixingScales(MixingScaleList lst)
        {
            foreach (MixingScale rec in lst)
            {
                xSaveMixingScale(rec.OwnerGUID, "SYS", 0, rec);
            }
        }

        /// <summary>
        /// Queues are saved under "USER" with the owner each record already carries.
        /// </summary>
        public void SaveQueues(QueueList lst)
        {
            foreach (Queue rec in lst)
            {
                xSaveQueue(rec.OwnerGUID, "USER", 0, rec);
            }
        }
        public void SaveQueueItems(QueueItemList lst)
        {
            foreach (QueueItem rec in lst)
            {
                // The mix value, combined description and related usages are reset on each item
                // before it is written, so the stored row does not carry those values as they were
                // in memory.
                rec.SetMixValue(null);
                rec.SetCombinedDescription();
                rec.Usage.RelatedUsages.Clear();
                xSaveQueueItem(rec.OwnerGUID, "USER", 0, rec);
            }
            // Only the first item's owner is used to refresh the network scale queue. This assumes
            // every item in the list shares one owner, and an empty list skips the refresh.
            if (lst.Count > 0)
            {
                UpdateNetworkScaleQueue(lst[0].OwnerGUID);
            }
        }

        public ao.WorkProviderList FillWorkProvider(string workproviderguid, string accountguid, string contractnumber, string enddate, string phone, string name)
        {
            string pWorkProviderGUID = xGetString(workproviderguid);
            string pAccountGUID = xGetString(accountguid);
            string pContractNumber = xGetString(contractnumber);
            string pEndDate = xGetString(enddate);
            string pPhone = xGetString(phone);
            string pName = xGetString(name);
            return xLoadWorkProviderList("WorkProvider", null, pName, pAccountGUID, pContractNumber, pEndDate, pPhone, null, null, pWorkProviderGUID, false, null, null, null, null);
        }

        /// <summary>
        /// This looks up by work order GUID only, with every other filter left as null.
        /// </summary>
        public ao.WorkOrderList FillWorkOrder(string workorderguid)
        {
            string pWorkOrderGUID = xGetString(workorderguid);
            return xLoadWorkOrderList("WorkOrder", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, pWorkOrderGUID, false, null, null, null, null);
        }
        public ao.WorkOrderList FillWorkOrder(string workorderguid, string accountguid, string WorkProviderGUID, string Number, string Status, string VehicleMake, string VehicleModel, string VehicleYear, string LicensePlate, string DueDate, string Price, long CreateDateStart, long CreateDateEnd, string CloseDate, string RGBColor, string Customer, string VehicleIdentificationNumber, string VehicleColorCode)
        {
            string pWorkOrderGUID = xGetString(workorderguid);
            string pAccountGUID = xGetString(accountguid);
            string pWorkProviderGUID = xGetString(WorkProviderGUID);
            string pNumber = xGetString(Number);
            string pStatus = xGetString(Status);
            string pVehicleMake = xGetString(VehicleMake);
            string pVehicleModel = xGetString(VehicleModel);
            string pVehicleYear = xGetString(VehicleYear);
            string pLicensePlate = xGetString(LicensePlate);
            string pDueDate = xGetString(DueDate);
            string pPrice = xGetString(Price);
            string pCloseDate = xGetString(CloseDate);
            string pRGBColor = xGetString(RGBColor);
            string pCustomer = xGetString(Customer);
            string pVehicleIdentificationNumber = xGetString(VehicleIdentificationNumber);
            string pVehicleColorCode = xGetString(VehicleColorCode);
            // The create-date ticks are passed through FixSQLDate so that bounds such as
            // DateTime.MinValue and MaxValue reach the query in a form it accepts.
            CreateDateStart = FixSQLDate(CreateDateStart);
            CreateDateEnd = FixSQLDate(CreateDateEnd);
            return xLoadSearchWorkOrderList("WorkOrder", null, pAccountGUID, pWorkProviderGUID, pNumber, pStatus, pVehicleMake, pVehicleModel, pVehicleYear, pLicensePlate, pDueDate, pPrice, null, pCloseDate, pRGBColor, pCustomer, pVehicleIdentificationNumber, pVehicleColorCode, null, null, null, pWorkOrderGUID, false, null, null, null, null, CreateDateStart, CreateDateEnd);
        }
    }
}
