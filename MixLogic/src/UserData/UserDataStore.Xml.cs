/*
 * Writes object-model records into Manager row objects, with one private save method per type.
 * Most methods set the caller's owner GUID on the object, run FixUpSysObjectValues, and copy its
 * fields onto a new Manager row together with the load sequence and context. They keep any
 * existing Internal_Id, commit, and write the row id back onto the object. A usage result saves
 * its documentation details, messages and related usages after its own commit, because those
 * children are keyed by its id or GUID. UOM and PO line items save their measure or stock item
 * first, so that row's id can be stored on the parent row.
 */
using System;
using BaseObject;
using UniversalManagement;
using UniversalObject;
using MixLogic;

namespace UserData
{
    public partial class UserDataStore : MixLogic.IUserData, UniversalManagement.IUniversalManager, MixLogic.IUserData_Database
    {
        # region SaveObjects
        /// <summary>
        /// Saves one usage result, then its documentation details, messages and related usages, and
        /// returns the committed row id. Related usages are saved by calling this method again, so
        /// a nested tree of usages is written depth first.
        /// </summary>
        private int? xSaveUsageResult(string ownerguid, string context, int sequence, PaintObject.UsageResult x)
        {
            Manager.UsageResult p = new Manager.UsageResult();

            // The owner is set before FixUpSysObjectValues runs, so that call sees the caller's
            // owner GUID, and the same value is copied to the row further down.
            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            p.LoadSequence = sequence;
            p.Context = context;
            p.RGBColor = x.RGBColor;
            p.CodeSystem = x.CodeSystem;
            p.ColorCode = x.ColorCode;
            p.MixLogicCode = x.MixLogicCode;
            p.ColorMap = x.ColorMap;
            p.ColorMapFanDeck = x.ColorMapFanDeck;
            p.ColorSpace = x.ColorSpace;
            p.Make = x.Make;
            p.Model = x.Model;
            p.YearFirstUsed = x.YearFirstUsed;
            p.YearLastUsed = x.YearLastUsed;
            p.ColorGroup = x.ColorGroup;
            p.ColorDescription = x.ColorDescription;
            p.PartName = x.PartName;
            p.ManufacturerType = x.ManufacturerType;
            p.VehicleType = x.VehicleType;
            p.ColorRole = x.ColorRole;
            p.KindOfPosition = x.KindOfPosition;
            p.KindOfVariation = x.KindOfVariation;
            p.OTOP = x.OTOP;
            p.Country = x.Country;
            p.Owner = x.Owner;
            p.ExternalColorID = x.ExternalColorID;
            p.ProductNumbers = x.ProductNumbers;
            p.PastMixCount = x.PastMixCount;
            p.HasOwnVariant = x.HasOwnVariant;
            p.HasColorSwatch = x.HasColorSwatch;
            p.IsOwnVariant = x.IsOwnVariant;
            p.OwnColorDescription = x.OwnColorDescription;
            p.HTMLColor = x.HTMLColor;
            p.UsageType = x.UsageType;
            p.ColorRanking = x.ColorRanking;
            p.ColorScore = x.ColorScore;
            p.PanelName = x.PanelName;
            p.OtherCarMake = x.OtherCarMake;
            p.CoarsenessEffect = x.CoarsenessEffect;
            p.IsMeasurement = x.IsMeasurement;
            p.MeasureInformation = x.MeasureInformation;
            p.SpecialUse = x.SpecialUse;
            // An explicit double to decimal cast throws OverflowException on NaN, so NaN is stored
            // as 0. For example, a NaN difference is saved as 0 rather than making the whole save
            // fail.
            p.ColorDifferenceAfterOptimize = double.IsNaN(x.ColorDifferenceAfterOptimize) ? 0 : (decimal)x.ColorDifferenceAfterOptimize;
            p.ColorDifferenceBeforeOptimize = double.IsNaN(x.ColorDifferenceBeforeOptimize) ? 0 : (decimal)x.ColorDifferenceBeforeOptimize;
            p.ColorRankingClassification = x.ColorRankingClassification;
            p.IsOptimized = x.IsOptimized;
            p.GUID = x.GUID;
            p.OwnerGUID = x.OwnerGUID;
            p.Deleted = x.Deleted;
            p.DateCreated = x.DateCreated;
            p.DateChanged = x.DateChanged;
            p.DateDeleted = x.DateDeleted;
            p.RecordType = x.RecordType;

            // With an existing Internal_Id the row carries that id into Commit. Without one the id
            // field is left unset, and the value read back after Commit becomes the object's id.
            if (x.Internal_Id.HasValue)
            {
                p.UsageResult_Id = x.Internal_Id.Value;
            }

            p.Commit();

            // Writing the id back lets a later save of the same object reuse the row. The child
            // lists below also need it, because documentation details and messages use this id, as
            // a string, as their owner.
            x.Internal_Id = p.UsageResult_Id;

            int sequence2 = 0;
            // Loads the documentation details already stored under this usage's id and pairs them
            // with the incoming list by position, so existing rows are overwritten in place
            // instead of being created again.
            PaintObject.DocumentationDetailList temporarylist = xLoadDocumentationDetailList(x.Internal_Id.ToString(), Documentations, null, null, null, null, null);

            // The bound is re-read on each pass and shrinks when a surplus stored item is removed.
            // Example with 3 stored and 1 incoming: i=0 clones, i=1 deletes stored[1] and steps
            // back, i=1 again deletes the former stored[2], and the loop ends when both counts are
            // 1.
            for (int i = 0; i < Math.Max(temporarylist.Count, x.Documentations.Count); i += 1)
            {
                if (i < temporarylist.Count && i < x.Documentations.Count)
                {
                    temporarylist[i].Clone(x.Documentations[i]);
                }
                else if (i < temporarylist.Count)
                {
                    // Surplus stored details are deleted from the database at once rather than
                    // flagged, unlike the related usages further down.
                    Manager.DocumentationDetail.Delete(temporarylist[i].Internal_Id, null, null, null, null, null, null, null, null, null);
                    // Decrementing i after RemoveAt keeps the loop on the same index, which now
                    // holds the next stored item.
                    temporarylist.RemoveAt(i); i -= 1;
                }
                else if (i < x.Documentations.Count)
                {
                    // Entries beyond the stored count start from the list's EmptyObject and take
                    // the incoming values through Clone.
                    PropertyObject hold = (temporarylist.EmptyObject as PropertyObject);
                    hold.Clone(x.Documentations[i]);
                    temporarylist.Add(hold as PaintObject.DocumentationDetail);
                }
            }
            // The object's list is replaced by the reconciled one, so each detail passed to
            // xSaveDocumentationDetail carries the stored record's identity where one existed.
            x.Documentations = temporarylist;

            foreach (PaintObject.DocumentationDetail detail in x.Documentations)
            {
                // sequence2 numbers the children 0, 1, 2 in list order as their LoadSequence, and
                // it is reset to 0 before each following child list.
                xSaveDocumentationDetail(x.Internal_Id.ToString(), Documentations, sequence2++, detail);
            }
            sequence2 = 0;
            // Messages are not reconciled: every stored string for this owner and context is
            // deleted first, and the current messages are inserted again in order. An empty
            // Messages list therefore leaves none stored.
            Manager.StringList.Delete(null, Messages, null, null, x.Internal_Id.ToString());
            foreach (string detail in x.Messages)
            {
                xSaveString(x.Internal_Id.ToString(), Messages, sequence2++, detail);
            }
            sequence2 = 0;
            // Related usages are looked up by this usage's GUID rather than by its numeric id,
            // matching the owner GUID they are saved under below.
            PaintObject.UsageResultList temporarylist1 = xLoadUsageResultList(x.GUID, RelatedUsages, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);

            for (int i = 0; i < Math.Max(temporarylist1.Count, x.RelatedUsages.Count); i += 1)
            {
                if (i < temporarylist1.Count && i < x.RelatedUsages.Count)
                {
                    temporarylist1[i].Clone(x.RelatedUsages[i]);
                }
                else if (i < temporarylist1.Count)
                {
                    // Stored related usages with no incoming counterpart stay in the list flagged
                    // Deleted, so the save loop writes them back with the flag set instead of
                    // removing their rows.
                    temporarylist1[i].Deleted = true;
                }
                else if (i < x.RelatedUsages.Count)
                {
                    PropertyObject hold = (temporarylist1.EmptyObject as PropertyObject);
                    hold.Clone(x.RelatedUsages[i]);
                    temporarylist1.Add(hold as PaintObject.UsageResult);
                }
            }
            x.RelatedUsages = temporarylist1;

            foreach (PaintObject.UsageResult detail in x.RelatedUsages)
            {
                // The recursive call passes this usage's GUID as owner and RelatedUsages as
                // context. Each child reconciles its own documentation, messages and related
                // usages before the loop moves on.
                xSaveUsageResult(x.GUID, RelatedUsages, sequence2++, detail);
            }
            return p.UsageResult_Id;
        }
        /// <summary>
        /// Domain, Language, Locale, Measure, Message, UserParameters, UserPreference and
        /// WorkstationController follow one pattern with no child lists. Each sets the owner, fixes
        /// up system values, copies fields, keeps any existing id, commits and writes the id back.
        /// </summary>
        private int? xSaveDomain(string ownerguid, string context, int sequence, UniversalObject.Domain x)
        {
            Manager.Domain p = new Manager.Domain();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            p.LoadSequence = sequence;
            p.Context = context;
            p.Name = x.Name;
            p.GUID = x.GUID;
            p.OwnerGUID = x.OwnerGUID;
            p.Deleted = x.Deleted;
            p.DateCreated = x.DateCreated;
            p.DateChanged = x.DateChanged;
            p.DateDeleted = x.DateDeleted;
            p.RecordType = x.RecordType;

            if (x.Internal_Id.HasValue)
            {
                p.Domain_Id = x.Internal_Id.Value;
            }

            p.Commit();

            x.Internal_Id = p.Domain_Id;

            return p.Domain_Id;
        }
        private int? xSaveLanguage(string ownerguid, string context, int sequence, UniversalObject.Language x)
        {
            Manager.Language p = new Manager.Language();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            p.LoadSequence = sequence;
            p.Context = context;
            p.Name = x.Name;
            p.ISO639Code = x.ISO639Code;
            p.ISO639Description = x.ISO639Description;
            p.Notes = x.Notes;
            p.GUID = x.GUID;
            p.OwnerGUID = x.OwnerGUID;
            p.Deleted = x.Deleted;
            p.DateCreated = x.DateCreated;
            p.DateChanged = x.DateChanged;
            p.DateDeleted = x.DateDeleted;
            p.RecordType = x.RecordType;

            if (x.Internal_Id.HasValue)
            {
                p.Language_Id = x.Internal_Id.Value;
            }

            p.Commit();

            x.Internal_Id = p.Language_Id;

            return p.Language_Id;
        }
        private int? xSaveLocale(string ownerguid, string context, int sequence, UniversalObject.Locale x)
        {
            Manager.Locale p = new Manager.Locale();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            p.LoadSequence = sequence;
            p.Context = context;
            p.ISO3166Code = x.ISO3166Code;
            p.ISO3166Description = x.ISO3166Description;
            p.Notes = x.Notes;
            p.GUID = x.GUID;
            p.OwnerGUID = x.OwnerGUID;
            p.Deleted = x.Deleted;
            p.DateCreated = x.DateCreated;
            p.DateChanged = x.DateChanged;
            p.DateDeleted = x.DateDeleted;
            p.RecordType = x.RecordType;

            if (x.Internal_Id.HasValue)
            {
                p.Locale_Id = x.Internal_Id.Value;
            }

            p.Commit();

            x.Internal_Id = p.Locale_Id;

            return p.Locale_Id;
        }
        private int? xSaveMeasure(string ownerguid, string context, int sequence, UniversalObject.Measure x)
        {
            Manager.Measure p = new Manager.Measure();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            p.LoadSequence = sequence;
            p.Context = context;
            p.Name = x.Name;
            p.TypeOfMeasure = x.TypeOfMeasure;
            p.Singular = x.Singular;
            p.Plural = x.Plural;
            p.AbbreviationSingular = x.AbbreviationSingular;
            p.AbbreviationPlural = x.AbbreviationPlural;
            // A NaN conversion factor is saved as 0 for the same cast reason as in the usage
            // result.
            p.ConversionToBase = double.IsNaN(x.ConversionToBase) ? 0 : (decimal)x.ConversionToBase;
            p.GUID = x.GUID;
            p.OwnerGUID = x.OwnerGUID;
            p.Deleted = x.Deleted;
            p.DateCreated = x.DateCreated;
            p.DateChanged = x.DateChanged;
            p.DateDeleted = x.DateDeleted;
            p.RecordType = x.RecordType;

            if (x.Internal_Id.HasValue)
            {
                p.Measure_Id = x.Internal_Id.Value;
            }

            p.Commit();

            x.Internal_Id = p.Measure_Id;

            return p.Measure_Id;
        }
        private int? xSaveMessage(string ownerguid, string context, int sequence, UniversalObject.Message x)
        {
            Manager.Message p = new Manager.Message();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            p.LoadSequence = sequence;
            p.Context = context;
            p.AccountGUID = x.AccountGUID;
            p.WorkStationGUID = x.WorkStationGUID;
            p.UserGUID = x.UserGUID;
            p.MessageTitle = x.MessageTitle;
            p.MessageText = x.MessageText;
            p.Action = x.Action;
            p.GUID = x.GUID;
            p.OwnerGUID = x.OwnerGUID;
            p.Deleted = x.Deleted;
            p.DateCreated = x.DateCreated;
            p.DateChanged = x.DateChanged;
            p.DateDeleted = x.DateDeleted;
            p.RecordType = x.RecordType;

            if (x.Internal_Id.HasValue)
            {
                p.Message_Id = x.Internal_Id.Value;
            }

            p.Commit();

            x.Internal_Id = p.Message_Id;

            return p.Message_Id;
        }
        /// <summary>
        /// Saves the unit's measure first so its committed id can be stored on the unit row, then
        /// saves the unit itself.
        /// </summary>
        private int? xSaveUOM(string ownerguid, string context, int sequence, UniversalObject.UOM x)
        {
            Manager.UOM p = new Manager.UOM();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            p.LoadSequence = sequence;
            p.Context = context;
            p.Units = double.IsNaN(x.Units) ? 0 : (decimal)x.Units;
            // A measure whose owner GUID is non-empty and differs from this unit's GUID belongs to
            // another record, so its values are copied into a measure owned by this unit. An empty
            // owner GUID, or one equal to this unit's GUID, takes the else branch and saves
            // x.Measure itself.
            if (x.Measure.OwnerGUID.Length > 0 && x.GUID != x.Measure.OwnerGUID)
            {
                UniversalObject.Measure hold = null;
                UniversalObject.MeasureList temp = xLoadMeasureList(x.GUID, Measure, null, null, null, null, null, null, null, null, false, null, null, null, null);
                // When the lookup under this unit's GUID returns nothing, the object supplied by
                // ObjectMap.ActiveMap.Measure receives the clone. Otherwise the first stored
                // measure does.
                if (temp.Count == 0) { hold = UniversalObject.ObjectMap.ActiveMap.Measure; } else { hold = temp[0]; }
                hold.Clone(x.Measure);
                // xSaveMeasure stamps hold with this unit's GUID, while x.Measure keeps its
                // foreign owner. The next save of the unit therefore takes this branch again and
                // looks the copy up through xLoadMeasureList.
                p.Measure_Id = this.xSaveMeasure(x.GUID, UserDataStore.Measure, 0, hold).Value;
            }
            else
            {
                // Saving x.Measure directly also sets its owner to this unit's GUID, so later
                // saves of the same unit stay on this branch.
                p.Measure_Id = this.xSaveMeasure(x.GUID, UserDataStore.Measure, 0, x.Measure).Value;
            }
            p.GUID = x.GUID;
            p.OwnerGUID = x.OwnerGUID;
            p.Deleted = x.Deleted;
            p.DateCreated = x.DateCreated;
            p.DateChanged = x.DateChanged;
            p.DateDeleted = x.DateDeleted;
            p.RecordType = x.RecordType;

            if (x.Internal_Id.HasValue)
            {
                p.UOM_Id = x.Internal_Id.Value;
            }

            p.Commit();

            x.Internal_Id = p.UOM_Id;

            return p.UOM_Id;
        }
        private int? xSaveUserParameters(string ownerguid, string context, int sequence, UniversalObject.UserParameters x)
        {
            Manager.UserParameters p = new Manager.UserParameters();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            p.LoadSequence = sequence;
            p.Context = context;
            p.PasswordExpireDays = x.PasswordExpireDays;
            p.PasswordMinLength = x.PasswordMinLength;
            p.PasswordMaxLength = x.PasswordMaxLength;
            p.PasswordMinSpecialCharacters = x.PasswordMinSpecialCharacters;
            p.PasswordMinNumbers = x.PasswordMinNumbers;
            p.PasswordMinCapitalLetters = x.PasswordMinCapitalLetters;
            p.PasswordNumberOfAttempts = x.PasswordNumberOfAttempts;
            p.LoginMinLength = x.LoginMinLength;
            p.LoginMaxLength = x.LoginMaxLength;
            p.GUID = x.GUID;
            p.OwnerGUID = x.OwnerGUID;
            p.Deleted = x.Deleted;
            p.DateCreated = x.DateCreated;
            p.DateChanged = x.DateChanged;
            p.DateDeleted = x.DateDeleted;
            p.RecordType = x.RecordType;

            if (x.Internal_Id.HasValue)
            {
                p.UserParameters_Id = x.Internal_Id.Value;
            }

            p.Commit();

            x.Internal_Id = p.UserParameters_Id;

            return p.UserParameters_Id;
        }
        private int? xSaveUserPreference(string ownerguid, string context, int sequence, UniversalObject.UserPreference x)
        {
            Manager.UserPreference p = new Manager.UserPreference();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            p.LoadSequence = sequence;
            p.Context = context;
            p.Name = x.Name;
            p.PreferenceValue = x.PreferenceValue;
            p.GUID = x.GUID;
            p.OwnerGUID = x.OwnerGUID;
            p.Deleted = x.Deleted;
            p.DateCreated = x.DateCreated;
            p.DateChanged = x.DateChanged;
            p.DateDeleted = x.DateDeleted;
            p.RecordType = x.RecordType;

            if (x.Internal_Id.HasValue)
            {
                p.UserPreference_Id = x.Internal_Id.Value;
            }

            p.Commit();

            x.Internal_Id = p.UserPreference_Id;

            return p.UserPreference_Id;
        }
        private int? xSaveWorkstationController(string ownerguid, string context, int sequence, UniversalObject.WorkstationController x)
        {
            Manager.WorkstationController p = new Manager.WorkstationController();

            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            p.LoadSequence = sequence;
            p.Context = context;
            p.GUID = x.GUID;
            p.OwnerGUID = x.OwnerGUID;
            p.Deleted = x.Deleted;
            p.DateCreated = x.DateCreated;
            p.DateChanged = x.DateChanged;
            p.DateDeleted = x.DateDeleted;
            p.RecordType = x.RecordType;

            if (x.Internal_Id.HasValue)
            {
                p.WorkstationController_Id = x.Internal_Id.Value;
            }

            p.Commit();

            x.Internal_Id = p.WorkstationController_Id;

            return p.WorkstationController_Id;
        }
        /// <summary>
        /// Unlike the other save methods, this one neither sets the owner on x nor calls
        /// FixUpSysObjectValues, and it copies no GUID, deleted flag or dates. The owner GUID goes
        /// straight onto the row.
        /// </summary>
        private int? xSavePOLineItem(string ownerguid, string context, int sequence, caldafen.POLineItem x)
        {
            Manager.POLineItem p = new Manager.POLineItem();

            p.OwnerGUID = ownerguid;
            p.LoadSequence = sequence;
            p.Context = context;
            // The stock item's owner is compared with ownerguid, the line item's own owner, and
            // any copy is loaded and saved under that owner. Otherwise it makes the same
            // clone-or-save-directly choice as a unit's measure.
            if (x.StockItem.OwnerGUID.Length > 0 && ownerguid != x.StockItem.OwnerGUID)
            {
                PaintObject.StockItem hold = null;
                PaintObject.StockItemList temp = xLoadStockItemList(ownerguid, StockItem, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
                if (temp.Count == 0) { hold = PaintObject.ObjectMap.ActiveMap.StockItem; } else { hold = temp[0]; }
                hold.Clone(x.StockItem);
                p.StockItem_Id = xSaveStockItem(ownerguid, StockItem, 0, hold).Value;
            }
            else
            {
                p.StockItem_Id = xSaveStockItem(ownerguid, StockItem, 0, x.StockItem).Value;
            }
            // A NaN order quantity is stored as 0, because the explicit decimal cast would throw
            // on it.
            p.OrderQuantity = double.IsNaN(x.OrderQuantity) ? 0 : (decimal)x.OrderQuantity;
            if (x.Internal_Id.HasValue)
            {
                p.POLineItem_Id = x.Internal_Id.Value;
            }

            p.Commit();

            x.Internal_Id = p.POLineItem_Id;

            return p.POLineItem_Id;
        }
        # endregion
    }
}
