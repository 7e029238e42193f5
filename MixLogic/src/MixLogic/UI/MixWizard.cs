/*
 * Builds the mixing-wizard page in two steps. Load resolves the queue item named in the query
 * string, applies any ratio combination chosen for it, refreshes its stock data and picks the
 * workstation's PC scale. Render then turns that state into one XHTML document: it chooses a title
 * and a tilde-separated list of wizard steps from the "link" parameter, emits every step as a
 * hidden panel with a fixed ID, and attaches grid, weight-display and button-group scripts to
 * those panels. A final init script copies the queue item, account settings and workflow into
 * client-side globals. Load must run before Render and leave CurrentItem set, because nearly every
 * section of Render reads it. Grid heights and column sets change when the scale found in Load
 * matches the IsPmaVisionProfile model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using PaintObject;
using BaseObject;
using UniversalObject;
using MixLogicData;
using Translation;
using MixLogicSettings;
using XHTML;
using XHTML.JSControl;
using AppObject;
using js;
using ApplicationManagement;
using caldafen;

namespace MixLogic.UI
{
	/// <summary>
	/// The handler strings set on controls here (MWNavigate, MWAddWO, MWTonerDDSelected and the
	/// others) name client functions that are expected to come from the script resources Render
	/// loads. The panel IDs and grid container IDs form the other half of that contract.
	/// </summary>
	internal class MixWizard : MixWizardHeader, IUIPage
	{
		/// <summary>
		/// Scale the wizard weighs on. Load sets it to the last mixing scale of the workstation
		/// whose TypeOfScale is "PC". When no scale has that type it stays null, and Render then
		/// falls back to precision 10 and a PC/Unconnected weight display.
		/// </summary>
		private caldafen.MixingScale _currentScale;
		// The profile of the scale the wizard mixes on: a PMA.Vision scale gets the numbered, shorter grids.
		private class MixScaleProfile { public bool IsPmaVisionProfile; }
		/// <summary>
		/// A new profile is built on every access, so it always follows the current _currentScale.
		/// The model comparison ignores case, and a null scale yields false. Render reads this
		/// value for each grid height and column-set choice.
		/// </summary>
		private MixScaleProfile ScaleProfile => new MixScaleProfile { IsPmaVisionProfile = _currentScale != null && string.Compare(_currentScale.ScaleType.Model, NetworkScale.IxteraNetwork.ScalePmaVision, true) == 0 };
		/// <summary>
		/// Starts as the active map's queue list and is replaced in Load by the account's own
		/// queues. Render lists the final set in the queue select.
		/// </summary>
		protected QueueList Queues = caldafen.ObjectMap.ActiveMap.ListQueue;

		protected override void Load()
		{
			base.Load();
			// A single data manager instance serves every read and save in this method.
			IUserData data = ManagerFactory.GetManager();
			// The account's queues replace the field's initial list before Render builds the queue
			// select from it.
			Queues = data.FillQueues(Account.GUID);
			// EditItem names a queue item to edit. If the lookup returns nothing, CurrentItem is
			// left unchanged, and each later step checks it for null before using it.
			if (this["EditItem"] != string.Empty)
			{
				QueueItemList items = data.FillQueueItems(string.Empty, this["EditItem"]);
				if (items.Count > 0)
				{
					CurrentItem = items[0];
					// Loads the item's references before its Formula is read further down this
					// method.
					data.AddAllReferences(CurrentItem);
				}
			}
			// combinationid names a ratio to apply to the loaded item. It is ignored when no item
			// is loaded.
			if (this["combinationid"] != string.Empty && CurrentItem != null)
			{
				ColorData colors = new ColorData();
				// When the formula has a product number, only that product's color ratios are
				// searched. Otherwise the product ratios under an empty filter are searched.
				List<RatioCombinations> combinations = (CurrentItem.Formula.ProductNr != "") ? colors.GetColorRatios("", CurrentItem.Formula.ProductNr) : colors.GetProductRatios("");
				PaintObject.Ratio qsRatio = null;
				// The search stops at the first ratio whose RatioID equals combinationid. The
				// break after the inner loop ends the outer loop as soon as one inner pass finds a
				// match.
				foreach (RatioCombinations c in combinations)
				{
					foreach (PaintObject.Ratio r in c.Ratios)
					{
						if (r.RatioID == this["combinationid"])
						{
							qsRatio = r;
							break;
						}
					}
					if (qsRatio != null)
						break;
				}
				// Fallback: the account's favorite ratios are searched for the same ID, and again
				// only the first match is used.
				if (qsRatio == null) // were not able to find
				{
					FavoriteRatioList favorites = data.FillFavoriteRatios(PageState.SessionInformation.AccountGUID, string.Empty);
					foreach (FavoriteRatio fr in favorites)
					{
						if (fr.Ratio.RatioID == this["combinationid"])
						{
							// The favorite is cloned into the active map's Ratio. On that ratio,
							// the actual, target, original and base grams of every ingredient are
							// then set to 0 and each mix status is cleared.
							qsRatio = PaintObject.ObjectMap.ActiveMap.Ratio;
							qsRatio.CloneFromObject(fr.Ratio);
							foreach (PaintObject.Ingredient i in qsRatio.Ingredients)
							{
								i.ActualGrams = 0.0;
								i.TargetGrams = 0.0;
								i.OriginalGrams = 0.0;
								i.BaseGrams = 0.0;
								i.MixStatus = "";
							}
							break;
						}
					}
				}
				if (qsRatio != null)
				{
					// Only range ingredients take an amount from the query, from field
					// ratamt_<index>, where the index is the ingredient's position in the list.
					// Fixed ingredients keep their stored RatioAmount.
					for (int ii = 0; ii < qsRatio.Ingredients.Count; ii++)
					{
						PaintObject.RTSIngredient rat = qsRatio.Ingredients[ii];
						if (rat.IsRange)
						{
							double d = 0;
							// If the field is missing or not a number, TryParse leaves d at 0, and
							// the clamp then raises it to LowRangeAmount. Example for a 5–20
							// range: "25" becomes 20, "abc" becomes 5, and "12" stays 12.
							double.TryParse(this["ratamt_" + ii], out d);
							d = Math.Max(rat.LowRangeAmount, Math.Min(rat.HighRangeAmount, d));
							rat.RatioAmount = d;
						}
					}
					// The adjusted ratio is saved onto the item first, and only then is the RTS
					// portion added. This call always uses precision 10, whereas the MixRTS branch
					// of Render uses the scale's precision.
					CurrentItem.Formula.Ratio = qsRatio;
					data.SaveQueueItems(CurrentItem);
					CurrentItem.AddRTS(10);
				}
			}
			if (CurrentItem != null)
			{
				// The stock items for the formula's components are passed to UpdateStockInfo
				// together with the account's PaintItemInventory flag.
				StockItemList items = data.FillStockItems(Account.GUID, CurrentItem.Formula);
				CurrentItem.Formula.UpdateStockInfo(items, Account.Settings.PaintItemInventory);
			}
			// For a split, the source item's GUID from SplitFrom is stored on the item and saved.
			// Render's split script falls back to this stored GUID when the SplitFrom parameter is
			// empty.
			if (this["link"] == "SplitMix" && CurrentItem != null)
			{
				CurrentItem.SplitFromQueueItemGUID = this["SplitFrom"];
				data.SaveQueueItems(CurrentItem);
			}
			// There is no break, so with several PC scales the last one in
			// WorkStation.MixingScales wins. With none, _currentScale stays null.
			foreach (caldafen.MixingScale m in WorkStation.MixingScales)
			{
				if (m.ScaleType.TypeOfScale == "PC")
					_currentScale = m;
			}
		}

		public IDocument Render()
		{
			string strWizardTitle;
			string strStates;
			// bCI becomes true only for TintMix on an item whose MixStatus is "Complete", and it
			// is used only by AddMixHeader.
			bool bCI = false; // tint coat
			// Each link value fixes the page title and the ordered list of steps, separated by
			// '~'. The list is sent to the client unchanged as $WorkFlow. Any other or empty link
			// falls through to the default "Start a Mix" flow.
			if (this["link"] == "ResumeMix")
			{
				strWizardTitle = (string)(trx)"Resume Mix";
				strStates = "toner~password~clear~original~mix";
			}
			else if (this["link"] == "NewContainer")
			{
				strWizardTitle = (string)(trx)"Mix RTS";
				strStates = "billing~clear~empty~newcontainer~mix";
			}
			else if (this["link"] == "MixRTS")
			{
				strWizardTitle = (string)(trx)"Mix RTS";
				strStates = "toner~password~clear~original~mix";
				// Adds the RTS portion at the current scale's precision, or at precision 10 when
				// no PC scale was found.
				CurrentItem.AddRTS(_currentScale == null ? 10 : _currentScale.Precision);
			}
			else if (this["link"] == "FromScratch")
			{
				strWizardTitle = (string)(trx)"Mix a Custom Color";
				strStates = "product~billing~password~clear~empty~tint~rules~rules1~mix";
				// A scratch formula gets the user's local date in short-date form as its version,
				// and it starts at layer "1".
				CurrentItem.Formula.Version = PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
				CurrentItem.Formula.Layer = "1";
			}
			else if (this["link"] == "TintMix")
			{
				bCI = CurrentItem.MixStatus == "Complete";
				strWizardTitle = (string)(trx)"Tint Color Mix";
				strStates = "password~clear~original~tint~rules~rules1~mix";
			}
			else if (this["link"] == "ReassignBilling")
			{
				strWizardTitle = (string)(trx)"Reassign Billing Information";
				strStates = "billing";
			}
			else if (this["link"] == "QueueMix")
			{
				strWizardTitle = (string)(trx)"Queue a Mix";
				strStates = "toner~queue~billing";
			}
			else if (this["link"] == "SaveasMixed")
			{
				strWizardTitle = (string)(trx)"Save as Mixed";
				strStates = "toner~billing~complete";
			}
			else if (this["link"] == "EditQueueMix")
			{
				strWizardTitle = (string)(trx)"Edit Details";
				strStates = "toner~queue~billing";
			}
			else if (this["link"] == "SplitMix")
			{
				strWizardTitle = (string)(trx)"Split A Mix";
				strStates = "billing~password~clear~empty~split";
				// Recalculates the "Color" formula to the item's Amount against the mix's current
				// base volume. The script section repeats this call for SplitMix before reading
				// the target weight.
				CurrentItem.Formula.RecalculateByAmount("Color", CurrentItem.Amount, CurrentItem.Formula.CurrentBaseVolumeOfMix(CurrentItem.Amount.Measure, true, true), 10);
			}
			else
			{
				strWizardTitle = (string)(trx)"Start a Mix";
				strStates = "toner~billing~password~clear~empty~mix";
			}
			XHTMLDocument xd = new XHTMLDocument(strWizardTitle);

			// Initial page stuff - Most stuff is here OOTB while some minor changes are done.	
			xd.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
			xd.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
			xd.AddScriptFromResource("standard.js");
			xd.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
			xd.AddScriptFromResource("ModalDialogs.js");
			xd.AddScriptFromResource("ButtonGroup.js");
			xd.AddScriptFromResource("Grid.js");
			xd.AddScriptFromResource("MixWizard.js");
			xd.AddScriptFromResource("MixWizardAlerts.js");
			xd.AddScriptFromResource("MixWizardNavigation.js");
			xd.AddScriptFromResource("MixWizardBilling.js");
			xd.AddScriptFromResource("MixWizardQueue.js");
			xd.AddScriptFromResource("MixWizardStock.js");
			xd.AddScriptFromResource("MixWizardTint.js");
			xd.AddScriptFromResource("WeightDisplay.js");
			// The header is added before the wizard container, so it sits above every step panel
			// in the body.
			AddMixHeader(xd, bCI, false, false);

			// New Wizarding stuff
			// Background for help, error, renderable, billing items, status boxes etc.
			Div dvWizard = new Div(null);
			// dvWizard holds every step panel, the weight box and the button bars. The page body
			// itself is rendered with display none.
			xd.AddElement(dvWizard);
			xd.BodyStyle.display_none();
			Div dvWizardContent = new Div(dvWizard);
			// All step panels share this content area, which has a fixed height of 410px.
			dvWizardContent.Style.height_len(410 + "px");

			#region TONER STOCK 
			// Toner stock step (dvTonerStock). Its grid is created here without rows.
			Div dvTonerStockWizard = new Div(dvWizardContent);
			dvTonerStockWizard.attrID = "dvTonerStock";
			dvTonerStockWizard.Style.display_none();
			dvTonerStockWizard.AddBreak();
			Label lblTonerStockHeader = new Label(dvTonerStockWizard, "Stock Warning");
			lblTonerStockHeader.Style.fontsize_x_large();
			lblTonerStockHeader.Style.marginleft_len("8px");
			dvTonerStockWizard.AddBreak();
			string sCaption = (string)(strx)"Please check the availability of the following component(s)";
			Div dvWarningCaption = new Div(dvTonerStockWizard);
			dvWarningCaption.Style.marginleft_len("10px");
			dvWarningCaption.Style.width_len("300px");
			Label lblWarningCaption = new Label(dvWarningCaption, sCaption, false);
			dvTonerStockWizard.AddBreak();

			// Stock Grid Container Div
			Div dvStockGridContainer = new Div(dvTonerStockWizard);
			dvStockGridContainer.Style.borderWidth_thin();
			dvStockGridContainer.Style.borderStyle_solid();
			dvStockGridContainer.Style.width_len("420px");
			dvStockGridContainer.Style.marginleft_len("8px");
			dvStockGridContainer.Style.height_len("300px");
			dvStockGridContainer.Style.overflow_hidden();

			// Title hidden stock bar
			Script sMessage = new Script(null);
			Div dv2Toner = new Div(dvStockGridContainer);
			dv2Toner.Style.lineheight_len("17px");
			dv2Toner.Style.color_rgb("White");
			dv2Toner.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);
			Div dv2TonerMsg = new Div(dv2Toner);
			dv2TonerMsg.Style.paddingleft_len("10px");
			string DialogTitle = "Toner Stock Status";
			string Caption = "Toner";
			// Product RTS mixes change the dialog title and the first grid column from "Toner" to
			// "Product".
			if (CurrentItem.MixType == "Product RTS")
			{
				DialogTitle = "Product stock status";
				Caption = "Product";
			}
			dv2TonerMsg.AddInternalText(DialogTitle);
			sMessage = new Script(null);

			// Grid Container div
			Div dvToneStockGrid = new Div(dvStockGridContainer);
			dvToneStockGrid.Style.width_100pct();
			dvToneStockGrid.Style.height_len("280px");
			// The variable is reassigned, so the stock grid binds to the inner div dvForStock,
			// which sits inside the 280px outer div.
			dvToneStockGrid = new Div(dvToneStockGrid);
			dvToneStockGrid.attrID = "dvForStock";

			// Stock check grid
			Grid gridStock = new Grid("Stock", true);
			// Three columns with widths 3, 6 and 5. The grid is fixed-width and unsorted.
			gridStock.SetColumnHeaders(new string[] { Caption, "Description", "Stock Status" });
			gridStock.SetWidths(new int[] { 3, 6, 5 });
			gridStock.ShowBorder = false;
			gridStock.MakeAllFixed();
			gridStock.AbsoluteNoSorting = true;
			gridStock.NoBlueLine = true;
			xd.InitScripts.Add(gridStock.GetScript(dvToneStockGrid.ID));
			dvTonerStockWizard.AddBreak();
			Div dvBottomMessage = new Div(dvTonerStockWizard);
			dvBottomMessage.Style.marginleft_len("10px");
			dvBottomMessage.Style.width_len("330px");
			new Label(dvBottomMessage, "A warning has been triggered for one or more components in the formula.  If a component displays 'Not Purchased' you must activate it in the Stock item list to mix this formula.");
			dvTonerStockWizard.AddBreak();
			dvTonerStockWizard.AddBreak();
			#endregion
			#region SPECIFY MIXING QUEUE 
			// Queue step (dvSpecifyQueue): a queue select, an optional save-as-favorite checkbox,
			// and the message to the mixer.
			Div dvMixingQueue = new Div(dvWizardContent);
			dvMixingQueue.attrID = "dvSpecifyQueue";
			dvMixingQueue.Style.display_none();
			dvMixingQueue.AddBreak();
			Label lblSelectQ = new Label(dvMixingQueue, "Specify a Mixing Queue");
			lblSelectQ.Style.fontsize_x_large();
			lblSelectQ.Style.marginleft_len("8px");
			dvMixingQueue.AddBreak();
			Label lblSelectQDescription = new Label(dvMixingQueue, "Select a queue and enter a message that will display for the mixer.");
			lblSelectQDescription.Style.marginleft_len("10px");
			dvMixingQueue.AddBreak();
			dvMixingQueue.AddBreak();
			dvMixingQueue.AddBreak();
			Label lblQueue = new Label(dvMixingQueue, "Mixing Queue");
			lblQueue.Style.marginleft_len("10px");
			dvMixingQueue.AddBreak();
			Select selQueue = new Select(dvMixingQueue, "selMixingQueue");
			selQueue.Style.marginleft_len("10px");
			selQueue.evtOnChange = "MWSelectMixingQueue_Change();";
			dvMixingQueue.AddBreak();
			dvMixingQueue.AddBreak();
			// The favorite label and checkbox start hidden. The loop below makes them visible only
			// when the preselected queue is a matched scale queue.
			Label lblPmaVisionFavorite = new Label(dvMixingQueue, "Save as Favorite on Scale");
			lblPmaVisionFavorite.attrID = "lblPmaVisionFavorite";
			lblPmaVisionFavorite.Style.marginleft_len("10px");
			lblPmaVisionFavorite.Style.visibility_hidden();
			CheckBox cbxSaveAsFavorite = new CheckBox(dvMixingQueue, "cbxPmaVisionFavorite");
			cbxSaveAsFavorite.Style.visibility_hidden();
			dvMixingQueue.AddBreak();
			// The first option is blank with the value "null", so no real queue is preselected
			// unless the loop below marks one.
			Option opt = new Option(selQueue, "selMixingQueue", "null", "");

			IUserData data = ManagerFactory.GetManager();
			// Gathers the Location of every scale whose brand and model match the literals below,
			// case-insensitively, across all workstations of all the account's workstation
			// controllers.
			WorkstationControllerList wsList = data.FillWorkStationControllers(Account.GUID, "");
			var pmaVisionQueues = new List<string>();
			foreach (var wsController in wsList) {
				foreach (caldafen.Workstation wstation in data.FillWorkStations(wsController.GUID, "")) {
					foreach (var scale in wstation.MixingScales) {
						if (String.Compare(scale.ScaleType.Brand, "Ixtera", true) == 0 && String.Compare(scale.ScaleType.Model, "PMA.Vision", true) == 0) {
							pmaVisionQueues.Add(scale.Location);
						}
					}
				}
			}

			// Only the first entry of the user's DefaultQueue preference is used. It picks the
			// queue for items whose QueueGUID is "New".
			var preferences = data.FillUserPreference(User.GUID, "DefaultQueue");
			var def = "";
			if (preferences.Count > 0) {
				def = preferences[0].PreferenceValue;
			}
			Option first = null;
			bool firstIsPmaVision = false;
			// A queue counts as a scale queue when its name equals one of the collected locations,
			// ignoring case, and its option text then gets the " (PMA.Vision)" suffix. Example:
			// location "Booth 2" matches queue "booth 2".
			foreach (Queue q in this.Queues) {
				var isPmaVision = false;
				foreach (var queueName in pmaVisionQueues) {
					if (String.Compare(q.Name, queueName, true) == 0) {
						isPmaVision = true;
					}
				}
				opt = new Option(selQueue, "selMixingQueue", q.GUID, q.Name + (isPmaVision ? " (PMA.Vision)" : ""), false);
				if (first == null) {
					first = opt;
					firstIsPmaVision = isPmaVision;
				}
				// A queue is preselected when its GUID equals the item's QueueGUID, or when the
				// item is new and the queue's name equals the default preference.
				if (CurrentItem.QueueGUID == q.GUID || (CurrentItem.QueueGUID == "New" && q.Name == def))
				{
					opt.Selected = true;
					if (isPmaVision) {
						lblPmaVisionFavorite.Style.visibility_visible();
						cbxSaveAsFavorite.Style.visibility_visible();
					}
				}
			}
			// When there is exactly one queue, it is selected in any case. With zero queues, first
			// stays null and this branch is not taken.
			if (Queues.Count == 1) {
				first.Selected = true;
				if (firstIsPmaVision) {
					lblPmaVisionFavorite.Style.visibility_visible();
					cbxSaveAsFavorite.Style.visibility_visible();
				}
			}

			dvMixingQueue.AddBreak();
			dvMixingQueue.AddBreak();
			Label lblMixerMessage = new Label(dvMixingQueue, "Message to Mixer");
			lblMixerMessage.Style.marginleft_len("10px");
			dvMixingQueue.AddBreak();
			TextArea ta = new TextArea(dvMixingQueue);
			ta.Style.marginleft_len("10px");
			ta.attrID = "MixerMessage";
			ta.Style.width_len("300px");
			ta.SetAttribute("onkeydown", "javascript: MixerMessageKeyDown;");
			ta.Style.height_len("100px");
			// The stored message holds line breaks as the two characters backslash and n. They are
			// turned into real newlines for the text area.
			ta.AddInternalText(CurrentItem.Message.Replace("\\n", "\n"), false);
			ta.SetAttribute("maximumlength", "255");
			#endregion
			#region SPECIFY PRODUCT LINE 
			// Product-line step (dvProductLine), used by the FromScratch flow.
			Div dvProductLine = new Div(dvWizardContent);
			dvProductLine.attrID = "dvProductLine";
			dvProductLine.Style.display_none();
			dvProductLine.AddBreak();
			Label lblSProductLine = new Label(dvProductLine, "Select a " + MixLogicConfiguration.TextProductLine);
			lblSProductLine.Style.fontsize_x_large();
			lblSProductLine.Style.marginleft_len("8px");
			dvProductLine.AddBreak();
			Div dvProdLnLabel = new Div(dvProductLine);
			dvProdLnLabel.Style.marginleft_len("10px");
			dvProdLnLabel.Style.width_len("270px");
			lblSProductLine = new Label(dvProdLnLabel, "Select the product line in which you will create your mix from scratch");
			dvProductLine.AddBreak();
			dvProductLine.AddBreak();
			Div dvProdLn = new Div(dvProductLine);
			dvProdLn.Style.marginleft_len("10px");
			dvProdLn.Style.width_len("270px");
			lblSProductLine = new Label(dvProdLn, MixLogicConfiguration.TextProductLine);
			dvProdLn.AddBreak();
			Select selProdLn = new Select(dvProdLn, "selProductLine");
			selProdLn.evtOnChange = "MWProductSelected();";
			selProdLn.Style.width_len("180px");
			// A blank first option keeps the select without a preselected product line.
			new Option(selProdLn, "prdLnOpt", "", "");
			// The brand comes from state stored under the session GUID plus "_Brand". If no brand
			// matches, only the blank option is listed.
			string _brand = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;
			foreach (Brand oBrand in ColorData.GetPaintData("1").Brands(true))
			{
				if (_brand == oBrand.Name)
				{
					for (int i = 0; i < oBrand.Families.Count; i++)
					{
						// Only color-coat families of the matching brand are offered. Each
						// option's value is the family's product number and its text is the family
						// name.
						if (oBrand.Families[i].IsColorCoat)
							new Option(selProdLn, "prdLnOpt", oBrand.Families[i].ProductNumber,
							oBrand.Families[i].Name, false);
					}
				}
			}
			dvProductLine.AddBreak();
			dvProductLine.AddBreak();
			#endregion
			#region SPECIFY BILLING 
			// Billing step (dvSpecifyBilling): a billing-type select that switches between a
			// work-order panel and a stock-number panel.
			Div dvSpecifyBilling = new Div(dvWizardContent);
			dvSpecifyBilling.attrID = "dvSpecifyBilling";
			dvSpecifyBilling.Style.display_none();
			dvSpecifyBilling.AddBreak();

			Div dvBillingMessage = new Div(dvSpecifyBilling);
			dvBillingMessage.Style.marginright_len("10px");
			lblSelectQ = new Label(dvBillingMessage, "Specify Billing Information");
			lblSelectQ.Style.fontsize_x_large();
			lblSelectQ.Style.float_left();
			lblSelectQ.Style.marginleft_len("8px");
			Select selBilling = new Select(dvBillingMessage, "selBillingType");
			selBilling.Style.float_right();
			selBilling.Style.width_len("180px");
			selBilling.attrID = "selBillingType";
			selBilling.evtOnChange = "MWBillingTypeSelected();";
			// The select is disabled at render time. The init script enables it only when it holds
			// more than one option.
			selBilling.Disabled = true;

			// Both options are created detached. Each is added to the select only when allowed,
			// but the selection below is set on one of them whether it was added or not.
			Option optWO = new Option(null, "prdLnOpt", "Work Order", "Assign work order");
			Option optSI = new Option(null, "prdLnOpt", "Stock Number", "Assign stock item");

			if (Account.Settings.WorkOrdersEnabled)
				selBilling.AddElement(optWO);
			bool bStockEnabled = false;
			// Stock billing is offered only when all of these hold: the mix is not Color RTS,
			// mixed-color inventory is on, the user's role may create color stock mixes, and the
			// flow is not SaveasMixed. bStockEnabled records the outcome for the client as
			// $StockItemsEnabled.
			if (CurrentItem.MixType != "Color RTS" && Account.Settings.MixedColorInventory && User.Settings.RoleAuthorizationSetting.CreateColorStockMixes && this["link"] != "SaveasMixed")
			{
				selBilling.AddElement(optSI);
				bStockEnabled = true;
			}
			// The stock option is selected for "Stock", or for "Stock Number" on a mix that is not
			// Color RTS. Every other case selects work order.
			if ((CurrentItem.MixType != "Color RTS" && CurrentItem.BillingType == "Stock Number") || CurrentItem.BillingType == "Stock")
				optSI.Selected = true;
			else
				optWO.Selected = true;

			dvSpecifyBilling.AddBreak();
			dvSpecifyBilling.AddBreak();
			dvSpecifyBilling.AddBreak();

			Div dvWorkOrderWizard = new Div(dvSpecifyBilling);
			dvWorkOrderWizard.attrID = "dvSpecifyBillingWorkOrder";

			// The work-order panel is hidden whenever the billing type is "Stock Number" or
			// "Stock".
			if (CurrentItem.BillingType == "Stock Number" || CurrentItem.BillingType == "Stock")
				dvWorkOrderWizard.Style.display_none();
			lblSelectQ = new Label(dvWorkOrderWizard, "For single work order assignment, enter the work order number and select Next.");
			lblSelectQ.Style.marginleft_len("10px");
			dvWorkOrderWizard.AddBreak();
			lblSelectQ = new Label(dvWorkOrderWizard, "For multiple work order assignment, enter each work order and select Add.");
			lblSelectQ.Style.marginleft_len("10px");
			dvWorkOrderWizard.AddBreak();
			dvWorkOrderWizard.AddBreak();

			lblSelectQ = new Label(dvWorkOrderWizard, "Work order:");
			lblSelectQ.Style.marginleft_len("10px");
			lblSelectQ = new Label(dvWorkOrderWizard, "Work provider:");
			lblSelectQ.Style.marginleft_len("125px");
			dvWorkOrderWizard.AddBreak();

			TextInput WorkOrderText = new TextInput(dvWorkOrderWizard, "tiWOEntry");
			WorkOrderText.Style.marginleft_len("10px");
			WorkOrderText.Style.float_left();
			WorkOrderText.Style.width_len("180px");

			// Make select box for work provider
			Select WorkProviderText = new Select(dvWorkOrderWizard, "selWPEntry");
			WorkProviderText.Style.marginleft_len("10px");
			WorkProviderText.Style.float_left();
			WorkProviderText.Style.width_len("180px");

			// Work providers are fetched for the session's account, with every other filter left
			// empty.
			WorkProviderList list = data.FillWorkProvider(string.Empty, this.State.SessionInformation.AccountGUID, string.Empty, string.Empty, string.Empty, string.Empty);
			Option first2 = null;
			var defaultFound = false;
			foreach (WorkProvider prov in list) {
				var opt2 = WorkProviderText.AddOption(prov.GUID, prov.Name, false);
				if (first2 == null)
					first2 = opt2;
				// Each default provider is marked selected. If no provider is a default, the first
				// one is selected. An empty list leaves the select with no options.
				if (prov.IsDefaultProvider) {
					opt2.Selected = true;
					defaultFound = true;
				}
			}
			if (first2 != null && !defaultFound)
				first2.Selected = true;

			Button AddWO = new Button(dvWorkOrderWizard, "Add");
			AddWO.Style.width_len("85px");
			AddWO.Style.marginleft_len("10px");
			AddWO.evtOnClick = "MWAddWO();";
			dvWorkOrderWizard.AddBreak();
			dvWorkOrderWizard.AddBreak();
			// The outer div gives the border and size (500×220). The inner dvWOGrid, 498px wide,
			// is marked fillcontainer and registered through AddResizeElement in an init script.
			Div dvWOGridContainer = new Div(dvWorkOrderWizard);
			dvWOGridContainer.Style.height_len("220px");
			dvWOGridContainer.Style.width_len(500 + "px");
			dvWOGridContainer.Style.marginleft_len("8px");
			dvWOGridContainer.Style.border_solid_1px("black");
			dvWOGridContainer = new Div(dvWOGridContainer);
			dvWOGridContainer.attrID = "dvWOGrid";
			dvWOGridContainer.SetJSProperty("fillcontainer", "true");
			dvWOGridContainer.Style.width_len(498 + "px");
			dvWOGridContainer.Style.height_len("220px");
			sMessage = new Script(null);
			sMessage.Append("AddResizeElement(document.getElementById('" + (string)(JString)dvWOGridContainer.ID + "'));");
			xd.InitScripts.Add(sMessage);

			Grid gridWO = new Grid("Billing", true);
			// The grid has six columns. The last, WorkProviderGuid, has width 0 and is the only
			// column with SetDisableHides set to true.
			gridWO.SetColumnHeaders(new string[] { " Delete Row", "Work order", "Status", "Work provider", "Percentage", "WorkProviderGuid" });
			gridWO.ShowBorder = true;
			gridWO.MakeAllFixed();
			gridWO.AbsoluteNoSorting = true;
			gridWO.NoBlueLine = true;
			gridWO.SetWidths(new int[] { 2, 8, 3, 8, 4, 0 });
			gridWO.SetDisableHides(new bool[] { false, false, false, false, false, true });
			xd.InitScripts.Add(gridWO.GetScript(dvWOGridContainer.ID));
			Div dvWODescription = new Div(dvWorkOrderWizard);
			dvWODescription.Style.border_solid_1px("black");
			dvWODescription.Style.height_len("30px");
			dvWODescription.Style.width_len(495 + "px");
			dvWODescription.Style.marginleft_len("8px");
			dvWODescription.Style.paddingtop_len("5px");
			dvWODescription.Style.paddingright_len("5px");

			Select SplitMode = new Select(dvWODescription, "selSplitMode");
			SplitMode.Style.float_right();
			SplitMode.evtOnChange = "MWToggleSplitMode();";
			Option SplitModeEven = new Option(SplitMode, "prdLnOpt", "even", "Distribute evenly");
			Option SplitModeManual = new Option(SplitMode, "prdLnOpt", "manual", "Distribute manually");
			// The comparison ignores case. Any value other than "manual", including null, selects
			// "even".
			if (string.Compare(CurrentItem.DistributionMethod, "manual", true) == 0)
				((Option)SplitMode[1]).Selected = true;
			else
				((Option)SplitMode[0]).Selected = true;

			Div dvStockItemWizard = new Div(dvSpecifyBilling);
			dvStockItemWizard.attrID = "dvSpecifyBillingStockNumber";
			// The stock panel is visible under exactly the condition that selected optSI above, so
			// the shown panel agrees with the preselected billing type.
			if ((CurrentItem.BillingType != "Stock Number" || CurrentItem.MixType == "Color RTS") && CurrentItem.BillingType != "Stock")
				dvStockItemWizard.Style.display_none();
			lblSelectQ = new Label(dvStockItemWizard, "Enter the stock number and continue.");
			lblSelectQ.Style.marginleft_len("10px");
			dvStockItemWizard.AddBreak();
			dvStockItemWizard.AddBreak();
			lblSelectQ = new Label(dvStockItemWizard, "Stock item:");
			lblSelectQ.Style.marginleft_len("10px");
			dvStockItemWizard.AddBreak();
			TextInput si = new TextInput(dvStockItemWizard, "tiSNEntry");
			// The stock number is prefilled from BillingNumber only when the billing type is
			// "Stock Number" or "Stock".
			if (CurrentItem.BillingType == "Stock Number" || CurrentItem.BillingType == "Stock")
				si.Value = CurrentItem.BillingNumber;
			else
				si.Value = "";
			si.Style.marginleft_len("10px");
			si.Style.float_left();
			#endregion
			#region PASSWORD REQUIRED? 
			// Password step (dvUserPassword). The init script makes it the first view when the
			// user's settings require a password at mixing.
			Div dvUserPasswordPage = new Div(dvWizardContent);
			dvUserPasswordPage.attrID = "dvUserPassword";
			dvUserPasswordPage.Style.display_none();
			dvUserPasswordPage.AddBreak();
			Label lblUserPassword = new Label(dvUserPasswordPage, "Enter User Password");
			lblUserPassword.Style.fontsize_x_large();
			lblUserPassword.Style.marginleft_len("8px");
			dvUserPasswordPage.AddBreak();
			lblUserPassword = new Label(dvUserPasswordPage, "Please enter your password in the field below");
			lblUserPassword.Style.marginleft_len("10px");
			dvUserPasswordPage.AddBreak();
			dvUserPasswordPage.AddBreak();
			lblUserPassword = new Label(dvUserPasswordPage, "User Password");
			lblUserPassword.Style.marginleft_len("17px");
			dvUserPasswordPage.AddBreak();
			Password pw = new Password(dvUserPasswordPage, "Password");
			pw.Style.width_len("190px");
			pw.Style.marginleft_len("15px");
			dvUserPasswordPage.AddBreak();
			dvUserPasswordPage.AddBreak();
			#endregion
			#region CLEAR SCALE 
			// Clear-scale step (dvClearScale). It is the first view when no password is required.
			Div dvClearScale = new Div(dvWizardContent);
			dvClearScale.attrID = "dvClearScale";
			dvClearScale.Style.height_len("80px");
			dvClearScale.Style.display_none();
			dvClearScale.AddBreak();
			Label lblClearScale = new Label(dvClearScale, "Clear Scale");
			lblClearScale.Style.fontsize_x_large();
			lblClearScale.Style.marginleft_len("8px");
			dvClearScale.AddBreak();
			lblClearScale = new Label(dvClearScale, "Please clear the scale of any cans or loose materials");
			lblClearScale.Style.marginleft_len("10px");
			dvClearScale.AddBreak();
			dvClearScale.AddBreak();
			#endregion
			#region ADD EMPTY CONTAINER 
			// Empty-container step: holds the weight-box placeholder dvEmptyContainerWeightbox and
			// a hidden "Set as default" button that calls MWSetDefaultCanWeight.
			Div dvEmptyContainer = new Div(dvWizardContent);
			dvEmptyContainer.attrID = "dvEmptyContainer";
			dvEmptyContainer.Style.height_len("80px");
			dvEmptyContainer.Style.display_none();
			dvEmptyContainer.AddBreak();
			Label lblEmptyContainer = new Label(dvEmptyContainer, "Place Empty Container");
			lblEmptyContainer.Style.fontsize_x_large();
			lblEmptyContainer.Style.marginleft_len("8px");
			dvEmptyContainer.AddBreak();
			lblEmptyContainer = new Label(dvEmptyContainer, "Place an empty mixing container on the scale");
			lblEmptyContainer.Style.marginleft_len("10px");
			dvEmptyContainer.AddBreak();
			dvEmptyContainer.AddBreak();
			Div dvEContainerWeightBox = new Div(dvEmptyContainer);
			dvEContainerWeightBox.attrID = "dvEmptyContainerWeightbox";
			dvEContainerWeightBox.Style.marginleft_len("10px");
			dvEContainerWeightBox.Style.width_len("250px");
			dvEContainerWeightBox.Style.height_len("120px");
			Div dvDefCanWeight = new Div(dvEmptyContainer);
			dvDefCanWeight.attrID = "dvDefaultCanWeight";
			dvDefCanWeight.Style.width_len("250px");
			dvDefCanWeight.Style.textalign_right();
			dvDefCanWeight.Style.display_none();
			Button bttnSetDefCanWeight = new Button(dvDefCanWeight, "Set as default");
			bttnSetDefCanWeight.evtOnClick = "MWSetDefaultCanWeight();";
			#endregion
			#region WAIT FOR ORIGINAL CONTAINER OR NEW CONTAINER 
			Div dvOriginalContainer = new Div(dvWizardContent);
			dvOriginalContainer.attrID = "dvOriginalContainer";
			dvOriginalContainer.Style.height_len("80px");
			dvOriginalContainer.Style.display_none();
			dvOriginalContainer.AddBreak();
			// For MixRTS, both texts also offer the New Container button as an alternative to
			// placing the original container.
			Label lblOriginalContainer = (this["link"] == "MixRTS") ? new Label(dvOriginalContainer, "Place Original Container or Press New Container Button") : new Label(dvOriginalContainer, "Place Original Container");
			lblOriginalContainer.Style.fontsize_x_large();
			lblOriginalContainer.Style.marginleft_len("8px");
			dvOriginalContainer.AddBreak();
			lblOriginalContainer = (this["link"] == "MixRTS") ? new Label(dvOriginalContainer, "Place the original container on the scale or press New Container to change containers or split the mix") : new Label(dvOriginalContainer, "Place the original mixing container on the scale");
			lblOriginalContainer.Style.marginleft_len("10px");
			dvOriginalContainer.AddBreak();
			dvOriginalContainer.AddBreak();
			#endregion
			#region SPLIT MIX 
			Div dvSplitMix = new Div(dvWizardContent);
			dvSplitMix.attrID = "dvSplitMix";
			dvSplitMix.Style.height_len("80px");
			dvSplitMix.Style.display_none();
			dvSplitMix.AddBreak();
			// The NewContainer flow reuses the dvSplitMix panel with its own wording: the poured
			// amount creates a new mix record and depletes the original.
			if (this["link"] == "NewContainer")
			{
				Label lblNewContainer = new Label(dvSplitMix, "New Container");
				lblNewContainer.Style.fontsize_x_large();
				lblNewContainer.Style.marginleft_len("8px");
				dvSplitMix.AddBreak();
				lblNewContainer = new Label(dvSplitMix, "Pour the amount required to Mix RTS.  A new mix record will be created.");
				lblNewContainer.Style.marginleft_len("10px");
				dvSplitMix.AddBreak();
				lblNewContainer = new Label(dvSplitMix, "The original mix record will be depleted by the amount poured.");
				lblNewContainer.Style.marginleft_len("10px");
			}
			else
			{
				Label lblSplitMix = new Label(dvSplitMix, "Split Mix");
				lblSplitMix.Style.fontsize_x_large();
				lblSplitMix.Style.marginleft_len("8px");
				dvSplitMix.AddBreak();
				lblSplitMix = new Label(dvSplitMix, "Pour the portion of the mix that is to be used to create a new mix.");
				lblSplitMix.Style.marginleft_len("10px");
				dvSplitMix.AddBreak();
				dvSplitMix.AddBreak();
			}
			#endregion
			#region TINT COAT 
			// Tint step (dvTintColor): instructions on the left and a toner select, Add Toner
			// button and color grid on the right. FromScratch changes only the title.
			Div dvTintCoat = new Div(dvWizardContent);
			dvTintCoat.attrID = "dvTintColor";
			dvTintCoat.Style.display_none();
			Div dvTintWizard = new Div(dvTintCoat);
			dvTintWizard.Style.float_left();
			dvTintWizard.Style.width_len("320px");
			dvTintWizard.AddBreak();
			string tintCoatTitle = "Tint Color Mix";
			if (this["link"] == "FromScratch")
				tintCoatTitle = "Create Mix from Scratch";
			Label lblTintColor = new Label(dvTintWizard, tintCoatTitle);
			lblTintColor.Style.fontsize_x_large();
			lblTintColor.Style.marginleft_len("8px");
			dvTintWizard.AddBreak();
			Div dTextContainer = new Div(dvTintWizard);
			dTextContainer.Style.marginleft_len("10px");
			dTextContainer.Style.width_len("270px");
			lblTintColor = new Label(dTextContainer, "Select or add toners to the right, then pour the desired amount below.");
			dvTintWizard.AddBreak();
			dvTintWizard.AddBreak();
			Div dvTintWeightBox = new Div(dvTintWizard);
			dvTintWeightBox.attrID = "dvTintColorWeightbox";
			dvTintWeightBox.Style.marginleft_len("10px");
			dvTintWeightBox.Style.width_len("250px");
			dvTintWeightBox.Style.height_len("120px");
			dvTintWizard.AddBreak();
			Div dvTCContainer = new Div(dvTintWizard);
			dvTCContainer.Style.marginleft_len("10px");
			dvTCContainer.Style.width_len("270px");
			lblTintColor = new Label(dvTCContainer, "When finished, select Verify to check for critical formula adjustments.");
			dvTintWizard.AddBreak();
			Div dvTCWContainer = new Div(dvTintWizard);
			dvTCWContainer.Style.marginleft_len("10px");
			dvTCWContainer.Style.width_len("270px");
			lblTintColor = new Label(dvTCWContainer, "Warning: Do not remove the container before you select verify.");
			lblTintColor.Style.fontweight_bold();
			dvTintWizard.AddBreak();
			dvTintWizard.AddBreak();
			// Colorant DD and grid
			Div dvTintGrid = new Div(dvTintCoat);
			dvTintGrid.Style.float_left();
			dvTintGrid.Style.width_len("440px");
			dvTintGrid.AddBreak();

			Div dvBorderTintColorGrid = new Div(dvTintGrid);
			dvBorderTintColorGrid.Style.borderWidth_thin();
			dvBorderTintColorGrid.Style.borderStyle_solid();

			// Title hidden formmula components bar
			Div dvTitleTintAdjust = new Div(dvBorderTintColorGrid);
			dvTitleTintAdjust.Style.lineheight_len("17px");
			dvTitleTintAdjust.Style.color_rgb("White");
			dvTitleTintAdjust.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);
			Div dvTitleTintMsg = new Div(dvTitleTintAdjust);
			dvTitleTintMsg.Style.paddingleft_len("10px");
			dvTitleTintMsg.AddInternalText("Color Components");

			sMessage = new Script(null);

			// Toner DD and Add Toner button
			Div dvToner = new Div(dvBorderTintColorGrid);
			dvToner.Style.paddingleft_len("10px");
			dvToner.Style.width_len("423px");
			dvToner.Style.borderWidth_thin();
			dvToner.Style.borderStyle_groove();
			Select selType = new Select(dvToner, "selToner");
			selType.Style.width_len("240px");
			Button btnAdd = new Button(dvToner, "Add Toner");
			btnAdd.Style.width_len("85px");
			btnAdd.evtOnClick = "MWTonerDDSelected();";

			// Grid Container div
			Div dvTintWizardGrid = new Div(dvBorderTintColorGrid);
			dvTintWizardGrid.attrID = "dvTintColorGrid";
			// The tint grid is 335px high for the IsPmaVisionProfile scale and 375px otherwise,
			// and it is registered for resizing.
			int GridH = ScaleProfile.IsPmaVisionProfile ? 335 : 375;
			dvTintWizardGrid.Style.height_len(GridH + "px");
			sMessage.Append("AddResizeElement(document.getElementById('" + (string)(JString)dvTintWizardGrid.ID + "'));");
			xd.InitScripts.Add(sMessage);

			// create the color grid
			Grid ColorGrid = new Grid("Color", true);
			// The FromScratch grid has no "Added" column. Its four widths total 337, while the
			// five widths in the other flows total 410.
			if (this["link"] == "FromScratch")
			{
				ColorGrid.SetColumnHeaders(new string[] { " Mix Status", "Toner", "Description", "Amount" });
				ColorGrid.SetWidths(new int[] { 23, 63, 168, 83 });
			}
			else
			{
				ColorGrid.SetColumnHeaders(new string[] { " Mix Status", "Toner", "Description", "Amount", "Added" });
				ColorGrid.SetWidths(new int[] { 23, 63, 168, 78, 78 });
			}
			ColorGrid.ShowBorder = false;
			ColorGrid.MakeAllFixed();
			ColorGrid.AbsoluteNoSorting = true;
			xd.InitScripts.Add(ColorGrid.GetScript(dvTintWizardGrid.ID));
			dvTintGrid.AddBreak();

			#endregion TINT COAT CONTROLS
			#region BUSINESS RULES 
			// Rules-adjustment step (dvBusinessRules): a message and a grid with Current and
			// Required columns.
			Div dvBusinessRules = new Div(dvWizardContent);
			dvBusinessRules.attrID = "dvBusinessRules";
			dvBusinessRules.Style.display_none();
			Div BusinessRulesWizard = new Div(dvBusinessRules);
			BusinessRulesWizard.Style.float_left();
			BusinessRulesWizard.Style.width_len("320px");
			BusinessRulesWizard.Style.height_len("80px");
			BusinessRulesWizard.AddBreak();
			lblTintColor = new Label(BusinessRulesWizard, "Formula Rules Adjustment");
			lblTintColor.Style.overflow_hidden();
			lblTintColor.Style.whitespace_nowrap();
			lblTintColor.Style.textoverflow_ellipsis();
			lblTintColor.Style.display_block();
			lblTintColor.Style.width_len("320px");
			lblTintColor.Style.height_len("30px");
			lblTintColor.Style.fontsize_x_large();
			lblTintColor.Style.paddingleft_len("8px");
			BusinessRulesWizard.AddBreak();
			Div dTextContainer2 = new Div(BusinessRulesWizard);
			dTextContainer2.Style.marginleft_len("10px");
			lblTintColor = new Label(dTextContainer2, "An adjustment to the current mix is necessary for proper chemical balance. The new advised formula is shown in the updated column.");
			lblTintColor.attrID = "BusinessRulesMessage";
			dTextContainer2.AddBreak();
			dTextContainer2.AddBreak();
			lblTintColor = new Label(dTextContainer2, "Select Continue Mix to add the advised adjustments to your mix.");
			dTextContainer2.AddBreak();
			lblTintColor = new Label(dTextContainer2, "Warning: Do not remove the container before you select Continue Mix.");
			lblTintColor.Style.fontweight_bold();
			BusinessRulesWizard.AddBreak();
			BusinessRulesWizard.AddBreak();
			// Colorant DD and grid
			Div dvBusinessGrid = new Div(dvBusinessRules);
			dvBusinessGrid.Style.float_left();
			dvBusinessGrid.Style.width_len("440px");
			dvBusinessGrid.AddBreak();

			Div dvBorderBusinessGrid = new Div(dvBusinessGrid);
			dvBorderBusinessGrid.Style.borderWidth_thin();
			dvBorderBusinessGrid.Style.borderStyle_solid();

			// Title hidden formmula components bar
			Div dvBusinessTitleTintAdjust = new Div(dvBorderBusinessGrid);
			dvBusinessTitleTintAdjust.Style.lineheight_len("17px");
			dvBusinessTitleTintAdjust.Style.color_rgb("White");
			dvBusinessTitleTintAdjust.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);
			Div dvBusinessTitleTint = new Div(dvBusinessTitleTintAdjust);
			dvBusinessTitleTint.Style.paddingleft_len("10px");
			dvBusinessTitleTint.AddInternalText("Color Components");
			sMessage = new Script(null);


			// Grid Container div
			dvTintWizardGrid = new Div(dvBorderBusinessGrid);
			dvTintWizardGrid.attrID = "dvBusinessRulesGrid";

			// 325px for the IsPmaVisionProfile scale and 385px otherwise. The same values are used
			// for the no-adjustment grid below.
			GridH = ScaleProfile.IsPmaVisionProfile ? 325 : 385;
			dvTintWizardGrid.Style.height_len(GridH + "px");
			sMessage.Append("AddResizeElement(document.getElementById('" + (string)(JString)dvTintWizardGrid.ID + "'));");
			xd.InitScripts.Add(sMessage);

			// create the color grid
			Grid businessgrid = new Grid("Color", true);
			businessgrid.SetColumnHeaders(new string[] { " Mix Status", "Toner", "Description", "Current", "Required" });
			businessgrid.SetWidths(new int[] { 25, 65, 170, 80, 80 });
			businessgrid.ShowBorder = false;
			businessgrid.MakeAllFixed();
			businessgrid.AbsoluteNoSorting = true;
			businessgrid.NoBlueLine = true;
			xd.InitScripts.Add(businessgrid.GetScript(dvTintWizardGrid.ID));
			dvBusinessGrid.AddBreak();

			#endregion BUSINESS RULES
			#region CONSIRM RULES CLICKED - NO FORMULA ADJUSTMENT NEEDED 
			// No-adjustment step (dvBusinessRules1). It has the same layout as the rules step, but
			// the fifth grid column is only a placeholder.
			Div dvBusinessRules1 = new Div(dvWizardContent);
			dvBusinessRules1.attrID = "dvBusinessRules1";
			dvBusinessRules1.Style.display_none();
			Div BusinessRulesWizard1 = new Div(dvBusinessRules1);
			BusinessRulesWizard1.Style.float_left();
			BusinessRulesWizard1.Style.width_len("320px");
			BusinessRulesWizard1.Style.height_len("80px");
			BusinessRulesWizard1.AddBreak();
			lblTintColor = new Label(BusinessRulesWizard1, "Formula Rules Adjustment");
			lblTintColor.Style.fontsize_x_large();
			lblTintColor.Style.marginleft_len("8px");
			BusinessRulesWizard1.AddBreak();
			Div dTextContainer3 = new Div(BusinessRulesWizard1);
			dTextContainer3.Style.marginleft_len("10px");
			lblTintColor = new Label(dTextContainer3, "No adjustments were necessary for the formula. The mix is complete.");
			lblTintColor.attrID = "BusinessRulesMessage1";
			BusinessRulesWizard1.AddBreak();
			BusinessRulesWizard1.AddBreak();
			// Colorant DD and grid
			Div dvBusinessGrid1 = new Div(dvBusinessRules1);
			dvBusinessGrid1.Style.float_left();
			dvBusinessGrid1.Style.width_len("440px");
			dvBusinessGrid1.AddBreak();

			Div dvBorderBusinessGrid1 = new Div(dvBusinessGrid1);
			dvBorderBusinessGrid1.Style.borderWidth_thin();
			dvBorderBusinessGrid1.Style.borderStyle_solid();
			Div dvTitleBusinessTintAdjust1 = new Div(dvBorderBusinessGrid1);
			dvTitleBusinessTintAdjust1.Style.lineheight_len("17px");
			dvTitleBusinessTintAdjust1.Style.color_rgb("White");
			dvTitleBusinessTintAdjust1.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);
			Div dvBusinessTitleTint1 = new Div(dvTitleBusinessTintAdjust1);
			dvBusinessTitleTint1.Style.paddingleft_len("10px");
			dvBusinessTitleTint1.AddInternalText("Color Components");
			sMessage = new Script(null);


			// Grid Container div
			Div dvTintWizardGrid1 = new Div(dvBorderBusinessGrid1);
			dvTintWizardGrid1.attrID = "dvBusinessRulesGrid1";
			GridH = ScaleProfile.IsPmaVisionProfile ? 325 : 385;
			dvTintWizardGrid1.Style.height_len(GridH + "px");
			sMessage.Append("AddResizeElement(document.getElementById('" + (string)(JString)dvTintWizardGrid1.ID + "'));");
			xd.InitScripts.Add(sMessage);

			// create the color grid
			Grid businessgrid1 = new Grid("Color", true);
			businessgrid1.SetColumnHeaders(new string[] { " Mix Status", "Toner", "Description", "Current", " Place Holder" });
			businessgrid1.SetWidths(new int[] { 25, 65, 170, 80, 80 });
			businessgrid1.ShowBorder = false;
			businessgrid1.MakeAllFixed();
			businessgrid1.AbsoluteNoSorting = true;
			businessgrid1.NoBlueLine = true;
			xd.InitScripts.Add(businessgrid1.GetScript(dvTintWizardGrid1.ID));
			dvBusinessGrid1.AddBreak();
			#endregion CONSIRM RULES CLICKED - NO FORMULA ADJUSTMENT NEEDED
			#region MIXING IN PROGRESS 
			// Mixing step (dvMixInProgress): title, current-component label, weight-box
			// placeholder, and one or two component grids.
			Div dvMixingInProgress = new Div(dvWizardContent);
			dvMixingInProgress.attrID = "dvMixInProgress";
			dvMixingInProgress.Style.display_none();
			Div dvScratchMixTarget = new Div(dvMixingInProgress);
			dvScratchMixTarget.Style.float_left();
			dvScratchMixTarget.Style.width_len("320px");
			dvScratchMixTarget.Style.height_len("80px");
			dvScratchMixTarget.AddBreak();
			// FromScratch takes precedence over the mix type. Any type other than "Color" or
			// "Color RTS" gets the product RTS title.
			if (this["link"] == "FromScratch")
				lblTintColor = new Label(dvScratchMixTarget, "Mix Formula Adjustments");
			else if (CurrentItem.MixType == "Color")
				lblTintColor = new Label(dvScratchMixTarget, "Mix Color");
			else if (CurrentItem.MixType == "Color RTS")
				lblTintColor = new Label(dvScratchMixTarget, "Mix Color Ready to Spray");
			else
				lblTintColor = new Label(dvScratchMixTarget, "Mix Product Ready to Spray");
			lblTintColor.Style.marginleft_len("8px");
			lblTintColor.Style.fontsize_x_large();
			dvScratchMixTarget.AddBreak();
			lblTintColor = new Label(dvScratchMixTarget, "Pour the selected component now.");
			lblTintColor.Style.marginleft_len("10px");
			dvScratchMixTarget.AddBreak();
			dvScratchMixTarget.AddBreak();
			lblTintColor = new Label(dvScratchMixTarget, "");
			lblTintColor.Style.fontsize_x_large();
			lblTintColor.Style.marginleft_len("4px");
			lblTintColor.attrID = "lblCurrentcomponent";
			dvScratchMixTarget.AddBreak();
			dvScratchMixTarget.AddBreak();
			Div dvScratchMixTargetWeightBox = new Div(dvScratchMixTarget);
			dvScratchMixTargetWeightBox.attrID = "dvMixInProgressWeightbox";
			dvScratchMixTargetWeightBox.Style.marginleft_len("10px");
			dvScratchMixTargetWeightBox.Style.width_len("250px");
			dvScratchMixTargetWeightBox.Style.height_len("90px");
			Div dvInProg = new Div(dvMixingInProgress);
			dvInProg.Style.float_left();
			dvInProg.Style.width_len("440px");
			dvInProg.AddBreak();
			// A height of 0 means the matching grid is left out. "Color" mixes get only the color
			// grid, "Color RTS" mixes get both, and every other type gets only the RTS grid.
			var htColorGrid = 0;
			var htRTSGrid = 0;
			if (this.CurrentItem.MixType == "Color") {
				if (ScaleProfile.IsPmaVisionProfile) {
					htColorGrid = 345;
				}
				else {
					htColorGrid = 385;
				}
			}
			else if (this.CurrentItem.MixType == "Color RTS") {
				// Splits a total height of 20 × 18 = 360 between the two grids in proportion to
				// their row counts. cnt1 and cnt2 are the colorant and ingredient counts plus one
				// each.
				int cnt1, cnt2, cnt3;
				cnt1 = this.CurrentItem.Formula.Colorants.Count + 1; // leave room for possible rules
				cnt2 = this.CurrentItem.Formula.Ratio.Ingredients.Count + 1;
				// cnt3 is what remains of 18 after both counts. A negative value means the rows do
				// not fit.
				cnt3 = 18 - cnt1 - cnt2; // num covered
				if (cnt3 < 0) {
					// cnt2 is at least 1, so 10 − cnt2 is at most 9 and the Max always yields 11.
					// This caps the color grid at 11 rows. Example: 11 colorants and 9 ingredients
					// give cnt1 12, cnt2 10, cnt3 −4, and a color height of 220.
					htColorGrid = 20 * Math.Min(cnt1, Math.Max(11, 10 - cnt2));
				}
				else {
					// Integer arithmetic: cnt3 * 7 is divided by 10 and the fraction is dropped.
					// Example: 5 colorants and 3 ingredients give cnt1 6, cnt2 4, cnt3 8; 56/10 is
					// 5, so the color grid is 20 × 11 = 220 and the RTS grid is 140.
					htColorGrid = 20 * (cnt1 + cnt3 * 7 / 10);
				}
				// The RTS grid always gets the rest of the 360, so both grids sum to 360 before
				// the adjustment below.
				htRTSGrid = 20 * 18 - htColorGrid;
				// For the IsPmaVisionProfile scale, the color grid shrinks by 60 and the RTS grid
				// grows by 40, so the pair totals 340. Example: 220/140 becomes 160/180.
				if (ScaleProfile.IsPmaVisionProfile) {
					htColorGrid -= 60;
					htRTSGrid += 40;
				}
			}
			else {
				if (ScaleProfile.IsPmaVisionProfile) {
					htRTSGrid = 345;
				}
				else {
					htRTSGrid = 385;
				}
			}
			if (htColorGrid > 0) {
				Div dvColorGrid = new Div(dvInProg);
				dvColorGrid.Style.borderWidth_thin();
				dvColorGrid.Style.borderStyle_solid();
				//Color Header
				Div dvColorHeader = new Div(dvColorGrid);
				dvColorHeader.Style.lineheight_len("17px");
				dvColorHeader.Style.color_rgb("White");
				dvColorHeader.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);
				Div dvColorHeaderText = new Div(dvColorHeader);
				dvColorHeaderText.Style.paddingleft_len("10px");
				dvColorHeaderText.AddInternalText("Color Components");

				sMessage = new Script(null);
				dvColorGrid = new Div(dvColorGrid);
				dvColorGrid.attrID = "dvForColor";
				dvColorGrid.Style.height_len(htColorGrid + "px");
				sMessage.Append("AddResizeElement(document.getElementById('" + (string)(JString)dvColorGrid.ID + "'));");
				xd.InitScripts.Add(sMessage);

				// create the color grid
				Grid cg = new Grid("Color", true);
				if (ScaleProfile.IsPmaVisionProfile) {
					cg.SetColumnHeaders(new string[] { " Mix Status", "#", "Toner", "Description", "Amount", "Poured" });
					cg.SetWidths(new int[] { 25, 20, 65, 130, 80, 80 });
				}
				else {
					cg.SetColumnHeaders(new string[] { " Mix Status", "Toner", "Description", "Amount", "Poured" });
					cg.SetWidths(new int[] { 25, 65, 170, 80, 80 });
				}
				cg.ShowBorder = false;
				cg.MakeAllFixed();
				cg.AbsoluteNoSorting = true;
				cg.NoBlueLine = true;
				// Colorants are sorted by SequenceNr before rows are added, so the row order and
				// the "#" numbers follow that sequence.
				this.CurrentItem.Formula.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("SequenceNr"));
				var i = 1;
				foreach (FormulaColorant fc in CurrentItem.Formula.Colorants) {
					// When a colorant has a state symbol, the status cell is a backtick followed
					// by the image path images/<symbol>.png. Otherwise the cell is empty.
					string state = (fc.StateSymbol() == "") ? "" : "`images/" + fc.StateSymbol() + ".png";
					// Gram values are formatted with one decimal in the user's culture and
					// prefixed with "!! ". The target goes in the Amount column and the actual
					// grams go in Poured.
					var curVol = "!! " + fc.ActualGrams.ToString("N1", MixLogicSettings.Settings.UserCulture);
					var target = "!! " + fc.TargetGrams.ToString("N1", MixLogicSettings.Settings.UserCulture);
					if (ScaleProfile.IsPmaVisionProfile) {
						// i increases per row, so "#" is the 1-based position after sorting. Only
						// the IsPmaVisionProfile layout has that column.
						cg.AddRow(fc.GUID, new string[] { state, (i++).ToString(), fc.Name, fc.Description, target, curVol });
					}
					else {
						cg.AddRow(fc.GUID, new string[] { state, fc.Name, fc.Description, target, curVol });
					}
				}
				xd.InitScripts.Add(cg.GetScript(dvColorGrid.ID));
				dvInProg.AddBreak();
			}
			//RTS Grid
			if (htRTSGrid > 0) {
				Div dvRTSGridContainer = new Div(dvInProg);
				dvRTSGridContainer.Style.borderWidth_thin();
				dvRTSGridContainer.Style.borderStyle_solid();

				//RTS Header
				Div dvRTSHeader = new Div(dvRTSGridContainer);
				dvRTSHeader.Style.lineheight_len("17px");
				dvRTSHeader.Style.color_rgb("White");
				dvRTSHeader.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);
				Div dvRTSHeaderText = new Div(dvRTSHeader);
				dvRTSHeaderText.Style.paddingleft_len("10px");
				dvRTSHeaderText.AddInternalText("RTS Components");

				sMessage = new Script(null);
				dvRTSGridContainer = new Div(dvRTSGridContainer);
				dvRTSGridContainer.attrID = "dvForRTS";
				dvRTSGridContainer.Style.height_len(htRTSGrid + "px");
				sMessage.Append("AddResizeElement(document.getElementById('" + (string)(JString)dvRTSGridContainer.ID + "'));");
				xd.InitScripts.Add(sMessage);

				// create the color grid
				Grid cg = new Grid("RTS", true);
				if (ScaleProfile.IsPmaVisionProfile) {
					cg.SetColumnHeaders(new string[] { " Mix Status", "#", "Product Name", "Amount", "Poured" });
					cg.SetWidths(new int[] { 25, 20, 235, 80, 80 });
				}
				else {
					cg.SetColumnHeaders(new string[] { " Mix Status", "Product Name", "Amount", "Poured" });
					cg.SetWidths(new int[] { 25, 235, 80, 80 });
				}
				cg.ShowBorder = false;
				cg.MakeAllFixed();
				cg.AbsoluteNoSorting = true;
				// RTS ingredients are sorted by SequenceNr the same way, and j numbers them from 1
				// for the "#" column.
				this.CurrentItem.Formula.Ratio.Ingredients.Sort(new RTSIngredientList.RTSIngredientSorter("SequenceNr"));
				int j = 1;
				foreach (RTSIngredient rts in CurrentItem.Formula.Ratio.Ingredients) {
					string state = (rts.StateSymbol() == "") ? "" : "`images/" + rts.StateSymbol() + ".png";
					var curVol = "!! " + rts.ActualGrams.ToString("N1", MixLogicSettings.Settings.UserCulture);
					var target = "!! " + rts.TargetGrams.ToString("N1", MixLogicSettings.Settings.UserCulture);
					if (ScaleProfile.IsPmaVisionProfile) {
						cg.AddRow(rts.GUID, new string[] { state, (j++).ToString(), rts.Name, target, curVol });
					}
					else {
						cg.AddRow(rts.GUID, new string[] { state, rts.Name, target, curVol });
					}
				}
				xd.InitScripts.Add(cg.GetScript(dvRTSGridContainer.ID));
			}
			#endregion
			#region SAVE AS MIXED? 
			Div dvSaveAsMixed = new Div(dvWizardContent);
			dvSaveAsMixed.attrID = "dvSaveAsMixed";
			dvSaveAsMixed.Style.height_len("80px");
			dvSaveAsMixed.Style.display_none();
			dvSaveAsMixed.AddBreak();
			Label lblSaveAsMixed = new Label(dvSaveAsMixed, "Save As Mixed");
			lblSaveAsMixed.Style.fontsize_x_large();
			lblSaveAsMixed.Style.marginleft_len("8px");
			dvSaveAsMixed.AddBreak();
			lblSaveAsMixed = new Label(dvSaveAsMixed, "Press Finish to complete the workflow.");
			lblSaveAsMixed.Style.marginleft_len("10px");
			dvSaveAsMixed.AddBreak();
			dvSaveAsMixed.AddBreak();
			#endregion
			#region WEIGHTBOX 
			// Weightbox div
			Div dvWeightBox = new Div(dvWizard);
			dvWeightBox.Style.top_len("150px");
			dvWeightBox.Style.left_len("10px");
			dvWeightBox.attrID = "dvWeightbox";
			dvWeightBox.Style.position_absolute();
			dvWeightBox.Style.zindex_integer(600);
			dvWeightBox.Style.width_len("250px");
			dvWeightBox.Style.height_len("90px");
			dvWeightBox.Style.display_none();

			// The defaults are precision 10, type "PC" and port "Unconnected". They hold only when
			// Load found no PC scale.
			WeightDisplay wd = new WeightDisplay("duh", true, true, true);
			wd.LogScale = 6;
			wd.Width = 250;
			wd.Precision = 10;
			wd.ScaleType = "PC";
			wd.ComPort = "Unconnected";
			// Precision, type, brand, model and port are copied from the scale chosen in Load.
			if (_currentScale != null) // just in case
			{
				wd.Precision = _currentScale.Precision;
				wd.ScaleType = _currentScale.ScaleType.TypeOfScale;
				wd.Brand = _currentScale.ScaleType.Brand;
				wd.Model = _currentScale.ScaleType.Model;
				wd.ComPort = _currentScale.CommunicationsPort;
			}
			xd.InitScripts.Add(wd.GetScript(dvWeightBox.ID));
			dvWeightBox.AddBreak();
			dvWizard.AddBreak();
			dvWizard.AddBreak();

			#endregion
			#region BUTTONS 
			// create button bar row, which are div for actual buttons, v1 at left, v3 at right
			Div dvBBVisibleOne = new Div(dvWizard);
			dvBBVisibleOne.Style.textalign_right();
			dvBBVisibleOne.Style.paddingright_len("5px");
			dvBBVisibleOne.attrID = "MW1btns";
			dvBBVisibleOne.Style.display_none();
			ButtonGroup v1_Buttons = new ButtonGroup("Action");
			// Only this group sets element IDs (mwBtnNewContainer through mwBtnFinish). The texts,
			// actions and IDs line up by position.
			v1_Buttons.SetButtonText(new string[] { "New Container", "Help", "Cancel", "Back", "Next", "Mix", "Finish" });
			v1_Buttons.SetButtonAction(new string[] { "MWNewContainer();", "MWHelp();", "MWCancel();", "MWNavigate(-1);", "MWNavigate(1);", "MWStartMix();", "MWFinish();" });
			v1_Buttons.SetButtonIds(new string[] { "mwBtnNewContainer", "mwBtnHelp", "mwBtnCancel", "mwBtnBack", "mwBtnNext", "mwBtnMix", "mwBtnFinish" });
			xd.InitScripts.Add(v1_Buttons.GetScript(dvBBVisibleOne.ID));
			Div dvBBHidden = new Div(dvWizard);
			dvBBVisibleOne = new Div(dvBBHidden);
			dvBBVisibleOne.Style.marginleft_len("5px");
			dvBBVisibleOne.Style.textalign_left();
			dvBBVisibleOne.Style.float_left();
			dvBBVisibleOne.attrID = "MW2btns";
			dvBBVisibleOne.Style.display_none();
			dvBBVisibleOne.Style.width_pct(45);
			dvBBVisibleOne.Style.overflow_auto();
			v1_Buttons = new ButtonGroup("Action");
			v1_Buttons.SetButtonText(new string[] { "Help", "Cancel", "Pause", "Open Can", "Finish" });
			v1_Buttons.SetButtonAction(new string[] { "MWHelp();", "MWConfirmCancel();", "MWPauseMix();", "MWOpenCan();", "MWFinishColor();" });
			xd.InitScripts.Add(v1_Buttons.GetScript(dvBBVisibleOne.ID));
			dvBBVisibleOne = new Div(dvBBHidden);
			dvBBVisibleOne.Style.marginright_len("5px");
			dvBBVisibleOne.Style.textalign_right();
			dvBBVisibleOne.attrID = "MW3btns";
			dvBBVisibleOne.Style.display_none();
			dvBBVisibleOne.Style.width_pct(45);
			dvBBVisibleOne.Style.float_right();
			dvBBVisibleOne.Style.overflow_auto();
			v1_Buttons = new ButtonGroup("Action");
			v1_Buttons.SetButtonText(new string[] { "Correct", "Recalculate", "Skip", "Next", "Mix RTS", "Finish", "Verify", "Continue Mix" });
			v1_Buttons.SetButtonAction(new string[] { "MWCorrectMix();", "MWRecalculate();", "MWSkipIngredient();", "MWNextIngredient();", "MWStartRTSGrid();", "MWFinishMix();", "MWVerifyTint();", "MWContinueMix();" });
			xd.InitScripts.Add(v1_Buttons.GetScript(dvBBVisibleOne.ID));
			dvWizard.AddBreak();
			dvWizard.AddBreak();
			#endregion
			#region SCRIPT 
			// Finish up with inital scripting
			Script s = new Script(null);
			// Sorts colorants by SequenceNr again. For types other than Color and Color RTS, the
			// mixing grid above never sorted them, so the item serialized below is always in
			// sequence order.
			CurrentItem.Formula.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("SequenceNr"));

			s.Append("$QUEUEITEM =  new Object();");
			// Original ingredient amounts are computed for the item's Amount, at precision 10,
			// before JavaScriptInit serializes the item into $QUEUEITEM.
			CurrentItem.Formula.CalculateOriginalIngredients(CurrentItem.Amount, 10);
			s.Append(CurrentItem.JavaScriptInit("$QUEUEITEM", new string[] { "!Formula.SpecialUse" }));
			// Each string value is cast through JString before it is placed inside single quotes
			// in the script.
			s.Append("$QUEUEITEM.AmountLeftDisplay = '" + (string)(JString)CurrentItem.AmountLeft.Display() + "';");
			s.Append("$QUEUEITEM.CanWeight = " + CurrentItem.CanWeight + ";");
			// When the formula has a profile specification, its translated text is appended after
			// the mix product, separated by a comma.
			if (!string.IsNullOrEmpty(CurrentItem.Formula.ProfileSpecification))
				s.Append(string.Format("var trxProductDescription = '{0}, {1}';", (JString)CurrentItem.MixProduct, (JString)((trx)CurrentItem.Formula.ProfileSpecification).ToString()));
			else
				s.Append(string.Format("var trxProductDescription = '{0}';", (JString)CurrentItem.MixProduct));
			s.Append("$DefaultCanWeight = " + Account.Settings.DefaultCanWeight + ";");
			s.Append("$CurrentIngredient = new Object();");
			s.Append("$CurrentIngredient.ActualGrams = 0;");
			s.Append("$CurrentIngredient.SequenceNr = 0;");
			// bool.ToString gives "True" or "False", so ToLower is needed to produce JavaScript
			// literals. The same applies to the other flags below.
			s.Append("$WorkOrderEnabled = " + Account.Settings.WorkOrdersEnabled.ToString().ToLower() + ";");
			s.Append("$WorkOrderRequired = " + Account.Settings.WorkOrderRequired.ToString().ToLower() + ";");
			s.Append("$WorkOrderNumberLength = " + Account.Settings.WorkOrderNumberLength + ";");
			// Only the exact format string "Numeric Only" makes $WorkOrderNumericOnly true.
			s.Append("$WorkOrderNumericOnly = " + (Account.Settings.WorkOrderNumberFormat == "Numeric Only" ? "true" : "false") + ";");
			// Low-stock advice is sent as true only when both paint-item inventory and
			// LowStockAdvise are enabled.
			s.Append("$LowStockAdvise = " + (Account.Settings.PaintItemInventory && Account.Settings.LowStockAdvise).ToString().ToLower() + ";");
			s.Append("$PaintItemInventory = " + (Account.Settings.PaintItemInventory).ToString().ToLower() + ";");
			s.Append("$StockItemsEnabled = " + bStockEnabled.ToString().ToLower() + ";");
			// Enables the billing-type select only when it holds more than one option, which
			// matches the disabled state set at render time.
			s.Append("if (gebi('selBillingType').options.length > 1) gebi('selBillingType').disabled = false;");
			// Split and new-container flows recalculate the formula to the item's Amount, then
			// send its target weight as $SplitTarget, along with the source GUID and a description
			// of the source mix.
			if (this["link"] == "SplitMix" || this["link"] == "NewContainer")
			{
				CurrentItem.Formula.RecalculateByAmount("Color", CurrentItem.Amount, CurrentItem.Formula.CurrentBaseVolumeOfMix(CurrentItem.Amount.Measure, true, true), 10);
				double tw = CurrentItem.Formula.TargetWeightOfMix();
				// NewContainer always sends a split target of 0, whatever the recalculated weight.
				if (this["link"] == "NewContainer")
					tw = 0;
				s.Append("$SplitTarget = '" + (string)(JString)tw.ToString() + "';");
				s.Append("$SplitFrom = '" + (string)(JString)this["SplitFrom"] + "';");
				IUserData splitData = ManagerFactory.GetManager();
				QueueItem qi = null;
				// The SplitFrom query parameter takes precedence. The item's stored
				// SplitFromQueueItemGUID, written by Load for SplitMix, is used only when that
				// parameter is empty.
				if (this["SplitFrom"].Length > 0)
				{
					QueueItemList splitItems = splitData.FillQueueItems("", this["SplitFrom"]);
					if (splitItems.Count > 0)
						qi = splitItems[0];
				}
				else if (CurrentItem.SplitFromQueueItemGUID.Length > 0)
				{
					QueueItemList splitItems = splitData.FillQueueItems("", CurrentItem.SplitFromQueueItemGUID);
					if (splitItems.Count > 0)
						qi = splitItems[0];
				}
				// Example description: "Mix # 42 : Blue" when the source item is found. Otherwise
				// $SplitDescription is empty.
				if (qi != null)
					s.Append(string.Format("$SplitDescription = '{0} {1} : {2}';", (trx)"Mix #", qi.MixNumber, (JString)qi.MixDescription));
				else
					s.Append("$SplitDescription = '';");
			}
			// The step list chosen at the top of Render is handed to the client unchanged.
			s.Append("$WorkFlow = '" + (string)(JString)strStates + "';");
			s.Append("$UserLogin = '" + (string)(JString)User.Login + "';");
			s.Append("$Link = '" + (string)(JString)this["link"] + "';");
			// Both CurrentView and FirstView start at the password step when the user's settings
			// require a password at mixing, and at the clear-scale step otherwise.
			if (User.Settings.RequireUserPasswordAtMixing)
			{
				s.Append("CurrentView = $View.Password;");
				s.Append("FirstView = $View.Password;");
				s.Append("$PasswordNeeded = true;");
			}
			else
			{
				s.Append("CurrentView = $View.ClearScale;");
				s.Append("FirstView = $View.ClearScale;");
				s.Append("$PasswordNeeded = false;");
			}
			// The weight-change handler is wired and IniatePage is called only after all the
			// globals above are set. This script is the last one added to InitScripts, after every
			// grid, weight-display and button-group script.
			s.Append("$WeightDisplay.OnChange = MWOnWeightChange;");
			s.Append("IniatePage();");
			xd.InitScripts.Add(s);
			#endregion
			return xd;
		}
	}
}
