/*
 * Counts or loads queue items that match a long set of optional filters, using the
 * com.SearchQueueItem search object. Both methods take the same filter parameters. Each turns an
 * optional tick-based date range into short date strings, and when no range is given the range
 * falls back to the limits of the SQL Server datetime type. String filters go through the
 * nvarchar50 or nvarchar255 conversions before they are passed on. The count method hands
 * everything to GetRecordCount. The loader calls Select, follows the returned records through Next
 * and builds a caldafen.QueueItem for each one, using the partial class's xLoadBrand, xLoadUOM and
 * xLoadFormula helpers for the linked objects. Only the loader accepts an ExcludeMixNumber filter,
 * so for the same filters the count still includes records that the loader excludes.
 */
using com = UserData.Manager;
using System;
using System.Linq;
using MixLogic;

namespace UserData
{
    public partial class UserDataStore
    {
        /// <summary>
        /// Returns the number of queue records that GetRecordCount reports for the given filters.
        /// OwnerGUID and Context are the only required parameters, and every other filter defaults
        /// to null. The search parameters that are id columns (MixingStationLibrary_Id, Brand_Id,
        /// Formula_Id, the UOM_*_Id columns, QueueItemEntrys_FormulaComponent_Id,
        /// FormulaComponentColor_CrossRef_FormulaComponent_Id) are always sent as null, as are
        /// Column0 to Column2 and ComponentChunkSize. So callers cannot narrow the count by those
        /// columns through this method.
        /// </summary>
        private int xGetQueueItemCount(string OwnerGUID, string Context,
            string Name = null, string QueueGUID = null, string MixDescription = null, string BrandName = null, string MixProduct = null,
            string MixProductNumber = null, bool? FinalColorDataSaved = null, string BillingType = null, string BillingNumber = null,
            string DistributionMethod = null, string MixType = null, string OriginalMixType = null, bool? MixRegistered = null, string RegisterDate = null,
            string MixStatus = null, string MixingStage = null, string WorkOrder = null, int? MixNumber = null, string ListOrder = null,
            string Message = null, string CreatedBy = null, string CreationDate = null, string MixOwner = null,
            string ColorMixedBy = null, string ColorMixedDate = null, string RTSMixedBy = null, string RTSMixedDate = null,
            string LastMixedDate = null, decimal? CanWeight = null, string MixLogicCode = null, string SprayoutIdLocation = null,
            bool? SprayoutAvailable = null, int? TintingAttempts = null, int? ColorSplits = null, string Notes = null, string OwnCustomerReference = null,
            string OwnColorDescription = null, string OwnColorNumber = null, string OwnCreatedDate = null, string OwnColorType = null, string OwnMixNumber = null,
            string OwnFormulaGUID = null, string OriginalColorDescription = null, string OriginalColorMixlogicCode = null, string OriginalColorVersion = null,
            string OriginalColorLayer = null, decimal? MixValue = null, string SplitFromQueueItemGUID = null, string CombinedMixDescription = null,
            string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null,
            string RatioID = null, string Version = null, long? StartDateRange = null, long? EndDateRange = null)
        {
            // When no range is supplied, the window defaults to the widest span a SQL Server
            // datetime can hold, from 1753-01-01 to 9999-12-31. This way the date filter sent to
            // the search never excludes a record.
            DateTime start = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            DateTime end = System.Data.SqlTypes.SqlDateTime.MaxValue.Value;

            // StartDateRange is a DateTime tick count: units of 100 nanoseconds since 0001-01-01.
            // For example, 630822816000000000 becomes 2000-01-01 00:00. A value outside DateTime's
            // tick range makes the constructor throw ArgumentOutOfRangeException before any query
            // runs.
            if (StartDateRange.HasValue)
            {
                start = new DateTime(StartDateRange.Value);
            }

            // Same tick conversion as the start bound. Nothing checks that end comes after start,
            // so a reversed pair is passed through as given.
            if (EndDateRange.HasValue)
            {
                end = new DateTime(EndDateRange.Value);
            }

            // Both bounds are sent as ToShortDateString text, which follows the current thread
            // culture and drops the time of day. Ticks for 2000-01-01 23:59 therefore arrive as
            // the same date string as 00:00 on that day. Message and Notes use the nvarchar255
            // conversion and every other text filter uses nvarchar50.
            return com.SearchQueueItem.GetRecordCount(MixingStationLibrary_Id: null,
                Name: (com.nvarchar50)Name,
                QueueGUID: (com.nvarchar50)QueueGUID,
                MixDescription: (com.nvarchar50)MixDescription,
                BrandName: (com.nvarchar50)BrandName,
                Brand_Id: null,
                MixProduct: (com.nvarchar50)MixProduct,
                MixProductNumber: (com.nvarchar50)MixProductNumber,
                Formula_Id: null,
                UOM_Amount_Id: null,
                UOM_AmountOriginalSearch_Id: null,
                UOM_AmountPoured_Id: null,
                UOM_AmountLeft_Id: null,
                UOM_AmountOfFinalColor_Id: null,
                UOM_AmountOfPreTintColor_Id: null,
                UOM_AmountSprayed_Id: null,
                UOM_AmountWasted_Id: null,
                FinalColorDataSaved: FinalColorDataSaved,
                BillingType: (com.nvarchar50)BillingType,
                BillingNumber: (com.nvarchar50)BillingNumber,
                DistributionMethod: (com.nvarchar50)DistributionMethod,
                MixType: (com.nvarchar50)MixType,
                OriginalMixType: (com.nvarchar50)OriginalMixType,
                MixRegistered: MixRegistered,
                RegisterDate: (com.nvarchar50)RegisterDate,
                MixStatus: (com.nvarchar50)MixStatus,
                MixingStage: (com.nvarchar50)MixingStage,
                WorkOrder: (com.nvarchar50)WorkOrder,
                MixNumber: MixNumber,
                ListOrder: (com.nvarchar50)ListOrder,
                Message: (com.nvarchar255)Message,
                CreatedBy: (com.nvarchar50)CreatedBy,
                CreationDate: (com.nvarchar50)CreationDate,
                MixOwner: (com.nvarchar50)MixOwner,
                ColorMixedBy: (com.nvarchar50)ColorMixedBy,
                ColorMixedDate: (com.nvarchar50)ColorMixedDate,
                RTSMixedBy: (com.nvarchar50)RTSMixedBy,
                RTSMixedDate: (com.nvarchar50)RTSMixedDate,
                LastMixedDate: (com.nvarchar50)LastMixedDate,
                CanWeight: CanWeight,
                MixLogicCode: (com.nvarchar50)MixLogicCode,
                SprayoutIdLocation: (com.nvarchar50)SprayoutIdLocation,
                SprayoutAvailable: SprayoutAvailable,
                TintingAttempts: TintingAttempts,
                ColorSplits: ColorSplits,
                Column0: null,
                Column1: null,
                Column2: null,
                Notes: (com.nvarchar255)Notes,
                OwnCustomerReference: (com.nvarchar50)OwnCustomerReference,
                OwnColorDescription: (com.nvarchar50)OwnColorDescription,
                OwnColorNumber: (com.nvarchar50)OwnColorNumber,
                OwnCreatedDate: (com.nvarchar50)OwnCreatedDate,
                OwnColorType: (com.nvarchar50)OwnColorType,
                OwnMixNumber: (com.nvarchar50)OwnMixNumber,
                OwnFormulaGUID: (com.nvarchar50)OwnFormulaGUID,
                OriginalColorDescription: (com.nvarchar50)OriginalColorDescription,
                OriginalColorMixlogicCode: (com.nvarchar50)OriginalColorMixlogicCode,
                OriginalColorVersion: (com.nvarchar50)OriginalColorVersion,
                OriginalColorLayer: (com.nvarchar50)OriginalColorLayer,
                MixValue: MixValue,
                SplitFromQueueItemGUID: (com.nvarchar50)SplitFromQueueItemGUID,
                CombinedMixDescription: (com.nvarchar50)CombinedMixDescription,
                GUID: (com.nvarchar50)GUID,
                OwnerGUID: (com.nvarchar50)OwnerGUID,
                Deleted: Deleted,
                DateCreated: (com.nvarchar50)DateCreated,
                DateChanged: (com.nvarchar50)DateChanged,
                DateDeleted: (com.nvarchar50)DateDeleted,
                RecordType: (com.nvarchar50)RecordType,
                QueueItemEntrys_FormulaComponent_Id: null,
                Context: (com.nvarchar50)Context,
                RatioID: (com.nvarchar50)RatioID,
                Version: (com.nvarchar50)Version,
                StartDateRange: (com.nvarchar50)start.ToShortDateString(),
                EndDateRange: (com.nvarchar50)end.ToShortDateString(),
                ComponentChunkSize: null,
                FormulaComponentColor_CrossRef_FormulaComponent_Id: null);
        }

        /// <summary>
        /// Builds a caldafen.QueueItemList from every record that com.SearchQueueItem.Select
        /// returns for the filters. It takes the same filters as xGetQueueItemCount plus
        /// ExcludeMixNumber. When loadFormulaReferences is false, no Formula is loaded, which skips
        /// one xLoadFormula call per record. Brand and the eight UOM amounts are loaded for every
        /// record no matter which flag is passed.
        /// </summary>
        private caldafen.QueueItemList xLoadSearchQueueItemWithoutFormulaList(bool loadFormulaReferences, string OwnerGUID, string Context,
            string Name = null, string QueueGUID = null, string MixDescription = null, string BrandName = null, string MixProduct = null,
            string MixProductNumber = null, bool? FinalColorDataSaved = null, string BillingType = null, string BillingNumber = null,
            string DistributionMethod = null, string MixType = null, string OriginalMixType = null, bool? MixRegistered = null, string RegisterDate = null,
            string MixStatus = null, string MixingStage = null, string WorkOrder = null, int? MixNumber = null, string ListOrder = null,
            string Message = null, string CreatedBy = null, string CreationDate = null, string MixOwner = null,
            string ColorMixedBy = null, string ColorMixedDate = null, string RTSMixedBy = null, string RTSMixedDate = null,
            string LastMixedDate = null, decimal? CanWeight = null, string MixLogicCode = null, string SprayoutIdLocation = null,
            bool? SprayoutAvailable = null, int? TintingAttempts = null, int? ColorSplits = null, string Notes = null, string OwnCustomerReference = null,
            string OwnColorDescription = null, string OwnColorNumber = null, string OwnCreatedDate = null, string OwnColorType = null, string OwnMixNumber = null,
            string OwnFormulaGUID = null, string OriginalColorDescription = null, string OriginalColorMixlogicCode = null, string OriginalColorVersion = null,
            string OriginalColorLayer = null, decimal? MixValue = null, string SplitFromQueueItemGUID = null, string CombinedMixDescription = null,
            string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null,
            string RatioID = null, string Version = null, long? StartDateRange = null, long? EndDateRange = null, int? ExcludeMixNumber = null)
        {
            // This date defaulting and tick conversion matches xGetQueueItemCount. Keep the two in
            // step, or a count and a load with the same arguments will filter on different date
            // windows.
            DateTime start = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            DateTime end = System.Data.SqlTypes.SqlDateTime.MaxValue.Value;

            if (StartDateRange.HasValue)
            {
                start = new DateTime(StartDateRange.Value);
            }

            if (EndDateRange.HasValue)
            {
                end = new DateTime(EndDateRange.Value);
            }

            // The list comes from the ListQueueItem property of the active object map, and the
            // loop below appends to whatever that property returns.
            caldafen.QueueItemList queueItemList = caldafen.ObjectMap.ActiveMap.ListQueueItem;
            // Select receives the same filters as the count call, and the id columns are again
            // forced to null. Unlike the count call, it also gets ExcludeMixNumber and no
            // ComponentChunkSize. Its result is the first matching record, with the rest chained
            // through Next.
            com.SearchQueueItem dataObject = com.SearchQueueItem.Select(null,
                Name: (com.nvarchar50)Name,
                QueueGUID: (com.nvarchar50)QueueGUID,
                MixDescription: (com.nvarchar50)MixDescription,
                BrandName: (com.nvarchar50)BrandName,
                Brand_Id: null,
                MixProduct: (com.nvarchar50)MixProduct,
                MixProductNumber: (com.nvarchar50)MixProductNumber,
                Formula_Id: null,
                UOM_Amount_Id: null,
                UOM_AmountOriginalSearch_Id: null,
                UOM_AmountPoured_Id: null,
                UOM_AmountLeft_Id: null,
                UOM_AmountOfFinalColor_Id: null,
                UOM_AmountOfPreTintColor_Id: null,
                UOM_AmountSprayed_Id: null,
                UOM_AmountWasted_Id: null,
                FinalColorDataSaved: FinalColorDataSaved,
                BillingType: (com.nvarchar50)BillingType,
                BillingNumber: (com.nvarchar50)BillingNumber,
                DistributionMethod: (com.nvarchar50)DistributionMethod,
                MixType: (com.nvarchar50)MixType,
                OriginalMixType: (com.nvarchar50)OriginalMixType,
                MixRegistered: MixRegistered,
                RegisterDate: (com.nvarchar50)RegisterDate,
                MixStatus: (com.nvarchar50)MixStatus,
                MixingStage: (com.nvarchar50)MixingStage,
                WorkOrder: (com.nvarchar50)WorkOrder,
                MixNumber: MixNumber,
                ListOrder: (com.nvarchar50)ListOrder,
                Message: (com.nvarchar255)Message,
                CreatedBy: (com.nvarchar50)CreatedBy,
                CreationDate: (com.nvarchar50)CreationDate,
                MixOwner: (com.nvarchar50)MixOwner,
                ColorMixedBy: (com.nvarchar50)ColorMixedBy,
                ColorMixedDate: (com.nvarchar50)ColorMixedDate,
                RTSMixedBy: (com.nvarchar50)RTSMixedBy,
                RTSMixedDate: (com.nvarchar50)RTSMixedDate,
                LastMixedDate: (com.nvarchar50)LastMixedDate,
                CanWeight: CanWeight,
                MixLogicCode: (com.nvarchar50)MixLogicCode,
                SprayoutIdLocation: (com.nvarchar50)SprayoutIdLocation,
                SprayoutAvailable: SprayoutAvailable,
                TintingAttempts: TintingAttempts,
                ColorSplits: ColorSplits,
                Column0: null,
                Column1: null,
                Column2: null,
                Notes: (com.nvarchar255)Notes,
                OwnCustomerReference: (com.nvarchar50)OwnCustomerReference,
                OwnColorDescription: (com.nvarchar50)OwnColorDescription,
                OwnColorNumber: (com.nvarchar50)OwnColorNumber,
                OwnCreatedDate: (com.nvarchar50)OwnCreatedDate,
                OwnColorType: (com.nvarchar50)OwnColorType,
                OwnMixNumber: (com.nvarchar50)OwnMixNumber,
                OwnFormulaGUID: (com.nvarchar50)OwnFormulaGUID,
                OriginalColorDescription: (com.nvarchar50)OriginalColorDescription,
                OriginalColorMixlogicCode: (com.nvarchar50)OriginalColorMixlogicCode,
                OriginalColorVersion: (com.nvarchar50)OriginalColorVersion,
                OriginalColorLayer: (com.nvarchar50)OriginalColorLayer,
                MixValue: MixValue,
                SplitFromQueueItemGUID: (com.nvarchar50)SplitFromQueueItemGUID,
                CombinedMixDescription: (com.nvarchar50)CombinedMixDescription,
                GUID: (com.nvarchar50)GUID,
                OwnerGUID: (com.nvarchar50)OwnerGUID,
                Deleted: Deleted,
                DateCreated: (com.nvarchar50)DateCreated,
                DateChanged: (com.nvarchar50)DateChanged,
                DateDeleted: (com.nvarchar50)DateDeleted,
                RecordType: (com.nvarchar50)RecordType,
                QueueItemEntrys_FormulaComponent_Id: null,
                Context: (com.nvarchar50)Context,
                RatioID: (com.nvarchar50)RatioID,
                Version: (com.nvarchar50)Version,
                StartDateRange: (com.nvarchar50)start.ToShortDateString(),
                EndDateRange: (com.nvarchar50)end.ToShortDateString(),
                ExcludeMixNumber: ExcludeMixNumber,
                FormulaComponentColor_CrossRef_FormulaComponent_Id: null);

            // Walks the chain of records until Next yields null. If Select returns null, the loop
            // never runs and the list is returned with nothing added.
            while (dataObject != null)
            {
                // Each record gets its QueueItem from the active map's QueueItem property, and the
                // fields below are copied onto it one by one.
                caldafen.QueueItem qi = caldafen.ObjectMap.ActiveMap.QueueItem;
                // The string fields are read through explicit casts from the search object's
                // column types. Keep a new column's cast consistent with the conversion used for
                // it in the Select call.
                qi.Name = (string)dataObject.Name;
                qi.QueueGUID = (string)dataObject.QueueGUID;
                qi.MixDescription = (string)dataObject.MixDescription;
                qi.BrandName = (string)dataObject.BrandName;
                // Brand is resolved from the record's Brand_Id by a separate helper call for every
                // record. BrandName is copied as the stored text alongside it.
                qi.Brand = xLoadBrand(dataObject.Brand_Id);
                qi.MixProduct = (string)dataObject.MixProduct;
                qi.MixProductNumber = (string)dataObject.MixProductNumber;
                // Each of the eight amount fields comes from its own UOM id column, so a single
                // record leads to eight xLoadUOM calls.
                qi.Amount = xLoadUOM(dataObject.UOM_Amount_Id);
                qi.AmountOriginalSearch = xLoadUOM(dataObject.UOM_AmountOriginalSearch_Id);
                qi.AmountPoured = xLoadUOM(dataObject.UOM_AmountPoured_Id);
                qi.AmountLeft = xLoadUOM(dataObject.UOM_AmountLeft_Id);
                qi.AmountOfFinalColor = xLoadUOM(dataObject.UOM_AmountOfFinalColor_Id);
                qi.AmountOfPreTintColor = xLoadUOM(dataObject.UOM_AmountOfPreTintColor_Id);
                qi.AmountSprayed = xLoadUOM(dataObject.UOM_AmountSprayed_Id);
                qi.AmountWasted = xLoadUOM(dataObject.UOM_AmountWasted_Id);
                // The nullable booleans FinalColorDataSaved, MixRegistered, SprayoutAvailable and
                // Deleted are assigned without a cast, unlike the text columns around them.
                qi.FinalColorDataSaved = dataObject.FinalColorDataSaved;
                qi.BillingType = (string)dataObject.BillingType;
                qi.BillingNumber = (string)dataObject.BillingNumber;
                qi.DistributionMethod = (string)dataObject.DistributionMethod;
                qi.MixType = (string)dataObject.MixType;
                qi.OriginalMixType = (string)dataObject.OriginalMixType;
                qi.MixRegistered = dataObject.MixRegistered;
                qi.RegisterDate = (string)dataObject.RegisterDate;
                qi.MixStatus = (string)dataObject.MixStatus;
                qi.MixingStage = (string)dataObject.MixingStage;
                qi.WorkOrder = (string)dataObject.WorkOrder;
                // MixNumber is copied directly. It is the same field that the ExcludeMixNumber
                // argument filters on in the Select call.
                qi.MixNumber = dataObject.MixNumber;
                qi.ListOrder = (string)dataObject.ListOrder;
                qi.Message = (string)dataObject.Message;
                qi.CreatedBy = (string)dataObject.CreatedBy;
                qi.CreationDate = (string)dataObject.CreationDate;
                qi.MixOwner = (string)dataObject.MixOwner;
                qi.ColorMixedBy = (string)dataObject.ColorMixedBy;
                qi.ColorMixedDate = (string)dataObject.ColorMixedDate;
                qi.RTSMixedBy = (string)dataObject.RTSMixedBy;
                qi.RTSMixedDate = (string)dataObject.RTSMixedDate;
                qi.LastMixedDate = (string)dataObject.LastMixedDate;
                // CanWeight is converted to double here, while the filter parameter of the same
                // name is a decimal?.
                qi.CanWeight = (double)dataObject.CanWeight;
                qi.MixLogicCode = (string)dataObject.MixLogicCode;
                qi.SprayoutIdLocation = (string)dataObject.SprayoutIdLocation;
                qi.SprayoutAvailable = dataObject.SprayoutAvailable;
                qi.TintingAttempts = dataObject.TintingAttempts;
                qi.ColorSplits = dataObject.ColorSplits;
                // When the flag is false, Formula is not assigned and stays whatever the QueueItem
                // from the active map already held.
                if (loadFormulaReferences) qi.Formula = xLoadFormula(dataObject.Formula_Id);
                // RGBColor is not among the search filters. It is read from the record and stored
                // on qi.Usage, with a null value turned into an empty string so consumers of
                // Usage.RGBColor get text rather than null.
                qi.Usage.RGBColor = (string)dataObject.RGBColor == null ? "" : (string)dataObject.RGBColor;
                qi.Notes = (string)dataObject.Notes;
                qi.OwnCustomerReference = (string)dataObject.OwnCustomerReference;
                qi.OwnColorDescription = (string)dataObject.OwnColorDescription;
                qi.OwnColorNumber = (string)dataObject.OwnColorNumber;
                qi.OwnCreatedDate = (string)dataObject.OwnCreatedDate;
                qi.OwnColorType = (string)dataObject.OwnColorType;
                qi.OwnMixNumber = (string)dataObject.OwnMixNumber;
                qi.OwnFormulaGUID = (string)dataObject.OwnFormulaGUID;
                qi.OriginalColorDescription = (string)dataObject.OriginalColorDescription;
                qi.OriginalColorMixlogicCode = (string)dataObject.OriginalColorMixlogicCode;
                qi.OriginalColorVersion = (string)dataObject.OriginalColorVersion;
                qi.OriginalColorLayer = (string)dataObject.OriginalColorLayer;
                // MixValue, like CanWeight, is converted to double, while its filter parameter is
                // a decimal?.
                qi.MixValue = (double)dataObject.MixValue;
                qi.SplitFromQueueItemGUID = (string)dataObject.SplitFromQueueItemGUID;
                qi.CombinedMixDescription = (string)dataObject.CombinedMixDescription;
                qi.GUID = (string)dataObject.GUID;
                // OwnerGUID is copied from the record rather than from the argument, so the item
                // shows the stored owner value.
                qi.OwnerGUID = (string)dataObject.OwnerGUID;
                qi.Deleted = dataObject.Deleted;
                qi.DateCreated = (string)dataObject.DateCreated;
                qi.DateChanged = (string)dataObject.DateChanged;
                qi.DateDeleted = (string)dataObject.DateDeleted;
                qi.RecordType = (string)dataObject.RecordType;

                // The search record's QueueItem_Id is kept as Internal_Id. It is the only row key
                // copied onto the item, because GUID and QueueGUID are plain text columns.
                qi.Internal_Id = dataObject.QueueItem_Id;

                // Items are appended in the order the Next chain yields them, and that order is
                // the only ordering applied here.
                queueItemList.Add(qi);

                // Without moving to Next, the loop would keep rebuilding the same record and never
                // end.
                dataObject = dataObject.Next;
            }

            // The returned list is the one taken from ListQueueItem, now holding one item per
            // record in the chain.
            return queueItemList;
        }
    }
}
