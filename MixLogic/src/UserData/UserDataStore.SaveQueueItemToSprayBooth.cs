using System;
using System.Linq;
using MixLogic;
namespace UserData {
    partial class UserDataStore {

        /// <summary>
        /// This function will save/update a single instance of a QueueItem
        /// </summary>
        /// <param name="ownerguid">Used to keep track of foreign keys</param>
        /// <param name="context">specifies the context for this object, i.e. the name under which its owner holds it. </param>
        /// <param name="sequence">Specifies the order in which they should be saved</param>
        /// <param name="x">Contains a reference to the object to commit</param>
        /// <returns>Nullable Int (An integer can be null)</returns>
        private int? xSaveQueueItem(string ownerguid, string context, int sequence, caldafen.QueueItem x) {
            var item = new Manager.QueueItem();
            x.OwnerGUID = ownerguid;
            // x.GUID is read below as the owner key of every child row, so this call stays ahead
            // of the first child save.
            FixUpSysObjectValues(x);
            item.LoadSequence = sequence;
            item.Context = context;
            //----Property----//
            item.Name = x.Name;
            //----Property----//
            item.QueueGUID = x.QueueGUID;
            //----Property----//
            item.MixDescription = x.MixDescription;
            //----Property----//
            item.BrandName = x.BrandName;
            /*
             *  Brand
             */
            item.Brand_Id = xSaveBrand(ownerguid, Brand, 0, x.Brand).Value;
            //----Property----//
            item.MixProduct = x.MixProduct;
            //----Property----//
            item.MixProductNumber = x.MixProductNumber;
            /*
             *  Amount
             */
            if (x.Amount.OwnerGUID.Length > 0 && x.GUID != x.Amount.OwnerGUID) {
                // The same copy-into-own-row pattern repeats for each Amount property and for
                // Formula and Usage. If one block changes, the others need the same change.
                UniversalObject.UOM r;
                var l = xLoadUOMList(x.GUID, Amount, null, null, false, null, null, null, null);
                // With no row stored yet under x.GUID and this context, the ActiveMap template
                // becomes the target that receives the copied values.
                if (l.Count == 0) {
                    r = UniversalObject.ObjectMap.ActiveMap.UOM;
                } else {
                    r = l[0];
                }
                // Only the values are taken from x.Amount. x.Amount itself is left as it was,
                // still held by its other owner.
                r.Clone(x.Amount);
                // Each child is saved with sequence 0 and told apart by its context name. Two
                // properties with the same context would point at the same stored row.
                item.UOM_Amount_Id = xSaveUOM(x.GUID, Amount, 0, r).Value;
            } else {
                // An empty OwnerGUID, or one that already equals x.GUID, means the object already
                // belongs to this item, so it is saved as it is.
                item.UOM_Amount_Id = xSaveUOM(x.GUID, Amount, 0, x.Amount).Value;
            }
            /*
             *  AmountOriginalSearch
             */
            if (x.AmountOriginalSearch.OwnerGUID.Length > 0 && x.GUID != x.AmountOriginalSearch.OwnerGUID) {
                UniversalObject.UOM r;
                var l = xLoadUOMList(x.GUID, AmountOriginalSearch, null, null, false, null, null, null, null);
                if (l.Count == 0) {
                    r = UniversalObject.ObjectMap.ActiveMap.UOM;
                } else {
                    r = l[0];
                }
                r.Clone(x.AmountOriginalSearch);
                item.UOM_AmountOriginalSearch_Id = xSaveUOM(x.GUID, AmountOriginalSearch, 0, r).Value;
            } else {
                item.UOM_AmountOriginalSearch_Id = xSaveUOM(x.GUID, AmountOriginalSearch, 0, x.AmountOriginalSearch).Value;
            }
            /*
             *  AmountPoured
             */
            if (x.AmountPoured.OwnerGUID.Length > 0 && x.GUID != x.AmountPoured.OwnerGUID) {
                UniversalObject.UOM r;
                var l = xLoadUOMList(x.GUID, AmountPoured, null, null, false, null, null, null, null);
                if (l.Count == 0) {
                    r = UniversalObject.ObjectMap.ActiveMap.UOM;
                } else {
                    r = l[0];
                }
                r.Clone(x.AmountPoured);
                item.UOM_AmountPoured_Id = xSaveUOM(x.GUID, AmountPoured, 0, r).Value;
            } else {
                item.UOM_AmountPoured_Id = xSaveUOM(x.GUID, AmountPoured, 0, x.AmountPoured).Value;
            }
            /*
             *  AmountLeft
             */
            if (x.AmountLeft.OwnerGUID.Length > 0 && x.GUID != x.AmountLeft.OwnerGUID) {
                UniversalObject.UOM r;
                var l = xLoadUOMList(x.GUID, AmountLeft, null, null, false, null, null, null, null);
                if (l.Count == 0) {
                    r = UniversalObject.ObjectMap.ActiveMap.UOM;
                } else {
                    r = l[0];
                }
                r.Clone(x.AmountLeft);
                item.UOM_AmountLeft_Id = xSaveUOM(x.GUID, AmountLeft, 0, r).Value;
            } else {
                item.UOM_AmountLeft_Id = xSaveUOM(x.GUID, AmountLeft, 0, x.AmountLeft).Value;
            }
            /*
             *  AmountOfFinalColor
             */
            if (x.AmountOfFinalColor.OwnerGUID.Length > 0 && x.GUID != x.AmountOfFinalColor.OwnerGUID) {
                UniversalObject.UOM r;
                var l = xLoadUOMList(x.GUID, AmountOfFinalColor, null, null, false, null, null, null, null);
                if (l.Count == 0) {
                    r = UniversalObject.ObjectMap.ActiveMap.UOM;
                } else {
                    r = l[0];
                }
                r.Clone(x.AmountOfFinalColor);
                item.UOM_AmountOfFinalColor_Id = xSaveUOM(x.GUID, AmountOfFinalColor, 0, r).Value;
            } else {
                item.UOM_AmountOfFinalColor_Id = xSaveUOM(x.GUID, AmountOfFinalColor, 0, x.AmountOfFinalColor).Value;
            }
            /*
             *  AmountOfPreTintColor
             */
            if (x.AmountOfPreTintColor.OwnerGUID.Length > 0 && x.GUID != x.AmountOfPreTintColor.OwnerGUID) {
                UniversalObject.UOM r;
                var l = xLoadUOMList(x.GUID, AmountOfPreTintColor, null, null, false, null, null, null, null);
                if (l.Count == 0) {
                    r = UniversalObject.ObjectMap.ActiveMap.UOM;
                } else {
                    r = l[0];
                }
                r.Clone(x.AmountOfPreTintColor);
                item.UOM_AmountOfPreTintColor_Id = xSaveUOM(x.GUID, AmountOfPreTintColor, 0, r).Value;
            } else {
                item.UOM_AmountOfPreTintColor_Id = xSaveUOM(x.GUID, AmountOfPreTintColor, 0, x.AmountOfPreTintColor).Value;
            }
            /*
             *  AmountSprayed
             */
            if (x.AmountSprayed.OwnerGUID.Length > 0 && x.GUID != x.AmountSprayed.OwnerGUID) {
                UniversalObject.UOM r;
                var l = xLoadUOMList(x.GUID, AmountSprayed, null, null, false, null, null, null, null);
                if (l.Count == 0) {
                    r = UniversalObject.ObjectMap.ActiveMap.UOM;
                } else {
                    r = l[0];
                }
                r.Clone(x.AmountSprayed);
                item.UOM_AmountSprayed_Id = xSaveUOM(x.GUID, AmountSprayed, 0, r).Value;
            } else {
                item.UOM_AmountSprayed_Id = xSaveUOM(x.GUID, AmountSprayed, 0, x.AmountSprayed).Value;
            }
            /*
             *  AmountWasted
             */
            if (x.AmountWasted.OwnerGUID.Length > 0 && x.GUID != x.AmountWasted.OwnerGUID) {
                UniversalObject.UOM r;
                var l = xLoadUOMList(x.GUID, AmountWasted, null, null, false, null, null, null, null);
                if (l.Count == 0) {
                    r = UniversalObject.ObjectMap.ActiveMap.UOM;
                } else {
                    r = l[0];
                }
                r.Clone(x.AmountWasted);
                item.UOM_AmountWasted_Id = xSaveUOM(x.GUID, AmountWasted, 0, r).Value;
            } else {
                item.UOM_AmountWasted_Id = xSaveUOM(x.GUID, AmountWasted, 0, x.AmountWasted).Value;
            }
            //----Property----//
            item.FinalColorDataSaved = x.FinalColorDataSaved;
            //----Property----//
            item.BillingType = x.BillingType;
            //----Property----//
            item.BillingNumber = x.BillingNumber;
            //----Property----//
            item.DistributionMethod = x.DistributionMethod;
            //----Property----//
            item.MixType = x.MixType;
            //----Property----//
            item.OriginalMixType = x.OriginalMixType;
            //----Property----//
            item.MixRegistered = x.MixRegistered;
            //----Property----//
            item.RegisterDate = x.RegisterDate;
            //----Property----//
            item.MixStatus = x.MixStatus;
            //----Property----//
            item.MixingStage = x.MixingStage;
            //----Property----//
            item.WorkOrder = x.WorkOrder;
            //----Property----//
            item.MixNumber = x.MixNumber;
            //----Property----//
            item.ListOrder = x.ListOrder;
            //----Property----//
            item.Message = x.Message;
            //----Property----//
            item.CreatedBy = x.CreatedBy;
            //----Property----//
            item.CreationDate = x.CreationDate;
            //----Property----//
            item.MixOwner = x.MixOwner;
            //----Property----//
            item.ColorMixedBy = x.ColorMixedBy;
            //----Property----//
            item.ColorMixedDate = x.ColorMixedDate;
            //----Property----//
            item.RTSMixedBy = x.RTSMixedBy;
            //----Property----//
            item.RTSMixedDate = x.RTSMixedDate;
            //----Property----//
            item.LastMixedDate = x.LastMixedDate;
            //----Property----//
            item.CanWeight = double.IsNaN(x.CanWeight) ? 0m : (decimal)x.CanWeight;
            //----Property----//
            item.MixLogicCode = x.MixLogicCode;
            //----Property----//
            item.SprayoutIdLocation = x.SprayoutIdLocation;
            //----Property----//
            item.SprayoutAvailable = x.SprayoutAvailable;
            //----Property----//
            item.TintingAttempts = x.TintingAttempts;
            //----Property----//
            item.ColorSplits = x.ColorSplits;
            /*
             *  Formula
             */
            if (x.Formula.OwnerGUID.Length > 0 && x.GUID != x.Formula.OwnerGUID) {
                PaintObject.Formula r;
                // The list is loaded only by owner GUID and context, with all other filters null.
                // The first match is taken as this item's formula row.
                var l = xLoadFormulaList(x.GUID, Formula, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, null, null, null, null);
                if (l.Count == 0) {
                    r = PaintObject.ObjectMap.ActiveMap.Formula;
                } else {
                    r = l[0];
                }
                r.Clone(x.Formula);
                item.Formula_Id = xSaveFormula(x.GUID, Formula, 0, r).Value;
            } else {
                item.Formula_Id = xSaveFormula(x.GUID, Formula, 0, x.Formula).Value;
            }
            /*
             *  Usage
             */
            if (x.Usage.OwnerGUID.Length > 0 && x.GUID != x.Usage.OwnerGUID) {
                PaintObject.UsageResult r;
                // The Usage row is looked up the same way: by owner GUID and context only.
                var l = xLoadUsageResultList(x.GUID, Usage,
                    null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, false, null, null, null, null);
                if (l.Count == 0) {
                    r = PaintObject.ObjectMap.ActiveMap.UsageResult;
                } else {
                    r = l[0];
                }
                r.Clone(x.Usage);
                item.UsageResult_Usage_Id = xSaveUsageResult(x.GUID, Usage, 0, r).Value;
            } else {
                item.UsageResult_Usage_Id = xSaveUsageResult(x.GUID, Usage, 0, x.Usage).Value;
            }
            /*
             *  UsageSearchCriteria
             */
            item.UsageSearchCriteria_Id = xSaveUsageSearchCriteria(ownerguid, UsageSearchCriteria, 0, x.UsageSearchCriteria).Value;
            //----Property----//
            item.Notes = x.Notes;
            //----Property----//
            item.OwnCustomerReference = x.OwnCustomerReference;
            //----Property----//
            item.OwnColorDescription = x.OwnColorDescription;
            //----Property----//
            item.OwnColorNumber = x.OwnColorNumber;
            //----Property----//
            item.OwnCreatedDate = x.OwnCreatedDate;
            //----Property----//
            item.OwnColorType = x.OwnColorType;
            //----Property----//
            item.OwnMixNumber = x.OwnMixNumber;
            //----Property----//
            item.OwnFormulaGUID = x.OwnFormulaGUID;
            //----Property----//
            item.OriginalColorDescription = x.OriginalColorDescription;
            //----Property----//
            item.OriginalColorMixlogicCode = x.OriginalColorMixlogicCode;
            //----Property----//
            item.OriginalColorVersion = x.OriginalColorVersion;
            //----Property----//
            item.OriginalColorLayer = x.OriginalColorLayer;
            //----Property----//
            item.MixValue = double.IsNaN(x.MixValue) ? 0m : (decimal)x.MixValue;
            //----Property----//
            item.SplitFromQueueItemGUID = x.SplitFromQueueItemGUID;
            //----Property----//
            item.CombinedMixDescription = x.CombinedMixDescription;
            item.GUID = x.GUID;
            item.OwnerGUID = x.OwnerGUID;
            item.Deleted = x.Deleted;
            item.DateCreated = x.DateCreated;
            item.DateChanged = x.DateChanged;
            item.DateDeleted = x.DateDeleted;
            item.RecordType = x.RecordType;
            // With an id present, Commit updates that row. With no id, a new row is added.
            if (x.Internal_Id.HasValue) {
                item.QueueItem_Id = x.Internal_Id.Value;
            }
            item.Commit();
            // The id is written back so a second save of the same object updates the row instead
            // of adding a duplicate.
            x.Internal_Id = item.QueueItem_Id;
            return item.QueueItem_Id;
        }

        /// <summary>
        /// This function will save/update a single instance of a Report
        /// </summary>
        /// <param name="ownerguid">Used to keep track of foreign keys</param>
        /// <param name="context">specifies the context for this object, i.e. the name under which its owner holds it. </param>
        /// <param name="sequence">Specifies the order in which they should be saved</param>
        /// <param name="x">Contains a reference to the object to commit</param>
        /// <returns>Nullable Int (An integer can be null)</returns>
        private int? xSaveReport(string ownerguid, string context, int sequence, caldafen.Report x) {
            var item = new Manager.Report();
            x.OwnerGUID = ownerguid;
            // x.OwnerGUID is overwritten above, so a report always takes the owner it was saved
            // under.
            FixUpSysObjectValues(x);
            item.LoadSequence = sequence;
            item.Context = context;
            //----Property----//
            item.Name = x.Name;
            //----Property----//
            item.AccountGUID = x.AccountGUID;
            //----Property----//
            item.CreateDate = x.CreateDate;
            //----Property----//
            item.Document = x.Document;
            item.GUID = x.GUID;
            item.OwnerGUID = x.OwnerGUID;
            item.Deleted = x.Deleted;
            item.DateCreated = x.DateCreated;
            item.DateChanged = x.DateChanged;
            item.DateDeleted = x.DateDeleted;
            item.RecordType = x.RecordType;
            // An existing id turns this save into an update. Without one, Commit adds a row and
            // the new id is written back below.
            if (x.Internal_Id.HasValue) {
                item.Report_Id = x.Internal_Id.Value;
            }
            item.Commit();
            x.Internal_Id = item.Report_Id;
            return item.Report_Id;
        }

        /// <summary>
        /// This function will save/update a single instance of a Role
        /// </summary>
        /// <param name="ownerguid">Used to keep track of foreign keys</param>
        /// <param name="context">specifies the context for this object, i.e. the name under which its owner holds it. </param>
        /// <param name="sequence">Specifies the order in which they should be saved</param>
        /// <param name="x">Contains a reference to the object to commit</param>
        /// <returns>Nullable Int (An integer can be null)</returns>
        private int? xSaveRole(string ownerguid, string context, int sequence, caldafen.Role x) {
            var item = new Manager.Role();
            x.OwnerGUID = ownerguid;
            // The sys-object fields are fixed up before being copied, so the stored row and x
            // agree.
            FixUpSysObjectValues(x);
            item.LoadSequence = sequence;
            item.Context = context;
            //----Property----//
            item.Name = x.Name;
            item.GUID = x.GUID;
            item.OwnerGUID = x.OwnerGUID;
            item.Deleted = x.Deleted;
            item.DateCreated = x.DateCreated;
            item.DateChanged = x.DateChanged;
            item.DateDeleted = x.DateDeleted;
            item.RecordType = x.RecordType;
            if (x.Internal_Id.HasValue) {
                item.Role_Id = x.Internal_Id.Value;
            }
            // The role row is committed before its groups. The groups are keyed by x.GUID, not by
            // Role_Id.
            item.Commit();
            x.Internal_Id = item.Role_Id;
            /*
             *  RoleAuthorizationGroup
             */
            var cnt = 0;
            // The stored groups are matched to the incoming ones by position, not by GUID.
            var l = xLoadRoleAuthorizationGroupList(x.GUID, RoleAuthorizationGroups);
            // The loop runs to the longer of the two lists. For example, with 3 stored and 2
            // incoming, rows 0 and 1 are overwritten and row 2 is marked deleted. With 2 stored
            // and 4 incoming, rows 2 and 3 are added.
            for (int i = 0; i < (l.Count > x.RoleAuthorizationGroups.Count ? l.Count : x.RoleAuthorizationGroups.Count); i++) {
                if (i < l.Count && i < x.RoleAuthorizationGroups.Count) {
                    l[i].Clone(x.RoleAuthorizationGroups[i]);
                } else if (i < l.Count) {
                    // Surplus stored rows are flagged, not removed, and are still saved below with
                    // Deleted set.
                    l[i].Deleted = true;
                } else if (i < x.RoleAuthorizationGroups.Count) {
                    // New rows start from the list's empty template, and then the incoming values
                    // are copied into it.
                    var pobj = l.EmptyObject as BaseObject.PropertyObject;
                    pobj.Clone(x.RoleAuthorizationGroups[i]);
                    l.Add((caldafen.RoleAuthorizationGroup)pobj);
                }
            }
            // x now holds the merged list, including the rows flagged deleted. Callers see those
            // rows after the save.
            x.RoleAuthorizationGroups = l;
            foreach (var c in x.RoleAuthorizationGroups) {
                // The sequence counts every row in the merged list, deleted ones included, so it
                // follows list position.
                xSaveRoleAuthorizationGroup(x.GUID, RoleAuthorizationGroups, cnt++, c);
            }
            return item.Role_Id;
        }

        /// <summary>
        /// This function will save/update a single instance of a RoleAuthorization
        /// </summary>
        /// <param name="ownerguid">Used to keep track of foreign keys</param>
        /// <param name="context">specifies the context for this object, i.e. the name under which its owner holds it. </param>
        /// <param name="sequence">Specifies the order in which they should be saved</param>
        /// <param name="x">Contains a reference to the object to commit</param>
        /// <returns>Nullable Int (An integer can be null)</returns>
        private int? xSaveRoleAuthorization(string ownerguid, string context, int sequence, caldafen.RoleAuthorization x) {
            var item = new Manager.RoleAuthorization();
            x.OwnerGUID = ownerguid;
            // FixUpSysObjectValues runs after OwnerGUID is set, so it sees the owner this row is
            // saved under.
            FixUpSysObjectValues(x);
            item.LoadSequence = sequence;
            item.Context = context;
            //----Property----//
            item.Name = x.Name;
            //----Property----//
            item.SettingReference = x.SettingReference;
            item.GUID = x.GUID;
            item.OwnerGUID = x.OwnerGUID;
            item.Deleted = x.Deleted;
            item.DateCreated = x.DateCreated;
            item.DateChanged = x.DateChanged;
            item.DateDeleted = x.DateDeleted;
            item.RecordType = x.RecordType;
            // The id decides between update and insert. It is written back after Commit.
            if (x.Internal_Id.HasValue) {
                item.RoleAuthorization_Id = x.Internal_Id.Value;
            }
            item.Commit();
            x.Internal_Id = item.RoleAuthorization_Id;
            return item.RoleAuthorization_Id;
        }

        /// <summary>
        /// This function will save/update a single instance of a RoleAuthorizationGroup
        /// </summary>
        /// <param name="ownerguid">Used to keep track of foreign keys</param>
        /// <param name="context">specifies the context for this object, i.e. the name under which its owner holds it. </param>
        /// <param name="sequence">Specifies the order in which they should be saved</param>
        /// <param name="x">Contains a reference to the object to commit</param>
        /// <returns>Nullable Int (An integer can be null)</returns>
        private int? xSaveRoleAuthorizationGroup(string ownerguid, string context, int sequence, caldafen.RoleAuthorizationGroup x) {
            var item = new Manager.RoleAuthorizationGroup();
            x.OwnerGUID = ownerguid;
            // This follows the same order as the other saves: set the owner, fix up, then copy.
            FixUpSysObjectValues(x);
            item.LoadSequence = sequence;
            item.Context = context;
            //----Property----//
            item.Name = x.Name;
            item.GUID = x.GUID;
            item.OwnerGUID = x.OwnerGUID;
            item.Deleted = x.Deleted;
            item.DateCreated = x.DateCreated;
            item.DateChanged = x.DateChanged;
            item.DateDeleted = x.DateDeleted;
            item.RecordType = x.RecordType;
            if (x.Internal_Id.HasValue) {
                item.RoleAuthorizationGroup_Id = x.Internal_Id.Value;
            }
            // The group row is committed before its authorizations, which are keyed by x.GUID.
            item.Commit();
            x.Internal_Id = item.RoleAuthorizationGroup_Id;
            /*
             *  RoleAuthorization
             */
            var cnt = 0;
            var l = xLoadRoleAuthorizationList(x.GUID, RoleAuthorizations);
            // The authorizations are merged by position, the same way as the role groups. Surplus
            // stored rows are marked deleted, and extra incoming ones are added from the list's
            // template.
            for (int i = 0; i < (l.Count > x.RoleAuthorizations.Count ? l.Count : x.RoleAuthorizations.Count); i++) {
                if (i < l.Count && i < x.RoleAuthorizations.Count) {
                    l[i].Clone(x.RoleAuthorizations[i]);
                } else if (i < l.Count) {
                    l[i].Deleted = true;
                } else if (i < x.RoleAuthorizations.Count) {
                    var pobj = l.EmptyObject as BaseObject.PropertyObject;
                    pobj.Clone(x.RoleAuthorizations[i]);
                    l.Add((caldafen.RoleAuthorization)pobj);
                }
            }
            // After this line, x.RoleAuthorizations holds the merged list, including
            // deleted-flagged rows.
            x.RoleAuthorizations = l;
            foreach (var c in x.RoleAuthorizations) {
                // Each authorization is saved under this group's GUID with a sequence equal to its
                // list position.
                xSaveRoleAuthorization(x.GUID, RoleAuthorizations, cnt++, c);
            }
            return item.RoleAuthorizationGroup_Id;
        }

        /// <summary>
        /// This function will save/update a single instance of a SoftwareFeature
        /// </summary>
        /// <param name="ownerguid">Used to keep track of foreign keys</param>
        /// <param name="context">specifies the context for this object, i.e. the name under which its owner holds it. </param>
        /// <param name="sequence">Specifies the order in which they should be saved</param>
        /// <param name="x">Contains a reference to the object to commit</param>
        /// <returns>Nullable Int (An integer can be null)</returns>
        private int? xSaveSoftwareFeature(string ownerguid, string context, int sequence, caldafen.SoftwareFeature x) {
            var item = new Manager.SoftwareFeature();
            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);
            item.LoadSequence = sequence;
            item.Context = context;
            //----Property----//
            item.Description = x.Description;
            //----Property----//
            item.SettingReference = x.SettingReference;
            item.GUID = x.GUID;
            item.OwnerGUID = x.OwnerGUID;
            item.Deleted = x.Deleted;
            item.DateCreated = x.DateCreated;
            item.DateChanged = x.DateChanged;
            item.DateDeleted = x.DateDeleted;
            item.RecordType = x.RecordType;
            // The id decides between update and insert. It is written back after Commit.
            if (x.Internal_Id.HasValue) {
                item.SoftwareFeature_Id = x.Internal_Id.Value;
            }
            item.Commit();
            x.Internal_Id = item.SoftwareFeature_Id;
            return item.SoftwareFeature_Id;
        }

        /// <summary>
        /// This function will save/update a single instance of a SpectroWorkItem
        /// </summary>
        /// <param name="ownerguid">Used to keep track of foreign keys</param>
        /// <param name="context">specifies the context for this object, i.e. the name under which its owner holds it. </param>
        /// <param name="sequence">Specifies the order in which they should be saved</param>
        /// <param name="x">Contains a reference to the object to commit</param>
        /// <returns>Nullable Int (An integer can be null)</returns>
        private int? xSaveSpectroWorkItem(string ownerguid, string context, int sequence, caldafen.SpectroWorkItem x) {
            var item = new Manager.SpectroWorkItem();
            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);
            item.LoadSequence = sequence;
            item.Context = context;
            //----Property----//
            item.WorkListGUID = x.WorkListGUID;
            //----Property----//
            item.BrandName = x.BrandName;
            //----Property----//
            item.PanelName = x.PanelName;
            //----Property----//
            item.CarMake = x.CarMake;
            //----Property----//
            item.Coarseness = x.Coarseness;
            //----Property----//
            item.Status = x.Status;
            //----Property----//
            item.LastActionTicks = x.LastActionTicks;
            //----Property----//
            item.ProgressiveCounterId = x.ProgressiveCounterId;
            // Both measurements share the caller's ownerguid and are told apart only by context.
            // .Value throws InvalidOperationException if a save returns null.
            item.SpectroMeasurement_LastMeasurement_Id = xSaveSpectroMeasurement(ownerguid, LastMeasurement, 0, x.LastMeasurement).Value;
            item.SpectroMeasurement_OriginalMeasurement_Id = xSaveSpectroMeasurement(ownerguid, OriginalMeasurement, 0, x.OriginalMeasurement).Value;
            //----Property----//
            item.QueueItemGUID = x.QueueItemGUID;
            //----Property----//
            item.ProductLine = x.ProductLine;
            //----Property----//
            item.MeasuredByUser = x.MeasuredByUser;
            //----Property----//
            item.MixLogicCode = x.MixLogicCode;
            //----Property----//
            item.OwnColorId = x.OwnColorId;
            //----Property----//
            item.LastGoodQueueItemGUID = x.LastGoodQueueItemGUID;
            item.GUID = x.GUID;
            item.OwnerGUID = x.OwnerGUID;
            item.Deleted = x.Deleted;
            item.DateCreated = x.DateCreated;
            item.DateChanged = x.DateChanged;
            item.DateDeleted = x.DateDeleted;
            item.RecordType = x.RecordType;
            // An existing id updates the row. Otherwise Commit adds it and the new id is written
            // back.
            if (x.Internal_Id.HasValue) {
                item.SpectroWorkItem_Id = x.Internal_Id.Value;
            }
            item.Commit();
            x.Internal_Id = item.SpectroWorkItem_Id;
            return item.SpectroWorkItem_Id;
        }

        /// <summary>
        /// This function will save/update a single instance of a SprayBooth
        /// </summary>
        /// <param name="ownerguid">Used to keep track of foreign keys</param>
        /// <param name="context">specifies the context for this object, i.e. the name under which its owner holds it. </param>
        /// <param name="sequence">Specifies the order in which they should be saved</param>
        /// <param name="x">Contains a reference to the object to commit</param>
        /// <returns>Nullable Int (An integer can be null)</returns>
        private int? xSaveSprayBooth(string ownerguid, string context, int sequence, caldafen.SprayBooth x) {
            var item = new Manager.SprayBooth();
            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);
            item.LoadSequence = sequence;
            item.Context = context;
            //----Property----//
            item.Name = x.Name;
            //----Property----//
            item.AccountGUID = x.AccountGUID;
            //----Property----//
            item.PermitNumber = x.PermitNumber;
            //----Property----//
            item.IsDefault = x.IsDefault;
            item.GUID = x.GUID;
            item.OwnerGUID = x.OwnerGUID;
            item.Deleted = x.Deleted;
            item.DateCreated = x.DateCreated;
            item.DateChanged = x.DateChanged;
            item.DateDeleted = x.DateDeleted;
            item.RecordType = x.RecordType;
            // An existing id updates the row. Otherwise Commit adds it and the new id is written
            // back.
            if (x.Internal_Id.HasValue) {
                item.SprayBooth_Id = x.Internal_Id.Value;
            }
            item.Commit();
            x.Internal_Id = item.SprayBooth_Id;
            return item.SprayBooth_Id;
        }
    }
}
