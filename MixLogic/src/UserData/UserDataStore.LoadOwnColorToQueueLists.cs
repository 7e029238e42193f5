/*
 * Builds object-model lists of own-color queue entries, purchase orders and queues from stored
 * rows. Each loader hands its filter values to the matching Manager Select call and walks the
 * returned rows through Next. For each row it takes a new item and the target list from
 * ObjectMap.ActiveMap, copies the row's columns, and fills linked objects through other xLoad
 * helpers using the row's foreign ids. It then writes the row id into Internal_Id and appends the
 * item. OwnerGUID and Context are required on every loader, while every other filter stays null
 * unless the caller names it.
 */
using System.Collections.Generic;
using System.Linq;

using MixLogic;
using ao = caldafen;

namespace UserData
{
    public partial class UserDataStore
        : IUserData,
          IUserData_Database, UniversalManagement.IUniversalManager
    {
        #region << Internal Methods >>

        /// <summary>
        /// Every parameter after OwnerGUID and Context is an optional filter that defaults to null,
        /// so callers usually pass only the few they need as named arguments, for example
        /// OwnerGUID, Context and QueueGUID to load the entries of one queue.
        /// </summary>
        private ao.OwnColorList xLoadOwnColorList
            (string OwnerGUID, string Context, string Name = null,
             string QueueGUID = null, string MixDescription = null, string BrandName = null, string MixProduct = null, string MixProductNumber = null, bool? FinalColorDataSaved = null,
             string BillingType = null, string BillingNumber = null, string DistributionMethod = null, string MixType = null, string OriginalMixType = null, bool? MixRegistered = null, string RegisterDate = null,
             string MixStatus = null, string MixingStage = null, string WorkOrder = null, int? MixNumber = null, string ListOrder = null, string Message = null, string CreatedBy = null, string CreationDate = null,
             string MixOwner = null, string ColorMixedBy = null, string ColorMixedDate = null, string RTSMixedBy = null, string RTSMixedDate = null, string LastMixedDate = null, decimal? CanWeight = null, string MixLogicCode = null,
             string SprayoutIdLocation = null, bool? SprayoutAvailable = null, int? TintingAttempts = null, int? ColorSplits = null, string Notes = null, string OwnCustomerReference = null, string OwnColorDescription = null,
             string OwnColorNumber = null, string OwnCreatedDate = null, string OwnColorType = null, string OwnMixNumber = null, string OwnFormulaGUID = null, string OriginalColorDescription = null, string OriginalColorMixlogicCode = null,
             string OriginalColorVersion = null, string OriginalColorLayer = null, decimal? MixValue = null, string SplitFromQueueItemGUID = null, string CombinedMixDescription = null, string GUID = null,
             bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
        {
            // The list comes from the active object map before any row is read, so if Select
            // yields no rows this list is returned without additions.
            ao.OwnColorList items = ao.ObjectMap.ActiveMap.ListOwnColor;
            Manager.OwnColor result;

            // Select takes its arguments by position in its own order, which differs from this
            // method's parameter order: strings first, then the bool? filters, then the rest. When
            // adding or moving a filter, its position must match Select's signature, or a value
            // lands in the wrong column filter. The thirteen leading nulls and the default(int?)
            // slot never take a caller's value. The loop follows the Next chain until it reaches
            // null.
            for (result = Manager.OwnColor.Select
                            (null, null, null, null, null, null, null, null, null, null, null, null, null,
                             BillingNumber, BillingType, BrandName, ColorMixedBy, ColorMixedDate, CombinedMixDescription, Context, CreatedBy, CreationDate, DateChanged,
                             DateCreated, DateDeleted, DistributionMethod, GUID, LastMixedDate, ListOrder, MixDescription, MixingStage,
                             MixLogicCode, MixOwner, MixProduct, MixProductNumber, MixStatus, MixType, Name,
                             OriginalColorDescription, OriginalColorLayer, OriginalColorMixlogicCode, OriginalColorVersion,
                             OriginalMixType, OwnColorDescription, OwnColorNumber, OwnColorType, OwnCreatedDate, OwnCustomerReference,
                             OwnerGUID, OwnFormulaGUID, OwnMixNumber, QueueGUID, RecordType, RegisterDate, RTSMixedBy,
                             RTSMixedDate, Deleted, FinalColorDataSaved, MixRegistered, SprayoutAvailable, ColorSplits,
                             default(int?),  MixNumber, SplitFromQueueItemGUID, WorkOrder, Message, TintingAttempts, CanWeight,
                             Notes, SprayoutIdLocation, MixValue);
                  result != null; result = result.Next)
            {
                // A fresh item is taken from the active map for each row, and all its fields below
                // are copied from that row.
                ao.OwnColor item = ao.ObjectMap.ActiveMap.OwnColor;

                item.Name = (string)result.Name;
                item.QueueGUID = (string)result.QueueGUID;
                item.MixDescription = (string)result.MixDescription;
                item.BrandName = (string)result.BrandName;
                // Brand is not stored as text on the row; only its id is, so xLoadBrand resolves
                // the linked brand object separately from the BrandName text copied above.
                item.Brand = xLoadBrand(result.Brand_Id);
                item.MixProduct = (string)result.MixProduct;
                item.MixProductNumber = (string)result.MixProductNumber;
                // Each of the eight amount fields is a separate unit-of-measure record referenced
                // by its own id, so every row triggers eight xLoadUOM calls in addition to the
                // other linked loads.
                item.Amount = xLoadUOM(result.UOM_Amount_Id);
                item.AmountOriginalSearch = xLoadUOM(result.UOM_AmountOriginalSearch_Id);
                item.AmountPoured = xLoadUOM(result.UOM_AmountPoured_Id);
                item.AmountLeft = xLoadUOM(result.UOM_AmountLeft_Id);
                item.AmountOfFinalColor = xLoadUOM(result.UOM_AmountOfFinalColor_Id);
                item.AmountOfPreTintColor = xLoadUOM(result.UOM_AmountOfPreTintColor_Id);
                item.AmountSprayed = xLoadUOM(result.UOM_AmountSprayed_Id);
                item.AmountWasted = xLoadUOM(result.UOM_AmountWasted_Id);
                item.FinalColorDataSaved = result.FinalColorDataSaved;
                item.BillingType = (string)result.BillingType;
                item.BillingNumber = (string)result.BillingNumber;
                item.DistributionMethod = (string)result.DistributionMethod;
                item.MixType = (string)result.MixType;
                item.OriginalMixType = (string)result.OriginalMixType;
                item.MixRegistered = result.MixRegistered;
                item.RegisterDate = (string)result.RegisterDate;
                item.MixStatus = (string)result.MixStatus;
                item.MixingStage = (string)result.MixingStage;
                item.WorkOrder = (string)result.WorkOrder;
                item.MixNumber = result.MixNumber;
                item.ListOrder = (string)result.ListOrder;
                item.Message = (string)result.Message;
                item.CreatedBy = (string)result.CreatedBy;
                item.CreationDate = (string)result.CreationDate;
                item.MixOwner = (string)result.MixOwner;
                item.ColorMixedBy = (string)result.ColorMixedBy;
                item.ColorMixedDate = (string)result.ColorMixedDate;
                item.RTSMixedBy = (string)result.RTSMixedBy;
                item.RTSMixedDate = (string)result.RTSMixedDate;
                item.LastMixedDate = (string)result.LastMixedDate;
                // The explicit cast turns the row value into a double, whereas the CanWeight
                // filter parameter is decimal?, so the same column is decimal on the filter side
                // and double on the item.
                item.CanWeight = (double)result.CanWeight;
                item.MixLogicCode = (string)result.MixLogicCode;
                item.SprayoutIdLocation = (string)result.SprayoutIdLocation;
                item.SprayoutAvailable = result.SprayoutAvailable;
                item.TintingAttempts = result.TintingAttempts;
                item.ColorSplits = result.ColorSplits;
                // Formula, usage result and usage search criteria are also linked records, each
                // loaded from its own id on the row, so one queue entry can pull in several nested
                // object graphs.
                item.Formula = xLoadFormula(result.Formula_Id);
                item.Usage = xLoadUsageResult(result.UsageResult_Usage_Id);
                item.UsageSearchCriteria = xLoadUsageSearchCriteria(result.UsageSearchCriteria_Id);
                item.Notes = (string)result.Notes;
                item.OwnCustomerReference = (string)result.OwnCustomerReference;
                item.OwnColorDescription = (string)result.OwnColorDescription;
                item.OwnColorNumber = (string)result.OwnColorNumber;
                item.OwnCreatedDate = (string)result.OwnCreatedDate;
                item.OwnColorType = (string)result.OwnColorType;
                item.OwnMixNumber = (string)result.OwnMixNumber;
                item.OwnFormulaGUID = (string)result.OwnFormulaGUID;
                item.OriginalColorDescription = (string)result.OriginalColorDescription;
                item.OriginalColorMixlogicCode = (string)result.OriginalColorMixlogicCode;
                item.OriginalColorVersion = (string)result.OriginalColorVersion;
                item.OriginalColorLayer = (string)result.OriginalColorLayer;
                // MixValue follows the same pattern as CanWeight: a decimal? filter parameter,
                // with the row value cast to double on the item.
                item.MixValue = (double)result.MixValue;
                item.SplitFromQueueItemGUID = (string)result.SplitFromQueueItemGUID;
                item.CombinedMixDescription = (string)result.CombinedMixDescription;
                item.GUID = (string)result.GUID;
                item.OwnerGUID = (string)result.OwnerGUID;
                item.Deleted = result.Deleted;
                item.DateCreated = (string)result.DateCreated;
                item.DateChanged = (string)result.DateChanged;
                item.DateDeleted = (string)result.DateDeleted;
                item.RecordType = (string)result.RecordType;

                ((BaseObject.PropertyObject)item).Internal_Id = result.OwnColor_Id;
                // The item is appended only after Internal_Id holds the row's OwnColor_Id, so
                // every item in the list carries its database key. The cast is needed to reach
                // that member through the PropertyObject base type.
                items.Add(item);
            }
            // The returned list holds one item per matched row, in the order the Next chain
            // delivered them.
            return items;
        }

        /// <summary>
        /// Purchase orders are filtered the same way: OwnerGUID and Context are required, and the
        /// account, number, vendor, date and record fields are optional filters.
        /// </summary>
        private ao.PurchaseOrderList xLoadPurchaseOrderList
            (string OwnerGUID, string Context, string AccountGUID = null, string PONumber = null, string VendorName = null, string OrderDate = null,
             string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
        {
            ao.PurchaseOrderList items = ao.ObjectMap.ActiveMap.ListPurchaseOrder;
            Manager.PurchaseOrder result;

            // The argument order here again follows Select, with the bool? Deleted and the unset
            // default(int?) slot placed before VendorName.
            for (result = Manager.PurchaseOrder.Select
                            (null, AccountGUID, Context, DateChanged, DateCreated, DateDeleted, GUID, OrderDate, OwnerGUID,
                             PONumber, RecordType, Deleted, default(int?), VendorName);
                  result != null; result = result.Next)
            {
                // Each matched row gets its own purchase-order item from the active map.
                ao.PurchaseOrder item = ao.ObjectMap.ActiveMap.PurchaseOrder;

                item.AccountGUID = (string)result.AccountGUID;
                item.PONumber = (string)result.PONumber;
                item.VendorName = (string)result.VendorName;
                item.OrderDate = (string)result.OrderDate;
                // Line items are loaded per order, keyed by the order's numeric row id converted
                // to a string, so each order fetches its own line-item list as it is built.
                item.LineItems = xLoadPOLineItemList(result.PurchaseOrder_Id.ToString(), LineItems);
                item.GUID = (string)result.GUID;
                item.OwnerGUID = (string)result.OwnerGUID;
                item.Deleted = result.Deleted;
                item.DateCreated = (string)result.DateCreated;
                item.DateChanged = (string)result.DateChanged;
                item.DateDeleted = (string)result.DateDeleted;
                item.RecordType = (string)result.RecordType;

                ((BaseObject.PropertyObject)item).Internal_Id = result.PurchaseOrder_Id;
                // As with own colors, the item goes into the list only after its Internal_Id has
                // been set to the row's PurchaseOrder_Id.
                items.Add(item);
            }
            // Returns every matched order with its line items already attached.
            return items;
        }

        /// <summary>
        /// Queues carry no linked records here; the loader copies plain columns only, filtered by
        /// owner and context plus any of the optional fields.
        /// </summary>
        private ao.QueueList xLoadQueueList
            (string OwnerGUID, string Context, string Name = null, string AccountGUID = null, string CreationDate = null, string CreatorName = null, string GUID = null,
             bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
        {
            ao.QueueList items = ao.ObjectMap.ActiveMap.ListQueue;
            Manager.Queue result;

            // In this Select the bool? Deleted filter sits among the strings, and the unset
            // default(int?) slot falls between OwnerGUID and RecordType, so the positions must
            // follow Select rather than this method's parameters.
            for (result = Manager.Queue.Select(null, AccountGUID, Context, CreationDate, CreatorName, DateChanged, DateCreated, DateDeleted, Deleted,
                                               GUID, Name, OwnerGUID, default(int?), RecordType);
                  result != null; result = result.Next)
            {
                // One queue item is taken from the active map per row.
                ao.Queue item = ao.ObjectMap.ActiveMap.Queue;

                item.Name = (string)result.Name;
                item.AccountGUID = (string)result.AccountGUID;
                item.CreationDate = (string)result.CreationDate;
                item.CreatorName = (string)result.CreatorName;
                item.GUID = (string)result.GUID;
                item.OwnerGUID = (string)result.OwnerGUID;
                item.Deleted = result.Deleted;
                item.DateCreated = (string)result.DateCreated;
                item.DateChanged = (string)result.DateChanged;
                item.DateDeleted = (string)result.DateDeleted;
                item.RecordType = (string)result.RecordType;

                ((BaseObject.PropertyObject)item).Internal_Id = result.Queue_Id;
                // The item is added once its Internal_Id holds the row's Queue_Id.
                items.Add(item);
            }
            // The list holds one queue per matched row, and no entries are loaded into the queues
            // here.
            return items;
        }

        #endregion
    }
}
