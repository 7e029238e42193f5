/*
 * Answers past-mix and queue-item queries for the user data store. Public methods clean their raw
 * string and tick inputs with xGetString, xGetInt, xGetBool and FixSQLDate. They then pass them by
 * position to wide loaders, where each filter they do not use is given as null. The queue-item
 * fill methods first refresh the network scale queue when an account GUID is given.
 * geSearchPastMixes instead dispatches by field name to geQueueItem helpers and returns
 * value-to-count dictionaries. FillMixHistoryByWorkOrder chains work order, billing and
 * FillQueueItemNoReferences lookups into one list.
 */
using System;
using System.Collections.Generic;
using caldafen;
using MixLogic;
using PaintObject;
using ColorDB;
using MixLogicSettings;
using System.Resources;
using geQueueItem = UserData.Manager.geQueueItem;

namespace UserData
{
	partial class UserDataStore : IUserData
    {
        #region ExportMix

        /// <summary>
        /// Full export-mix query that the shorter overloads below forward to. It returns the loaded
        /// items sorted by list order, filtered by account, queue, mix fields, billing type, mix
        /// logic code, paint line, brand and a mixed-date range.
        /// </summary>
        public QueueItemList FillQueueItemsXMLExportMix(string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber, string MixProduct, string MixType, string MixStatus, string BillingType, string MixLogicCode, long LastMixedTicks, long ToMixedTicks, string dllPaintLine, string BrandName)
        {
            // The network scale queue is refreshed only for a non-empty account; null or "" skips
            // it.
            if (!string.IsNullOrEmpty(AccountGUID))
            {
                UpdateNetworkScaleQueue(AccountGUID);
            }

            string originAccountGUID = xGetString(AccountGUID);
            string originQueueItemGUID = xGetString(QueueItemGUID);
            string originQueueGUID = xGetString(QueueGUID);
            // MixNumber is cleaned as a string first and then parsed, so the loader receives a
            // nullable int rather than text.
            int? originMixNumber = xGetInt(xGetString(MixNumber));
            string originMixProduct = xGetString(MixProduct);
            string originMixType = xGetString(MixType);
            string originMixStatus = xGetString(MixStatus);
            string originBillingType = xGetString(BillingType);
            string originMixLogicCode = xGetString(MixLogicCode);
            // Both tick bounds pass through FixSQLDate before use, so callers may pass the full
            // DateTime range.
            LastMixedTicks = FixSQLDate(LastMixedTicks);
            ToMixedTicks = FixSQLDate(ToMixedTicks);
            string originPaintLine = xGetString(dllPaintLine);
            QueueItemList ret;

            // The test uses the raw QueueItemGUID and QueueGUID, not the cleaned copies. A null
            // QueueItemGUID therefore never counts as "" here.
            if (QueueItemGUID == "" && QueueGUID == "History")
            {
                bool? primaryFormula = false;

                // Both branches pass the same arguments, including the same fixed comma-separated
                // list. The one difference is the argument after ToMixedTicks: 0 in this History
                // branch, null in the other.
                ret = xLoadSearchQueueItemListXMLExportMix(originAccountGUID, null, null, originQueueGUID, null, BrandName, originMixProduct, "S01564,T01564,S0110005,T0110005", null, originBillingType, null, null, originMixType, null, null, null, originMixStatus, null, null, originMixNumber, null, null, null, null, null, null, null, null, null, null, null, originMixLogicCode, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, originQueueItemGUID, primaryFormula, null, null, null, null, null, null, LastMixedTicks, ToMixedTicks, 0, true, originPaintLine);
            }
            else
            {
                bool? primaryFormula = false;

                ret = xLoadSearchQueueItemListXMLExportMix(originAccountGUID, null, null, originQueueGUID, null, BrandName, originMixProduct, "S01564,T01564,S0110005,T0110005", null, originBillingType, null, null, originMixType, null, null, null, originMixStatus, null, null, originMixNumber, null, null, null, null, null, null, null, null, null, null, null, originMixLogicCode, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, originQueueItemGUID, primaryFormula, null, null, null, null, null, null, LastMixedTicks, ToMixedTicks, null, true, originPaintLine);
            }
            // Sorting happens after loading, so callers always get the items ordered by the
            // "ListOrder" key, whichever branch ran.
            ret.Sort(new QueueItemList.QueueItemSorter("ListOrder"));
            return ret;
        }

        /// <summary>
        /// Convenience overload that leaves mix number, product, billing type and mix logic code
        /// unset. It spans from tick 0 (default DateTime) to DateTime.MaxValue.Ticks, so no date
        /// limit is applied before FixSQLDate.
        /// </summary>
        public QueueItemList FillQueueItemsXMLExportMix(string AccountGUID, string QueueItemGUID, string QueueGUID, [System.Runtime.InteropServices.Optional] string MixType, [System.Runtime.InteropServices.Optional] string MixStatus, string dllPaintLine, string BrandName)
        {
           
            return FillQueueItemsXMLExportMix(AccountGUID, QueueItemGUID, QueueGUID, null, null, MixType, MixStatus, null, null, default(DateTime).Ticks, DateTime.MaxValue.Ticks, dllPaintLine , BrandName);
        }
        /// <summary>
        /// For ExportMix
        /// </summary>
        public QueueItemList FillQueueItemsXMLExportMix(string QueueGUID, string QueueItemGUID, string dllPaintLine , string BrandName)
        {

            // Takes QueueGUID before QueueItemGUID, the reverse of the other overloads, and passes
            // them on in the right order. The empty account means the network scale queue is not
            // refreshed.
            return FillQueueItemsXMLExportMix("", QueueItemGUID, QueueGUID, null, null, null, null, null, null, default(DateTime).Ticks, DateTime.MaxValue.Ticks, dllPaintLine , BrandName);
        }
        #endregion  
        /// <summary>
        /// Delegates directly to getPaintLineList for the brand.
        /// </summary>
        public List<string> GetPaintLine(string BrandName)
        {
            return getPaintLineList(BrandName);
        }
        /// <summary>
        /// The owner GUID is cleaned but its result is discarded, so the returned list does not
        /// depend on the owner.
        /// </summary>
        [Obsolete]
        public UsageResultList FillUsageResults(string OwnerGUID)
        {
            // Return value ignored; only the shared ListUsageResult of the active object map is
            // returned.
            xGetString(OwnerGUID);
            return PaintObject.ObjectMap.ActiveMap.ListUsageResult;
        }
		
        /// <summary>
        /// Loads usage results filtered only by owner and context; every other loader filter is
        /// null.
        /// </summary>
        public UsageResultList FillUsageResults(string OwnerGUID, string Context)
        {
            string originOwnerGUID = xGetString(OwnerGUID);
            UsageResultList ret;



            // Only the first two positions carry values; the rest leave the loader unfiltered.
            ret = xLoadUsageResultList(originOwnerGUID, Context, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);

            return ret;
        }
		
        /// <summary>
        /// Past-mix search that loads queue items through the loader without formulas.
        /// loadFormulaReferences is passed through unchanged. Unlike the export overloads, it also
        /// filters by creator, billing number and combined mix description.
        /// </summary>
        public QueueItemList FillQueueItemNoReferencesForPastMixes(bool loadFormulaReferences, string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber, string MixProduct, string CreatedBy, string MixType, string MixStatus, string MixOwner, string BillingType, string BillingNumber, string MixLogicCode, long LastMixedTicks, long ToMixedTicks, string CombinedMixDescription)
        {
            // Same rule as the export path: the scale queue is refreshed only for a non-empty
            // account.
            if (!string.IsNullOrEmpty(AccountGUID))
            {
                UpdateNetworkScaleQueue(AccountGUID);
            }

            string originAccountGUID = xGetString(AccountGUID);
            string originQueueItemGUID = xGetString(QueueItemGUID);
            string originQueueGUID = xGetString(QueueGUID);
            // Here MixNumber goes straight to xGetInt without an xGetString pass first, unlike the
            // export overload.
            int? originMixNumber = xGetInt(MixNumber);
            string originMixProduct = xGetString(MixProduct);
            string originCreatedBy = xGetString(CreatedBy);
            string originMixType = xGetString(MixType);
            string originMixStatus = xGetString(MixStatus);
            // The cleaned mix owner is discarded, so owner is not a filter in this query.
            xGetString(MixOwner);
            string originBillingType = xGetString(BillingType);
            string originBillingNumber = xGetString(BillingNumber);
            string originMixLogicCode = xGetString(MixLogicCode);
            string originCombinedMixDescription = xGetString(CombinedMixDescription);

            LastMixedTicks = FixSQLDate(LastMixedTicks);
            ToMixedTicks = FixSQLDate(ToMixedTicks);
            QueueItemList ret;

            // The same raw-value History test as the export path picks 0 or null for the argument
            // after ToMixedTicks.
            if (QueueItemGUID == "" && QueueGUID == "History")
            {
                bool? primaryFormula = false;

                ret = xLoadSearchQueueItemWithoutFormulaList(
                    loadFormulaReferences,
                    originAccountGUID, null, null, originQueueGUID, null, null, originMixProduct, null, default(bool?), originBillingType, originBillingNumber, null, originMixType, null, default(bool?), null, originMixStatus, null, null, originMixNumber, null, null, originCreatedBy, null, null, null, null, null, null, null, default(decimal?), originMixLogicCode, null, default(bool?), default(int?), default(int?), null, null, null, null, null, null, null, null, null, null, null, null, default(decimal?), null, originCombinedMixDescription, originQueueItemGUID, primaryFormula, null, null, null, null, null, null, LastMixedTicks, ToMixedTicks, 0);
            }
            else
            {
                bool? primaryFormula = false;

                ret = xLoadSearchQueueItemWithoutFormulaList(
                    loadFormulaReferences,
                    originAccountGUID, null, null, originQueueGUID, null, null, originMixProduct, null, default(bool?), originBillingType, originBillingNumber, null, originMixType, null, default(bool?), null, originMixStatus, null, null, originMixNumber, null, null, originCreatedBy, null, null, null, null, null, null, null, default(decimal?), originMixLogicCode, null, default(bool?), default(int?), default(int?), null, null, null, null, null, null, null, null, null, null, null, null, default(decimal?), null, originCombinedMixDescription, originQueueItemGUID, primaryFormula, null, null, null, null, null, null, LastMixedTicks, ToMixedTicks, null);
            }
            // Every loaded item has its combined description set before return, so callers can
            // read it without further calls.
            foreach (QueueItem item in ret)
            {
                item.SetCombinedDescription();
            }

            return ret;
        }
		
        /// <summary>
        /// Returns distinct values of one field, named by whichLike, with counts for mixes that
        /// match the other filters. An unknown whichLike leaves ret null, and an empty dictionary
        /// is returned.
        /// </summary>
        public Dictionary<string, int> geSearchPastMixes(string whichLike, string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber, string MixProduct, string CreatedBy, string MixType,
            string MixStatus, string MixOwner, string BillingType, string BillingNumber, string MixLogicCode, long LastMixedTicks, long ToMixedTicks, string CombinedMixDescription, string Registered)
        {
            // These three results are discarded; the helpers below receive the raw AccountGUID and
            // QueueGUID instead.
            xGetString(AccountGUID);
            xGetString(QueueItemGUID);
            xGetString(QueueGUID);
            string originMixNumber = xGetString(MixNumber);
            string originMixProduct = xGetString(MixProduct);
            string originCreatedBy = xGetString(CreatedBy);
            string originMixType = xGetString(MixType);
            string originMixStatus = xGetString(MixStatus);
            string originMixOwner = xGetString(MixOwner);
            string originBillingType = xGetString(BillingType);
            string originBillingNumber = xGetString(BillingNumber);
            string originMixLogicCode = xGetString(MixLogicCode);
            string originCombinedMixDescription = xGetString(CombinedMixDescription);
            // Registered is the only filter turned into a nullable bool.
            bool? originRegistered = xGetBool(Registered);
            LastMixedTicks = FixSQLDate(LastMixedTicks);
            ToMixedTicks = FixSQLDate(ToMixedTicks);



            // The tick bounds become short date strings, so the time of day is dropped and the
            // format follows the current culture.
            string fromDate = new DateTime(LastMixedTicks).ToShortDateString();
            string toDate = new DateTime(ToMixedTicks).ToShortDateString();

            Dictionary<string, int> ret =null;
            // Set only for fields whose stored values are regrouped after the query.
            bool innerContents = false;

            // whichLike is compared in lower case, so "MixNumber" and "mixnumber" match the same
            // case. A null whichLike throws here.
            switch (whichLike.ToLower())
            {
                case "mixnumber":
                    ret = geQueueItem.geMix_Number(AccountGUID, QueueGUID, originMixNumber, originMixProduct, originCreatedBy,
                        originMixType, originMixStatus, originMixOwner, originBillingType, originBillingNumber, originMixLogicCode,
                        originCombinedMixDescription, originRegistered, fromDate, toDate, null, false);
                    break;
                case "billingnumber":
                    // Only the billing number and mix description cases add a leading "%" to their
                    // search value; all other cases pass their values unchanged.
                    ret = geQueueItem.geBillingNumber(AccountGUID, QueueGUID, originMixNumber, originMixProduct, originCreatedBy,
                        originMixType, originMixStatus, originMixOwner, originBillingType, "%"+originBillingNumber, originMixLogicCode,
                        originCombinedMixDescription, originRegistered, fromDate, toDate, null, false);
                    // Billing numbers are regrouped below, because one stored value may hold
                    // several comma-separated numbers.
                    innerContents = true;
                    break;
                case "mixdescription":
                    ret = geQueueItem.geCombinedMixDescription(AccountGUID, QueueGUID, originMixNumber, originMixProduct, originCreatedBy,
                        originMixType, originMixStatus, originMixOwner, originBillingType, originBillingNumber, originMixLogicCode,
                        "%" + originCombinedMixDescription, originRegistered, fromDate, toDate, null, false);
                    // Descriptions are regrouped too, but are never split on commas.
                    innerContents = true;
                    break;
				case "mixstate":
                    ret = geQueueItem.geMixStatus(AccountGUID, QueueGUID, originMixNumber, originMixProduct, originCreatedBy,
                        originMixType, originMixStatus, originMixOwner, originBillingType, originBillingNumber, originMixLogicCode,
                        originCombinedMixDescription, originRegistered, fromDate, toDate, null, false);
                    break;
                case "mixproduct":
                    ret = geQueueItem.geMixProduct(AccountGUID, QueueGUID, originMixNumber, originMixProduct, originCreatedBy,
                        originMixType, originMixStatus, originMixOwner, originBillingType, originBillingNumber, originMixLogicCode,
                        originCombinedMixDescription, originRegistered, fromDate, toDate, null, false);
                    break;
                case "mixcreator":
                    ret = geQueueItem.geCreatedBy(AccountGUID, QueueGUID, originMixNumber, originMixProduct, originCreatedBy,
                        originMixType, originMixStatus, originMixOwner, originBillingType, originBillingNumber, originMixLogicCode,
                        originCombinedMixDescription, originRegistered, fromDate, toDate, null, false);
                    break;
                case "mixowner":
                    ret = geQueueItem.geMixOwner(AccountGUID, QueueGUID, originMixNumber, originMixProduct, originCreatedBy,
                        originMixType, originMixStatus, originMixOwner, originBillingType, originBillingNumber, originMixLogicCode,
                        originCombinedMixDescription, originRegistered, fromDate, toDate, null, false);
                    break;
                case "mixtype":
                    ret = geQueueItem.geMixType(AccountGUID, QueueGUID, originMixNumber, originMixProduct, originCreatedBy,
                        originMixType, originMixStatus, originMixOwner, originBillingType, originBillingNumber, originMixLogicCode,
                        originCombinedMixDescription, originRegistered, fromDate, toDate, null, false);
                    break;
                case "mixlogiccode":
                    ret = geQueueItem.geMixLogicCode(AccountGUID, QueueGUID, originMixNumber, originMixProduct, originCreatedBy,
                        originMixType, originMixStatus, originMixOwner, originBillingType, originBillingNumber, originMixLogicCode,
                        originCombinedMixDescription, originRegistered, fromDate, toDate, null, false);
                    break;
                case "billingtype":
                    ret = geQueueItem.geBillingType(AccountGUID, QueueGUID, originMixNumber, originMixProduct, originCreatedBy,
                        originMixType, originMixStatus, originMixOwner, originBillingType, originBillingNumber, originMixLogicCode,
                        originCombinedMixDescription, originRegistered, fromDate, toDate, null, false);
                    break;
            }

            // Rebuilds the dictionary for the billing number and mix description cases: keys are
            // trimmed, and for billing numbers also split.
            if (ret != null && innerContents)
            {
                Dictionary<string, int> fill = ret;
                ret = new Dictionary<string, int>();
                
                foreach (string item in fill.Keys)
                {
                    // A mix description key stays whole, so commas inside a description are kept.
                    string[] splits = new string[] { item };
                    if (whichLike.ToLower() != "mixdescription")
                    {
                        // Billing number keys are split on commas, e.g. "AB12, ab34, XY9" gives
                        // three pieces.
                        splits = item.Split(new char[] { ',' });
                    }
                    for (int i = 0; i < splits.Length; i++)
                    {
                        // Trimming merges " ab34" and "ab34" into one key.
                        splits[i] = splits[i].Trim();

                        // Billing pieces are kept only if they start with the raw BillingNumber,
                        // ignoring case. With "ab", "AB12" and "ab34" stay and "XY9" is dropped. A
                        // null BillingNumber throws here.
                        if (whichLike.ToLower() == "billingnumber" && splits[i].ToLower().IndexOf(BillingNumber.ToLower()) != 0)
                        {
                            continue;
                        }
                        // A new piece takes the count of the key it came from. If the key "AB12,
                        // ab34" had count 3, both pieces start at 3.
                        if (!ret.ContainsKey(splits[i]))
                        {
                            ret.Add(splits[i], fill[item]);
                        }
                        else
                        {
                            // A repeated piece adds one, not its source count. If "ab34" appears
                            // under keys with counts 3 and 5, it ends at 4 when the 3 key is seen
                            // first.
                            ret[splits[i]]++;
                        }
                    }
                }
            }
            if (ret != null)
            {
                return ret;
            }
            // Callers never get null; they get an empty dictionary when no case matched or the
            // helper returned null.
            return new Dictionary<string, int>();
        }
		
        /// <summary>
        /// Narrow queue-item query filtered only by account, queue item, queue, mix status and
        /// mixed-date range. It uses the full search loader and leaves every mix field unset.
        /// </summary>
        public QueueItemList FillQueueItemNoReferences(string AccountGUID, string QueueItemGUID, string QueueGUID, string MixStatus, long LastMixedTicks, long ToMixedTicks)
        {
            if (!string.IsNullOrEmpty(AccountGUID))
            {
                UpdateNetworkScaleQueue(AccountGUID);
            }

            string originAccountGUID = xGetString(AccountGUID);
            string originQueueItemGUID = xGetString(QueueItemGUID);
            string originQueueGUID = xGetString(QueueGUID);
            string originMixStatus = xGetString(MixStatus);
            LastMixedTicks = FixSQLDate(LastMixedTicks);
            ToMixedTicks = FixSQLDate(ToMixedTicks);

            QueueItemList ret;

            // Same raw-value History test: 0 for an empty item GUID in History, otherwise null.
            if (QueueItemGUID == "" && QueueGUID == "History")
            {
                bool? primaryFormula = false;

                ret = xLoadSearchQueueItemList(originAccountGUID, null, null, originQueueGUID, null, null, null, null, default(bool?), null, null, null, null, null, default(bool?), null, originMixStatus, null, null, default(int?), null, null, null, null, null, null, null, null, null, null, default(decimal?), null, null, default(bool?), default(int?), default(int?), null, null, null, null, null, null, null, null, null, null, null, null, default(decimal?), null, null, originQueueItemGUID, primaryFormula, null, null, null, null, null, null, LastMixedTicks, ToMixedTicks, 0, true);
            }
            else
            {
                bool? primaryFormula = false;

                ret = xLoadSearchQueueItemList(originAccountGUID, null, null, originQueueGUID, null, null, null, null, default(bool?), null, null, null, null, null, default(bool?), null, originMixStatus, null, null, default(int?), null, null, null, null, null, null, null, null, null, null, default(decimal?), null, null, default(bool?), default(int?), default(int?), null, null, null, null, null, null, null, null, null, null, null, null, default(decimal?), null, null, originQueueItemGUID, primaryFormula, null, null, null, null, null, null, LastMixedTicks, ToMixedTicks, null, true);
            }
            // As in the past-mix search, each item gets its combined description before return.
            foreach (QueueItem item in ret)
            {
                item.SetCombinedDescription();
            }

            return ret;
        }

        /// <summary>
        /// Collects unregistered mixes billed to one work order. It resolves the work order number
        /// from its GUID when the number is empty, then loads each billing's mix from History.
        /// </summary>
        public QueueItemList FillMixHistoryByWorkOrder(string AccountGUID, string WorkOrderGUID, string WorkOrderNumber)
        {
            // Only an empty string triggers the lookup; a null number is used as it is.
            if (WorkOrderNumber == "")
            {
                // The number is taken from the first work order that FillWorkOrder returns for the
                // GUID and account, with every other filter empty and the full date range.
                WorkOrderNumber = FillWorkOrder(WorkOrderGUID, AccountGUID, "", "", "", "", "", "", "", "", "", default(DateTime).Ticks, DateTime.MaxValue.Ticks, "", "", "", "", "")[0].Number;
            }

            // Items are appended to the list held by the active object map's ListQueueItem, not to
            // a list built in this method.
            QueueItemList ret = caldafen.ObjectMap.ActiveMap.ListQueueItem;
            foreach (Billing billing in FillBillings(AccountGUID, "", WorkOrderNumber))
            {
                // Each billing's MixGUID is used as the queue item GUID in the History queue
                // across the full date range. A non-empty MixGUID takes the null branch of
                // FillQueueItemNoReferences.
                foreach (QueueItem item in FillQueueItemNoReferences(AccountGUID, billing.MixGUID, "History", "", default(DateTime).Ticks, DateTime.MaxValue.Ticks))
                {
                    // Registered mixes are left out; only items with MixRegistered false are
                    // added.
                    if (!item.MixRegistered)
                    {
                        ret.Add(item);
                    }
                }
            }

            return ret;
        }

    }
}
