/*
 * Builds two PDF reports for the signed-in account and provides the column-header writers they
 * use. Each report resets the shared page state (_document, _pg, _columns, _y), gathers work
 * orders, billings and mixes through _mgr, and totals ingredient quantities or cost into groups.
 * It then writes rows with WriteCell and SingleLineAdvance, saves the serialized document as a
 * Report record, and sends a completion message. The header writers draw rules and captions at the
 * current _y, and they read _columns, so the layout must be set before they are called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ao = caldafen;
using ValtaDex;
using ValtaDex.PDF;
using MixLogic.Data;
using PaintObject;
using System.Web;
using UniversalObject;
using System.Management;


namespace MixLogic.Reports;

/// <summary>
/// The Report Builder
/// </summary>
partial class Builder : App.StandardPage, AppObject.IUIPage
{
	/// <summary>
	/// Totals ingredient volume and value per work order, grouped by provider, for the
	/// tab-separated provider names in providers; a name equal to "No Provider" collects work
	/// orders whose WorkProviderGUID is empty.
	/// </summary>
	private void BuildWorkOrderbyProvider(string providers, string brand, long fromDateTicks, long toDateTicks, string dateDisplay, bool hideCancelled)
	{
		Logger.LogNet.Debug("BuildWorkOrderbyProvider");
		_whichColumnHeader = 0;
		_document = new PDFHeader();
		SetPageDimensions(false);
		_pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);
		// With own pricing the layout has five boundaries so WriteCell column 4 (value) exists;
		// without it there are four, and the column 4 writes below are guarded by _showValue to
		// match.
		if (_acct.Settings.UseOwnPricing)
		{
			_showValue = true;
			_columns = [
				60,
				216,
				432,
				504,
				576
			];
		}
		else
		{
			_showValue = false;
			_columns = [
				60,
				216,
				468,
				576
			];
		}

		Data data = new();
		foreach (string thisProvider in providers.Split('\t'))
		{
			Group2 providerGroup = data.FindGroup(thisProvider);
			ao.WorkOrderList list = ao.ObjectMap.ActiveMap.ListWorkOrder;
			// The sentinel name loads every work order for the account and keeps only those with
			// an empty provider GUID; any other name uses the first matching WorkProvider, and if
			// none matches, list stays as the empty list fetched above.
			if (thisProvider == "No Provider")
			{
				foreach (ao.WorkOrder o in _mgr.FillWorkOrder("", PageState.SessionInformation.AccountGUID, "", "", "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "", "", "", "", ""))
				{
					if (o.WorkProviderGUID == "")
					{
						list.Add(o);
					}
				}
				providerGroup.Name = thisProvider;
			}
			else
			{
				ao.WorkProviderList workProviders = _mgr.FillWorkProvider("", PageState.SessionInformation.AccountGUID, "", "", "", thisProvider);
				if (workProviders.Count > 0)
				{
					list = _mgr.FillWorkOrder("", PageState.SessionInformation.AccountGUID, workProviders[0].GUID, "", "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "", "", "", "", "");
				}
			}

			foreach (ao.WorkOrder workOrder in list)
			{
				Group1 group = providerGroup.FindSubGroup(workOrder.Number);
				ao.QueueItemList keptMixes = ao.ObjectMap.ActiveMap.ListQueueItem;
				foreach (ao.Billing billing in _mgr.FillBillings(PageState.SessionInformation.AccountGUID, "", workOrder.Number))
				{
					// The query is already restricted to fromDateTicks..toDateTicks; cancelled and
					// brand filters are then applied as separate copying passes.
					ao.QueueItemList mixes = _mgr.FillQueueItems(PageState.SessionInformation.AccountGUID, billing.MixGUID, "", "", "", "", "", "", "", fromDateTicks, toDateTicks);
					if (hideCancelled)
					{
						ao.QueueItemList notCancelled = ao.ObjectMap.ActiveMap.ListQueueItem;
						foreach (ao.QueueItem item in mixes)
						{
							// Case-insensitive, so "CANCELLED" or "cancelled" are dropped as well.
							if (string.Compare(item.MixStatus, "Cancelled", true) != 0)
							{
								notCancelled.Add(item);
							}
						}
						mixes = notCancelled;
					}
					// Filters on the ld_Brand field rather than the brand parameter; mixes for
					// which strcmp against ld_Brand is true are kept.
					if (ld_Brand != "")
					{
						ao.QueueItemList brandMixes = ao.ObjectMap.ActiveMap.ListQueueItem;
						foreach (ao.QueueItem item in mixes)
						{
							if (strcmp(item.Brand.Name, ld_Brand))
							{
								brandMixes.Add(item);
							}
						}
						mixes = brandMixes;
					}
					// Only the first remaining mix of a billing is used, and only if LastMixedDate
					// parses and falls inside the range, inclusive at both ends; an unparsable
					// date drops the mix.
					if (mixes.Count > 0)
					{
						ao.QueueItem mix = mixes[0];
						if (DateTime.TryParse(mix.LastMixedDate, out DateTime time) && ((time.Ticks >= fromDateTicks) && (time.Ticks <= toDateTicks)))
						{
							// The billing percentage splits a shared mix between work orders: at
							// 25%, a MixValue of 80 becomes 20 and an amount of 4 units becomes 1.
							mix.MixValue *= billing.Percentage / 100.0;
							mix.Amount.Units *= billing.Percentage / 100.0;
							mix.Amount.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Singular);
							keptMixes.Add(mix);
							// "Color" totals colorants only, "Color RTS" totals colorants plus
							// ratio ingredients, and "Product RTS" totals the product ingredient
							// plus ratio ingredients; any other type adds nothing.
							if ((mix.MixType == "Color") || (mix.MixType == "Color RTS"))
							{
								foreach (FormulaColorant colorant in mix.Formula.Colorants)
								{
									ReportItem colorantItem = group.FindItem(colorant.IngredientDescription);
									// Litres are grams divided by specific gravity, divided by
									// 1000, then scaled by the billing share: 500 g at SG 1.25
									// gives 400 mL, 0.4 L, and 0.2 L at 50%. A missing or
									// non-positive gravity leaves 0, so the ingredient still gets
									// a row with zero quantity.
									double d = 0.0;
									double.TryParse(colorant.SpecificGravity, out double specificGravity);
									if (specificGravity > 0.0)
									{
										d = (colorant.ActualGrams / specificGravity) / 1000.0 * (billing.Percentage / 100.0);
									}
									UOM uom = UOM.CreateAUOM(d, "liter");
									uom.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Singular);
									colorantItem.Quantity += uom.Units;
									// Value is priced from litres d before unit conversion, so
									// PricePerLiter applies regardless of the report unit.
									colorantItem.Value += (_priceChangeFactor * d) * colorant.PricePerLiter;
								}
							}
							if (mix.MixType == "Product RTS")
							{
								RTSIngredient productIngredient = mix.Formula.Ratio.ProductIngredient;
								ReportItem productItem = group.FindItem(productIngredient.IngredientDescription);
								double d = 0.0;
								double.TryParse(productIngredient.SpecificGravity, out double specificGravity);
								if (specificGravity > 0.0)
								{
									d = (productIngredient.ActualGrams / specificGravity) / 1000.0 * (billing.Percentage / 100.0);
								}
								UOM uom = UOM.CreateAUOM(d, "liter");
								uom.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Singular);
								productItem.Quantity += uom.Units;
								productItem.Value += (_priceChangeFactor * d) * productIngredient.PricePerLiter;
							}
							if ((mix.MixType == "Product RTS") || (mix.MixType == "Color RTS"))
							{
								foreach (RTSIngredient ingredient in mix.Formula.Ratio.Ingredients)
								{
									ReportItem ingredientItem = group.FindItem(ingredient.IngredientDescription);
									double d = 0.0;
									double.TryParse(ingredient.SpecificGravity, out double specificGravity);
									if (specificGravity > 0.0)
									{
										d = (ingredient.ActualGrams / specificGravity) / 1000.0 * (billing.Percentage / 100.0);
									}
									UOM uom = UOM.CreateAUOM(d, "liter");
									uom.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Singular);
									ingredientItem.Quantity += uom.Units;
									ingredientItem.Value += (_priceChangeFactor * d) * ingredient.PricePerLiter;
								}
							}
						}
					}
				}
			}
		}
		// With hideCancelled the header gains an extra line stating that cancelled mixes are
		// excluded.
		if (!hideCancelled)
		{
			StandardReportHeader((string)(Translation.trx)"Work Order by Provider", dateDisplay, "");
		}
		else
		{
			StandardReportHeader((string)(Translation.trx)"Work Order by Provider", "(" + (string)(Translation.trx)"excludes cancelled mixes" + ")", dateDisplay, "");
		}

		WopColumnHeader();
		double totalValue = 0.0;
		// Holds distinct work order numbers across all providers, so a work order billed under two
		// providers counts once in "Total Work Orders".
		List<string> workOrderNumbers = [];
		foreach (Group2 providerGroup in data.Groups)
		{
			WriteCell(10, 4, 1, _y, providerGroup.Name, ReportAlign.Left);
			SingleLineAdvance(false);
			double providerTotal = 0.0;
			providerGroup.SubGroups.Sort(new Group1.Group1Comparer());
			foreach (Group1 workOrderGroup in providerGroup.SubGroups)
			{
				// Work orders with no ingredient items print nothing and are not counted.
				if (workOrderGroup.Items.Count != 0)
				{
					if (!workOrderNumbers.Contains(workOrderGroup.Name))
					{
						workOrderNumbers.Add(workOrderGroup.Name);
					}
					WriteCell(10, 4, 1, _y, workOrderGroup.Name, ReportAlign.Right, 3);
					SingleLineAdvance(false);
					double workOrderSubtotal = 0.0;
					foreach (ReportItem ingredientItem in workOrderGroup.Items)
					{
						WriteCell(10, 3, 2, _y, ingredientItem.Name, ReportAlign.Left);
						WriteCell(10, 3, 3, _y, ingredientItem.Quantity.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
						// Subtotals, provider totals and the grand total only accumulate when
						// values are shown; without own pricing only names and quantities appear.
						if (_showValue)
						{
							WriteCell(10, 3, 4, _y, ingredientItem.Value.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
							workOrderSubtotal += ingredientItem.Value;
							providerTotal += ingredientItem.Value;
							totalValue += ingredientItem.Value;
						}
						SingleLineAdvance(false);
					}
					if (_showValue)
					{
						WriteCell(10, 4, 2, _y, (string)(Translation.trx)"Subtotal", ReportAlign.Left);
						WriteCell(10, 4, 4, _y, workOrderSubtotal.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
						SingleLineAdvance(false);
					}
				}
			}
			if (_showValue)
			{
				WriteCell(10, 4, 2, _y, (string)(Translation.trx)"Total" + " " + providerGroup.Name, ReportAlign.Left);
				WriteCell(10, 4, 4, _y, providerTotal.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
				SingleLineAdvance(true);
			}
		}
		if (_showValue)
		{
			SingleLineAdvance(false);
			WriteCell(10, 4, 1, _y, (string)(Translation.trx)"Total Work Orders", ReportAlign.Left);
			WriteCell(10, 4, 2, _y, workOrderNumbers.Count.ToString(), ReportAlign.Left);
			// Shares column 2 with the work-order count but is right-aligned, so the two texts sit
			// at opposite edges of the same cell.
			WriteCell(10, 4, 2, _y, (string)(Translation.trx)"Total Value", ReportAlign.Right);
			WriteCell(10, 4, 4, _y, totalValue.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right);
			SingleLineAdvance(true);
		}

		// The finished document is serialized with ToString and stored with the local time in
		// ticks as text; SendReportCompleteMessage is called only after SaveReports.
		_report = ao.ObjectMap.ActiveMap.Report;
		_report.AccountGUID = PageState.SessionInformation.AccountGUID;
		_report.OwnerGUID = PageState.SessionInformation.AccountGUID;
		_report.Name = "Work Order by Provider";
		_report.CreateDate = PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
		_report.Document = _document.ToString();
		_mgr.SaveReports(_report);
		SendReportCompleteMessage(_report);
	}

	/// <summary>
	/// Draws a rule at the current _y, moves down one line, writes up to seven captions, draws a
	/// second rule under them and advances. The cost columns 6 and 7 appear only with own pricing,
	/// so _columns needs at least eight entries.
	/// </summary>
	private void PrColumnHeader()
	{
		_pg.DrawLine(_columns[0], _y - 6, _columns[_columns.Length - 1], _y - 6, Color.Black);
		_y += _lineHeight;
		WriteCell(10, 4, 1, _y, (string)(Translation.trx)"Painter", ReportAlign.Left);
		WriteCell(10, 4, 2, _y, (string)(Translation.trx)"Work Orders", ReportAlign.Center);
		WriteCell(10, 4, 3, _y, (string)(Translation.trx)"Completed", ReportAlign.Right);
		WriteCell(10, 4, 4, _y, (string)(Translation.trx)"In Progress", ReportAlign.Right);
		WriteCell(10, 4, 5, _y, (string)(Translation.trx)"Cancelled", ReportAlign.Right);
		if (_acct.Settings.UseOwnPricing)
		{
			WriteCell(10, 4, 6, _y, (string)(Translation.trx)"Total Cost", ReportAlign.Right);
			WriteCell(10, 4, 7, _y, (string)(Translation.trx)"Avg. Cost", ReportAlign.Right);
		}
		_pg.DrawLine(_columns[0], _y - 6, _columns[_columns.Length - 1], _y - 6, Color.Black);
		SingleLineAdvance3();
	}

	/// <summary>
	/// Build Painter Report
	/// </summary>
	/// <param name="selectedPainters">The list of selected painters</param>
	/// <param name="showDetails">If true show details</param>
	/// <param name="brand">The brand</param>
	/// <param name="fromDateTicks">The start date ticks</param>
	/// <param name="toDateTicks">The end date ticks</param>
	/// <param name="dateDisplay">The date display</param>
	private void BuildPainterReport(string selectedPainters, string categories, bool showDetails, string brand, long fromDateTicks, long toDateTicks, string dateDisplay)
	{
		// Counts the work orders and mixed volume per painter by status, with costs when own
		// pricing is on.
		Logger.LogNet.Debug("BuildPainterReport");

		_whichColumnHeader = 7;
		_document = new PDFHeader();
		SetPageDimensions(false);
		_pg = new PDFPage(_document, _pageWidth, _pageHeight, _reportLanguageName, _showLogo);

		_columns = [
			36,
			144,
			216,
			288,
			360,
			432,
			504,
			576
		];

		Group _gList = new Group();

		List<string> _painters = [];
		foreach (string p in selectedPainters.Split('\t'))
		{
			Logger.LogNet.Debug("Painter={0}", p);
			_painters.Add(p);
			// Called for each selected painter before any work order is read, and only for its
			// effect on _gList; the result is discarded.
			_gList.FindSubGroup(p);
		}

		ao.WorkOrderList _workOrders;
		// ld_WorkOrderCreateDate decides whether work orders are limited to the date range;
		// ld_MixCreateDate below does the same, independently, for the mixes of each billing.
		if (!ld_WorkOrderCreateDate)
		{
			_workOrders = _mgr.FillWorkOrder("", PageState.SessionInformation.AccountGUID, "", "", "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "", "", "", "", "");
		}
		else
		{
			_workOrders = _mgr.FillWorkOrder("", PageState.SessionInformation.AccountGUID, "", "", "", "", "", "", "", "", "", fromDateTicks, toDateTicks, "", "", "", "", "");
		}

		_workOrders.Sort(new ao.WorkOrderList.WorkOrderSorter("CreateDate,Number"));

		foreach (ao.WorkOrder w in _workOrders)
		{
			foreach (ao.Billing billing in _mgr.FillBillings(PageState.SessionInformation.AccountGUID, "", w.Number))
			{
				ao.QueueItemList _items;

				if (!ld_MixCreateDate)
				{
					_items = _mgr.FillQueueItems(PageState.SessionInformation.AccountGUID, billing.MixGUID, "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks);
				}
				else
				{
					_items = _mgr.FillQueueItems(PageState.SessionInformation.AccountGUID, billing.MixGUID, "", "", "", "", "", "", "", fromDateTicks, toDateTicks);
				}

				// After sorting by MixNumber, only the first mix per billing is counted.
				_items.Sort(new ao.QueueItemList.QueueItemSorter("MixNumber"));
				if (_items.Count > 0)
				{
					ao.QueueItem mix = _items[0];
					if (ld_Brand != "")
					{
						if (!strcmp(mix.Brand.Name, ld_Brand))
						{
							continue;
						}
					}
					// Mixes with no ColorMixedBy are skipped entirely, so they add neither volume
					// nor cost.
					if (mix.ColorMixedBy == "")
					{
						continue;
					}
					// The mix goes under ColorMixedBy when that painter is in the selection,
					// otherwise under MixOwner; inside that painter, one item per work order
					// number accumulates all its billings.
					ReportItem item = (!_painters.Contains(mix.ColorMixedBy) ? _gList.FindSubGroup(mix.MixOwner) : _gList.FindSubGroup(mix.ColorMixedBy)).FindItem(w.Number);
					// Every step is rounded to cents: a formula cost of 12.345 at a 40% billing
					// gives 4.938, stored as 4.94, before ratio ingredient costs are added and
					// rounded again.
					double c = (mix.Formula.CalculateActualCost(true, false) * billing.Percentage) / 100.0;
					c = Math.Round(c, 2);
					UOM uom = mix.Formula.CurrentColorVolumeofMix(_acct.Settings.ReportUnitOfMeasure);
					uom.Units *= billing.Percentage / 100.0;
					uom.Units = Math.Round(uom.Units, 2);
					// Each ratio ingredient adds its own volume, converted to the report unit and
					// scaled by the billing share, to the colour volume, and adds grams times
					// PricePerGram at the same share to the cost.
					foreach (RTSIngredient ri in mix.Formula.Ratio.Ingredients)
					{
						UOM ingredientVolume = ri.VolumeFromGrams(ri.ActualGrams);
						ingredientVolume.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Name);
						ingredientVolume.Units *= billing.Percentage / 100.0;
						ingredientVolume.Units = Math.Round(ingredientVolume.Units, 2);
						uom.IncreaseBy(ingredientVolume);
						double ingredientCost = ((ri.ActualGrams * ri.PricePerGram) * billing.Percentage) / 100.0;
						ingredientCost = Math.Round(ingredientCost, 2);
						c += ingredientCost;
						c = Math.Round(c, 2);
					}
					// Status is matched lower-cased against three values; a mix with any other
					// status still adds its cost but no volume.
					switch (mix.MixStatus.ToLower())
					{
						case "complete":
							item.Completed.IncreaseBy(uom);
							break;

						case "incomplete":
							item.InProgress.IncreaseBy(uom);
							break;

						case "cancelled":
							item.Cancelled.IncreaseBy(uom);
							break;
					}
					item.Cost += c;
				}
			}
		}

		string heading1 = (string)(Translation.trx)"Painter Report (Summary)";
		if (showDetails)
		{
			heading1 = (string)(Translation.trx)"Painter Report (Detail)";
		}
		string heading2 = dateDisplay;
		// The unit's plural is translated inside the units-of-measure context, which is popped
		// right after so the later captions use the previous context.
		Translator.PushTranslationContext(Translation.TranslationContext.AppData_UnitsOfMeasure);
		string heading3 = string.Format((string)(Translation.trx)"Quantities displayed in {0}", (Translation.trx)_acct.Settings.ReportUnitOfMeasure.Plural);
		Translator.PopTranslationContext();
		StandardReportHeader(heading1, heading2, heading3);
		_columns = new int[] { 36, 144, 216, 288, 360, 432, 504, 576 };

		PrColumnHeader();
		UOM totalCompleted = UniversalObject.ObjectMap.ActiveMap.UOM;
		UOM totalInProgress = UniversalObject.ObjectMap.ActiveMap.UOM;
		UOM totalCancelled = UniversalObject.ObjectMap.ActiveMap.UOM;
		double totalCost = 0.0;
		List<string> workOrderNumbers = [];
		foreach (Group group in _gList.SubGroups)
		{
			// Each painter sums its work orders into fresh accumulators. While an accumulator is
			// still zero, the next value is copied in and converted to the report unit instead of
			// added, so it takes a proper unit; later values go through IncreaseBy.
			UOM _completed = UniversalObject.ObjectMap.ActiveMap.UOM;
			UOM _inProgress = UniversalObject.ObjectMap.ActiveMap.UOM;
			UOM _cancelled = UniversalObject.ObjectMap.ActiveMap.UOM;
			double painterCost = 0.0;
			foreach (ReportItem workOrderItem in group.Items)
			{
				if (_completed.Units == 0.0)
				{
					_completed.CloneFromObject(workOrderItem.Completed);
					_completed.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Singular);
				}
				else
				{
					_completed.IncreaseBy(workOrderItem.Completed);
				}
				if (_inProgress.Units == 0.0)
				{
					_inProgress.CloneFromObject(workOrderItem.InProgress);
					_inProgress.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Singular);
				}
				else
				{
					_inProgress.IncreaseBy(workOrderItem.InProgress);
				}
				if (_cancelled.Units == 0.0)
				{
					_cancelled.CloneFromObject(workOrderItem.Cancelled);
					_cancelled.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Singular);
				}
				else
				{
					_cancelled.IncreaseBy(workOrderItem.Cancelled);
				}
				// Each work order cost is rounded before summing, so the painter total is a sum of
				// cent values.
				painterCost += Math.Round(workOrderItem.Cost, 2);
				if (!workOrderNumbers.Contains(workOrderItem.Name))
				{
					workOrderNumbers.Add(workOrderItem.Name);
				}
			}
			WriteCell(10, 3, 1, _y, group.Name, ReportAlign.Left);
			// The Work Orders column is this painter's item count, meaning distinct work order
			// numbers attributed to them.
			WriteCell(10, 3, 2, _y, group.Items.Count.ToString(), ReportAlign.Center);
			WriteCell(10, 3, 3, _y, _completed.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
			WriteCell(10, 3, 4, _y, _inProgress.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
			WriteCell(10, 3, 5, _y, _cancelled.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
			if (_acct.Settings.UseOwnPricing)
			{
				WriteCell(10, 3, 6, _y, painterCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
				double painterAverageCost = painterCost;
				// With no items the painter cost is 0, so the average falls back to the total and
				// shows 0.00 rather than dividing by zero.
				if (group.Items.Count > 0)
				{
					painterAverageCost = painterCost / group.Items.Count;
				}
				WriteCell(10, 3, 7, _y, painterAverageCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
			}
			SingleLineAdvance3();
			// Grand totals use the same copy-then-add pattern, fed by each painter's converted
			// subtotals.
			if (totalCancelled.Units == 0.0)
			{
				totalCancelled.CloneFromObject(_cancelled);
				totalCancelled.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Singular);
			}
			else
			{
				totalCancelled.IncreaseBy(_cancelled);
			}
			if (totalCompleted.Units == 0.0)
			{
				totalCompleted.CloneFromObject(_completed);
				totalCompleted.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Singular);
			}
			else
			{
				totalCompleted.IncreaseBy(_completed);
			}
			if (totalInProgress.Units == 0.0)
			{
				totalInProgress.CloneFromObject(_inProgress);
				totalInProgress.ConvertTo(_acct.Settings.ReportUnitOfMeasure.Singular);
			}
			else
			{
				totalInProgress.IncreaseBy(_inProgress);
			}
			totalCost += Math.Round(painterCost, 2);
		}
		_pg.DrawLine(_columns[0], _y - 6, _columns[_columns.Length - 1], _y - 6, Color.Black);
		SingleLineAdvance3();
		WriteCell(10, 4, 1, _y, (string)(Translation.trx)"Totals:", ReportAlign.Right);
		// The total count is distinct work order numbers across painters, so a work order split
		// between two painters counts once here but once per painter above; for example, painters
		// listing 3 and 2 orders with one shared give 4.
		WriteCell(10, 3, 2, _y, workOrderNumbers.Count.ToString(), ReportAlign.Center);
		WriteCell(10, 3, 3, _y, totalCompleted.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
		WriteCell(10, 3, 4, _y, totalInProgress.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
		WriteCell(10, 3, 5, _y, totalCancelled.Units.ToString("N3", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
		if (_acct.Settings.UseOwnPricing)
		{
			WriteCell(10, 3, 6, _y, totalCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
			double averageCost = totalCost;
			// The overall average divides total cost by that distinct count, so it may differ from
			// the mean of the per-painter averages.
			if (workOrderNumbers.Count > 0)
			{
				averageCost = totalCost / workOrderNumbers.Count;
			}
			WriteCell(10, 3, 7, _y, averageCost.ToString("N2", MixLogicSettings.Settings.UserCulture), ReportAlign.Right, 5);
		}
		_report = ao.ObjectMap.ActiveMap.Report;
		_report.AccountGUID = PageState.SessionInformation.AccountGUID;
		_report.OwnerGUID = PageState.SessionInformation.AccountGUID;
		// The report is stored under the translated heading, which reads Summary or Detail
		// according to showDetails.
		_report.Name = heading1;
		_report.CreateDate = PageState.SessionInformation.GetLocalDateTime.Ticks.ToString();
		_report.Document = _document.ToString();
		_mgr.SaveReports(_report);
		SendReportCompleteMessage(_report);
	}

	private void WoColumnHeader()
	{
		// Saves the caller's layout; the header switches _columns to a wider ten-boundary layout
		// and must put the saved array back before returning.
		var temp = _columns;

		_columns =
		[
			36,
			270,
			342,
			414,
			486,
			558,
			630,
			675,
			737,
			872
		];

		_pg.DrawLine(_columns[0], _y - 6, _columns[_columns.Length - 1], _y - 6, Color.Black);
		_y += _lineHeight;

		// A two-boundary layout makes column 1 span the whole row, so the long combined caption is
		// not clipped at the first column's edge; the full layout is set again before the
		// remaining captions.
		_columns = [
			36,
			872
		];
		WriteCell(10, 4, 1, _y, (string)(Translation.trx)"Date/Work Order/Provider", ReportAlign.Left);

		_columns =
		[
			36,
			270,
			342,
			414,
			486,
			558,
			630,
			675,
			737,
			872
		];

		WriteCell(10, 4, 2, _y, (string)(Translation.trx)"Fenbelix Code", ReportAlign.Left);

		WriteCell(10, 4, 3, _y, (string)(Translation.trx)"Make", ReportAlign.Left);
		WriteCell(10, 4, 4, _y, (string)(Translation.trx)"Completed", ReportAlign.Right);
		WriteCell(10, 4, 5, _y, (string)(Translation.trx)"In Progress", ReportAlign.Right);
		WriteCell(10, 4, 6, _y, (string)(Translation.trx)"Cancelled", ReportAlign.Right);
		WriteCell(10, 4, 7, _y, (string)(Translation.trx)"Total", ReportAlign.Right);

		// The Cost caption appears only with own pricing, and the Painter caption only when the
		// _showDetails field is set.
		if (_acct.Settings.UseOwnPricing)
		{
			WriteCell(10, 4, 8, _y, (string)(Translation.trx)"Cost", ReportAlign.Right, 5);
		}
		if (_showDetails)
		{
			WriteCell(10, 4, 9, _y, (string)(Translation.trx)"Painter", ReportAlign.Left, 5);
		}

		_pg.DrawLine(_columns[0], _y - 6, _columns[_columns.Length - 1], _y - 6, Color.Black);
		SingleLineAdvance3();

		// Restoring the saved array lets rows written after the header keep the caller's column
		// positions.
		_columns = temp;
	}
}
