/*
 * Applies one mixing action from the request to a single queued mix and answers with its updated
 * state. Load resolves the user, the precision and the queue item named by the Mix parameter,
 * links any spectro work item for measurement mixes, loads stock for the formula, then dispatches
 * on the Action parameter and saves the queue item list. CancelMix and PostString reuse the
 * manager and queue item that Load keeps in fields, so they depend on Load having run. Render then
 * returns the error text, a JavaScript Results object, or the zipped, UU-encoded serialized item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using ApplicationManagement;
using AppObject;
using PaintObject;
using UniversalObject;
using XHTML;
using ao = caldafen;

namespace MixLogic.Data.Mixing
{
	class UpdateQueueItem : App.StandardPage, IUIPage
	{
		/// <summary>
		/// Any non-empty value makes Render return it as plain text instead of mix data; it is set
		/// to "ERR" when no queue item is found, and to the messages returned by StartMix,
		/// StartTint and ResumeMix.
		/// </summary>
		private string _errMessage = string.Empty;
		/// <summary>
		/// First queue item matching the Mix parameter; it stays null on the ERR path, which Render
		/// handles before touching it.
		/// </summary>
		ao.QueueItem _queueItem;
		/// <summary>
		/// Data manager fetched in Load and reused by CancelMix and PostString, so those only work
		/// after Load.
		/// </summary>
		IUserData _mgr;

		/// <summary>
		/// Rounding precision passed to StartMix, StartTint, ResumeMix and RecalculateMix; defaults
		/// to 10.
		/// </summary>
		int _precision;

		#region Overrides
		/// <summary>
		/// Does every read and write for the request, leaving Render only to format the fields.
		/// Every path except the ERR return ends by saving the queue item list.
		/// </summary>
		protected override void Load()
		{
			base.Load();

			_mgr = ManagerFactory.GetManager();

			// The session user wins; the User request parameter is used only when the session has
			// no user GUID. The first user returned is taken.
			User = (_mgr.FillUsers(string.Empty, PageState.SessionInformation.UserGUID == string.Empty ? this["User"] : PageState.SessionInformation.UserGUID))[0] as ao.User;
			_mgr.AddAllReferences(User);
			// An empty or unparsable precision falls back to 10: "4" gives 4, while "" or "abc"
			// gives 10.
			if (this["precision"] == string.Empty)
				_precision = 10;
			else
				_precision = int.TryParse(this["precision"], out _precision) ? _precision : 10;
			ao.SpectroWorkItem spectroWorkItem = null;

			ao.QueueItemList queueItems = _mgr.FillQueueItems(string.Empty, this["Mix"]);
			// Returns before any save, so Render answers "ERR" and nothing is changed.
			if (queueItems == null || queueItems.Count <= 0)
			{
				_errMessage = "ERR";
				return;
			}
			_queueItem = queueItems[0];
			_mgr.AddAllReferences(_queueItem);

			// A non-empty MixingStage overwrites the stage before the action runs, so the action
			// can still change it afterwards, as AddTinting does with "Color".
			if (this["MixingStage"].Length > 0)
				_queueItem.MixingStage = this["MixingStage"];


			
			// When a measurement mix finishes or is queued, a spectro work item already linked to
			// this queue item is used only if exactly one matches.
			if (_queueItem.Usage.IsMeasurement)
			{
				if (this.strcmp(this["Action"], "finish")||this.strcmp(this["Action"],"setqueue"))
				{
					ao.SpectroWorkItemList spectroWorkItems = _mgr.FillSpectroWorkItems(PageState.SessionInformation.AccountGUID, string.Empty, string.Empty, string.Empty, string.Empty, 0, _queueItem.GUID, string.Empty, string.Empty, string.Empty, string.Empty);
					if (spectroWorkItems.Count == 1)
					{
						spectroWorkItem = spectroWorkItems[0];
						List<string> descriptions = new List<string>();
						if (spectroWorkItem.PanelName != string.Empty)
							descriptions.Add(spectroWorkItem.PanelName);
						if (spectroWorkItem.CarMake != string.Empty)
							descriptions.Add(spectroWorkItem.CarMake);
						// Joins the non-empty parts: panel "Hood" and make "Coupe" give "Hood,
						// Coupe", while only the panel gives "Hood".
						_queueItem.MixDescription = string.Join(", ", descriptions.ToArray());
						// Only finish records this queue item as the last good one; setqueue just
						// refreshes the description.
						if (this.strcmp(this["Action"], "finish"))
						   spectroWorkItem.LastGoodQueueItemGUID = _queueItem.GUID;

					}
				}
			}
			// With no linked item, fall back to the work item whose GUID is kept in session state
			// under the session GUID plus "_CurrentSpectroWorkItemGuid", and link it to this queue
			// item.
			if(spectroWorkItem==null)
			{
				if (this.strcmp(this["Action"], "finish")||this.strcmp(this["Action"],"setqueue"))
				{
					if (_queueItem.Usage.IsMeasurement)
					{
						string spectroWorkItemGuid = GetStateObject(PageState.SessionInformation.SessionGUID + "_CurrentSpectroWorkItemGuid") as string;
						if (!string.IsNullOrEmpty(spectroWorkItemGuid))
						{
							ao.SpectroWorkItemList spectroWorkItems = _mgr.FillSpectroWorkItems(PageState.SessionInformation.AccountGUID, spectroWorkItemGuid, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
							if (spectroWorkItems.Count > 0)
							{
								spectroWorkItem = spectroWorkItems[0];
								spectroWorkItem.QueueItemGUID = _queueItem.GUID;
								if (this.strcmp(this["Action"], "finish"))
									spectroWorkItem.LastGoodQueueItemGUID = _queueItem.GUID;

								int coarseness;
								// Coarseness comes from the last character of CoarsenessEffect: a
								// trailing "5" gives type 5 and text "5", while a non-digit falls
								// back to 8.
								if (int.TryParse(Convert.ToString(_queueItem.Usage.CoarsenessEffect[_queueItem.Usage.CoarsenessEffect.Length - 1]), out coarseness))
								{
									spectroWorkItem.LastMeasurement.CoarsenessEffectType = coarseness;
									spectroWorkItem.Coarseness = Convert.ToString(coarseness);
								}
								else
								{
									spectroWorkItem.LastMeasurement.CoarsenessEffectType = 8;
									spectroWorkItem.Coarseness = "8";
								}
								// Saved at once with the session's local time ticks, separately
								// from the final queue item save.
								_mgr.SaveSpectroWorkItems(PageState.SessionInformation.AccountGUID, spectroWorkItem, PageState.SessionInformation.GetLocalDateTime.Ticks);
							}
						}
					}
				}
			}



			// AddTinting and Delete roll a linked work item's status back, so they look it up
			// again; as above, only a single exact match counts.
			if (_queueItem.Usage.IsMeasurement && (this.strcmp(this["Action"], "AddTinting") || this.strcmp(this["Action"], "Delete")))
			{
				ao.SpectroWorkItemList linkedWorkItems = _mgr.FillSpectroWorkItems(PageState.SessionInformation.AccountGUID, string.Empty, string.Empty, string.Empty, string.Empty, 0, _queueItem.GUID, string.Empty, string.Empty, string.Empty, string.Empty);
				if (linkedWorkItems.Count == 1)
					spectroWorkItem = linkedWorkItems[0];
			}

			// Stock for the formula's paints is loaded and applied before the switch, so each
			// action that adjusts stock works on current levels; SaveasMixed later saves this same
			// list.
			StockItemList stockedPaintByGuid = _mgr.FillStockItems(PageState.SessionInformation.AccountGUID, _queueItem.Formula);
			_queueItem.Formula.UpdateStockInfo(stockedPaintByGuid, Account.Settings.PaintItemInventory);

			// The switch matches exactly and is case-sensitive. Any action not listed, including
			// Start, Finish, Pause, Resume and Delete, falls to default, which first records an
			// ingredient weight.
			switch (this["Action"])
			{
				case "AddTinting":
					// Stock is reduced by the grams actually added, and a stock item is saved only
					// when one comes back.
					double addedGrams = _queueItem.Formula.AddTinting(this["GUID"], this["TintedGrams"], this["MixStatus"]);
					StockItem stockItem = _queueItem.Formula.AdjustStockLevel(this["GUID"], addedGrams, 0, stockedPaintByGuid);
					if (stockItem != null)
						_mgr.SaveStockItems(PageState.SessionInformation.AccountGUID, stockItem);
					// Left and poured amounts are recomputed from the formula in the mix's own
					// unit, or in the user's mix unit when the mix has none.
					_queueItem.AmountLeft.Clone(_queueItem.Formula.CurrentVolumeofMix(_queueItem.Amount.Measure.Singular == string.Empty ?User.Settings.MixUnitOfMeasure : _queueItem.Amount.Measure));
					_queueItem.AmountPoured.Clone(_queueItem.Formula.CurrentVolumeofMix(_queueItem.Amount.Measure.Singular == string.Empty ? User.Settings.MixUnitOfMeasure : _queueItem.Amount.Measure));
					// A mix number is given once, the first time anything is poured, by bumping
					// the account's last number and saving the account.
					if (_queueItem.AmountPoured.Units > 0 && _queueItem.MixNumber == 0)
					{
						_queueItem.MixNumber = ++Account.Settings.LastMixNumber;
						_mgr.SaveAccounts(Account);
					}
					// Without NewTonerGuid, the toner is looked up by name in the colorants of the
					// mix's product family and added, which moves the stage to Color. With it, the
					// matching existing colorant is set to In Progress.
					if (this["NewTonerGuid"] == string.Empty)
					{
						MixLogicData.ColorData colorData = MixLogicData.ColorData.GetPaintData("1");
						Family family = colorData.GetFamily(_queueItem.MixProductNumber);
						foreach (FormulaColorant colorant in colorData.GetFamilyColorants(family))
						{
							if (colorant.Name == this["NewToner"])
							{
								_queueItem.Formula.AddToner(colorant);
								_queueItem.MixingStage = "Color";
							}
						}
					}
					else
					{
						foreach (FormulaColorant colorant in _queueItem.Formula.Colorants)
						{
							if (colorant.GUID == this["NewTonerGuid"])
							{
								colorant.MixStatus = "In Progress";

							}
						}
					}
					// Adding real weight detaches the work item and moves its mixed status back to
					// the matching measured status; other statuses are left as they are.
					if (spectroWorkItem != null && addedGrams > 0)
					{
						spectroWorkItem.QueueItemGUID = string.Empty;
						switch (spectroWorkItem.Status.ToLower())
						{
							case "sample mixed":
								spectroWorkItem.Status = "Sample Measured";
								break;
							case "sprayout correction mixed":
								spectroWorkItem.Status = "Sprayout Measured";
								break;
							case "own sprayout queued":
								spectroWorkItem.Status = "Own Sprayout Measured";
								break;
						}
						_mgr.SaveSpectroWorkItems(PageState.SessionInformation.AccountGUID, spectroWorkItem, PageState.SessionInformation.GetLocalDateTime.Ticks);

					}
					break;
				case "SetProductLine":
					MixLogicData.ColorData cD = MixLogicData.ColorData.GetPaintData("1");
					// The mix, formula and usage all take the family's product number. Layer and
					// version are filled only when empty, and the version gets today's server
					// date.
					Family f = cD.GetFamily(this["MixProductNumber"]);
					_queueItem.MixProduct = f.Name;
					_queueItem.MixProductNumber = f.ProductNumber;
					_queueItem.Formula.ProductNr = f.ProductNumber;
					_queueItem.Usage.ProductNumbers = f.ProductNumber;
					_queueItem.Formula.Layer = _queueItem.Formula.Layer == string.Empty ? "1" : _queueItem.Formula.Layer;
					_queueItem.Formula.Version = _queueItem.Formula.Version == string.Empty ? DateTime.Now.ToShortDateString() : _queueItem.Formula.Version;
					// Copies the brand whose families include this product and keeps only that
					// family; if several brands match, the last one in the loop wins.
					foreach (Brand brand in cD.Brands())
					{
						foreach (Family brandFamily in brand.Families)
						{
							if (brandFamily.ProductNumber == f.ProductNumber)
							{
								_queueItem.Brand.CloneFromObject(brand);
								_queueItem.Brand.Families.Clear();
								_queueItem.Brand.Families.Add(f);
								_queueItem.BrandName = brand.Name;
							}
						}
					}
					break;
				case "SetQueue":
					string queueGUID = this["QueueGUID"];
					string mixerMessage = this["MixerMessage"];
					// The queue changes only if the GUID names an existing queue of the account,
					// but the message is always replaced.
					if (_mgr.FillQueues(Account.GUID, queueGUID).Count > 0)
						_queueItem.QueueGUID = queueGUID;
					// Line breaks become the two characters backslash and n, so "a\r\nb" is stored
					// as a, backslash, n, b.
					_queueItem.Message = mixerMessage.Replace("\r\n", "\\n");
					break;
				case "SaveasMixed":
					// Runs the whole mix in one step: start it with a new mix number, mark every
					// ingredient mixed against stock, record who mixed it and when, finish it,
					// then save the stock list.
					int addedMixNumber = ++Account.Settings.LastMixNumber;
					_errMessage = _queueItem.StartMix(null, addedMixNumber, _precision, User,PageState.SessionInformation.GetLocalDateTime,PageState.SessionInformation.LocalShortDatePattern);
					_mgr.SaveAccounts(Account);
					_queueItem.MarkAllAsMixed(stockedPaintByGuid, null);
					_queueItem.AmountLeft.Clone(_queueItem.Formula.CurrentVolumeofMix(_queueItem.Amount.Measure.Singular == string.Empty ? User.Settings.MixUnitOfMeasure : _queueItem.Amount.Measure));
					_queueItem.AmountPoured.Clone(_queueItem.Formula.CurrentVolumeofMix(_queueItem.Amount.Measure.Singular == string.Empty ? User.Settings.MixUnitOfMeasure : _queueItem.Amount.Measure));
					if (User != null)
					{
						_queueItem.ColorMixedBy = User.Login;
						_queueItem.RTSMixedBy = User.Login;
					}
					_queueItem.ColorMixedDate = PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
					_queueItem.RTSMixedDate = PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
					_queueItem.LastMixedDate = PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
					_queueItem.FinishMix(null);

					_mgr.SaveStockItems(PageState.SessionInformation.AccountGUID, stockedPaintByGuid);

					// Everything left is booked as sprayed and nothing as wasted: wasted copies
					// the unit with 0 units, sprayed copies the full amount left, then left goes
					// to 0.
					_queueItem.AmountWasted.CloneFromObject(_queueItem.AmountLeft);
					_queueItem.AmountWasted.Units = 0;
					_queueItem.AmountSprayed.CloneFromObject(_queueItem.AmountLeft);
					_queueItem.AmountLeft.Units = 0;
					string spraybooth = string.Empty;
					ao.SprayBoothList sprayBooths = _mgr.FillSprayBooths(Account.GUID, string.Empty, string.Empty, string.Empty);
					// The last booth flagged default is used; with none, billings get an empty
					// booth GUID.
					foreach (ao.SprayBooth sb in sprayBooths)
					{
						if (sb.IsDefault)
							spraybooth = sb.GUID;
					}
					ao.BillingList billings = _mgr.FillBillings(string.Empty, _queueItem.GUID, string.Empty);
					foreach (ao.Billing b in billings)
					{
						b.SprayBoothGUID = spraybooth;
						b.VehicleSize = Account.Settings.DefaultVehicleSize;
					}
					_queueItem.MixRegistered = true;
					_queueItem.RegisterDate = PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
					_mgr.SaveBillings(billings);
					// Same session fallback as before the switch, so the work item named in
					// session state is linked and saved here too.
					if (_queueItem.Usage.IsMeasurement)
					{
					   string spectroWorkItemGuid = GetStateObject(PageState.SessionInformation.SessionGUID + "_CurrentSpectroWorkItemGuid") as string;
						if (!string.IsNullOrEmpty(spectroWorkItemGuid))
						{
							ao.SpectroWorkItemList spectroWorkItems = _mgr.FillSpectroWorkItems(PageState.SessionInformation.AccountGUID, spectroWorkItemGuid, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
							if (spectroWorkItems.Count > 0)
							{
								spectroWorkItem = spectroWorkItems[0];
								spectroWorkItem.QueueItemGUID = _queueItem.GUID;
								if (this.strcmp(this["Action"], "finish"))
									spectroWorkItem.LastGoodQueueItemGUID = _queueItem.GUID;

								int coarseness;
								if (int.TryParse(Convert.ToString(_queueItem.Usage.CoarsenessEffect[_queueItem.Usage.CoarsenessEffect.Length - 1]), out coarseness))
								{
									spectroWorkItem.LastMeasurement.CoarsenessEffectType = coarseness;
									spectroWorkItem.Coarseness = Convert.ToString(coarseness);
								}
								else
								{
									spectroWorkItem.LastMeasurement.CoarsenessEffectType = 8;
									spectroWorkItem.Coarseness = "8";
								}
								_mgr.SaveSpectroWorkItems(PageState.SessionInformation.AccountGUID, spectroWorkItem, PageState.SessionInformation.GetLocalDateTime.Ticks);
							}
						}
					}
					// A measured status becomes "Sprayout Correction Mixed" when KindOfVariation
					// equals "correction formula" in any case, otherwise "Sample Mixed"; every
					// other status also becomes "Sample Mixed".
					if (spectroWorkItem != null)
					{
						switch (spectroWorkItem.Status.ToLower())
						{
							case "sample measured":
								spectroWorkItem.Status = string.Compare(_queueItem.Usage.KindOfVariation, "correction formula", true) == 0 ? "Sprayout Correction Mixed" : "Sample Mixed";
								break;
							case "sprayout measured":
								spectroWorkItem.Status = string.Compare(_queueItem.Usage.KindOfVariation, "correction formula", true) == 0 ? "Sprayout Correction Mixed" : "Sample Mixed";
								break;
							default:
								spectroWorkItem.Status = "Sample Mixed";
								break;
						}
						spectroWorkItem.LastGoodQueueItemGUID = _queueItem.GUID;
						_mgr.SaveSpectroWorkItems(PageState.SessionInformation.AccountGUID, spectroWorkItem, PageState.SessionInformation.GetLocalDateTime.Ticks);

					}
					break;
				case "StartTint":
					// Can weight is read only for the FromScratch workflow, and an unparsable
					// value stores 0. Any other workflow passes true as StartTint's third
					// argument.
					if (this["WorkFlow"] == "FromScratch" && this["CanWeight"] != null)
						_queueItem.CanWeight = double.TryParse(this["CanWeight"], out double val) ? val : 0;
					_errMessage = _queueItem.StartTint(_precision, User, this["WorkFlow"] != "FromScratch",
					   PageState.SessionInformation.GetLocalDateTime,PageState.SessionInformation.LocalShortDatePattern);
					break;
				case "RemoveToner":
					// Same as StartTint, but always with false as the third argument.
					_errMessage = _queueItem.StartTint(_precision, User, false,PageState.SessionInformation.GetLocalDateTime, PageState.SessionInformation.LocalShortDatePattern);
					break;
				case "FinishTint":
					// Left, poured and final-colour amounts are refreshed from the formula before
					// FinishTint, so it sees current volumes.
					_queueItem.AmountLeft.Clone(_queueItem.Formula.CurrentVolumeofMix(_queueItem.Amount.Measure.Singular == string.Empty ? User.Settings.MixUnitOfMeasure : _queueItem.Amount.Measure));
					_queueItem.AmountPoured.Clone(_queueItem.Formula.CurrentVolumeofMix(_queueItem.Amount.Measure.Singular == string.Empty ? User.Settings.MixUnitOfMeasure : _queueItem.Amount.Measure));
					_queueItem.AmountOfFinalColor.Clone(_queueItem.Formula.CurrentColorVolumeofMix(_queueItem.Amount.Measure.Singular == string.Empty ? User.Settings.MixUnitOfMeasure : _queueItem.Amount.Measure));
					_queueItem.FinishTint();
					break;
				case "CancelFromHistory":
					CancelMix();
					break;
				case "Billing":
					// Holds tab-separated entries of work order and percentage joined by "~", for
					// example "A1~60" and "B2~40".
					string[] workOrderNumbers = this["Billing"].Split('\t');
					ao.BillingList billingsList = _mgr.FillBillings(PageState.SessionInformation.AccountGUID, _queueItem.GUID, string.Empty);
					// Existing billings whose work order is missing from the list are flagged
					// deleted. An entry without "~" still keeps its billing from deletion but does
					// not change it.
					foreach (ao.Billing bill in billingsList)
					{
						bool delete = true;
						foreach (string guid in workOrderNumbers)
						{
							if (bill.WorkOrderNumber == guid.Split('~')[0])
								delete = false;
						}
						bill.Deleted = delete;
					}
					foreach (string guid in workOrderNumbers)
					{
						string[] itemSplit = guid.Split('~');
						// Entries with exactly one "~" update the matching billing's percentage or
						// add a new billing; Double.Parse throws when the percentage is not a
						// number.
						if (itemSplit.Length == 2)
						{
							string workOrderNMB = itemSplit[0];
							double percentage = Double.Parse(itemSplit[1]);
							bool found = false;
							foreach (ao.Billing b in billingsList)
							{
								if (workOrderNMB == b.WorkOrderNumber)
								{  //We found them update percentage
									b.Percentage = percentage;
									found = true;
								}
							}
							if (found == false)
							{                                        //create one
								ao.Billing billTemp = ao.ObjectMap.ActiveMap.Billing;
								billTemp.WorkOrderNumber = workOrderNMB;
								billTemp.Percentage = percentage;
								billTemp.MixGUID = _queueItem.GUID;
								billTemp.OwnerGUID = this.Account.GUID;
								billingsList.Add(billTemp);
							}
						}
					}
					// Deleted flags, updated percentages and new rows all go through one save.
					_mgr.SaveBillings(billingsList);
					break;
				default:
					// Any other action first records the ingredient named by GUID with ActualGrams
					// and MixStatus, adjusts its stock and refreshes the amounts before the
					// specific action runs.
					double grams = _queueItem.Formula.UpdateIngredient(this["GUID"], this["ActualGrams"], this["MixStatus"]);
					StockItem stockItemUpdated = _queueItem.Formula.AdjustStockLevel(this["GUID"], grams, 0, stockedPaintByGuid);
					if (stockItemUpdated != null)
						_mgr.SaveStockItems(PageState.SessionInformation.AccountGUID, stockItemUpdated);
					_queueItem.AmountLeft.Clone(_queueItem.Formula.CurrentVolumeofMix(_queueItem.Amount.Measure.Singular == string.Empty ? User.Settings.MixUnitOfMeasure : _queueItem.Amount.Measure));
					_queueItem.AmountPoured.Clone(_queueItem.Formula.CurrentVolumeofMix(_queueItem.Amount.Measure.Singular == string.Empty ? User.Settings.MixUnitOfMeasure : _queueItem.Amount.Measure));
					if (this["Action"] == "Start")
					{
						if (this["CanWeight"] != null)
							_queueItem.CanWeight = double.TryParse(this["CanWeight"], out double val) ? val : 0;

						int mixNumber = 0;
						// Only a mix not split from another gets a new number; a split one passes
						// 0. The account is saved either way.
						if (_queueItem.SplitFromQueueItemGUID == string.Empty)
						{
							mixNumber = ++Account.Settings.LastMixNumber;
							// A completed mix that is started again goes back to Queued before
							// StartMix.
							if(_queueItem.MixStatus=="Complete")
							   _queueItem.MixStatus = "Queued";
					
						}
						_errMessage = _queueItem.StartMix(null, mixNumber, _precision, User,PageState.SessionInformation.GetLocalDateTime,PageState.SessionInformation.LocalShortDatePattern);
						_mgr.SaveAccounts(Account);
					}
					else if (this["Action"] == "StartRTS")
						_queueItem.StartRTS(User,PageState.SessionInformation.GetLocalDateTime, PageState.SessionInformation.LocalShortDatePattern);
					else if (this["Action"] == "Finish")
                            {

                                // Finish applies the same status rules as SaveasMixed before
                                // finishing the mix.
                                if (spectroWorkItem != null)
                                {
                                    switch (spectroWorkItem.Status.ToLower())
                                    {
                                        case "sample measured":
                                            spectroWorkItem.Status = string.Compare(_queueItem.Usage.KindOfVariation, "correction formula", true) == 0 ? "Sprayout Correction Mixed" : "Sample Mixed";
                                            break;
                                        case "sprayout measured":
                                            spectroWorkItem.Status = string.Compare(_queueItem.Usage.KindOfVariation, "correction formula", true) == 0 ? "Sprayout Correction Mixed" : "Sample Mixed";
                                            break;
                                        default:
                                            spectroWorkItem.Status = "Sample Mixed";
                                            break;
                                    }
                                    _mgr.SaveSpectroWorkItems(PageState.SessionInformation.AccountGUID, spectroWorkItem, PageState.SessionInformation.GetLocalDateTime.Ticks);
                                }

                                _queueItem.FinishMix(null);
                            }
					else if (this["Action"] == "Pause")
						_queueItem.PauseMix();
					else if (this["Action"] == "Resume")
						_errMessage = _queueItem.ResumeMix(User, _precision,PageState.SessionInformation.GetLocalDateTime, PageState.SessionInformation.LocalShortDatePattern);
					else if (this["Action"] == "FinishColor")
						_queueItem.FinishColor();
					else if (this["Action"] == "Cancel")
						CancelMix();
					else if (this["Action"] == "Recalculate")
						_queueItem.RecalculateMix(_precision);
					else if (this["Action"] == "Delete")
					{
						// Detaches the work item and rolls mixed statuses back to measured ones
						// before the mix is deleted.
						if (spectroWorkItem != null)
						{
							spectroWorkItem.QueueItemGUID = string.Empty;
							switch (spectroWorkItem.Status.ToLower())
							{
								case "sample mixed":
									spectroWorkItem.Status = "Sample Measured";
									break;
								case "sprayout correction mixed":
									spectroWorkItem.Status = "Sprayout Measured";
									break;
							}
							_mgr.SaveSpectroWorkItems(PageState.SessionInformation.AccountGUID, spectroWorkItem, PageState.SessionInformation.GetLocalDateTime.Ticks);

						}
						_queueItem.DeleteMix();

						// All billings of the mix are flagged deleted, and the save is skipped
						// when there are none.
						ao.BillingList mixBillings = _mgr.FillBillings(PageState.SessionInformation.AccountGUID, _queueItem.GUID, string.Empty);
						foreach (ao.Billing bill in mixBillings)
							bill.Deleted = true;
						if (mixBillings.Count > 0)
							_mgr.SaveBillings(mixBillings);
					}
					
					break;
			}
			// Saves the list that holds _queueItem, which persists every change made above.
			_mgr.SaveQueueItems(queueItems);
		}
		/// <summary>
		/// Cancels the mix and, unless cancelling deleted it, books the remaining amount as waste,
		/// registers the mix, and points billings and work items back to an earlier state.
		/// </summary>
		protected void CancelMix()
		{
			_queueItem.CancelMix();
			// A mix deleted by cancelling needs no billing or waste records.
			if (_queueItem.Deleted)
				return;

			// The reverse of SaveasMixed: the full amount left becomes wasted, sprayed gets 0
			// units, and left goes to 0.
			_queueItem.AmountWasted.CloneFromObject(_queueItem.AmountLeft);
			_queueItem.AmountSprayed.CloneFromObject(_queueItem.AmountLeft);
			_queueItem.AmountSprayed.Units = 0;
			_queueItem.AmountLeft.Units = 0;
			_queueItem.MixRegistered = true;
			_queueItem.RegisterDate = PageState.SessionInformation.GetLocalDateTime.ToShortDateString();

			ao.BillingList billings = _mgr.FillBillings(string.Empty, _queueItem.GUID, string.Empty);
			// Guarantees one billing: when there is none, a 100% billing with an empty work order
			// is added.
			if (billings.Count == 0)
			{
				ao.Billing billTemp = ao.ObjectMap.ActiveMap.Billing;
				billTemp.MixGUID = _queueItem.GUID;
				billTemp.WorkOrderNumber = string.Empty;
				billTemp.Percentage = 100.0;
				billTemp.OwnerGUID = this.Account.GUID;

				billings.Add(billTemp);
			}
			string spraybooth = string.Empty;
			ao.SprayBoothList sprayBooths = _mgr.FillSprayBooths(Account.GUID, string.Empty, string.Empty, string.Empty, true);
			// The first booth returned is used; when there is none, the GUID stays empty.
			if (sprayBooths.Count > 0)
				spraybooth = sprayBooths[0].GUID;

			foreach (ao.Billing b in billings)
			{
				b.SprayBoothGUID = spraybooth;
				b.VehicleSize = Account.Settings.DefaultVehicleSize;
			}

			_mgr.SaveBillings(billings);
			// Linked work items go back to their last good queue item, which can be empty; nothing
			// is saved when none are linked.
			if (_queueItem.GUID.Length > 0)
			{
				ao.SpectroWorkItemList spectroWorkItems = _mgr.FillSpectroWorkItems(Account.GUID, string.Empty, string.Empty, string.Empty, string.Empty, 0, _queueItem.GUID, string.Empty, string.Empty, string.Empty, string.Empty);
				if (spectroWorkItems.Count <= 0)
					return;
				foreach (ao.SpectroWorkItem spectroWorkItem in spectroWorkItems)
				{
					spectroWorkItem.QueueItemGUID = spectroWorkItem.LastGoodQueueItemGUID;

				}
				_mgr.SaveSpectroWorkItems(Account.GUID, spectroWorkItems, PageState.SessionInformation.GetLocalDateTime.Ticks);
			}
		}
		/// <summary>
		/// Needs Load to have run. The error text comes first, and for any message set after the
		/// item was found, Load has already saved the item.
		/// </summary>
		public IDocument Render()
		{
			if (_errMessage != string.Empty)
				return new TextDocument { Text = this._errMessage };
			StringBuilder sb = new StringBuilder();
			if (this["type"] == "JavaScript")
			{
				// Colorants are sorted by SequenceNr, so the script lists them in sequence order.
				_queueItem.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));
				sb.Append("var Results = new Object();\r\n");
				sb.Append(_queueItem.JavaScriptInit("Results"));
				// Adds display texts for the amount left and the target volume alongside the
				// object's fields, each inside a single-quoted literal.
				sb.Append("Results.AmountLeftDisplay = '" + (string)(js.JString)_queueItem.AmountLeft.Display() + "';\r\n");
				sb.Append("Results.AmountDisplay = '" + (string)(js.JString)_queueItem.Formula.CurrentTargetVolumeOfMix(_queueItem.Amount.Measure, true, true).Display() + "';\r\n");
				// Post data is sent only after Finish or SaveasMixed with posting enabled;
				// otherwise both fields are empty strings, so the script can always read them.
				if ((this["action"] == "Finish" || this["action"] == "SaveasMixed") && Account.Settings.PostingEnabled)
				{
					sb.Append("Results.PostString = '" + (string)(js.JString)PostString() + "';\r\n");
					// Backslashes are doubled for the JavaScript literal, so C:\out becomes
					// C:\\out.
					sb.Append("Results.ExportPath = '" + Account.Settings.PostingExportPath.Replace(@"\", @"\\") + "';\r\n");
				}
				else
				{
					sb.Append("Results.PostString = '';\r\n");
					sb.Append("Results.ExportPath = '';\r\n");
				}
			}
			else
			{
				// Other callers get the full serialized item, zipped and UU-encoded.
				_queueItem.IncludeAllInSerialization();
				sb.Append(_queueItem.ConvertToZippedUUEncode());
			}
			return new TextDocument { Text = sb.ToString() };
		}
		#endregion
		#region Helpers
		/// <summary>
		/// Calculates the post string for exporting mix from 3rd party
		/// </summary>
		/// <returns>Returns the post string</returns>
		protected string PostString()
		{
			// Concatenates one post string per billing, each with its work order and percentage;
			// with no billings, a single one with an empty work order at 100.
			StringBuilder sb = new StringBuilder();
			ao.BillingList billings = _mgr.FillBillings(string.Empty, _queueItem.GUID, string.Empty);
			if (billings.Count == 0)
				sb.Append(_queueItem.PostString(string.Empty, 100, User));
			else
				foreach (ao.Billing item in billings)
					sb.Append(_queueItem.PostString(item.WorkOrderNumber, item.Percentage, User));
			return sb.ToString();
		}
		#endregion
	}
}
