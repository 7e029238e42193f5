/*
 * Runs a background poller that links mixing scales reached over HTTP with the mix queues in the
 * user database: it sends queued mixes to each scale and imports the weighed results back as
 * finished mixes. The constructor creates a shared ManualResetEvent and starts DoIt, which waits
 * on that event with a timeout and then walks accounts, workstation controllers, workstations and
 * their scales in UpdateNetworkScaleQueue. Each matching scale goes through ProcessPma7501X or
 * ProcessPmaVision, which read the scale status, import finished jobs through ProcessJobCompleted
 * and then send new queue items up to a per-model job limit. The ScalePma7501X model is driven by
 * GET requests with query strings and answers with HTML split on <br>, while the ScalePmaVision
 * model exchanges JSON, posting it where a request carries data. Importing a result updates work
 * orders and billing, formula weights, stock and spectro work items, and can print a mix label and
 * append to a posting export file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Text;
using System.Threading;
using System.Linq;


using ApplicationManagement;
using ColorDB;
using ValtaDex;
using MixLogic.MixLabels;
using MixLogicData;
using MixLogicSettings;
using MixLogic.NetworkScale;
using PaintObject;
using UniversalObject;




namespace MixLogic.NetworkScale
{
	/// <summary>
	/// Apart from DoIt and UpdateNetworkScaleQueue every member is static, so what one poll leaves
	/// for the next lives in ManagerFactory, the database and the scales themselves rather than in
	/// fields of an instance.
	/// </summary>
	public class IxteraNetwork
	{
		#region Construction

		/// <summary>
		/// The event has to exist before the thread starts, because DoIt resets and waits on it;
		/// any code that calls Set on ManagerFactory.NetworkScaleInterfaceIxteraNetwork ends the
		/// current wait early and triggers a poll. A second instance replaces both the shared event
		/// and the NetworkScaleThread reference.
		/// </summary>
		public IxteraNetwork()
		{
			ManagerFactory.NetworkScaleInterfaceIxteraNetwork = new ManualResetEvent(false);

			NetworkScaleThread = new Thread(DoIt);
			NetworkScaleThread.Start();
		}

		/// <summary>
		/// Thread body: applies the default culture to this thread, waits 5 seconds, sets up the
		/// database connection and then polls forever until the thread is aborted. Number parsing
		/// and formatting later on (weights, tolerances, label fields) use the culture set here.
		/// </summary>
		private void DoIt()
		{
			SetDefaultCulture.Apply();
			Thread.Sleep(5 * 1000);

			// ColorData.Context and Globals.ConnectionString are assigned through their type
			// names, so this thread sets them for the whole process, both from the same configured
			// connection string.
			ColorData.Context = new DataContext { MasterConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString };
			Globals.ConnectionString = ColorData.Context.MasterConnectionString;
			// If either connection string is empty or the configured data store is not the one
			// named "UserData", DoIt returns and this instance never polls a scale.
			if (string.IsNullOrEmpty(ColorData.Context.MasterConnectionString) ||
				string.IsNullOrEmpty(Globals.ConnectionString) ||
				(MixLogicSettings.Settings.gs.DataStoreName != "UserData"))
				return;

			// Wait time in milliseconds between polls: 30000 while no known scale was found, 5000
			// after a poll that found one, so a scale in use is polled six times as often.
			var sleepTimeout = 30000;
			while (true)
			{
				try
				{
					// Resetting before WaitOne keeps a Set from an earlier round from ending this
					// wait at once; only a Set that arrives after the reset, or the timeout, lets
					// the loop continue.
					ManagerFactory.NetworkScaleInterfaceIxteraNetwork.Reset();
					ManagerFactory.NetworkScaleInterfaceIxteraNetwork.WaitOne(sleepTimeout);

					// Each account overwrites sleepTimeout, so the last account in the list
					// decides the next wait: with account A owning a matching scale and account B
					// listed after it with none, the next wait is 30000 ms.
					caldafen.AccountList accountList = ManagerFactory.GetManager().FillAccounts("");
					foreach (caldafen.Account account in accountList)
						sleepTimeout = UpdateNetworkScaleQueue(account) ? 5 * 1000 : 30000;
				}
				catch (ThreadAbortException)
				{
					// ResetAbort stops the runtime from rethrowing ThreadAbortException at the end
					// of this catch block; the break then leaves the loop and the thread ends
					// normally.
					Thread.ResetAbort();
					Logger.LogNet.Warn("Thread Abort Exception - NetworkScale.IxteraNetwork");
					break;
				}
				catch (Exception ex)
				{
					// Any other failure, including one from FillAccounts, is logged and the loop
					// goes on with the timeout it already had.
					Logger.LogNet.Exception(ex);
				}
			}

		}

		/// <summary>
		/// Walks account, workstation controllers, workstations and their mixing scales, and hands
		/// each scale whose brand is ScaleBrand and whose model is one of the two known models to
		/// the matching process method. Returns true when at least one such scale exists, even if
		/// processing it then threw, because found is set before the call.
		/// </summary>
		private bool UpdateNetworkScaleQueue(caldafen.Account account)
		{
			bool found = false;
			IUserData ud = ManagerFactory.GetManager();
			Logger.LogNet.Debug("** Ixtera UpdateNetworkScaleQueue Account GUID={0} Name={1}", account.GUID, account.Name);
			UniversalObject.WorkstationControllerList workstationControllerList = ud.FillWorkStationControllers(account.GUID, "");
			foreach (UniversalObject.WorkstationController workstationController in workstationControllerList)
			{
				caldafen.WorkstationList workstationList = ud.FillWorkStations(workstationController.GUID, "");
				foreach (caldafen.Workstation workstation in workstationList)
				{
					var mixingScaleList = workstation.MixingScales;
					if (workstation.MixingScales.Count > 0)
					{
						Logger.LogNet.Debug("** Workstation Name={0}", workstation.Name);
						Logger.LogNet.Debug("** MixingScales Count={0}", mixingScaleList.Count);
					}

					foreach (var mixingScale in mixingScaleList)
					{
						Logger.LogNet.Info("** MixingScale Location={0}", mixingScale.Location);
						// The try wraps one scale at a time, so a status, network or parse failure
						// on one scale is logged and the remaining scales of the account are still
						// handled.
						try
						{
							// Brand and model are compared ignoring case; scales of other brands
							// or models are skipped and do not count towards found.
							if (string.Compare(mixingScale.ScaleType.Brand, ScaleBrand, true) == 0)
							{
								if (string.Compare(mixingScale.ScaleType.Model, ScalePma7501X, true) == 0)
								{
									Logger.LogNet.Info("** MixingScale Found Brand={0} Modal={1}", mixingScale.ScaleType.Brand, mixingScale.ScaleType.Model);
									found = true;
									ProcessPma7501X(ud, account, workstation, mixingScale);
								}
								else if (string.Compare(mixingScale.ScaleType.Model, ScalePmaVision, true) == 0)
								{
									Logger.LogNet.Info("** MixingScale Found Brand={0} Modal={1}", mixingScale.ScaleType.Brand, mixingScale.ScaleType.Model);
									found = true;
									ProcessPmaVision(ud, account, workstation, mixingScale);
								}
							}
						}
						catch (Exception ex)
						{
							Logger.LogNet.Exception(ex);
						}
					}
				}
			}
			Logger.LogNet.Debug("** Ixtera FoundNetworkScale={0}", found);
			return found;
		}



		#endregion

		#region Constants and Fields

		/// <summary>
		/// Largest number of jobs ProcessPma7501X keeps queued on one scale of this model; it stops
		/// sending once the status count plus the jobs it sent reaches this value.
		/// </summary>
		private const int MaxJobsPma7501X = 5;
		/// <summary>
		/// Same limit for scales of the ScalePmaVision model, used by ProcessPmaVision.
		/// </summary>
		private const int MaxJobsPmaVision = 20;

		/// <summary>
		/// Compared ignoring case with MixingScale.ScaleType.Brand in UpdateNetworkScaleQueue.
		/// </summary>
		public const string ScaleBrand = "Ixtera";
		/// <summary>
		/// UpdateNetworkScaleQueue compares models ignoring case, but GetStatus, GetPort,
		/// SendRequest and the other request methods compare with ==, so the model text stored for
		/// a scale must match these constants exactly there.
		/// </summary>
		public const string ScalePma7501X = "PMA7501-X";
		public const string ScalePmaVision = "PMA.Vision";
		/// <summary>
		/// Prefix on a job Id that marks a favorite job: CreateRecipeJson puts it in front of the
		/// queue item GUID, and ProcessPmaVision strips it from the result Id before looking the
		/// item up.
		/// </summary>
		public const string PmaVisionFavoriteStart = "$";

		/// <summary>
		/// Holds the thread started by the last constructor call.
		/// </summary>
		public static Thread NetworkScaleThread = null;

		#endregion

		#region

		/// <summary>
		/// Two phases per poll: first import finished jobs reported by the status page, then send
		/// new queue items of the queue named after the scale Location. Status counts of -1 from
		/// GetStatus skip the import loop; a status request that fails throws and ends this scale's
		/// handling for this poll.
		/// </summary>
		private static void ProcessPma7501X(IUserData ud, caldafen.Account account, caldafen.Workstation ws, caldafen.MixingScale ms)
		{
			Logger.LogNet.Info("Scale: Ixtera / Model: PMA7501-X");

			int jobsQueued;
			int jobsCompleted;

			// GET RESULTS
			GetStatus(ms, out jobsQueued, out jobsCompleted);
			if (jobsCompleted > 0)
			{
				// /Result is requested once for each completed job the status page reported, and
				// every pass is treated as a separate finished job.
				for (int i = 0; i < jobsCompleted; ++i)
				{
					Logger.LogNet.Info("Process Jobs Completed Number={0}", i);

					// GetResultsUrl returns the body with each <br> turned into a tab, so this
					// split gives one element per result line: header, ReturnCode, _JobKey and the
					// counters first, component lines after them. A reply that only carries a
					// ReturnCode line splits into about three fields and fails the length test, so
					// nothing is imported.
					string[] responseArray = GetResultsUrl(ms).Split('\t');
					if (responseArray.Length > MaxJobsPma7501X)
					{
						// The job key is the text after the first '=' in the third tab-separated
						// field (_JobKey). A field without '=' throws, and the exception is caught per scale
						// in UpdateNetworkScaleQueue.
						string jobKey = responseArray[2].Split('=')[1].Trim();

						// Results of this model carry no status, TPC, favorite flag or print
						// choice, so they are always passed on as Successful, with
						// allTonersHaveWeight true, no work order id, no scale user and no label
						// print.
						var detailResults = GetCompsWeightsUrl(responseArray);

						ProcessJobCompleted(ud, account, ws, ms, jobKey, detailResults, true, ResultMixingProcess.Successful, false, null, null, false);
					}
				}
			}

			// ADD RECIPE
			if (jobsQueued < MaxJobsPma7501X)
			{
				// Example: a status of 3 queued jobs leaves room for 2 more, so at most two queue
				// items are sent in this poll.
				Logger.LogNet.Info("Process Jobs Queued={0}", jobsQueued);

				foreach (caldafen.Queue queue in ud.FillQueues(account.GUID))
				{
					// A queue belongs to this scale when its Name equals the scale's Location,
					// ignoring case.
					if (string.Compare(queue.Name, ms.Location, true) == 0)
					{
						if (jobsQueued >= MaxJobsPma7501X)
							break;

						foreach (caldafen.QueueItem queueItem in ud.FillQueueItems(queue.GUID, ""))
						{
							if (jobsQueued >= MaxJobsPma7501X)
								break;

							// IsJobQueued holds back items changed in the last 15 seconds or whose
							// DateChanged is not a tick count.
							if (!IsJobQueued(queueItem))
							{
								// SendJobAddUrl throws instead of returning false when the scale
								// refuses a job, so one refusal ends this scale's add phase and
								// the remaining items wait for a later poll.
								if (SendJobAddUrl(ms, queueItem))
								{
									// The item is moved into a queue keyed by the scale Location;
									// ProcessJobCompleted later lists items by passing that
									// Location where this loop passes queue.GUID, which is how a
									// finished job finds its queue item.
									queueItem.QueueGUID = ms.Location;

									Logger.LogNet.Info("SaveQueue Queue={0}", queueItem.QueueGUID);
									ud.SaveQueueItems(queueItem);
									jobsQueued++;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Turns the tab-split result fields into one DetailResult per component line, in the order
		/// the scale reported them; ProcessParamsToFormula later maps them to formula components by
		/// that position.
		/// </summary>
		private static List<DetailResult> GetCompsWeightsUrl(string[] responseArray)
		{
			var detailResults = new List<DetailResult>();

			// Parsing starts at index MaxJobsPma7501X, the same offset used for the length
			// check in ProcessPma7501X. Changing the job limit therefore moves the parse start as
			// well. Fields that are not component lines are skipped.
			for (int j = MaxJobsPma7501X; j < responseArray.Length; ++j)
			{
				// Empty fields, such as the one left after a trailing <br>, are skipped.
				if (responseArray[j].Trim().Length == 0)
					continue;

				var line = responseArray[j].Trim();
				int equals = line.IndexOf('='), colon = line.LastIndexOf(':');
				// Fields not starting with "T" are dropped, which removes the "_" counters and the
				// final " : ..." trailer line; using the last ':' lets the color text itself
				// contain a ':'. Example: "T0 = AB1 Red : 9.04 g" gives '=' at 3 and the last ':'
				// at 11, so the color is "AB1 Red".
				if (!line.StartsWith("T") || equals < 0 || colon < equals)
					continue;

				// Each component line is read as "Tn = color : weight g". The color is the part
				// between '=' and the last ':'. If the weight does not parse, it becomes 0 and the
				// entry is still added.
				string color = line.Substring(equals + 1, colon - equals - 1).Trim();
				double weight;
				// Only the token before the first space after the colon is parsed, so "9.04 g"
				// yields 9.04; double.TryParse uses the thread culture set in DoIt, so the scale's
				// decimal separator has to match that culture.
				double.TryParse(line.Substring(colon + 1).Trim().Split(' ')[0], out weight);
				if (weight <= 0D)
					Logger.LogNet.Warn("WEIGHT VALUE IS SMALLER OF EQUAL TO ZERO");

				// The three-argument constructor leaves CcWeight at 0, Tpc at Unknown and
				// MixStatus null for this model.
				detailResults.Add(new DetailResult(color, weight, 0D));
			}

			return detailResults;
		}

		/// <summary>
		/// Same two phases as ProcessPma7501X, but results arrive as JSON objects with an Id and a
		/// numeric Status, and every result that gets imported is afterwards deleted on the scale
		/// with SendDeleteResultJson. Results that are skipped are not deleted.
		/// </summary>
		private static void ProcessPmaVision(IUserData ud, caldafen.Account account, caldafen.Workstation ws, caldafen.MixingScale ms)
		{
			Logger.LogNet.Info("Scale: Ixtera / Model: PMA.Vision");

			int jobsQueued;
			int jobsCompleted;

			// GET RESULTS
			GetStatus(ms, out jobsQueued, out jobsCompleted);
			if (jobsCompleted > 0)
			{
				for (int i = 0; i < jobsCompleted; ++i)
				{
					Logger.LogNet.Info("Process Jobs Completed Number={0}", i);

					List<Hashtable> resultJsonList;
					// GetResultsJson only returns results that already passed GetResultInfoJson;
					// this loop checks them again to get their Id and status.
					GetResultsJson(ms, out resultJsonList);
					foreach (var resultJson in resultJsonList)
					{
						string resultId;
						ResultMixingProcess status;
						// A result whose Id is empty or whose Status is missing or -1 fails here
						// and is neither imported nor deleted.
						if (GetResultInfoJson(resultJson, out resultId, out status))
						{
							// The five values are every enum value except Empty, but Enum.TryParse
							// also accepts a number outside the enum, so a Status such as 7 passes
							// GetResultInfoJson and is then neither imported nor deleted.
							if (status == ResultMixingProcess.Successful ||
								status == ResultMixingProcess.Aborted ||
								status == ResultMixingProcess.InterruptedRecipe ||
								status == ResultMixingProcess.InterruptedOverload ||
								status == ResultMixingProcess.InterruptedError)
							{
								// "$" start char not allowed by mixlogic search in queue
								bool isFavoriteJob = false;
								string jobKey = resultId;
								// Example: a result Id "$" followed by a GUID marks a favorite job
								// and leaves only the GUID as jobKey; the full Id, prefix
								// included, is still what SendDeleteResultJson sends.
								if (jobKey.StartsWith(PmaVisionFavoriteStart))
								{
									isFavoriteJob = true;
									jobKey = jobKey.Substring(PmaVisionFavoriteStart.Length);
								}
								Logger.LogNet.Info("IsFavoriteJob={0} Key={1}", isFavoriteJob, jobKey);

								// Name, TotalWeighed, Fact and the four counters below are only
								// written to the log; from this block only JobID, User and Print
								// feed later steps.
								string resultName = JsonHelper.GetString(resultJson, "Name");
								double? resultTotalWeighed = JsonHelper.GetDouble(resultJson, "TotalWeighed");
								double? resultFactor = JsonHelper.GetDouble(resultJson, "Fact");
								Logger.LogNet.Info("Name={0} TotalWeighed={1} Factor={2}", resultName, resultTotalWeighed, resultFactor);

								int? resultRecalc = JsonHelper.GetInt(resultJson, "Recalc");
								int? resultIgnores = JsonHelper.GetInt(resultJson, "Ignores");
								int? resultInterrupts = JsonHelper.GetInt(resultJson, "Interrupts");
								int? resultPauses = JsonHelper.GetInt(resultJson, "Pauses");
								Logger.LogNet.Info("Recalc={0} Ignores={1} Interrupts={2} Pauses={3}", resultRecalc, resultIgnores, resultInterrupts, resultPauses);

								string scaleJobId = JsonHelper.GetString(resultJson, "JobID");
								string scaleUser = JsonHelper.GetString(resultJson, "User");
								Logger.LogNet.Info("Scale JobID={0} User={1}", scaleJobId, scaleUser);

								bool printLabel = false;
								// With the option "cbPrintLabels" every imported result prints a
								// label; with "cbPrintPrompt" only a result whose Print value is 1
								// does, matching the PrintAllowed flag CreateRecipeJson sends
								// under that option; any other option prints nothing.
								if (string.Compare(ws.Settings.MixLabelPrintOption, "cbPrintLabels", true) == 0)
								{
									printLabel = true;
								}
								else if (string.Compare(ws.Settings.MixLabelPrintOption, "cbPrintPrompt", true) == 0)
								{
									// Any exception while reading Print is treated as no label.
									try
									{
										int? print = JsonHelper.GetInt(resultJson, "Print");
										if (print == 1)
											printLabel = true;
									}
									catch (Exception)
									{
										printLabel = false;
									}
								}
								Logger.LogNet.Info("PrintLabel={0}", printLabel);

								string resultStart = JsonHelper.GetString(resultJson, "Start");
								string resultStop = JsonHelper.GetString(resultJson, "Stop");
								Logger.LogNet.Info("Start={0} Stop={1}", resultStart, resultStop);

								// Example: component weights 9.0, 0 and 40.5 give detailSummary
								// 49.5 and allTonersHaveWeight false, because one weight is not
								// above zero.
								var detailResults = GetCompsWeightsJson(resultJson);
								double detailSummary = 0;
								bool allTonersHaveWeight = true;
								foreach (var item in detailResults)
								{
									if (item.Weight <= 0)
										allTonersHaveWeight = false;

									detailSummary += item.Weight;
								}

								if (status == ResultMixingProcess.InterruptedRecipe)
								{
									// An interrupted recipe with no components or a zero total is
									// skipped with continue, so nothing is imported and no
									// DeleteResult is sent for it in this pass.
									if (detailResults.Count == 0 || detailSummary <= 0)
									{
										Logger.LogNet.Warn("** Status Interrupted Recipe and summary of toners weight is zero **");
										continue;
									}
								}

								if (status == ResultMixingProcess.InterruptedRecipe && !allTonersHaveWeight)
								{
									// Such a result is still imported;
									// ProcessCompleteMixAndUpdateStock then finishes the mix as
									// "Incomplete" and does not save stock.
									Logger.LogNet.Warn("** Status Interrupted Recipe and not all toners have a weight **");
								}
							    
								// ProcessJobCompleted runs before the delete; if it throws, the
								// delete is not sent, the exception leaves this method and
								// UpdateNetworkScaleQueue logs it, so the same result is read
								// again on a later poll.
								ProcessJobCompleted(ud, account, ws, ms, jobKey, detailResults, allTonersHaveWeight, status, isFavoriteJob, scaleJobId, scaleUser, printLabel);
								SendDeleteResultJson(ms, resultId);
							}
						}
					}
				}
			}

			// ADD RECIPE
			if (jobsQueued < MaxJobsPmaVision)
			{
				// Unlike SendJobAddUrl, SendJobAddJson returns false for a reply whose Status is
				// not "OK", so that item is skipped and the loop moves on; it throws only when the
				// request or its decoding fails.
				Logger.LogNet.Info("Process Jobs Queued={0}", jobsQueued);

				foreach (caldafen.Queue queue in ud.FillQueues(account.GUID))
				{
					if (string.Compare(queue.Name, ms.Location, true) == 0)
					{
						if (jobsQueued >= MaxJobsPmaVision)
							break;

						foreach (caldafen.QueueItem queueItem in ud.FillQueueItems(queue.GUID, ""))
						{
							if (jobsQueued >= MaxJobsPmaVision)
								break;

							if (!IsJobQueued(queueItem))
							{
								if (SendJobAddJson(account, ms, ws, queueItem))
								{
									queueItem.QueueGUID = ms.Location;

									Logger.LogNet.Info("SaveQueue Queue={0}", queueItem.QueueGUID);
									ud.SaveQueueItems(queueItem);
									jobsQueued++;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads the component array from "Comp", or from "Products" when "Comp" is absent; with
		/// neither key the list stays empty. Each entry gives color C, weight W, TPC and CC, in the
		/// order the scale listed them.
		/// </summary>
		private static List<DetailResult> GetCompsWeightsJson(Hashtable results)
		{
			var detailResults = new List<DetailResult>();

			var results_Comp = (ArrayList)results["Comp"];
			var results_Products = (ArrayList)results["Products"];
			var arrayList = results_Comp ?? results_Products;
			if (arrayList != null)
			{
				foreach (Hashtable result in arrayList)
				{
					string tonerC = JsonHelper.GetString(result, "C");
					double? tonerW = JsonHelper.GetDouble(result, "W");
					int? tonerTpc = JsonHelper.GetInt(result, "TPC");
					double? mixStatus = JsonHelper.GetDouble(result, "CC");

					// A missing W or CC becomes 0. Example: W read as 12.5, CC as 0.98 and TPC as
					// 3 gives a DetailResult with weight 12.5, CcWeight 0.98, Tpc
					// WeightIsUnderTolerance and MixStatus "Underpour Accepted".
					double resultW = 0;
					if (tonerW != null)
						resultW = (double)tonerW;
					double ccW = 0;
					if (mixStatus != null)
						ccW = (double)mixStatus;

					if (resultW <= 0D)
						Logger.LogNet.Warn("WEIGHT VALUE IS SMALLER OF EQUAL TO ZERO");

					detailResults.Add(new DetailResult(tonerC, resultW, ccW, tonerTpc));
				}
			}
			return detailResults;
		}

		/// <summary>
		/// Finds the queue items in the scale Location's queue that belong to jobKey and runs the
		/// import steps on each one; there is no break, so every matching item is processed.
		/// Exceptions from the import steps go to the caller, while label printing and the posting
		/// export are each guarded and only logged.
		/// </summary>
		private static void ProcessJobCompleted(IUserData ud, caldafen.Account account, caldafen.Workstation ws, caldafen.MixingScale ms, string jobKey, List<DetailResult> detailResults, bool allTonersHaveWeight, ResultMixingProcess status, bool isFavoriteJob, string scaleJobId, string scaleUser, bool printLabel)
		{
			Logger.LogNet.Info("Process Job Completed Key={0}", jobKey);

			bool foundQueueItem = false;
			foreach (caldafen.QueueItem queueItem in ud.FillQueueItems(ms.Location, ""))
			{
				caldafen.QueueItem queueItemUsed = null;

				if (ms.ScaleType.Model == ScalePma7501X)
				{
					// CreateRecipeUrl sends the combined description cut to 24 characters as R0,
					// so the same cut is applied here; a 30-character description is compared by
					// its first 24 characters, ignoring case.
					string combinedMixDescriptionTrim = queueItem.CombinedMixDescription;
					if (combinedMixDescriptionTrim.Length > 24)
						combinedMixDescriptionTrim = combinedMixDescriptionTrim.Substring(0, 24);
					if (string.Compare(combinedMixDescriptionTrim, jobKey, true) != 0)
						continue;
				}
				else if (ms.ScaleType.Model == ScalePmaVision)
				{
					// CreateRecipeJson sends the queue item GUID as the job Id, so after the
					// favorite prefix is removed the key must equal the GUID exactly.
					if (jobKey != queueItem.GUID)
						continue;

					LogQueueItem(queueItem, "Original");

					if (isFavoriteJob)
					{
						// Pma.Vision delete job also when only the mixed sub recipes shall be deleted.
						// Therefore, create a copy of the queue item which will not be deleted and used for post mixing processing.
						queueItemUsed = CloneQueueItem(ud, queueItem);
						LogQueueItem(queueItemUsed, "Favorite");
					}
				}

				// For favorite jobs all later steps work on the saved clone; otherwise on the
				// original queue item.
				queueItemUsed = (queueItemUsed ?? queueItem);
				LogQueueItem(queueItemUsed, "Used");

				foundQueueItem = true;
				// The steps below run in order on queueItemUsed: ProcessWorkOrder sets WorkOrder
				// before ProcessParamsToFormula starts the mix, and ProcessRegisterMix and
				// ProcessSpectroWorkItems only run when ProcessCompleteMixAndUpdateStock returns
				// true, which it does not for an "Incomplete" finish.
				Logger.LogNet.Info("Job Found Combined Mix Description={0}", queueItemUsed.CombinedMixDescription);

				// WORK ORDER
				ProcessWorkOrder(ud, account, queueItemUsed, isFavoriteJob, scaleJobId);

				// PARAMS TO FORMULA
				caldafen.User user = ProcessParamsToFormula(ud, account, ms, queueItemUsed, isFavoriteJob, scaleUser, detailResults);

				// COMPLETE MIX AND UPDATE STOCK
				if (ProcessCompleteMixAndUpdateStock(ud, account, user, queueItemUsed, allTonersHaveWeight, status))
				{
					// REGISTER MIX
					ProcessRegisterMix(ud, account, queueItemUsed);

					// SPECTRO WORK ITEMS
					ProcessSpectroWorkItems(ud, account, queueItemUsed);
				}

				Logger.LogNet.Info("Successfully Finished Completed Item");

				Logger.LogNet.Info("SaveQueue Queue={0}", queueItemUsed.QueueGUID);
				// The item is saved after the stock step and before label printing and the posting
				// export, so a failure in either of those two is logged here without losing the
				// finished mix.
				ud.SaveQueueItems(queueItemUsed);

				Logger.LogNet.Info("Job Processed Find={0}", jobKey);

				try
				{
					if (printLabel)
						PrintMixLabel(ud, account, ws, queueItemUsed);
				}
				catch (Exception ex)
				{
					Logger.LogNet.Exception(ex);
				}

				try
				{
					Logger.LogNet.Info("PostingEnable={0} MixType={1}",
						account.Settings.PostingEnabled, queueItemUsed.MixType);

					// Posting runs only when the account has it enabled and the mix type is not
					// exactly "Color"; the != is case-sensitive.
					if (account.Settings.PostingEnabled && (queueItemUsed.MixType != "Color"))
					{
						// POST TO KUBE
						ExportKubePosting(ud, account, queueItemUsed, user);
					}
				}
				catch (Exception ex)
				{
					Logger.LogNet.Exception(ex);
				}
			}

			// When no item matched, the job is only logged here; for the ScalePmaVision model the
			// caller still deletes the result on the scale afterwards.
			Logger.LogNet.Info("Job Key={0} Found={1}", jobKey, foundQueueItem);
		}

		private static void LogQueueItem(caldafen.QueueItem qi, string type)
		{
		}

		/// <summary>
		/// Copies the queue item and gives the copy, its formula, ratio, usage, colorants and
		/// ingredients new GUIDs, pointing each OwnerGUID at the new parent, so none of the copy's
		/// records shares an identifier with the original. The copy is saved and then read back by
		/// its new GUID, and that re-read item is returned.
		/// </summary>
		private static caldafen.QueueItem CloneQueueItem(IUserData ud, caldafen.QueueItem qiOriginal)
		{
			Logger.LogNet.Info("Clone QueueItem");

			//CLONE QUEUEITEM
			caldafen.QueueItem queueItemOwned = caldafen.ObjectMap.ActiveMap.QueueItem;
			queueItemOwned.Clone(qiOriginal);
			queueItemOwned.GUID = System.Guid.NewGuid().ToString();
			queueItemOwned.Formula.GUID = System.Guid.NewGuid().ToString();
			queueItemOwned.Formula.OwnerGUID = queueItemOwned.GUID;
			queueItemOwned.Formula.Ratio.GUID = System.Guid.NewGuid().ToString();
			queueItemOwned.Formula.Ratio.OwnerGUID = queueItemOwned.Formula.GUID;
			queueItemOwned.Usage.GUID = System.Guid.NewGuid().ToString();
			queueItemOwned.Usage.OwnerGUID = queueItemOwned.GUID;
			foreach (FormulaColorant formulaColorant in queueItemOwned.Formula.Colorants)
			{
				formulaColorant.GUID = System.Guid.NewGuid().ToString();
				formulaColorant.OwnerGUID = queueItemOwned.Formula.GUID;
			}
			foreach (RTSIngredient rtsIngredient in queueItemOwned.Formula.Ratio.Ingredients)
			{
				rtsIngredient.GUID = System.Guid.NewGuid().ToString();
				rtsIngredient.OwnerGUID = queueItemOwned.Formula.Ratio.GUID;
			}
			ud.SaveQueueItems(queueItemOwned);
			queueItemOwned = ud.FillQueueItems("", queueItemOwned.GUID, "", null, null)[0];

			return queueItemOwned;
		}

		/// <summary>
		/// Runs only for a favorite job, with work orders enabled on the account and a non-empty
		/// JobID from the scale result. The JobID becomes both WorkOrder and BillingNumber of the
		/// queue item; with no work order of that number a new one is created, otherwise every
		/// existing one that is not "Closed" is updated, and each gets a billing when it has none.
		/// </summary>
		private static void ProcessWorkOrder(IUserData ud, caldafen.Account account, caldafen.QueueItem qi, bool isFavoriteJob, string scaleJobId)
		{
			if (!isFavoriteJob || !account.Settings.WorkOrdersEnabled || string.IsNullOrEmpty(scaleJobId))
				return;
			Logger.LogNet.Info("Process WorkOrder");

			qi.WorkOrder = scaleJobId;
			qi.BillingNumber = scaleJobId;

			// Stays false in the else branch, so existing work orders keep their GUID and Status.
			bool newWorkOrder = false;
			caldafen.WorkOrderList workOrders = ud.FillWorkOrderbyNumber(account.GUID, qi.WorkOrder);
			if (workOrders == null || workOrders.Count <= 0)
			{
				newWorkOrder = true;
				caldafen.WorkOrder workOrder = caldafen.ObjectMap.ActiveMap.WorkOrder;
				ProcessSaveWorkOrder(newWorkOrder, ud, account, qi, workOrder);
				ProcessSaveBilling(ud, account, qi, workOrder);
			}
			else
			{
				foreach (caldafen.WorkOrder workOrder in workOrders)
				{
					Logger.LogNet.Info("Existing WorkOrder Number={0} Status={1}", workOrder.Number, workOrder.Status);

					// skip "Closed" workOrder.Status
					if (workOrder.Status == "Closed")
						continue;

					ProcessSaveWorkOrder(newWorkOrder, ud, account, qi, workOrder);
					ProcessSaveBilling(ud, account, qi, workOrder);
				}
			}
		}

		/// <summary>
		/// A new work order gets a fresh GUID and status "Open"; an existing one keeps both. Owner,
		/// account, number and brand are overwritten from the queue item in both cases.
		/// </summary>
		private static void ProcessSaveWorkOrder(bool newWorkOrder, IUserData ud, caldafen.Account account, caldafen.QueueItem qi, caldafen.WorkOrder wo)
		{
			if (newWorkOrder)
			{
				wo.GUID = System.Guid.NewGuid().ToString();
				wo.Status = "Open";
			}
			wo.OwnerGUID = qi.GUID;
			wo.AccountGUID = account.GUID;
			wo.Number = qi.WorkOrder;
			// CreateDate is rewritten with today's short date on every save, existing orders
			// included.
			wo.CreateDate = System.DateTime.Now.ToShortDateString();
			wo.Brand = qi.Brand;

			// Find the main color
			UsageResultList usageResultList = ud.FillUsageResults(wo.GUID, "MainColor");
			if (usageResultList != null && usageResultList.Count > 0)
			{
				wo.MainColor = usageResultList[0];
			}

			Logger.LogNet.Info("{0} WorkOrder Number={1} Status={2}", newWorkOrder ? "Create" : "Update", wo.Number, wo.Status);
			ud.SaveWorkOrder(wo);

			Logger.LogNet.Debug("== WorkOrder ==");
			Logger.LogNet.Debug("GUID={0}", wo.GUID);
			Logger.LogNet.Debug("OwnerGUID={0}", wo.OwnerGUID);
			Logger.LogNet.Debug("AccountGUID={0}", wo.AccountGUID);
			Logger.LogNet.Debug("WorkProviderGUID={0}", wo.WorkProviderGUID);
			Logger.LogNet.Debug("Number={0}", wo.Number);
			Logger.LogNet.Debug("CreateDate={0}", wo.CreateDate);
			Logger.LogNet.Debug("Customer={0}", wo.Customer);
			Logger.LogNet.Debug("VehicleMake={0}", wo.VehicleMake);
			Logger.LogNet.Debug("VehicleModel={0}", wo.VehicleModel);
			Logger.LogNet.Debug("VehicleYear={0}", wo.VehicleYear);
			Logger.LogNet.Debug("LicensePlate={0}", wo.LicensePlate);
			Logger.LogNet.Debug("VehicleIdentificationNumber={0}", wo.VehicleIdentificationNumber);
			Logger.LogNet.Debug("DueDate={0}", wo.DueDate);
			Logger.LogNet.Debug("RepairType={0}", wo.RepairType);
			Logger.LogNet.Debug("NumberOfPanels={0}", wo.NumberOfPanels);
			Logger.LogNet.Debug("Notes={0}", wo.Notes);
			Logger.LogNet.Debug("MainColor ExternalColorID={0} MixLogicCode={1}", wo.MainColor.ExternalColorID, wo.MainColor.MixLogicCode);
		}

		/// <summary>
		/// Creates a billing only when none exists for this account, queue item and work order
		/// number; an existing billing is left as it is. The new billing books 100 percent of the
		/// mix to the work order, and ExportKubePosting later writes one posting line per billing
		/// with its percentage.
		/// </summary>
		private static void ProcessSaveBilling(IUserData ud, caldafen.Account account, caldafen.QueueItem qi, caldafen.WorkOrder wo)
		{
			caldafen.BillingList list = ud.FillBillings(account.GUID, qi.GUID, qi.WorkOrder);
			if (list == null || list.Count <= 0)
			{
				caldafen.Billing bi = caldafen.ObjectMap.ActiveMap.Billing;
				bi.GUID = System.Guid.NewGuid().ToString();
				bi.OwnerGUID = account.GUID;
				bi.MixGUID = qi.GUID;
				bi.WorkOrderGuid = wo.GUID;
				bi.WorkOrderNumber = wo.Number;
				bi.Percentage = 100;

				Logger.LogNet.Info("Save Billing WorkOrder Number={0}", wo.Number);
				ud.SaveBillings(bi);

				Logger.LogNet.Debug("=Billing=");
				Logger.LogNet.Debug("GUID={0}", bi.GUID);
				Logger.LogNet.Debug("OwnerGUID={0}", bi.OwnerGUID);
				Logger.LogNet.Debug("MixGUID={0}", bi.MixGUID);
				Logger.LogNet.Debug("SprayBoothGUID={0}", bi.SprayBoothGUID);
				Logger.LogNet.Debug("WorkOrderGuid={0}", bi.WorkOrderGuid);
				Logger.LogNet.Debug("WorkOrderNumber={0}", bi.WorkOrderNumber);
				Logger.LogNet.Debug("Percentage={0}", bi.Percentage);
				Logger.LogNet.Debug("VehicleSize={0}", bi.VehicleSize);
			}
		}

		/// <summary>
		/// Assigns the next mix number, picks the user recorded as mixer, starts the mix on the
		/// queue item and copies the weighed results into the formula by position. The returned
		/// user object is then passed to the stock step and to the posting export.
		/// </summary>
		private static caldafen.User ProcessParamsToFormula(IUserData ud, caldafen.Account account, caldafen.MixingScale ms, caldafen.QueueItem qi, bool isFavoriteJob, string scaleUser, List<DetailResult> detailResults)
		{
			Logger.LogNet.Info("Process Params to Formula");

			caldafen.AccountSettings accountSettings = account.Settings;
			// Pre-increment: with LastMixNumber 41 the mix gets 42, and 42 is stored when
			// SaveAccounts runs below.
			int mixNumber = ++accountSettings.LastMixNumber;
			Logger.LogNet.Info("New Mix Number={0}", mixNumber);


			var user = caldafen.ObjectMap.ActiveMap.User;
			// By default the mixer is named after the scale Location; for a favorite job with work
			// orders enabled and a scale user, the shop manager name is used unless a database
			// user's Name equals the scale user, ignoring case.
			user.Name = ms.Location;
			user.Login = ms.Location;

			if (isFavoriteJob && account.Settings.WorkOrdersEnabled && !string.IsNullOrEmpty(scaleUser))
			{
				user.Name = MixLogicConfiguration.ShopManagerName;
				user.Login = MixLogicConfiguration.ShopManagerName;
				foreach (caldafen.User network_scale_user in ud.FillUsers("", ""))
				{
					if (string.Compare(network_scale_user.Name, scaleUser, true) == 0)
					{
						user.Name = network_scale_user.Name;
						user.Login = network_scale_user.Name;
						break;
					}
				}
			}
			Logger.LogNet.Info("Mix User={0}", user.Login);

			qi.StartMix(qi, mixNumber, 1, user, DateTime.Now, Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern);

			ud.SaveAccounts(account);

			// Results map by position in the order the recipe methods sent components: for a
			// Product RTS mix entry 0 is the product ingredient and entry i+1 is ingredient i;
			// otherwise colorants come first, so with 3 colorants and 2 ingredients entries 0 to 2
			// fill the colorants and 3 to 4 the ingredients. Fewer results than components makes
			// the List indexer throw ArgumentOutOfRangeException, which the caller does not catch.
			if (IsProductRts(qi))
			{
				qi.Formula.Ratio.ProductIngredient.ActualGrams = detailResults[0].Weight;
				qi.Formula.Ratio.ProductIngredient.CanChangeGrams = detailResults[0].CcWeight;
				for (int i = 0; i < qi.Formula.Ratio.Ingredients.Count; ++i)
				{
					qi.Formula.Ratio.Ingredients[i].ActualGrams = detailResults[i + 1].Weight;
					qi.Formula.Ratio.Ingredients[i].CanChangeGrams = detailResults[i + 1].CcWeight;
				}
			}
			else
			{
				for (int i = 0; i < qi.Formula.Colorants.Count; ++i)
				{
					qi.Formula.Colorants[i].ActualGrams = detailResults[i].Weight;
					qi.Formula.Colorants[i].CanChangeGrams = detailResults[i].CcWeight;
				}

				for (int i = 0; i < qi.Formula.Ratio.Ingredients.Count; ++i)
				{
					qi.Formula.Ratio.Ingredients[i].ActualGrams = detailResults[i + qi.Formula.Colorants.Count].Weight;
					qi.Formula.Ratio.Ingredients[i].CanChangeGrams = detailResults[i + qi.Formula.Colorants.Count].CcWeight;
				}
			}

			return user;
		}

		/// <summary>
		/// Updates the mix status and stock levels on the queue item, records who mixed it and
		/// finishes the mix according to the scale status; returns true when stock was saved, which
		/// is what lets ProcessJobCompleted go on to the register and spectro steps.
		/// </summary>
		private static bool ProcessCompleteMixAndUpdateStock(IUserData ud, caldafen.Account account, caldafen.User user, caldafen.QueueItem qi, bool allTonersHaveWeight, ResultMixingProcess status)
		{
			Logger.LogNet.Info("Process Complete Mix and Update Stock");

			qi.NetworkMixCompleteUpdateTonerMixStatus(qi);

			StockItemList siList = ud.FillStockItems(account.GUID, qi.Formula);
			// Stock levels are adjusted in memory before the status is known; they are only
			// written by SaveStockItems at the end when saveSiList stays true.
			qi.NetworkMixCompleteAdjustStockLevel(siList, qi);

			// Both the amount left and the amount poured are set to the current volume of the mix
			// in the queue item's own measure.
			qi.AmountLeft.Clone(qi.Formula.CurrentVolumeofMix(qi.Amount.Measure));
			qi.AmountPoured.Clone(qi.Formula.CurrentVolumeofMix(qi.Amount.Measure));

			// Product RTS and Color RTS mixes record their mixer and date in the RTS fields, all
			// other mix types in the color fields.
			if (IsProductRts(qi) || IsColorRts(qi))
			{
				qi.RTSMixedBy = user.Login;
				qi.RTSMixedDate = DateTime.Now.ToShortDateString();
			}
			else
			{
				qi.ColorMixedBy = user.Login;
				qi.ColorMixedDate = DateTime.Now.ToShortDateString();
			}

			qi.LastMixedDate = DateTime.Now.ToShortDateString();

			bool saveSiList = true;
			// Successful finishes normally; InterruptedRecipe finishes normally only when every
			// component has a weight, otherwise as "Incomplete" without saving stock; Aborted,
			// InterruptedOverload and InterruptedError finish as "Cancelled" but still save the
			// adjusted stock.
			switch (status)
			{
				case ResultMixingProcess.Successful:
					qi.FinishMix(qi);
					break;
				case ResultMixingProcess.InterruptedRecipe:
					if (allTonersHaveWeight)
					{
						qi.FinishMix(qi);
					}
					else
					{
						qi.FinishMix(qi, "Incomplete");
						saveSiList = false;
					}
					break;
				default:
					qi.FinishMix(qi, "Cancelled");
					break;
			}

			if (saveSiList)
				ud.SaveStockItems(account.GUID, siList);

			return saveSiList;
		}

		private static void ProcessRegisterMix(IUserData ud, caldafen.Account account, caldafen.QueueItem qi)
		{
			// DO NOT UPDATE MIXING HISTORY
		}

		/// <summary>
		/// Only for measurement mixes: takes the first spectro work item linked to this queue item
		/// GUID, links it to the item, stores the coarseness and saves it, then sets its status and
		/// saves it a second time. Without such a work item nothing is changed.
		/// </summary>
		private static void ProcessSpectroWorkItems(IUserData ud, caldafen.Account account, caldafen.QueueItem qi)
		{
			Logger.LogNet.Info("Process Spectro Work Items");

			caldafen.SpectroWorkItem spectroWorkItem = null;
			if (qi.Usage.IsMeasurement)
			{
				caldafen.SpectroWorkItemList list = ud.FillSpectroWorkItems(account.GUID, "", "", "", "", 0, qi.GUID, "", "", "", "");
				if (list.Count > 0)
				{
					spectroWorkItem = list[0];
					spectroWorkItem.QueueItemGUID = qi.GUID;
					spectroWorkItem.LastGoodQueueItemGUID = qi.GUID;

					int intCoarsenessEffect;
					// The coarseness comes from the last character of CoarsenessEffect: a value
					// ending in "3" gives 3, one ending in a letter gives the fallback 8. An empty
					// CoarsenessEffect makes the index -1 and throws.
					if (int.TryParse(qi.Usage.CoarsenessEffect[qi.Usage.CoarsenessEffect.Length - 1].ToString(), out intCoarsenessEffect))
					{
						spectroWorkItem.LastMeasurement.CoarsenessEffectType = intCoarsenessEffect;
						spectroWorkItem.Coarseness = intCoarsenessEffect.ToString();
					}
					else
					{
						spectroWorkItem.LastMeasurement.CoarsenessEffectType = 8;
						spectroWorkItem.Coarseness = "8";
					}
					ud.SaveSpectroWorkItems(account.GUID, spectroWorkItem, System.DateTime.Now.Ticks);
				}
			}

			if (spectroWorkItem != null)
			{
				// Update the SpectroWorkItem if it couldn't be done during product mixing.
				switch (spectroWorkItem.Status.ToLower())
				{
					case "sample measured":
						spectroWorkItem.Status = (string.Compare(qi.Usage.KindOfVariation, "correction formula", true) == 0) ?
							"Sprayout Correction Mixed" :
							"Sample Mixed";
						break;
					case "sprayout measured":
						spectroWorkItem.Status = (string.Compare(qi.Usage.KindOfVariation, "correction formula", true) == 0) ?
							"Sprayout Correction Mixed" :
							"Sample Mixed";
						break;
					default:
						spectroWorkItem.Status = "Sample Mixed";
						break;
				}

				spectroWorkItem.LastGoodQueueItemGUID = qi.GUID;
				ud.SaveSpectroWorkItems(account.GUID, spectroWorkItem, System.DateTime.Now.Ticks);
			}
		}

		/// <summary>
		/// Decides whether a queue item must be held back from sending. DateChanged is expected to
		/// hold DateTime ticks as text: empty means the item can be sent, a value less than 15
		/// seconds old holds it back, and any non-empty text that is not a number holds it back on
		/// every poll.
		/// </summary>
		private static bool IsJobQueued(caldafen.QueueItem qi)
		{
			Logger.LogNet.Info("IsJobQueued GUID={0}", qi.GUID);

			if (qi.DateChanged.Length > 0)
			{
				long ticks;
				if (long.TryParse(qi.DateChanged, out ticks))
				{
					// Fifteen seconds are 150,000,000 ticks, since one tick is 100 ns.
					if ((DateTime.Now.Ticks - ticks) < TimeSpan.FromSeconds(15).Ticks) // job queued not longer than <seconds> then wait until mix data are registered at network scale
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

		//http://10.10.1.2/Status
		private static void GetStatus(caldafen.MixingScale ms, out int jobsQueued, out int jobsCompleted)
		{
			// -1 marks an unknown count; callers then skip the import loop. Any failure inside is
			// logged and rethrown as a generic "Scale Status Invalid" exception, which
			// UpdateNetworkScaleQueue catches per scale.
			jobsQueued = -1;
			jobsCompleted = -1;

			try
			{
				// send request status
				string url = string.Format("http://{0}/Status", GetPort(ms));
				Logger.LogNet.Info("GetStatus Location={0}", ms.Location);
				string response = SendRequest(ms.ScaleType.Model, url);

				if (ms.ScaleType.Model == ScalePma7501X)
				{
					//'<HTML><HEAD><TITLE>Status</TITLE></HEAD><body>PMA7501-X V2.1 @ 00 02 D9 36 DD 70<br>System = running<br>SystemState = idle<br>InstrumentState = idle<br>_MessageState = 0<br>_NbrOrdersQueued = 0<br>_NbrOrdersCompleted = 1<br>ReturnCode = OK</body></HTML>'
					if (response.IndexOf("<body>") >= 0)
					{
						// Keeps only the text between <body> and </body>; 6 is the length of
						// "<body>".
						response = response.Substring(response.IndexOf("<body>") + 6);
						response = response.Substring(0, response.IndexOf("</body>"));
						//'PMA7501-X V2.1 @ 00 02 D9 36 DD 70<br>System = running<br>SystemState = idle<br>InstrumentState = idle<br>_MessageState = 0<br>_NbrOrdersQueued = 0<br>_NbrOrdersCompleted = 1<br>ReturnCode = OK'
						var statusArray = response.Replace("<br>", "\t").Split('\t');
						if (statusArray.Length >= 7)
						{
							for (int i = 0; i < statusArray.Length; i++)
							{
								// Each field holding "= " is cut to the text two characters after
								// its first '=', so "_NbrOrdersQueued = 3" becomes "3"; fields
								// without "= " stay as they are.
								if (statusArray[i].IndexOf("= ") >= 0)
									statusArray[i] = statusArray[i].Substring(statusArray[i].IndexOf("=") + 2);
							}
							// The counts are taken from fixed positions 5 and 6 after the header
							// is split on <br>, so the field order of the status page must not
							// change.
							var nbrOrdersQueued = statusArray[5];
							var nbrOrdersCompleted = statusArray[6];

							// A failed int.TryParse writes 0, not -1, into its out argument: if
							// the queued field does not parse, jobsQueued becomes 0 and
							// jobsCompleted stays -1, and completed is only parsed after queued
							// succeeded.
							if (int.TryParse(nbrOrdersQueued, out jobsQueued))
							{
								if (int.TryParse(nbrOrdersCompleted, out jobsCompleted))
								{
									Logger.LogNet.Info("Status Jobs Queued={0} Completed={1}", jobsQueued, jobsCompleted);
								}
							}
						}
					}
				}
				else if (ms.ScaleType.Model == ScalePmaVision)
				{
					//{"Queued":0,"Results":0,"Jobs":0}
					Hashtable status = (Hashtable)JsonHelper.JsonDecode(response);
					int? queued = JsonHelper.GetInt(status, "Queued");
					int? results = JsonHelper.GetInt(status, "Results");
					if (queued != null)
						jobsQueued = (int)queued;
					if (results != null)
						jobsCompleted = (int)results;

					Logger.LogNet.Info("Status Jobs Queued={0} Completed={1}", jobsQueued, jobsCompleted);
				}
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
				throw new Exception("Scale Status Invalid");
			}
		}

		/// <summary>
		/// Sends one queue item to a scale of the ScalePma7501X model as a GET request with the
		/// recipe in the query string. Success is a body whose first &lt;br&gt; field is "OK", or a
		/// response beginning with "Ready"; anything else, including a scale of another model, is
		/// logged and thrown with the response text.
		/// </summary>
		private static bool SendJobAddUrl(caldafen.MixingScale ms, caldafen.QueueItem qi)
		{
			string url = string.Format("http://{0}/Recipe", GetPort(ms));
			Logger.LogNet.Info("SendJobAddUrl Location={0}", ms.Location);
			string postData = CreateRecipeUrl(qi);
			string response = SendRequest(ms.ScaleType.Model, string.Concat(url, "?", postData));
			if (ms.ScaleType.Model == ScalePma7501X)
			{
				if (response.IndexOf("<body>") >= 0)
				{
					response = response.Substring(response.IndexOf("<body>") + 6);
					response = response.Substring(0, response.IndexOf("</body>"));
					response = response.Replace("<br>", "\t");
					var responseArray = response.Split('\t');
					if (responseArray.Length >= 1)
					{
						if (responseArray[0] == "OK")
						{
							Logger.LogNet.Info("Send Job Add Url Success");
							return true;
						}
					}
				}

				// If a body was found, this test sees the extracted body text with tabs; otherwise
				// it sees the raw response.
				if (response.IndexOf("Ready") == 0)
				{
					Logger.LogNet.Info("Send Job Add Url Success");
					return true;
				}
			}

			string msg = string.Format("Scale Send Job Add Failed [{0}]", response);
			Logger.LogNet.Error(msg);

			throw new Exception(msg);
		}

		/// <summary>
		/// Builds the query string for one recipe: R0 holds the combined description, D1 "WO# "
		/// with the work order or the notes, D2 the product, D3 the code with variant or the ratio
		/// string. Each of these is cut to 24 characters before EncodeValue runs, so the encoded
		/// text can be longer than 24.
		/// </summary>
		private static string CreateRecipeUrl(caldafen.QueueItem qi)
		{
			string given_names = qi.CombinedMixDescription;
			string given_provider = (qi.WorkOrder.Length > 0) ? string.Format("WO# {0}", qi.WorkOrder) : qi.Notes;

			string given_product, given_ratio;
			if (qi.MixLogicCode.Length > 0)
			{
				given_product = qi.MixProduct;
				given_ratio = qi.MixLogicCode + " " + qi.trxVariantDescription;
			}
			else
			{
				given_product = qi.MixProduct;
				given_ratio = qi.RatioString();
			}

			if (given_names.Length > 24) given_names = given_names.Substring(0, 24);
			if (given_provider.Length > 24) given_provider = given_provider.Substring(0, 24);
			if (given_product.Length > 24) given_product = given_product.Substring(0, 24);
			if (given_ratio.Length > 24) given_ratio = given_ratio.Substring(0, 24);

			var postData = new StringBuilder();
			postData.Append(string.Format("R0={0}&D1={1}&D2={2}&D3={3}",
				EncodeValue(given_names), EncodeValue(given_provider), EncodeValue(given_product), EncodeValue(given_ratio)));

			// This runs before any TargetGrams value is read below, so it must stay ahead of the
			// component loops.
			qi.Formula.CalculateOriginalIngredients(qi.Amount, 1);

			// Components are numbered from 1 in the order ProcessParamsToFormula expects results
			// back: for Product RTS the product ingredient first and then the ratio ingredients,
			// otherwise colorants first and then ratio ingredients; 2 colorants and 1 ingredient
			// give N1 and N2 for the colorants and N3 for the ingredient.
			if (IsProductRts(qi))
			{
				int p = 1;
				postData.Append(CompUrl(p,
					qi.Formula.Ratio.ProductIngredient.IngredientDescription,
					qi.Formula.Ratio.ProductIngredient.TargetGrams));

				for (int i = 0; i < qi.Formula.Ratio.Ingredients.Count; ++i)
				{
					p++;
					postData.Append(CompUrl(p,
						qi.Formula.Ratio.Ingredients[i].IngredientName,
						qi.Formula.Ratio.Ingredients[i].TargetGrams));
				}
			}
			else
			{
				int p = 1;
				foreach (FormulaColorant fc in qi.Formula.Colorants)
				{
					postData.Append(CompUrl(p, fc.IngredientNr, fc.TargetGrams));
					p++;
				}

				foreach (RTSIngredient ri in qi.Formula.Ratio.Ingredients)
				{
					postData.Append(CompUrl(p, ri.IngredientNr, ri.TargetGrams));
					p++;
				}
			}
			return postData.ToString();
		}

		/// <summary>
		/// Writes one component as name, target weight and a tolerance of 5 percent of that weight,
		/// both with one decimal. Example: 90.94 gives W "90.9" and T "4.5" (4.547 rounded); the
		/// format uses the thread culture, so a culture with a decimal comma writes "90,9".
		/// </summary>
		private static string CompUrl(int p, string name, double weight)
		{
			var w = weight.ToString("F1");
			var t = (weight * 0.05).ToString("F1");
			Logger.LogNet.Info("CompUrl P={0} C={1} W={2} T={3}", p, name, w, t);
			return $"&N{p}={EncodeValue(name)}&W{p}={w}&T{p}={t}";
		}

		//https://chromium.googlesource.com/shared/sputnik/+/master/testFramework/js/encodeDecodeURI.js
		private static readonly char[] Invalids = { '/', '?', '#', '[', ']', '@', '&', '=', '%' };
		/// <summary>
		/// Escapes a value for the query string: a space becomes %20, control characters and every
		/// character above 'z' (so '{', '|', '}', '~' and all non-ASCII text) become '.', the
		/// characters in Invalids become % and two lowercase hex digits, and everything else is
		/// kept. Example: "A/B &amp; C" becomes "A%2fB%20%26%20C".
		/// </summary>
		private static string EncodeValue(string t)
		{
			var result = new StringBuilder();
			foreach (char c in t)
			{
				if (c == ' ')
				{
					result.Append("%20");
				}
				else if ((c < ' ') || (c > 'z'))
				{
					result.Append(".");
				}
				else
				{
					bool invalid = false;
					for (int i = 0; i < Invalids.Length; i++)
					{
						if (c == Invalids[i])
						{
							// All characters in Invalids are above 0x20, so their hex form already
							// has two digits and PadLeft does not change it.
							result.Append(string.Format("%{0}", ((int)c).ToString("x").PadLeft(2, '0')));
							invalid = true;
							break;
						}
					}
					if (!invalid)
						result.Append(c);
				}
			}
			return result.ToString();
		}
/// <summary>
/// Returns the body of a /Result reply with each &lt;br&gt; turned into a tab. A reply without
/// &lt;body&gt;, or a scale of another model, is logged and thrown as "Scale Results Invalid".
/// </summary>
private static string GetResultsUrl(caldafen.MixingScale ms)
		{
			//http://10.10.1.2/Result
			string url = string.Format("http://{0}/Result", GetPort(ms));
			Logger.LogNet.Info("GetResults Location={0}", ms.Location);
			string response = SendRequest(ms.ScaleType.Model, url);
			if (ms.ScaleType.Model == ScalePma7501X)
			{
				//'<HTML><HEAD><TITLE>Result</TITLE></HEAD><body>PMA7501-X V2.1 @ 00 02 D9 36 DD 70<br>ReturnCode = <br>_JobKey = 000005<br>_Ignores = 0<br>_Recalculations = 0<br>_Interrupts = 0<br>_Pauses = 0<br>_ReadTime = 2014-10-13 11:37:28<br>T0 = U89 Black : 9.04 g<br>T1 = U90 White : 0.02 g<br>T2 = Q64a DD Base(PIGM) : 90.94 g<br> : NoRFID NoRFID a pnotschk yeswtoltol 12.5percent<br></body></HTML>'
				//'<HTML><HEAD><TITLE>Result</TITLE></HEAD><body>PMA7501-X V2.1 @ 00 02 D9 36 DD 70<br>ReturnCode = System is not ready<br></body></HTML>'
				if (response.IndexOf("<body>") >= 0)
				{
					response = response.Substring(response.IndexOf("<body>") + 6);
					response = response.Substring(0, response.IndexOf("</body>"));
					return response.Replace("<br>", "\t");
				}
			}

			Logger.LogNet.Error("Scale Results Invalid");
			throw new Exception("Scale Results Invalid");
		}

		/// <summary>
		/// Lists the jobs on a scale by reading /Jobs as one JSON object and taking each value as a
		/// string; Hashtable enumeration order is not defined, so the list order is not either. On
		/// any failure the exception is logged and whatever was collected until then is returned,
		/// an empty list if decoding failed.
		/// </summary>
		public static List<string> SendGetJobsJson(caldafen.MixingScale ms)
		{
			var jobs = new List<string>();
			try
			{
				string url = string.Format("http://{0}/Jobs", GetPort(ms));
				string response = SendRequest(ms.ScaleType.Model, url);
				Hashtable decode = (Hashtable)JsonHelper.JsonDecode(response);
				jobs = new List<string>();
				foreach (DictionaryEntry item in decode)
				{
					jobs.Add((string)item.Value);
				}
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
			}
			return jobs;
		}

		/// <summary>
		/// Posts one queue item as JSON to /Jobs. Returns true only when the reply's Status is "OK"
		/// on a scale of the ScalePmaVision model and false otherwise; request or decoding failures
		/// are logged and thrown as a generic exception.
		/// </summary>
		private static bool SendJobAddJson(caldafen.Account account, caldafen.MixingScale ms, caldafen.Workstation ws, caldafen.QueueItem qi)
		{
			try
			{
				var url = string.Format("http://{0}/Jobs", GetPort(ms));
				Logger.LogNet.Info("SendJobAddJson Location={0}", ms.Location);
				string postData = CreateRecipeJson(account, ws, qi);
				string response = SendRequest(ms.ScaleType.Model, url, postData);
				if (ms.ScaleType.Model == ScalePmaVision)
				{
					if (JsonHelper.GetString((Hashtable)JsonHelper.JsonDecode(response), "Status") == "OK")
					{
						Logger.LogNet.Info("Send Job Add Success");
						return true;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
				throw new Exception("Scale Send Add Jobs Failed");
			}
		}

		/// <summary>
		/// Builds the JSON recipe for one queue item: an Id, two header lines, descriptive fields,
		/// flags and a Comp array with one entry per component. The Id is the queue item GUID, with
		/// PmaVisionFavoriteStart in front for favorite jobs, which is what ProcessJobCompleted
		/// matches against later.
		/// </summary>
		private static string CreateRecipeJson(caldafen.Account account, caldafen.Workstation ws, caldafen.QueueItem qi)
		{
			var postData = new Dictionary<string, object>();

			string given_names = qi.CombinedMixDescription;
			string given_product = qi.MixProduct;
			// The loop has no break, so when several families share the product number the last
			// one with a non-empty ShortName gives the product name.
			foreach (Family _family in qi.Brand.Families)
			{
				if (_family.ProductNumber == qi.MixProductNumber)
				{
					if (!string.IsNullOrEmpty(_family.ShortName))
					{
						given_product = _family.ShortName;
					}
				}
			}
			string given_method = qi.searchMethod;
			string given_color_code = qi.searchColorCode;
			string given_make = qi.searchMake;
			string given_model = qi.searchModel;
			string given_manuf = qi.searchManufacturer;
			string given_amount = qi.Amount.Display("F2", true, null);
			string given_ratio = qi.RatioString();

			bool isAddFavoriteJob = false;
			string message = qi.Message;
			// A Message whose second tab-separated field is exactly "$" marks a favorite job, and
			// only its first field is sent; for "Fleet job\t$" the Message sent is "Fleet job" and
			// the Id gets the prefix.
			string[] messageArray = qi.Message.Split('\t');
			if (messageArray.Length > 1)
			{
				if (messageArray[1] == PmaVisionFavoriteStart)
				{
					isAddFavoriteJob = true;
					message = messageArray[0];
				}
			}
			Logger.LogNet.Info("AddFavoriteJob={0}", isAddFavoriteJob);

			if (isAddFavoriteJob)
			{
				postData.Add("Id", PmaVisionFavoriteStart + qi.GUID);
			}
			else
			{
				postData.Add("Id", qi.GUID);
			}

			// Header1 depends on what the queue item was searched by: with "Own Color" or
			// "Measurements" it is the description, otherwise the most specific of code, color
			// code, make and model that is filled. Example: color code "X1", make "M" and an empty
			// model give "X1 / M". Header2 is product, layer and amount, except for Product RTS
			// where it is the amount in brackets.
			if (IsProductRts(qi))
			{
				postData.Add("Header1", string.Format("{0} / {1}", given_names, given_ratio));
				postData.Add("Header2", string.Format("({0})", given_amount));
			}
			else
			{
				if ((string.Compare(given_method, "Own Color", true) == 0) ||
					(string.Compare(given_method, "Measurements", true) == 0))
				{
					postData.Add("Header1", string.Format("{0}", given_names));
					postData.Add("Header2", string.Format("{0} / L{1} / {2}", given_product, qi.Formula.Layer, given_amount));
				}
				else
				{
					if (string.IsNullOrEmpty(given_color_code))
					{
						postData.Add("Header1", string.Format("{0} / {1}", qi.MixLogicCode, given_names));
						postData.Add("Header2", string.Format("{0} / L{1} / {2}", given_product, qi.Formula.Layer, given_amount));
					}
					else if (string.IsNullOrEmpty(given_make))
					{
						postData.Add("Header1", string.Format("{0} / {1}", given_color_code, given_names));
						postData.Add("Header2", string.Format("{0} / L{1} / {2}", given_product, qi.Formula.Layer, given_amount));
					}
					else if (string.IsNullOrEmpty(given_model))
					{
						postData.Add("Header1", string.Format("{0} / {1}", given_color_code, given_make));
						postData.Add("Header2", string.Format("{0} / L{1} / {2}", given_product, qi.Formula.Layer, given_amount));
					}
					else
					{
						postData.Add("Header1", string.Format("{0} / {1} / {2}", given_color_code, given_make, given_model));
						postData.Add("Header2", string.Format("{0} / L{1} / {2}", given_product, qi.Formula.Layer, given_amount));
					}
				}
			}

			// Only favorite jobs with work orders enabled carry an empty JobID; ProcessWorkOrder
			// later reads the JobID back from the result and does nothing when it is empty.
			if (isAddFavoriteJob && account.Settings.WorkOrdersEnabled)
			{
				postData.Add("JobID", "");
			}

			postData.Add("FenbelixColor", qi.MixLogicCode);
			postData.Add("Layer", qi.Formula.Layer);
			postData.Add("ColorCode", given_color_code);
			postData.Add("Name", qi.MixDescription);
			postData.Add("Manufacturer", given_manuf);
			postData.Add("Amount", given_amount);
			postData.Add("RepairOrder", qi.WorkOrder);
			postData.Add("Message", message);
			postData.Add("CreatedBy", qi.CreatedBy);
			postData.Add("QueuedDate", CultureFormatter.DateString(qi.CreationDate, Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern));
			if (!string.IsNullOrEmpty(given_ratio))
			{
				postData.Add("Ratio", given_ratio);
			}
			postData.Add("Color", qi.ColorChipColor());

			// Favorite jobs send DatabaseEntry 2 with both changeable flags set to 1 when work
			// orders are enabled and 0 otherwise; all other jobs send 0 for all three.
			if (isAddFavoriteJob)
			{
				postData.Add("DatabaseEntry", 2);
				int firstEntryChangeable = 0;
				if (account.Settings.WorkOrdersEnabled)
				{
					firstEntryChangeable = 1;
				}
				postData.Add("FirstEntryChangeable", firstEntryChangeable);
				postData.Add("UserChangeable", firstEntryChangeable);
			}
			else
			{
				postData.Add("DatabaseEntry", 0);
				postData.Add("FirstEntryChangeable", 0);
				postData.Add("UserChangeable", 0);
			}

			// 1 only with the "cbPrintPrompt" option, matching ProcessPmaVision, which reads Print
			// from the result only under that option.
			postData.Add("PrintAllowed", ((string.Compare(ws.Settings.MixLabelPrintOption, "cbPrintPrompt", true) == 0) ? 1 : 0));

			postData.Add("ChangeCanAllowed", account.Settings.PaintItemInventory ? 2 : 0);

			var postDataCompParsToJson = new ArrayList();

			// As in CreateRecipeUrl, this runs before TargetGrams are read for the Comp entries,
			// which are listed in the same order ProcessParamsToFormula maps results back.
			qi.Formula.CalculateOriginalIngredients(qi.Amount, 1);

			if (IsProductRts(qi))
			{
				postDataCompParsToJson.Add(CompJson(
					qi.Formula.Ratio.ProductIngredient.IngredientDescription,
					qi.Formula.Ratio.ProductIngredient.Description,
					qi.Formula.Ratio.ProductIngredient.TargetGrams));

				for (int i = 0; i < qi.Formula.Ratio.Ingredients.Count; ++i)
				{
					postDataCompParsToJson.Add(CompJson(
						qi.Formula.Ratio.Ingredients[i].IngredientName,
						qi.Formula.Ratio.Ingredients[i].Description,
						qi.Formula.Ratio.Ingredients[i].TargetGrams));
				}
			}
			else
			{
				foreach (FormulaColorant fc in qi.Formula.Colorants)
				{
					postDataCompParsToJson.Add(CompJson(fc.IngredientNr, fc.Description, fc.TargetGrams));
				}
				foreach (RTSIngredient ri in qi.Formula.Ratio.Ingredients)
				{
					postDataCompParsToJson.Add(CompJson(ri.IngredientName, ri.Description, ri.TargetGrams));
				}
			}
			postData.Add("Comp", postDataCompParsToJson);

			return JsonHelper.JsonEncode(postData);
		}

		/// <summary>
		/// Rounds the target weight and a 5 percent tolerance to one decimal by formatting with
		/// "F1" and parsing back; both use the thread culture, so the round trip stays consistent.
		/// Example: 12.34 gives W 12.3, and 0.617 gives T 0.6.
		/// </summary>
		private static Hashtable CompJson(string name, string description, double weight)
		{
			var w = Convert.ToDouble(weight.ToString("F1"));
			var t = Convert.ToDouble((weight * 0.05).ToString("F1"));
			Logger.LogNet.Info("CompJson C={0} D={1} W={2} T={3}", name, description, w,t);
			return new Hashtable { { "C", name }, { "D", description }, { "W", w }, { "T", t } };
		}

		/// <summary>
		/// Reads /Result and returns each result object that has an Id and a valid status; any
		/// other reply shape leaves the list empty. Failures are logged and thrown as "Scale
		/// Results Invalid".
		/// </summary>
		private static void GetResultsJson(caldafen.MixingScale ms, out List<Hashtable> results)
		{
			results = new List<Hashtable>();

			try
			{
				//http://10.10.1.2/Result
				string url = string.Format("http://{0}/Result", GetPort(ms));
				Logger.LogNet.Info("GetResults Location={0}", ms.Location);
				string response = SendRequest(ms.ScaleType.Model, url);
				if (ms.ScaleType.Model == ScalePmaVision)
				{
					//'{
					//	"set": [
					//		{
					//			"Id":"341bf23c-f9c5-461e-ad3b-6d47e51484f9",
					//			"Status":0,
					//			"Name":"0102001391/2 SB - Alleria Dalvitia Teal Mist/Teal Mist Pearl Blend-0300-128a",
					//			"JobID":"2638333",
					//			"Bulk":"50.0",
					//			"TotalWeighed":"49.58",
					//			"Fact":"1.000",
					//			"Tol1":"10.00",
					//			"Tol2":"5.00",
					//			"User":"",
					//			"Start":"201409090929",
					//			"Stop":"201409090933",
					//			"Recalc":0,
					//			"Ignores":0,
					//			"Interrupts":0,
					//			"Pauses":0,
					//			"Reason":"",
					//			"Formula":"",
					//			"Permit":false,
					//			"ActPass":0,
					//			"Print":1,
					//			"Comp":[{"C":"?","W":"49.58","TPC":"2","CC":"1.000","R":"0.979"}, null]
					//		}
					//	]
					//}'
					//'{
					//	"set": [
					//		{
					//			"Id": "88ff9492-ec4a-430d-82fd-60e348c0c492",
					//			"Status": 0,
					//			"Name": "0102001391/2 SB - Alleria Dalvitia Teal Mist/Teal Mist Pearl Blend-0300-128a",
					//			"JobID": "2638333",
					//			"Bulk": "50.0",
					//			"TotalWeighed": "49.58",
					//			"Fact": "1.000",
					//			"Tol1": "10.00",
					//			"Tol2": "5.00",
					//			"User": "",
					//			"Start": "201409090929",
					//			"Stop": "201409090933",
					//			"Recalc": 0,
					//			"Ignores": 0,
					//			"Interrupts": 0,
					//			"Pauses": 0,
					//			"Reason": "",
					//			"Formula": "",
					//			"Permit": false,
					//			"ActPass": 0,
					//			"Print": 1,
					//			"Comp": [
					//				{
					//					"C": "?O",
					//					"W": "0.00",
					//					"TPC": "0",
					//					"CC": "0"
					//				},
					//				{
					//					"C": "?",
					//					"W": "49.58",
					//					"TPC": "2",
					//					"CC": "1.000",
					//					"R": "0.979"
					//				}
					//			]
					//		}
					//	]
					//}'
					if (response.StartsWith("{") && response.EndsWith("}"))
					{
						// SendRequest has removed the outer brackets, so the reply is one object
						// or several objects separated by commas; wrapping them as
						// {"Results":[...]} turns either form into an array. Example:
						// "[{...},{...}]" arrives as "{...},{...}" and gives two results.
						response = "{ \"Results\":[ " + response + " ] }";
						var decode = (Hashtable)JsonHelper.JsonDecode(response);
						foreach (Hashtable result in (ArrayList)decode["Results"])
						{
							string resultId;
							ResultMixingProcess status;
							if (GetResultInfoJson(result, out resultId, out status))
							{
								results.Add(result);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
				throw new Exception("Scale Results Invalid");
			}
		}

		/// <summary>
		/// Reads Id and the numeric Status of one result; the number is parsed into
		/// ResultMixingProcess, so Status 2 gives InterruptedRecipe. A missing Status, -1, or a
		/// value that does not parse leaves Empty, and the method returns true only with a
		/// non-empty Id and a status other than Empty.
		/// </summary>
		private static bool GetResultInfoJson(Hashtable result, out string id, out ResultMixingProcess status)
		{
			id = JsonHelper.GetString(result, "Id");
			status = ResultMixingProcess.Empty;
			int? jsonStatus = JsonHelper.GetInt(result, "Status");
			if (jsonStatus != null)
			{
				Enum.TryParse<ResultMixingProcess>(jsonStatus.ToString(), true, out status);
			}
			Logger.LogNet.Info("Id={0} Status={1} {2}", id, jsonStatus, status);
			return (!string.IsNullOrEmpty(id) && (status != ResultMixingProcess.Empty));
		}

		/// <summary>
		/// Posts {"Id": id} to /DeleteResult; returns true only when the reply's Status is "OK",
		/// and ProcessPmaVision does not check the return value. Request failures are logged and
		/// thrown.
		/// </summary>
		private static bool SendDeleteResultJson(caldafen.MixingScale ms, string id)
		{
			try
			{
				string url = string.Format("http://{0}/DeleteResult", GetPort(ms));
				Logger.LogNet.Info("SendDeleteResultJson Location={0}", ms.Location);
				string postData = JsonHelper.JsonEncode(new Hashtable { { "Id", id } });
				string response = SendRequest(ms.ScaleType.Model, url, postData);
				if (ms.ScaleType.Model == ScalePmaVision)
				{
					if (JsonHelper.GetString((Hashtable)JsonHelper.JsonDecode(response), "Status") == "OK")
					{
						Logger.LogNet.Info("Send Delete Result Success");
						return true;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
				throw new Exception("Scale Send Delete Result Failed");
			}
		}

		/// <summary>
		/// Posts {"Id": id} to /DeleteJob with the same reply and failure handling as
		/// SendDeleteResultJson.
		/// </summary>
		private static bool SendDeleteJobJson(caldafen.MixingScale ms, string id)
		{
			try
			{
				string url = string.Format("http://{0}/DeleteJob", GetPort(ms));
				Logger.LogNet.Info("SendDeleteJobJson Location={0}", ms.Location);
				string postData = JsonHelper.JsonEncode(new Hashtable { { "Id", id } });
				string response = SendRequest(ms.ScaleType.Model, url, postData);
				if (ms.ScaleType.Model == ScalePmaVision)
				{
					if (JsonHelper.GetString((Hashtable)JsonHelper.JsonDecode(response), "Status") == "OK")
					{
						Logger.LogNet.Info("Send Delete Job Success");
						return true;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
				throw new Exception("Scale Send Delete Job Failed");
			}
		}

		/// <summary>
		/// Empties a scale by asking /Jobs for a job, deleting its result and the job itself, and
		/// asking again. The loop ends when the decoded reply has no "Id" key or when any call
		/// throws; the exception is then logged together with "No Jobs on Scale". Each round relies
		/// on the deletes removing that job, otherwise /Jobs returns the same Id again.
		/// </summary>
		public static void SendDeleteAllJobsJson(caldafen.MixingScale ms)
		{
			try
			{
				bool hasResults = true;
				while (hasResults)
				{
					// send request jobs
					string url = string.Format("http://{0}/Jobs", GetPort(ms));
					string response = SendRequest(ms.ScaleType.Model, url);
					Hashtable decode = (Hashtable)JsonHelper.JsonDecode(response);
					hasResults = (decode.ContainsKey("Id"));
					if (hasResults)
					{
						string id = JsonHelper.GetString(decode, "Id");
						SendDeleteResultJson(ms, id);
						SendDeleteJobJson(ms, id);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogNet.Exception(ex);
				Logger.LogNet.Warn("No Jobs on Scale");
			}
		}

		/// <summary>
		/// Writes posting lines for one mix: one per billing of the queue item, each with its work
		/// order number and percentage, or a single line with no work order and 100 percent when
		/// the item has no billing. "-NL-" markers in the built text become CRLF line breaks.
		/// </summary>
		private static void ExportKubePosting(IUserData ud, caldafen.Account account, caldafen.QueueItem qi, caldafen.User user)
		{
			Logger.LogNet.Info("## ExportKubePosting ##");
			StringBuilder postingString = new StringBuilder();
			caldafen.BillingList billings = ud.FillBillings(string.Empty, qi.GUID, string.Empty);
			if (billings.Count == 0)
			{
				postingString.Append(qi.PostString(string.Empty, 100, user));
			}
			else
			{
				foreach (caldafen.Billing bi in billings)
				{
					postingString.Append(qi.PostString(bi.WorkOrderNumber, bi.Percentage, user));
				}
			}
			string stringSend = postingString.ToString().Replace("-NL-", "\r\n");

			string fileExportPath = account.Settings.PostingExportPath + "\\PAINTUSG.TXT";
			// The directory is the path up to the last backslash, so an export path "D:\Out" gives
			// "D:\Out\PAINTUSG.TXT" and the directory "D:\Out". An empty export path leaves an
			// empty directory name, which Directory.CreateDirectory rejects with an exception that
			// ProcessJobCompleted logs.
			string directoryExportFilename = fileExportPath.Substring(0, fileExportPath.LastIndexOf("\\"));
			if (!Directory.Exists(directoryExportFilename))
				Directory.CreateDirectory(directoryExportFilename);

			Logger.LogNet.Info("WriteFile={0}", fileExportPath);
			// The second argument opens the file in append mode, so every posted mix adds its
			// lines to the end of the same file.
			using (var sw = new StreamWriter(fileExportPath, true))
			{
				sw.Write(stringSend);
			}
		}

		/// <summary>
		/// Chooses a label of type "Mix Label", or "Ratio Label" for Product RTS: first by the
		/// workstation's label id, then by a fixed default name, then the first label of that type.
		/// It keeps only the fields selected for the workstation, builds the print text and sends
		/// it to the default label printer as many times as configured.
		/// </summary>
		private static void PrintMixLabel(IUserData ud, caldafen.Account account, caldafen.Workstation ws, caldafen.QueueItem qi)
		{
			Logger.LogNet.Info("## PrintMixLabel ##");
			List<MixLogic.MixLabels.Label> labels = ud.GetLabels();
			
			var typeOfLabel = "Mix Label";
			var labelID = ws.Settings.MixLabelId;
			var idPrefix = "ML_";
			// includeLabelContents refers to the workstation settings' own list, so clearing and
			// refilling it below changes the settings object in memory too.
			var includeLabelContents = ws.Settings.MixLabelContents;
			var numberAutomaticLabels = ws.Settings.NumberAutomaticMixLabels;
			if (IsProductRts(qi))
			{
				typeOfLabel = "Ratio Label";
				labelID = ws.Settings.RatioLabelId;
				idPrefix = "RL_";
				includeLabelContents = ws.Settings.RatioLabelContents;
				numberAutomaticLabels = ws.Settings.NumberAutomaticRatioLabels;
			}
			Logger.LogNet.Info("typeOfLabel={0}", typeOfLabel);
			Logger.LogNet.Info("LabelId={0}", labelID);
			Logger.LogNet.Info("IdPrefix={0}", idPrefix);
			Logger.LogNet.Debug("Contents={0}", Logger.LogNet.LogArrayToString(includeLabelContents));
			Logger.LogNet.Info("NumberAutomaticLabels={0}", numberAutomaticLabels);

			//try to find label
			MixLogic.MixLabels.Label foundLabel = null;
			foreach (MixLogic.MixLabels.Label label in labels)
			{
				if (string.Compare(label.TypeOfLabel, typeOfLabel, true) == 0)
				{
					if (string.Compare(label.Id, labelID, true) == 0)
					{
						foundLabel = label;
						break;
					}
				}
			}

			// try default label
			if (foundLabel == null)
			{
				Logger.LogNet.Warn("** Chosen Label Not Found - Try to find Default Label **");

				string defaultLabelName = "Shipping Portrait Mix";
				if (IsProductRts(qi))
					defaultLabelName = "Shipping Landscape Ratio";

				foreach (MixLogic.MixLabels.Label label in labels)
				{
					if (string.Compare(label.TypeOfLabel, typeOfLabel, true) == 0)
					{
						if (string.Compare(label.LabelName, defaultLabelName, true) == 0)
						{
							foundLabel = label;

							// redefine labelContents
							includeLabelContents.Clear();
							int pagesCounter = 0;
							foreach (MixLogic.MixLabels.Page page in foundLabel.Pages)
							{
								foreach (MixLogic.MixLabels.LabelField field in page.Fields)
								{
									var key = string.Concat(foundLabel.LabelName, pagesCounter, field.ReferenceCode);
									var base64Encoded = Convert.ToBase64String(Encoding.Unicode.GetBytes(key));
									StringBuilder encoded = new StringBuilder();
									encoded.Append(idPrefix);
									foreach (char c in base64Encoded)
										if (char.IsLetter(c))
											encoded.Append(c);
									includeLabelContents.Add(encoded.ToString());
								}
								pagesCounter++;
							}

							break;
						}
					}
				}
			}
			
			// try default label but other language
			if (foundLabel == null)
			{
				Logger.LogNet.Warn("** Chosen Label and Default Label Not Found - Try to find a suitable Label **");

				foreach (MixLogic.MixLabels.Label label in labels)
				{
					if (string.Compare(label.TypeOfLabel, typeOfLabel, true) == 0)
					{
						foundLabel = label;

						// redefine labelContents
						includeLabelContents.Clear();
						int pagesCounter = 0;
						foreach (MixLogic.MixLabels.Page page in foundLabel.Pages)
						{
							foreach (MixLogic.MixLabels.LabelField field in page.Fields)
							{
								var key = string.Concat(foundLabel.LabelName, pagesCounter, field.ReferenceCode);
								var base64Encoded = Convert.ToBase64String(Encoding.Unicode.GetBytes(key));
								StringBuilder encoded = new StringBuilder();
								encoded.Append(idPrefix);
								foreach (char c in base64Encoded)
									if (char.IsLetter(c))
										encoded.Append(c);
								includeLabelContents.Add(encoded.ToString());
							}
							pagesCounter++;
						}

						break;
					}
				}
			}

			// check if label was found
			if (foundLabel == null)
			{
				Logger.LogNet.Warn("** Label Not Found **");
				return;
			}

			Logger.LogNet.Info("Label: Name={0} Type={1} Pages={2}", foundLabel.LabelName, foundLabel.TypeOfLabel, foundLabel.Pages.Count);

			// delete unnecessary fields
			int pageIndex = -1;
			foreach (MixLogic.MixLabels.Page page in foundLabel.Pages)
			{
				pageIndex++;
				List<MixLogic.MixLabels.LabelField> fields = new List<MixLogic.MixLabels.LabelField>();
				Logger.LogNet.Debug("Page={0} Orientation={1} Fields={2}", pageIndex, page.PageOrientation, page.Fields.Count);
				foreach (MixLogic.MixLabels.LabelField field in page.Fields)
				{
					var key = string.Concat(foundLabel.LabelName, pageIndex, field.ReferenceCode);
					var base64Encoded = Convert.ToBase64String(Encoding.Unicode.GetBytes(key));
					StringBuilder encoded = new StringBuilder();
					encoded.Append(idPrefix);
					foreach (char c in base64Encoded)
						if (char.IsLetter(c))
							encoded.Append(c);
					// A field is kept when its key is in the selection, or when the selection is
					// empty, in which case every field is kept.
					if (includeLabelContents.Contains(encoded.ToString()) || includeLabelContents.Count == 0)
					{
						Logger.LogNet.Debug("Field={0}", encoded.ToString());
						Logger.LogNet.Debug(
							"Label: Background={0}, Color={1}, Font={2}, Size={3}, X={4}, Y={5}, Width={6}, Height={7}, Caption={8}, Ref={9}, Wrap={10}, Bold={11}, Underline={12}, Example={13}",
							field.BackgroundColor, field.Color, field.FontName, field.FontSize, field.XInches, field.YInches, field.WidthInches, field.HeightInches, field.Caption,
							field.ReferenceCode, field.WrapText, field.Bold, field.Underline, field.ExampleText);
						fields.Add(field);
					}
				}
				// Page.Fields of the label object returned by GetLabels is replaced with the kept
				// fields.
				page.Fields = fields;
			}

			StringBuilder labelStringBuilder = new StringBuilder();

			// The stamp is the last digit of the year followed by two-digit month, day, hour and
			// minute, nine characters in all.
			string year = (DateTime.Now.Year).ToString().PadLeft(4, '0')[3].ToString();
			string month = (DateTime.Now.Month).ToString().PadLeft(2, '0');
			string day = (DateTime.Now.Day).ToString().PadLeft(2, '0');
			string hours = (DateTime.Now.Hour).ToString().PadLeft(2, '0');
			string minutes = (DateTime.Now.Minute).ToString().PadLeft(2, '0');
			string labelDateTimeString = string.Format("{0}{1}{2}{3}{4}", year, month, day, hours, minutes);

			Logger.LogNet.Info("ShowCumulative={0}", false);

			// Holds the default culture's short date pattern, not a culture name, and is passed to
			// LabelGeneratorLookup.GetText as such.
			string cultureName = SetDefaultCulture.DefaultCulture.DateTimeFormat.ShortDatePattern;

			// use to build the label
			pageIndex = -1;
			foreach (MixLogic.MixLabels.Page page in foundLabel.Pages)
			{
				pageIndex++;
				Logger.LogNet.Debug("Page={0} Orientation={1} Fields={2}", pageIndex, page.PageOrientation, page.Fields.Count);
				// Pages are separated by a form feed; each page starts with orientation, height
				// and width separated by commas.
				if (pageIndex > 0)
					labelStringBuilder.Append("\f");
				labelStringBuilder.Append(page.PageOrientation + ",");
				labelStringBuilder.Append(foundLabel.PageSize.Height + ",");
				labelStringBuilder.Append(foundLabel.PageSize.Width.ToString());
				foreach (MixLogic.MixLabels.LabelField field in page.Fields)
				{
					string fieldText = LabelGeneratorLookup.GetText(qi, field, labelDateTimeString, cultureName, account, false);

					// to supress more , in the label
					if (labelStringBuilder.Length > 0)
					{
						// The builder already holds the page header at this point, so every field,
						// the first one included, is preceded by a tab.
						labelStringBuilder.Append("\t");
					}

					string labelEncoded = Convert.ToBase64String(Encoding.Unicode.GetBytes(fieldText));
					// Each field is written as X, Y, width, height, Base64 of the UTF-16 text,
					// font size, font name, the fixed value 0.125, wrap, justification,
					// background, color, bold and underline, joined by '~'; the numbers are
					// formatted with the thread culture.
					labelStringBuilder.Append(field.XInches + "~" + field.YInches + "~" + field.WidthInches + "~" + field.HeightInches + "~" + labelEncoded + "~" + field.FontSize + "~" + field.FontName + "~0.125~" + field.WrapText + "~" + field.Justification + "~" + field.BackgroundColor + "~" + field.Color + "~" + field.Bold + "~" + field.Underline);
				}
			}

			var labelText = labelStringBuilder.ToString();

			Logger.LogNet.Debug("Label: {0}", labelText);
			Logger.LogNet.Info("DefaultLabelPrinter={0}", ws.Settings.DefaultLabelPrinter);

			// A configured count of 0 or less prints nothing.
			for (int i = 0; i < numberAutomaticLabels; ++i)
				new PrintHandler(ws.Settings.DefaultLabelPrinter, labelText, false, null).DoPrint();
		}

		#endregion

		#region Tools

		/// <summary>
		/// Scales of the ScalePma7501X model get port 21554 when their CommunicationsPort has no
		/// ':'; a value that already names a port, and every ScalePmaVision scale, is used
		/// unchanged, so the latter use the default HTTP port unless one is given.
		/// </summary>
		private static string GetPort(caldafen.MixingScale ms)
		{
			return GetPort(ms.CommunicationsPort, ms.ScaleType.Model);
		}

		public static string GetPort(string port, string model)
		{
			if ((port.IndexOf(":") < 0) && (model == ScalePma7501X))
				port += ":21554";

			return port;
		}

		/// <summary>
		/// Sends one HTTP request and returns the whole reply as a single string. Requests are GET
		/// unless the model is ScalePmaVision and postData is given, in which case the JSON is
		/// posted with JSON content headers; for the ScalePma7501X model postData is ignored, which
		/// is why SendJobAddUrl puts the recipe in the URL.
		/// </summary>
		public static string SendRequest(string model, string url, string postData = null)
		{
			Logger.LogNet.Info("** SendRequest **");
			Logger.LogNet.Info("Url={0}", url);
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

				if (model == ScalePmaVision)
				{
					request.ContentType = "application/json; charset=UTF-8";
					request.Accept = "application/json";
				}
				
				// write to http web request
				if (model == ScalePmaVision && postData != null)
				{
					Logger.LogNet.Info("PostData={0}", postData);
					request.Method = "POST";
					using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
					{
						writer.Write(postData);
					}
				}

				// read from http web response
				string line;
				StringBuilder stringBuilder = new StringBuilder();
				using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					// ReadLine drops line breaks, so a reply spread over several lines is joined
					// into one and the <body> searches of the callers work across the original
					// lines.
					while ((line = reader.ReadLine()) != null)
					{
						stringBuilder.Append(line);
					}
				}
				line = stringBuilder.ToString();
				// For the ScalePmaVision model one pair of outer brackets is removed, so
				// "[{\"A\":1}]" becomes "{\"A\":1}"; GetStatus, GetResultsJson and the JSON send
				// methods are written for this unwrapped form.
				if (model == ScalePmaVision && line.StartsWith("[") && line.EndsWith("]"))
				{
					line = line.Remove(0, 1);
					line = line.Remove(line.Length - 1, 1);
					line = line.Trim();
				}
				Logger.LogNet.Info("Response={0}", line);
				return line;
			}
			catch (Exception ex)
			{
				// Any failure, including an HTTP error status, which makes GetResponse throw a
				// WebException, is logged and replaced by a generic exception, so callers only see
				// "Scale Send Request Error".
				Logger.LogNet.Exception(ex);
				throw new Exception("Scale Send Request Error");
			}
		}

		private static bool IsProductRts(caldafen.QueueItem qi)
		{
			// MixType is compared ignoring case.
			return (string.Compare(qi.MixType, "Product RTS", true) == 0);
		}

		private static bool IsColorRts(caldafen.QueueItem qi)
		{
			return (string.Compare(qi.MixType, "Color RTS", true) == 0);
		}

		#endregion

		#region Constants

		/// <summary>
		/// Values equal the numeric Status of a ScalePmaVision result, which GetResultInfoJson
		/// parses into this enum; Empty stands for a missing or invalid status and makes the result
		/// be skipped.
		/// </summary>
		public enum ResultMixingProcess
		{
			Empty = -1,
			Successful = 0,
			Aborted = 1,
			InterruptedRecipe = 2,
			InterruptedOverload = 3,
			InterruptedError = 4,
		}

		/// <summary>
		/// Values equal the numeric TPC of a component result; 1 and 2 both map to "Mixed Within
		/// Tolerance", 3 to an accepted underpour and 4 to an accepted overpour in the DetailResult
		/// constructor.
		/// </summary>
		private enum ResultTpc
		{
			Unknown = 0,
			WeightIsInTolerance10 = 1,
			WeightIsInTolerance = 2,
			WeightIsUnderTolerance = 3,
			WeightIsOverTolerance = 4,
		}

		#endregion

		/// <summary>
		/// One weighed component of a scale result. ProcessParamsToFormula matches entries to
		/// formula components by their position in the list, not by Color.
		/// </summary>
		private class DetailResult
		{
			public string Color { get; set; }
			public double Weight { get; set; }
			public double CcWeight { get; set; }
			public ResultTpc Tpc { get; set; }
			public string MixStatus { get; set; }

			public DetailResult(string color, double weight, double ccweight)
			{
				Color = color;
				Weight = weight;
				CcWeight = ccweight;
				Tpc = ResultTpc.Unknown;
				MixStatus = null;
				Logger.LogNet.Info("Color={0} Weight={1} CcWeight={2} TPC={3} MixStatus={4}", Color, Weight, CcWeight, Tpc, MixStatus);
			}

			/// <summary>
			/// A null TPC gives Unknown; a TPC such as 7 still parses into an undefined ResultTpc
			/// value, and the switch then leaves MixStatus null, as it does for 0.
			/// </summary>
			public DetailResult(string color, double weight, double ccweight, int? tpc)
			{
				Color = color;
				Weight = weight;
				CcWeight = ccweight;

				if (tpc == null)
				{
					Tpc = ResultTpc.Unknown;
					MixStatus = null;
				}
				else
				{
					ResultTpc possibleResultTpc;
					Tpc = (Enum.TryParse(tpc.ToString(), true, out possibleResultTpc)) ? possibleResultTpc : ResultTpc.Unknown;

					MixStatus = null;
					switch (Tpc)
					{
						case ResultTpc.WeightIsInTolerance10:
							MixStatus = "Mixed Within Tolerance";
							break;
						case ResultTpc.WeightIsInTolerance:
							MixStatus = "Mixed Within Tolerance";
							break;
						case ResultTpc.WeightIsUnderTolerance:
							MixStatus = "Underpour Accepted";
							break;
						case ResultTpc.WeightIsOverTolerance:
							MixStatus = "Overpour Accepted";
							break;
					}
				}
				Logger.LogNet.Info("Color={0} Weight={1} CcWeight={2} TPC={3} MixStatus={4}", Color, Weight, CcWeight, Tpc, MixStatus);
			}
		}
	}
}
