/*
 * Polls mixing scales whose brand and model match ScaleBrand and ScaleDaisyWheel, sends pending
 * mix formulas to them as jobs, and reads finished jobs back to record actual weights, stock
 * levels and spectro status. The constructor starts a background thread that loops without end: it
 * waits on a shared reset event or a timeout, then walks accounts, workstation controllers,
 * workstations and their scales. For each matching scale it first checks items already moved into
 * the scale's location queue, then sends a capped number of new items from the destination queue
 * whose name equals that location. Items move between stages only by rewriting QueueGUID: first to
 * the scale location, then to the location plus a tab and a status so they leave both loops. A
 * string builder helper writes JSON-RPC style request text, and a small toner type carries one
 * colour, weight and tolerance line.
 */
using System;
using System.Globalization;
using System.Text;
using System.Threading;

using ao = caldafen;

namespace MixLogic.NetworkScale
{
    /// <summary>
    /// Owns the polling thread and all per-scale job handling; no state is kept between passes
    /// except the static thread reference and the shared event.
    /// </summary>
    public class FillonDaisyWheel
    {
        /// <summary>
        /// Compared to the scale type's Brand ignoring case to pick which mixing scales this class
        /// drives.
        /// </summary>
        public const string ScaleBrand = "Fillon";
        /// <summary>
        /// Compared to the scale type's Model ignoring case, together with ScaleBrand.
        /// </summary>
        public const string ScaleDaisyWheel = "DaisyWheel";

        /// <summary>
        /// Marker searched for in the AddJob response; the digits after it up to the next quote are
        /// parsed as the saved id.
        /// </summary>
        private const string ResultFormulaSavedWithId = "Formula saved with ID #";

        /// <summary>
        /// Static, so a second instance overwrites the reference to the first instance's thread.
        /// </summary>
        public static System.Threading.Thread NetworkScaleThread;

        public FillonDaisyWheel()
        {
            // The event is created before the thread starts, so DoIt can Reset and wait on it;
            // setting it from elsewhere cuts the current wait short.
            ApplicationManagement.ManagerFactory.NetworkScaleInterfaceFillonDaisyWheel = new ManualResetEvent(false);
            NetworkScaleThread = new Thread(DoIt);
            NetworkScaleThread.Start();
        }

        private void DoIt()
        {
            ValtaDex.SetDefaultCulture.Apply();

            // Fixed five second delay before settings are read and the data contexts are created.
            Thread.Sleep(5 * 1000);

            // Builds the shared data context and copies its connection string into ColorDB
            // globals, so both data layers use the same database.
            MixLogicData.ColorData.Context = new MixLogicData.DataContext
                {
                    MasterConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString
                };
            ColorDB.Globals.ConnectionString = MixLogicData.ColorData.Context.MasterConnectionString;

            // The loop runs only when both connection strings are non-empty and the data store
            // name is exactly "UserData" (case-sensitive); otherwise the thread ends here and
            // never retries.
            if (string.IsNullOrEmpty(MixLogicData.ColorData.Context.MasterConnectionString) ||
                string.IsNullOrEmpty(ColorDB.Globals.ConnectionString) ||
                (MixLogicSettings.Settings.gs.DataStoreName != "UserData"))
            {
                return;
            }
            
            // Idle wait in milliseconds: 30 seconds normally, 5 seconds after a pass that found a
            // matching scale.
            var timeout = 30 * 1000; 
            while (true)
            {
                try
                {
                    // Reset before the wait so a signal left over from an earlier pass does not
                    // skip the delay; a Set arriving after this Reset still wakes the wait at
                    // once.
                    ApplicationManagement.ManagerFactory.NetworkScaleInterfaceFillonDaisyWheel.Reset();
                    // The return value is ignored, so a signal and a timeout both lead to the same
                    // full pass.
                    ApplicationManagement.ManagerFactory.NetworkScaleInterfaceFillonDaisyWheel.WaitOne(timeout);

                    foreach (ao.Account account in ApplicationManagement.ManagerFactory.GetManager().FillAccounts(String.Empty))
                    {
                        // The timeout is overwritten for each account, so only the last account
                        // decides it: if account A has a matching scale and the last account B has
                        // none, the next wait is 30 seconds.
                        timeout = UpdateNetworkScaleQueue(account) ? 5 * 1000 : 30 * 1000;
                    }
                }
                catch (ThreadAbortException)
                {
                    // ResetAbort cancels the automatic rethrow of the abort, letting the break end
                    // the loop and the thread return normally.
                    Thread.ResetAbort();
                    Logger.LogNet.Warn("Thread Abort Exception - NetworkScale.FillonDaisyWheel");
                    break;
                }
                catch (Exception e)
                {
                    // Any other failure is logged and the loop goes back to waiting, so one bad
                    // pass does not stop polling.
                    Logger.LogNet.Exception(e);
                }
            }
        }

        /// <summary>
        /// Walks one account's controllers, workstations and scales, running status checks then job
        /// sends for each matching scale; returns true if any matching scale exists, whether or not
        /// any job work succeeded.
        /// </summary>
        private bool UpdateNetworkScaleQueue(ao.Account account)
        {
            var rtn = false;

            var ud = ApplicationManagement.ManagerFactory.GetManager();
            Logger.LogNet.Debug("** Fillon UpdateNetworkScaleQueue Account GUID={0} Name={1}", account.GUID, account.Name);

            var workStationControllers = ud.FillWorkStationControllers(account.GUID, String.Empty);
            foreach (UniversalObject.WorkstationController wsc in workStationControllers)
            {
                ao.WorkstationList workStations = ud.FillWorkStations(wsc.GUID, String.Empty);
                foreach (ao.Workstation ws in workStations)
                {
                    ao.MixingScaleList lms = ws.MixingScales;
                    if (ws.MixingScales.Count > 0)
                    {
                        Logger.LogNet.Debug("** Workstation Name={0}", ws.Name);
                        Logger.LogNet.Debug("** MixingScales Count={0}", lms.Count);
                    }

                    // loop for mixscales 
                    foreach (ao.MixingScale ms in lms)
                    {
                        Logger.LogNet.Info("** MixingScale Location={0}", ms.Location);

                        // Brand and model must both match, each ignoring case.
                        if ((string.Compare(ms.ScaleType.Brand, ScaleBrand, true) == 0) &&
                            (string.Compare(ms.ScaleType.Model, ScaleDaisyWheel, true) == 0))
                        {
                            // Set before any queue work, so a matching scale whose processing
                            // throws still shortens the next wait.
                            rtn = true;

                            Logger.LogNet.Info("** MixingScale Found Brand={0} Model={1}", ms.ScaleType.Brand,
                                               ms.ScaleType.Model);

                            // The try covers one scale, so an exception while handling it is
                            // logged and the next scale is still processed.
                            try
                            {
                                // loop for Destination Queue ==> to the mixing scale
                                foreach (ao.Queue que in ud.FillQueues(account.GUID))
                                {
                                    // The destination queue is the one whose Name equals the scale
                                    // Location ignoring case; items sent from it are later stored
                                    // under that location string.
                                    if (string.Compare(que.Name, ms.Location, true) == 0)
                                    {
                                        Logger.LogNet.Info("Queue Name={0}", que.Name);

                                        // start/stop/status
                                        int i = 0;
                                        // Loads by the location string, which is the QueueGUID
                                        // that ProcessJobAdd gives items already sent to the
                                        // scale.
                                        ao.QueueItemList qiListStatus = ud.FillQueueItems(ms.Location, String.Empty);
                                        Logger.LogNet.Info("Completed QueueItems Location={0} Count={1}", ms.Location, qiListStatus.Count);
                                        foreach (ao.QueueItem qi in qiListStatus)
                                        {
                                            ProcessJobReady(i, account, ud, ms, qi);
                                            // The counter is incremented after each call, so the
                                            // break comes after the 101st item: i goes 1, 2, … 101
                                            // and 101 > 100 ends the loop.
                                            if (++i > 100)
                                            {
                                                // max 100 send get jobinfo requests, maybe in the queue are still not finished mixes
                                                Logger.LogNet.Warn("Maximum Send GetJobInfo");
                                                break;
                                            }
                                        }

                                        // add job
                                        i = 0;
                                        // Loads pending items by the destination queue's GUID,
                                        // meaning items not yet sent to the scale.
                                        ao.QueueItemList qiListSend = ud.FillQueueItems(que.GUID, String.Empty);
                                        Logger.LogNet.Info("Send QueueItems Location={0} Count={1}", que.GUID, qiListSend.Count);
                                        foreach (ao.QueueItem qi in qiListSend)
                                        {
                                            // Only items that pass this check are sent and counted
                                            // toward the limit; skipped items do not use up the
                                            // cap.
                                            if (!IsJobQueued(qi))
                                            {
                                                ProcessJobAdd(i, ud, ms, qi);
                                                // As with the status loop, the check follows the
                                                // increment, so at most 11 add requests go out per
                                                // queue per pass.
                                                if (++i > 10)
                                                {
                                                    // max 10 send add job requests, don't overload the mixing scale
                                                    Logger.LogNet.Warn("Maximum Send AddJob");
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                Logger.LogNet.Exception(e);
                            }
                        }
                    }
                }
            }

            Logger.LogNet.Debug("** Fillon FoundDaisyWheel={0}", rtn);

            return rtn;
        }

        /// <summary>
        /// Treats an item as already queued when DateChanged holds tick counts less than 15 seconds
        /// old, or holds non-empty text that does not parse as a whole number; an empty DateChanged
        /// means not queued.
        /// </summary>
        private bool IsJobQueued(ao.QueueItem qi)
        {
            Logger.LogNet.Info("IsJobQueued GUID={0}", qi.GUID);

            if (qi.DateChanged.Length > 0)
            {
                // to detect job queued from another computer
                long ticks;
                if (Int64.TryParse(qi.DateChanged, out ticks))
                {
                    // Difference in 100-nanosecond ticks: an item changed 10 seconds ago gives
                    // true, one changed 20 seconds ago falls through to false.
                    if ((DateTime.Now.Ticks - ticks) < TimeSpan.FromSeconds(15).Ticks)
                    {
                        Logger.LogNet.Info("IsJobQueued=true");
                        return true;
                    }
                }
                else
                {
                    Logger.LogNet.Info("IsJobQueued=true");
                    return true;
                }
            }

            Logger.LogNet.Info("IsJobQueued=false");
            return false;
        }

        /// <summary>
        /// Builds the toner list for one queue item, sends it to the scale as an AddJob request
        /// with id 1, and on a saved-id reply moves the item into the scale's location queue so the
        /// next pass checks its progress.
        /// </summary>
        private void ProcessJobAdd(int number, IUserData ud, ao.MixingScale ms, ao.QueueItem qi)
        {
            Logger.LogNet.Info("ProcessJobAdd Number={0}", number);

            try
            {
                // Id
                var identifier = qi.GUID;

                // Name = MixDescription
                var name = qi.MixDescription;

                // Product = CombinedMixDescription
                var product = qi.CombinedMixDescription;

                // Brand = BrandName
                var brand = qi.BrandName;

                var fTonerList = new System.Collections.Generic.List<FillonJsonToner>();

                // Recalculates ingredient grams for the item's Amount before TargetGrams are read
                // below.
                qi.Formula.CalculateOriginalIngredients(qi.Amount, 1);

                // Case-sensitive match on "Product RTS": the product ingredient goes first, then
                // the ratio ingredients; ProcessJobReady maps returned weights back by the same
                // index order.
                if (qi.MixType == "Product RTS")
                {
                    // toners
                    var tonerName = qi.Formula.Ratio.ProductIngredient.IngredientName;
                    var tonerWeight = qi.Formula.Ratio.ProductIngredient.TargetGrams;
                    // Every toner is sent with tolerance 5.
                    fTonerList.Add(new FillonJsonToner(tonerName, tonerWeight, 5));
                    for (int j = 0; j < qi.Formula.Ratio.Ingredients.Count; j++)
                    {
                        tonerName = qi.Formula.Ratio.Ingredients[j].IngredientName;
                        tonerWeight = qi.Formula.Ratio.Ingredients[j].TargetGrams;
                        fTonerList.Add(new FillonJsonToner(tonerName, tonerWeight, 5));
                    }
                }
                else
                {
                    // toners
                    foreach (var ingr in qi.Formula.Colorants)
                    {
                        // Colorants are named by IngredientNr while ratio ingredients use
                        // IngredientName; colorants come first, matching the index mapping used
                        // when results are read back.
                        var tonerName = ingr.IngredientNr;
                        var tonerWeight = ingr.TargetGrams;
                        fTonerList.Add(new FillonJsonToner(tonerName, tonerWeight, 5));
                    }
                    foreach (var ingr in qi.Formula.Ratio.Ingredients)
                    {
                        var tonerName = ingr.IngredientName;
                        var tonerWeight = ingr.TargetGrams;
                        fTonerList.Add(new FillonJsonToner(tonerName, tonerWeight, 5));
                    }
                }

                var fWebRequest = new FillonWebRequest(ms.CommunicationsPort);
                // On a failed request the item keeps its destination QueueGUID and is offered
                // again on a later pass once IsJobQueued returns false.
                if (!fWebRequest.AddJob(1, identifier, name, product, brand, fTonerList))
                {
                    // web request error
                    return;
                }
                int savedId;
                // The parsed id serves only as a success check and is not stored; without the
                // marker or a parsable id the item stays where it is.
                if (!string.IsNullOrEmpty(fWebRequest.ResultData) &&
                    fWebRequest.ResultData.Contains(ResultFormulaSavedWithId) &&
                    GetSavedIdFromResult(fWebRequest.ResultData, out savedId))
                {
                    // Stores the location string, not a queue GUID, in QueueGUID; that string is
                    // what the status loop loads by.
                    qi.QueueGUID = ms.Location; // move to mixing scale queue
                    Logger.LogNet.Info("SaveQueue Identifier={0} Queue={1}", identifier, qi.QueueGUID);
                    ud.SaveQueueItems(qi);
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }

        /// <summary>
        /// Handles one item already sent to the scale: drops items more than seven days old, skips
        /// items that are not the scale's current job, retires items in an ended status, and for a
        /// Closed job copies the measured weights into the formula and completes the mix.
        /// </summary>
        private void ProcessJobReady(int number, ao.Account account, IUserData ud, ao.MixingScale ms, ao.QueueItem qi)
        {
            Logger.LogNet.Info("ProcessJobReady Number={0}", number);

            try
            {
                // Check Old
                if (IsQueueItemToOld(ud, ms, qi))
                {
                    // old, not in progress
                    return;
                }

                string identifier;
                // Continues only when the scale reports a job in progress whose identifier equals
                // this item's GUID; otherwise the item is left for the next pass.
                if (!IsQueueItemInProgress(ms, qi, 1, out identifier))
                {
                    // not in progress
                    return;
                }

                var fWebRequest = new FillonWebRequest(ms.CommunicationsPort);
                // Job info is requested with id 1, the same id used for AddJob and DeleteJob.
                if (!fWebRequest.GetJobInfo(1, identifier))
                {
                    // web request error
                    return;
                }
                if (string.IsNullOrEmpty(fWebRequest.ResultData))
                {
                    // ResultData is empty
                    return;
                }

                // Takes the text between the exact marker "\"Q\": " and the next comma, so a reply
                // containing "Q": 3, gives "3"; different spacing gives null.
                var sQueueStatus = GetStringPart(fWebRequest.ResultData, "\"Q\": ", ",");
                Logger.LogNet.Info("QueueStatus Q={0}", sQueueStatus);

                if (string.IsNullOrEmpty(sQueueStatus))
                {
                    Logger.LogNet.Warn("QueueStatus=NULL");
                    return;
                }
                QueueStatus queueStatus;
                try
                {
                    // Enum.Parse accepts names and numeric strings; a number with no named member,
                    // such as "9", parses without error, matches no case below and is not Closed,
                    // so nothing happens; unparsable text becomes Unknown0.
                    queueStatus = (QueueStatus)Enum.Parse(typeof (QueueStatus), sQueueStatus);
                }
                catch (Exception ex)
                {
                    Logger.LogNet.Exception(ex);
                    queueStatus = QueueStatus.Unknown0;
                }

                Logger.LogNet.Info("QueueStatus={0}", queueStatus);
                // These four statuses retire the item; NotStarted, New, Open and Paused fall
                // through without change and are checked again on the next pass.
                switch (queueStatus)
                {
                    case QueueStatus.Unknown0:
                    case QueueStatus.Error:
                    case QueueStatus.Cancelled:
                    case QueueStatus.Unknown7:
                        // break loop for this item
                        Logger.LogNet.Warn("Set Queue Item to Location and Status so it won't be used again");
                        // Location plus a tab and the status name, for example "loc\tError", no
                        // longer equals the location, so the status loop stops loading the item.
                        qi.QueueGUID = string.Format("{0}\t{1}", ms.Location, queueStatus);
                        Logger.LogNet.Info("SaveQueue Identifier={0} Queue={1}", identifier, qi.QueueGUID);
                        ud.SaveQueueItems(qi);                        
                        DeleteJob(ms, 1, identifier);
                        return;
                }

                if (queueStatus == QueueStatus.Closed)
                {
                    // Takes the result array between "\"P\": [" and the first "]".
                    var paramsString = GetStringPart(fWebRequest.ResultData, "\"P\": [", "]");
                    Logger.LogNet.Info("Params={0}", paramsString);
                    if (string.IsNullOrEmpty(paramsString))
                    {
                        return;
                    }

                    // Rewrites the separators between objects, with or without a space, into "|"
                    // and splits on it; {"P": 1, "C": "x", "W": 2.5}, {"P": 2, …} yields two
                    // pieces, and the first piece still starts with {"P": so the field extraction
                    // below works.
                    var parameters = paramsString.Replace("}, {", "}|{").Replace("},{", "}|{").Split('|');
                    var jobResults = new System.Collections.Generic.List<JobResults>();
                    foreach (var param in parameters)
                    {
                        Logger.LogNet.Info("Param={0}", param);
                        // P is read up to the first comma and W up to the closing brace, so each
                        // piece must keep that field order.
                        var p = GetStringPart(param, "{\"P\": ", ",");
                        var sColor = GetStringPart(param, "\"C\": \"", "\"");
                        var sWeight = GetStringPart(param, "\"W\": ", "}");
                        Logger.LogNet.Info("P={0},Color={1},Weight={2}", p, sColor, sWeight);

                        double lWeight;
                        // A failed parse leaves the weight at 0; it is logged and still added, so
                        // the index mapping below stays aligned.
                        if (!Double.TryParse(sWeight, out lWeight))
                        {
                            Logger.LogNet.Error("FAILURE TRYPARSE WEIGHT");
                        }

                        Logger.LogNet.Info("WeightValue={0}", lWeight);
                        if (lWeight <= 0)
                        {
                            Logger.LogNet.Warn("WEIGHT VALUE IS SMALLER OF EQUAL TO ZERO");
                        }

                        // Results keep the scale's order, which the code below maps to ingredients
                        // purely by position.
                        jobResults.Add(new JobResults(p, sColor, lWeight));
                    }

                    Logger.LogNet.Info("Process Params to Formula");
                    var settings = account.Settings;
                    // Raises the account's last mix number in place; SaveAccounts below stores it
                    // before any weights are written.
                    int mixNumber = ++settings.LastMixNumber;
                    // The user object read here has its Name and Login overwritten with the scale
                    // location, and that login is recorded below as the mixer.
                    var who = ao.ObjectMap.ActiveMap.User;
                    who.Name = ms.Location;
                    who.Login = ms.Location;
                    qi.StartMix(null, mixNumber, 1, who, DateTime.Now, Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern);
                    ud.SaveAccounts(account);

                    // set toner weights
                    if (qi.MixType == "Product RTS")
                    {
                        // Index 0 is the product ingredient and ratio ingredient i reads entry i +
                        // 1; if the scale returns fewer entries, the index throws, the outer catch
                        // logs it, and the item is neither saved nor deleted on the scale.
                        qi.Formula.Ratio.ProductIngredient.ActualGrams = jobResults[0].Weight;
                        for (int i = 0; i < qi.Formula.Ratio.Ingredients.Count; i++)
                        {
                            qi.Formula.Ratio.Ingredients[i].ActualGrams = jobResults[i + 1].Weight;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < qi.Formula.Colorants.Count; i++)
                        {
                            qi.Formula.Colorants[i].ActualGrams = jobResults[i].Weight;
                        }
                        for (int i = 0; i < qi.Formula.Ratio.Ingredients.Count; i++)
                        {
                            // Ratio ingredients follow the colorants: with 3 colorants and 2
                            // ingredients, the ingredients take entries 3 and 4.
                            qi.Formula.Ratio.Ingredients[i].ActualGrams = jobResults[i + qi.Formula.Colorants.Count].Weight;
                        }
                    }

                    Logger.LogNet.Info("Process Complete Mix and Update Stock");
                    // Order matters here: toner status is updated, stock items loaded for this
                    // formula are adjusted, amounts and mixer fields are set, FinishMix runs, and
                    // only then are the adjusted stock items saved.
                    qi.NetworkMixCompleteUpdateTonerMixStatus(null);

                    var stockitems = ud.FillStockItems(account.GUID, qi.Formula);
                    qi.NetworkMixCompleteAdjustStockLevel(stockitems, null);
                    qi.AmountLeft.Clone(qi.Formula.CurrentVolumeofMix(qi.Amount.Measure));
                    qi.AmountPoured.Clone(qi.Formula.CurrentVolumeofMix(qi.Amount.Measure));
                    qi.ColorMixedBy = who.Login;
                    qi.ColorMixedDate = DateTime.Now.ToShortDateString();
                    qi.RTSMixedBy = who.Login;
                    qi.RTSMixedDate = DateTime.Now.ToShortDateString();
                    qi.LastMixedDate = DateTime.Now.ToShortDateString();
                    qi.FinishMix(qi);
                    ud.SaveStockItems(account.GUID, stockitems);

                    // spectro workitems
                    Logger.LogNet.Info("Process Spectro Work Items");
                    ao.SpectroWorkItem swi = null;
                    // Only measurement usages touch spectro work items, and only the first item
                    // found for this queue item GUID is updated.
                    if (qi.Usage.IsMeasurement)
                    {
                        var ws = ud.FillSpectroWorkItems(account.GUID, String.Empty, String.Empty, String.Empty, String.Empty, 0, qi.GUID, String.Empty, String.Empty, String.Empty, String.Empty);
                        if (ws.Count > 0)
                        {
                            swi = ws[0];
                            swi.QueueItemGUID = qi.GUID;

                            swi.LastGoodQueueItemGUID = qi.GUID;
                            int cet;
                            // The last character of CoarsenessEffect is parsed as a digit, so a
                            // value ending in "3" gives 3; a non-digit ending gives 8.
                            if (Int32.TryParse(qi.Usage.CoarsenessEffect[qi.Usage.CoarsenessEffect.Length-1].ToString(), out cet))
                            {
                                swi.LastMeasurement.CoarsenessEffectType = cet;
                                swi.Coarseness = cet.ToString();
                            }
                            else
                            {
                                swi.LastMeasurement.CoarsenessEffectType = 8;
                                swi.Coarseness = "8";
                            }

                            // Saved once here with the coarseness values, and again below after
                            // the status change.
                            ud.SaveSpectroWorkItems(account.GUID, swi, DateTime.Now.Ticks);
                        }
                    }
                    if (swi != null)
                    {
                        // Both "sample measured" and "sprayout measured" become "Sprayout
                        // Correction Mixed" when KindOfVariation equals "correction formula"
                        // ignoring case, otherwise "Sample Mixed"; every other status becomes
                        // "Sample Mixed".
                        switch (swi.Status.ToLower())
                        {
                            case "sample measured":
                                swi.Status = String.Compare(qi.Usage.KindOfVariation, "correction formula", true) != 0
                                                 ? "Sample Mixed"
                                                 : "Sprayout Correction Mixed";
                                break;
                            case "sprayout measured":
                                swi.Status = (String.Compare(qi.Usage.KindOfVariation, "correction formula", true) != 0)
                                                 ? "Sample Mixed"
                                                 : "Sprayout Correction Mixed";
                                break;
                            default:
                                swi.Status = "Sample Mixed";
                                break;
                        }

                        swi.LastGoodQueueItemGUID = qi.GUID;
                        ud.SaveSpectroWorkItems(account.GUID, swi, DateTime.Now.Ticks);                        
                    }
                    Logger.LogNet.Debug("Successfully Finished Completed Item");

                    Logger.LogNet.Info("SaveQueue Identifier={0} Queue={1}", identifier, qi.QueueGUID);
                    // The completed item is saved before the job is removed from the scale.
                    ud.SaveQueueItems(qi);                    
                    DeleteJob(ms, 1, identifier);
                }
            }
            catch (Exception ex)
            {
                // Saves made before a failure, such as the raised mix number, are kept; the item
                // itself is tried again on the next pass.
                Logger.LogNet.Exception(ex);
            }
        }

        /// <summary>
        /// Parses DateChanged as ticks; if more than 7 whole days have passed, the item is retired
        /// with a "Timeout" suffix and true is returned; unparsable dates return false.
        /// </summary>
        private bool IsQueueItemToOld(IUserData ud, ao.MixingScale ms, ao.QueueItem qi)
        {
            long ticks;
            if (Int64.TryParse(qi.DateChanged, out ticks))
            {
                var ts = new TimeSpan(DateTime.Now.Ticks - ticks);
                // Days counts whole days only, so 7 days 23 hours is not old and 8 days is.
                if (ts.Days > 7)
                {
                    // Used only in the log text; the check above uses its own literal 7.
                    const int maxtimeout = 7;
                    var changed = new DateTime(ticks);
                    Logger.LogNet.Warn("Queue Item GUID={0} Changed={1:yyyyMMdd} is older then {2} days", qi.GUID, changed, maxtimeout);
                    Logger.LogNet.Warn("Set Queue Item to Location and Timeout so it won't be used again");
                    qi.QueueGUID = string.Format("{0}\t{1}", ms.Location, "Timeout");
                    Logger.LogNet.Info("SaveQueue Queue={0}", qi.QueueGUID);
                    ud.SaveQueueItems(qi);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Asks the scale for its current job and returns true only when the status is not "-1",
        /// the message is not "0" and the identifier equals the item's GUID with an exact,
        /// case-sensitive comparison.
        /// </summary>
        private bool IsQueueItemInProgress(ao.MixingScale ms, ao.QueueItem qi, int id, out string identifier)
        {
            Logger.LogNet.Info("IsQueueItemInProgress GUID={0}", qi.GUID);
            // Null on every false path, so callers may use the identifier only after a true
            // result.
            identifier = null;

            var fWebRequest = new FillonWebRequest(ms.CommunicationsPort);
            if (!fWebRequest.IsThereAJobInProgress(id))
            {
                // web request error
                return false;
            }
            if (string.IsNullOrEmpty(fWebRequest.ResultData))
            {
                Logger.LogNet.Warn("ResultData is Empty");
                return false;
            }

            var sStatus = GetStringPart(fWebRequest.ResultData, "\"S\": ", ",");
            if (sStatus == "-1")
            {
                // nothing in progress
                Logger.LogNet.Warn("Status=-1");
                return false;
            }

            var sMessage = GetStringPart(fWebRequest.ResultData, "\"M\": \"", "\"");
            if (sMessage == "0")
            {
                // nothing in progress
                Logger.LogNet.Warn("Message=0");
                return false;
            }

            var sIdentifier = GetStringPart(fWebRequest.ResultData, "\"I\": \"", "\"");
            // A missing identifier field gives null, which never equals the GUID, so the item is
            // treated as not in progress.
            if (sIdentifier != qi.GUID)
            {
                // identifier is not equal
                Logger.LogNet.Warn("GUID={0} NOT EQUAL to Job in progress Identifier={1}", qi.GUID, sIdentifier);
                return false;
            }

            Logger.LogNet.Info("Job Identifier={0} is in progress", sIdentifier);
            identifier = sIdentifier;
            return true;
        }

        /// <summary>
        /// Removes a job from the scale; a failed request is only logged and the item's state is
        /// not changed.
        /// </summary>
        private void DeleteJob(ao.MixingScale ms, int id, string identifier)
        {
            var fWebRequest = new FillonWebRequest(ms.CommunicationsPort);
            if (!fWebRequest.DeleteJob(id, identifier))
            {
                Logger.LogNet.Warn("Cannot Delete Job Identifier={0}", identifier);
            }
        }

        /// <summary>
        /// Returns the text between the first startSearch and the next endSearch after it; for
        /// "\"S\": 2, …" with markers "\"S\": " and "," it returns "2"; a missing marker or null
        /// text gives null, and an end marker right after the start gives an empty string.
        /// </summary>
        private string GetStringPart(string text, string startSearch, string endSearch)
        {
            try
            {
                var startIndex = text.IndexOf(startSearch, StringComparison.Ordinal);
                if (startIndex >= 0)
                {
                    startIndex = startIndex + startSearch.Length;
                    var endIndex = text.IndexOf(endSearch, startIndex, StringComparison.Ordinal);
                    if (endIndex >= startIndex)
                    {
                        return text.Substring(startIndex, endIndex - startIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            return null;
        }

        /// <summary>
        /// Reads the text after the saved-id marker up to the next double quote and parses it, so a
        /// reply containing "…ID #2044\"" gives 2044; without a closing quote the substring throws,
        /// the catch logs it, and false is returned with id -1.
        /// </summary>
        private bool GetSavedIdFromResult(string resultData, out int id)
        {
            // Formula saved with ID #2044"
            id = -1;
            var success = false;

            Logger.LogNet.Info("GetSavedIdFromResult");
            try
            {
                var result = resultData.Substring(resultData.IndexOf(ResultFormulaSavedWithId, 0) + ResultFormulaSavedWithId.Length);
                var idx = result.IndexOf("\"", 0);
                success = int.TryParse(result.Substring(0, idx), out id);
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            Logger.LogNet.Info("Formula Saved ID={0} Success={1}", id, success);
            return success;
        }

        /// <summary>
        /// Values are the numeric codes returned in the job info Q field; they are compared one at
        /// a time, never combined.
        /// </summary>
        [Flags]
        private enum QueueStatus
        {
            NotStarted = -1,
            Unknown0 = 0,
            New = 1,
            Open = 2,
            Closed = 3,
            Cancelled = 4,
            Error = 5,
            Paused = 6,
            Unknown7 = 7,
        }

        /// <summary>
        /// One entry from a closed job's result array; P and Color are kept as raw strings, and
        /// only Weight is read back in this class.
        /// </summary>
        private class JobResults
        {
            public string P { get; set; }
            public string Color { get; set; }
            public double Weight { get; set; }

            public JobResults(string p, string color, double weight)
            {
                this.P = p;
                this.Color = color;
                this.Weight = weight;
            }
        }
    }

    /// <summary>
    /// One toner line for an AddJob request; the constructor's name argument is stored as Color.
    /// </summary>
    public class FillonJsonToner
    {
        public string Color { get; set; }
        public double Weight { get; set; }
        public int Tolerance { get; set; }

        public FillonJsonToner(string name, double weight, int tolerance)
        {
            Color = name;
            Weight = weight;
            Tolerance = tolerance;
        }
    }

    /// <summary>
    /// Appends request fragments to one buffer in call order; AppendStart opens the root object and
    /// the params object, and one AppendClose overload must follow to close both.
    /// </summary>
    public class FillonJsonBuilder
    {
        private readonly StringBuilder _json = new StringBuilder();

        public override string ToString()
        {
            return _json.ToString();
        }

        public void AppendStart(int id, string method)
        {
            Append("{");
            // Three string arguments choose the (key, value, extra) overload rather than the
            // params format overload, giving "jsonrpc":"2.0",
            Append("jsonrpc", "2.0", ",");
            // The int overload writes the id unquoted, for example "id":1, followed by the
            // separator.
            Append("id", id, ",");
            Append("method", method, ",");
            // Opens params without a closing brace; AppendClose writes both closing braces.
            Append("\"params\":{");
        }

        public void AppendClose()
        {
            Append("}}");
        }

        public void AppendClose(string extra)
        {
            Append(extra);
            Append("}}");
        }

        public void Append(string value)
        {
            _json.Append(value);
        }

        /// <summary>
        /// Plain format overload; calls with three strings or with typed values bind to the more
        /// specific overloads below.
        /// </summary>
        public void Append(string format, params Object[] args)
        {
            _json.Append(String.Format(format, args));
        }

        public void Append(string key, string value)
        {
            _json.Append(String.Format("\"{0}\":\"{1}\"", key, value));
        }

        public void Append(string key, string value, string extra)
        {
            _json.Append(String.Format("\"{0}\":\"{1}\"{2}", key, value, extra));
        }

        /// <summary>
        /// Bool values are written quoted in bool.ToString form, for example "key":"True".
        /// </summary>
        public void Append(string key, bool value)
        {
            _json.Append(String.Format("\"{0}\":\"{1}\"", key, value));
        }

        public void Append(string key, bool value, string extra)
        {
            _json.Append(String.Format("\"{0}\":\"{1}\"{2}", key, value, extra));
        }

        /// <summary>
        /// Int values are written unquoted.
        /// </summary>
        public void Append(string key, int value)
        {
            _json.Append(String.Format("\"{0}\":{1}", key, value));
        }

        public void Append(string key, int value, string extra)
        {
            _json.Append(String.Format("\"{0}\":{1}{2}", key, value, extra));
        }

        public void Append(string key, double value)
        {
            // Formats with en-US culture so the decimal separator is always a point: 2.5 is
            // written as 2.5 even under a culture that uses a comma.
            _json.Append(String.Format("\"{0}\":{1}", key, value.ToString(CultureInfo.CreateSpecificCulture("en-US"))));
        }

        public void Append(string key, double value, string extra)
        {
            _json.Append(String.Format("\"{0}\":{1}{2}", key, value.ToString(CultureInfo.CreateSpecificCulture("en-US")), extra));
        }
    }
}
