using System;
using System.Collections.Generic;
using System.Linq;

using ao = caldafen;
using BaseObject;
using UniversalObject;
using caldafen;
using bs = UniversalManagement;

namespace UserData {
    public partial class UserDataStore : MixLogic.IUserData, bs.IUniversalManager, MixLogic.IUserData_Database {
		///<summary>Amount</summary>
#if DUPLICATE_NAME_CONSTANTS // these names are declared once, in UserDataStore.cs
		public const string Amount = "Amount";
		///<summary>AmountLeft</summary>
		public const string AmountLeft = "AmountLeft";
		///<summary>AmountOfFinalColor</summary>
		public const string AmountOfFinalColor = "AmountOfFinalColor";
		///<summary>AmountOfPreTintColor</summary>
		public const string AmountOfPreTintColor = "AmountOfPreTintColor";
		///<summary>AmountOriginalSearch</summary>
		public const string AmountOriginalSearch = "AmountOriginalSearch";
		///<summary>AmountPoured</summary>
		public const string AmountPoured = "AmountPoured";
		///<summary>AmountSprayed</summary>
		public const string AmountSprayed = "AmountSprayed";
		///<summary>AmountWasted</summary>
		public const string AmountWasted = "AmountWasted";
		///<summary>Brand</summary>
		public const string Brand = "Brand";
		///<summary>Capacity</summary>
		public const string Capacity = "Capacity";
		///<summary>Formula</summary>
		public const string Formula = "Formula";
		///<summary>LineItems</summary>
		public const string LineItems = "LineItems";
		///<summary>Precision</summary>
		public const string Precision = "Precision";
		///<summary>ResponseTime</summary>
		public const string ResponseTime = "ResponseTime";
		///<summary>Stability</summary>
		public const string Stability = "Stability";
		///<summary>Usage</summary>
		public const string Usage = "Usage";
		///<summary>UsageSearchCriteria</summary>
		public const string UsageSearchCriteria = "UsageSearchCriteria";
#endif
        /// <summary>
        /// Writes the scale row first and then rewrites its four value lists. Each list is cleared
        /// and saved again in order, with sequence starting at 0, so list order is kept in the
        /// sequence numbers. Returns the row id, which is also stored in x.Internal_Id.
        /// </summary>
        private int? xSaveMixingScaleType(string ownerguid, string context, int sequence, ao.MixingScaleType x) {
            Manager.MixingScaleType z = new Manager.MixingScaleType();
            x.OwnerGUID = ownerguid;
            // OwnerGUID is set before FixUpSysObjectValues, so the fix-up sees the new owner. Both
            // run before any field is copied to the row.
            FixUpSysObjectValues(x);
            z.LoadSequence = sequence;
            z.Context = context;
            z.TypeOfScale = x.TypeOfScale;
            z.Brand = x.Brand;
            z.Model = x.Model;
            z.SettingsHeader = x.SettingsHeader;
            z.SettingsInstructions = x.SettingsInstructions;
            z.GUID = x.GUID;
            z.OwnerGUID = x.OwnerGUID;
            z.Deleted = x.Deleted;
            z.DateCreated = x.DateCreated;
            z.DateChanged = x.DateChanged;
            z.DateDeleted = x.DateDeleted;
            z.RecordType = x.RecordType;
            // A known Internal_Id makes Commit write to that row. Without one, Commit creates a
            // row and the new id is read back just below.
            if (x.Internal_Id != null) {
                z.MixingScaleType_Id = x.Internal_Id.Value;
            }
            z.Commit();
            // The child lists are keyed by this id, so it must be set from the committed row
            // before they are saved.
            x.Internal_Id = z.MixingScaleType_Id;
            int sequence1 = 0;
            // Passes the owner id in a different argument slot for the double lists than for the
            // int and string lists. Keep each call's argument order as it is.
            Manager.DoubleList.Delete(null, Capacity, null, x.Internal_Id.ToString(), null);
            foreach (double v in x.Capacity) {
                this.xSaveDouble(x.Internal_Id.ToString(), Capacity, sequence1++, v);
            }
            sequence1 = 0;
            // Uses the same delete-then-save pattern as Capacity, with a different argument slot
            // for the owner id.
            Manager.IntList.Delete(null, Precision, null, null, x.Internal_Id.ToString());
            foreach (int v in x.Precision) {
                this.xSaveInt(x.Internal_Id.ToString(), Precision, sequence1++, v);
            }
            sequence1 = 0;
            Manager.DoubleList.Delete(null, ResponseTime, null, x.Internal_Id.ToString(), null);
            foreach (double v in x.ResponseTime) {
                this.xSaveDouble(x.Internal_Id.ToString(), ResponseTime, sequence1++, v);
            }
            sequence1 = 0;
            Manager.StringList.Delete(null, Stability, null, null, x.Internal_Id.ToString());
            foreach (string v in x.Stability) {
                this.xSaveString(x.Internal_Id.ToString(), Stability, sequence1++, v);
            }
            return z.MixingScaleType_Id;
        }
        /// <summary>
        /// Saves a colour row together with its brand, amounts, formula, usage and search criteria.
        /// Each child is saved first because the row holds the child ids, and Commit runs only
        /// after all of them.
        /// </summary>
        private int? xSaveOwnColor(string ownerguid, string context, int sequence, ao.OwnColor x) {
            Manager.OwnColor z = new Manager.OwnColor();
            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);
            z.LoadSequence = sequence;
            z.Context = context;
            z.Name = x.Name;
            z.QueueGUID = x.QueueGUID;
            z.MixDescription = x.MixDescription;
            z.BrandName = x.BrandName;
            // Brand, UsageSearchCriteria and the scale's parent id are saved under ownerguid,
            // while the amounts, formula and usage are saved under this colour's GUID. The casts
            // to int throw if a save returns no id.
            z.Brand_Id = (int)this.xSaveBrand(ownerguid, Brand, 0, x.Brand);
            z.MixProduct = x.MixProduct;
            z.MixProductNumber = x.MixProductNumber;
            // When the amount already belongs to another record (non-empty OwnerGUID that is not
            // this colour's GUID), it is not saved as is. Its values are copied into this colour's
            // own stored amount, or into a new map object when none is stored yet, so the other
            // record's row is never rewritten or moved to this owner. The same rule holds for each
            // amount below and for Formula and Usage.
            if (x.Amount.OwnerGUID.Length > 0 && x.GUID != x.Amount.OwnerGUID) {
                UOM amount = null;
                UOMList Amount1 = this.xLoadUOMList(x.GUID, Amount, null, null, false, null, null, null, null);
                if (Amount1.Count == 0) {
                    // No stored amount under this context means a first save, so a fresh object
                    // from the active map receives the copied values.
                    amount = UniversalObject.ObjectMap.ActiveMap.UOM;
                }
                else {
                    amount = Amount1[0];
                }
                amount.Clone(x.Amount);
                z.UOM_Amount_Id = (int)this.xSaveUOM(x.GUID, Amount, 0, amount);
            }
            else {
                z.UOM_Amount_Id = (int)this.xSaveUOM(x.GUID, Amount, 0, x.Amount);
            }
            if (x.AmountOriginalSearch.OwnerGUID.Length > 0 && x.GUID != x.AmountOriginalSearch.OwnerGUID) {
                UOM amountOriginalSearch = null;
                UOMList AmountOriginalSearch1 = this.xLoadUOMList(x.GUID, AmountOriginalSearch, null, null, false, null, null, null, null);
                if (AmountOriginalSearch1.Count == 0) {
                    amountOriginalSearch = UniversalObject.ObjectMap.ActiveMap.UOM;
                }
                else {
                    amountOriginalSearch = AmountOriginalSearch1[0];
                }
                amountOriginalSearch.Clone(x.AmountOriginalSearch);
                z.UOM_AmountOriginalSearch_Id = (int)this.xSaveUOM(x.GUID, AmountOriginalSearch, 0, amountOriginalSearch);
            }
            else {
                z.UOM_AmountOriginalSearch_Id = (int)this.xSaveUOM(x.GUID, AmountOriginalSearch, 0, x.AmountOriginalSearch);
            }
            if (x.AmountPoured.OwnerGUID.Length > 0 && x.GUID != x.AmountPoured.OwnerGUID) {
                UOM amountPoured = null;
                UOMList AmountPoured1 = this.xLoadUOMList(x.GUID, AmountPoured, null, null, false, null, null, null, null);
                if (AmountPoured1.Count == 0) {
                    amountPoured = UniversalObject.ObjectMap.ActiveMap.UOM;
                }
                else {
                    amountPoured = AmountPoured1[0];
                }
                amountPoured.Clone(x.AmountPoured);
                z.UOM_AmountPoured_Id = (int)this.xSaveUOM(x.GUID, AmountPoured, 0, amountPoured);
            }
            else {
                z.UOM_AmountPoured_Id = (int)this.xSaveUOM(x.GUID, AmountPoured, 0, x.AmountPoured);
            }
            if (x.AmountLeft.OwnerGUID.Length > 0 && x.GUID != x.AmountLeft.OwnerGUID) {
                UOM amountLeft = null;
                UOMList AmountLeft1 = this.xLoadUOMList(x.GUID, AmountLeft, null, null, false, null, null, null, null);
                if (AmountLeft1.Count == 0) {
                    amountLeft = UniversalObject.ObjectMap.ActiveMap.UOM;
                }
                else {
                    amountLeft = AmountLeft1[0];
                }
                amountLeft.Clone(x.AmountLeft);
                z.UOM_AmountLeft_Id = (int)this.xSaveUOM(x.GUID, AmountLeft, 0, amountLeft);
            }
            else {
                z.UOM_AmountLeft_Id = (int)this.xSaveUOM(x.GUID, AmountLeft, 0, x.AmountLeft);
            }
            if (x.AmountOfFinalColor.OwnerGUID.Length > 0 && x.GUID != x.AmountOfFinalColor.OwnerGUID) {
                UOM amountOfFinalColor = null;
                UOMList AmountOfFinalColor1 = this.xLoadUOMList(x.GUID, AmountOfFinalColor, null, null, false, null, null, null, null);
                if (AmountOfFinalColor1.Count == 0) {
                    amountOfFinalColor = UniversalObject.ObjectMap.ActiveMap.UOM;
                }
                else {
                    amountOfFinalColor = AmountOfFinalColor1[0];
                }
                amountOfFinalColor.Clone(x.AmountOfFinalColor);
                z.UOM_AmountOfFinalColor_Id = (int)this.xSaveUOM(x.GUID, AmountOfFinalColor, 0, amountOfFinalColor);
            }
            else {
                z.UOM_AmountOfFinalColor_Id = (int)this.xSaveUOM(x.GUID, AmountOfFinalColor, 0, x.AmountOfFinalColor);
            }
            if (x.AmountOfPreTintColor.OwnerGUID.Length > 0 && x.GUID != x.AmountOfPreTintColor.OwnerGUID) {
                UOM amountOfPreTintColor = null;
                UOMList AmountOfPreTintColor1 = this.xLoadUOMList(x.GUID, AmountOfPreTintColor, null, null, false, null, null, null, null);
                if (AmountOfPreTintColor1.Count == 0) {
                    amountOfPreTintColor = UniversalObject.ObjectMap.ActiveMap.UOM;
                }
                else {
                    amountOfPreTintColor = AmountOfPreTintColor1[0];
                }
                amountOfPreTintColor.Clone(x.AmountOfPreTintColor);
                z.UOM_AmountOfPreTintColor_Id = (int)this.xSaveUOM(x.GUID, AmountOfPreTintColor, 0, amountOfPreTintColor);
            }
            else {
                z.UOM_AmountOfPreTintColor_Id = (int)this.xSaveUOM(x.GUID, AmountOfPreTintColor, 0, x.AmountOfPreTintColor);
            }
            if (x.AmountSprayed.OwnerGUID.Length > 0 && x.GUID != x.AmountSprayed.OwnerGUID) {
                UOM amountSprayed = null;
                UOMList AmountSprayed1 = this.xLoadUOMList(x.GUID, AmountSprayed, null, null, false, null, null, null, null);
                if (AmountSprayed1.Count == 0) {
                    amountSprayed = UniversalObject.ObjectMap.ActiveMap.UOM;
                }
                else {
                    amountSprayed = AmountSprayed1[0];
                }
                amountSprayed.Clone(x.AmountSprayed);
                z.UOM_AmountSprayed_Id = (int)this.xSaveUOM(x.GUID, AmountSprayed, 0, amountSprayed);
            }
            else {
                z.UOM_AmountSprayed_Id = (int)this.xSaveUOM(x.GUID, AmountSprayed, 0, x.AmountSprayed);
            }
            if (x.AmountWasted.OwnerGUID.Length > 0 && x.GUID != x.AmountWasted.OwnerGUID) {
                UOM amountWasted = null;
                UOMList AmountWasted1 = this.xLoadUOMList(x.GUID, AmountWasted, null, null, false, null, null, null, null);
                if (AmountWasted1.Count == 0) {
                    amountWasted = UniversalObject.ObjectMap.ActiveMap.UOM;
                }
                else {
                    amountWasted = AmountWasted1[0];
                }
                amountWasted.Clone(x.AmountWasted);
                z.UOM_AmountWasted_Id = (int)this.xSaveUOM(x.GUID, AmountWasted, 0, amountWasted);
            }
            else {
                z.UOM_AmountWasted_Id = (int)this.xSaveUOM(x.GUID, AmountWasted, 0, x.AmountWasted);
            }
            z.FinalColorDataSaved = x.FinalColorDataSaved;
            z.BillingType = x.BillingType;
            z.BillingNumber = x.BillingNumber;
            z.DistributionMethod = x.DistributionMethod;
            z.MixType = x.MixType;
            z.OriginalMixType = x.OriginalMixType;
            z.MixRegistered = x.MixRegistered;
            z.RegisterDate = x.RegisterDate;
            z.MixStatus = x.MixStatus;
            z.MixingStage = x.MixingStage;
            z.WorkOrder = x.WorkOrder;
            z.MixNumber = x.MixNumber;
            z.ListOrder = x.ListOrder;
            z.Message = x.Message;
            z.CreatedBy = x.CreatedBy;
            z.CreationDate = x.CreationDate;
            z.MixOwner = x.MixOwner;
            z.ColorMixedBy = x.ColorMixedBy;
            z.ColorMixedDate = x.ColorMixedDate;
            z.RTSMixedBy = x.RTSMixedBy;
            z.RTSMixedDate = x.RTSMixedDate;
            z.LastMixedDate = x.LastMixedDate;
            // NaN cannot be converted to decimal, so it is stored as 0. A value outside the
            // decimal range still throws on the cast.
            z.CanWeight = double.IsNaN(x.CanWeight) ? 0 : (decimal)x.CanWeight;
            z.MixLogicCode = x.MixLogicCode;
            z.SprayoutIdLocation = x.SprayoutIdLocation;
            z.SprayoutAvailable = x.SprayoutAvailable;
            z.TintingAttempts = x.TintingAttempts;
            z.ColorSplits = x.ColorSplits;
            if (x.Formula.OwnerGUID.Length > 0 && x.GUID != x.Formula.OwnerGUID) {
                PaintObject.Formula formula = null;
                PaintObject.FormulaList Formula1 = this.xLoadFormulaList(x.GUID, Formula, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, null, null, null, null);
                if (Formula1.Count == 0) {
                    formula = PaintObject.ObjectMap.ActiveMap.Formula;
                }
                else {
                    formula = Formula1[0];
                }
                formula.Clone(x.Formula);
                z.Formula_Id = (int)this.xSaveFormula(x.GUID, Formula, 0, formula);
            }
            else {
                z.Formula_Id = (int)this.xSaveFormula(x.GUID, Formula, 0, x.Formula);
            }
            if (x.Usage.OwnerGUID.Length > 0 && x.GUID != x.Usage.OwnerGUID) {
                PaintObject.UsageResult usage = null;
                PaintObject.UsageResultList Usage1 = this.xLoadUsageResultList(x.GUID, Usage,
                    null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null,
                    false, null, null, null, null);
                if (Usage1.Count == 0) {
                    usage = PaintObject.ObjectMap.ActiveMap.UsageResult;
                }
                else {
                    usage = Usage1[0];
                }
                usage.Clone(x.Usage);
                z.UsageResult_Usage_Id = (int)this.xSaveUsageResult(x.GUID, Usage, 0, usage);
            }
            else {
                z.UsageResult_Usage_Id = (int)this.xSaveUsageResult(x.GUID, Usage, 0, x.Usage);
            }
            // Unlike the fields above, this one is saved directly with no ownership check.
            z.UsageSearchCriteria_Id = (int)this.xSaveUsageSearchCriteria(ownerguid, UsageSearchCriteria, 0, x.UsageSearchCriteria);
            z.Notes = x.Notes;
            z.OwnCustomerReference = x.OwnCustomerReference;
            z.OwnColorDescription = x.OwnColorDescription;
            z.OwnColorNumber = x.OwnColorNumber;
            z.OwnCreatedDate = x.OwnCreatedDate;
            z.OwnColorType = x.OwnColorType;
            z.OwnMixNumber = x.OwnMixNumber;
            z.OwnFormulaGUID = x.OwnFormulaGUID;
            z.OriginalColorDescription = x.OriginalColorDescription;
            z.OriginalColorMixlogicCode = x.OriginalColorMixlogicCode;
            z.OriginalColorVersion = x.OriginalColorVersion;
            z.OriginalColorLayer = x.OriginalColorLayer;
            // Same NaN rule as CanWeight: NaN becomes 0.
            z.MixValue = double.IsNaN(x.MixValue) ? 0 : (decimal)x.MixValue;
            z.SplitFromQueueItemGUID = x.SplitFromQueueItemGUID;
            z.CombinedMixDescription = x.CombinedMixDescription;
            z.GUID = x.GUID;
            z.OwnerGUID = x.OwnerGUID;
            z.Deleted = x.Deleted;
            z.DateCreated = x.DateCreated;
            z.DateChanged = x.DateChanged;
            z.DateDeleted = x.DateDeleted;
            z.RecordType = x.RecordType;
            if (x.Internal_Id != null) {
                z.OwnColor_Id = x.Internal_Id.Value;
            }
            // Commit comes last because the row needs every child id set above.
            z.Commit();
            x.Internal_Id = z.OwnColor_Id;
            return z.OwnColor_Id;
        }
        /// <summary>
        /// Writes the order row first and then merges and saves its line items under the new id.
        /// </summary>
        private int? xSavePurchaseOrder(string ownerguid, string context, int sequence, ao.PurchaseOrder x) {
            Manager.PurchaseOrder z = new Manager.PurchaseOrder();
            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);
            z.LoadSequence = sequence;
            z.Context = context;
            z.AccountGUID = x.AccountGUID;
            z.PONumber = x.PONumber;
            z.VendorName = x.VendorName;
            z.OrderDate = x.OrderDate;
            z.GUID = x.GUID;
            z.OwnerGUID = x.OwnerGUID;
            z.Deleted = x.Deleted;
            z.DateCreated = x.DateCreated;
            z.DateChanged = x.DateChanged;
            z.DateDeleted = x.DateDeleted;
            z.RecordType = x.RecordType;
            if (x.Internal_Id != null) {
                z.PurchaseOrder_Id = x.Internal_Id.Value;
            }
            z.Commit();
            x.Internal_Id = z.PurchaseOrder_Id;
            int sequence1 = 0;
            // Line items are loaded by the purchase order's id as text, which only exists after
            // Commit, so this step must come after the order row is written.
            ao.POLineItemList lineitems = this.xLoadPOLineItemList(x.Internal_Id.ToString(), LineItems, null);
            // Merges the stored line items with the incoming ones by position: up to the shorter
            // count each stored item takes the incoming values, extra stored items are deleted,
            // and extra incoming items are appended. Stored items are reused so they keep their
            // Internal_Id. Example: 3 stored and 2 incoming give two clones and one delete; 1
            // stored and 4 incoming give one clone and three appends.
            for (int i = 0; i < (lineitems.Count > x.LineItems.Count? lineitems.Count : x.LineItems.Count); i ++){
                if ((i < lineitems.Count) && (i < x.LineItems.Count)){
                    lineitems[i].Clone(x.LineItems[i]);
                }
                else if (i < lineitems.Count){ // delete excess IUList items        
                    Manager.POLineItem.Delete (lineitems[i].Internal_Id, null, null, null, null, null);
                    // Removing at i moves the next stored item down into slot i, and the loop
                    // bound is recomputed from the shrinking count, so i is stepped back to visit
                    // that slot again. Without the decrement every other excess item would be
                    // skipped and left in the database.
                    lineitems.RemoveAt(i--); // process again since removed one
                }
                else if (i < x.LineItems.Count){ // create new IUList items
                    // A new item comes from the list's EmptyObject and takes the incoming values
                    // through Clone, so it has the list's element type rather than being the
                    // caller's instance.
                    PropertyObject z1 = lineitems.EmptyObject as PropertyObject;
                    z1.Clone(x.LineItems[i]);
                    lineitems.Add(z1 as ao.POLineItem);
                }
            }
            // The caller's LineItems is replaced with the merged list, so afterwards it holds the
            // stored instances with their ids, not the objects that were passed in.
            x.LineItems = lineitems;
            foreach (ao.POLineItem v in x.LineItems) {
                // Each line item is saved in list order, with sequence starting at 0.
                this.xSavePOLineItem(x.Internal_Id.ToString(), LineItems, sequence1++, v);
            }
            return z.PurchaseOrder_Id;
        }
        /// <summary>
        /// Saves only the queue row. No child records are written here.
        /// </summary>
        private int? xSaveQueue(string ownerguid, string context, int sequence, ao.Queue x) {
            Manager.Queue z = new Manager.Queue();
            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);
            z.LoadSequence = sequence;
            z.Context = context;
            z.Name = x.Name;
            z.AccountGUID = x.AccountGUID;
            z.CreationDate = x.CreationDate;
            z.CreatorName = x.CreatorName;
            z.GUID = x.GUID;
            z.OwnerGUID = x.OwnerGUID;
            z.Deleted = x.Deleted;
            z.DateCreated = x.DateCreated;
            z.DateChanged = x.DateChanged;
            z.DateDeleted = x.DateDeleted;
            z.RecordType = x.RecordType;
            if (x.Internal_Id != null) {
                z.Queue_Id = x.Internal_Id.Value;
            }
            // A known Internal_Id updates that row, and otherwise a new row is created. The
            // resulting id is written back to x.
            z.Commit();
            x.Internal_Id = z.Queue_Id;
            return z.Queue_Id;
        }
    }
}
