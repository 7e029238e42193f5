/*
 * Loads a color search's results with their formulas, documentation and stock data, then turns
 * them into a text document that the client reads back. Load runs first: it builds Results from
 * the selected color and its variants (or from the account's own colors), fills htFormulas keyed
 * by ExternalColorID, and resets the session's "_SearchFormulas" table. Render then calls
 * BuildVariantReturnValue, which stamps a fresh GUID on every usage and formula and stores them in
 * the session tables ("_Variants", "_SearchFormulas") so later requests can find them. For type
 * "EcoMix" the output is encoded objects. For every other type it is JavaScript statements, and a
 * color variant descriptor script may be appended.
 */
using System;
using AppObject;
using XHTML;

namespace MixLogic.Search
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;
	using MixLogic;
	using MixLogic.App;
	using MixLogicData;
	using MixLogicSettings;
	using PaintObject;
	using Translation;
	using UniversalObject;
	using caldafen;
	using ApplicationManagement;

	/// <summary>
	/// Page whose Load must run before Render, because Render reads the Results, htFormulas and
	/// descriptor fields that Load fills.
	/// </summary>
	internal class SearchVariants : StandardPage, IUIPage
	{
		/// <summary>
		/// Also written into the session and the script. Both formula update alert checks, and part
		/// of the high-precision notice test, run only while this returns "SearchVariants", so an
		/// override that returns another name turns them off.
		/// </summary>
		protected virtual string FlowName
		{
			get
			{
				return "SearchVariants";
			}
		}

		/// <summary>
		/// Gets and sets the document results from the previous submission.
		/// </summary>
		protected PaintObject.UsageResultList Results = PaintObject.ObjectMap.ActiveMap.ListUsageResult;
		/// <summary>
		/// Maps an ExternalColorID string to a List&lt;Formula&gt;. Own colors are added under
		/// "CUS_" plus their GUID and catalogue colors under their numeric id. Hashtable.Add throws
		/// if the same id is added twice.
		/// </summary>
		protected Hashtable htFormulas = new Hashtable();

		/// <summary>
		/// Descriptor script that Render builds and appends to the document for non-EcoMix types.
		/// </summary>
		private string _colorVariantDescriptorCommands = string.Empty;
		/// <summary>
		/// Name of the first documentation of the current brand found in Load. It is passed to the
		/// variant descriptor.
		/// </summary>
		private string _colorVariantDescriptorFirstDocumentation = string.Empty;
		/// <summary>
		/// Name of the second documentation of the current brand. It stays empty when the brand has
		/// fewer than two.
		/// </summary>
		private string _colorVariantDescriptorSecondDocumentation = string.Empty;
		/// <summary>
		/// Set to the translated "Own sprayout" name when an own color has a sprayout location.
		/// </summary>
		private string _colorVariantDescriptorOwnSpayout = string.Empty;
		/// <summary>
		/// Comes from the session's "_Brand" state object, or from the "brandname" parameter when
		/// the type is "EcoMix".
		/// </summary>
		private string _currentBrandName = string.Empty;
		/// <summary>
		/// Replaced in Load by "coloronly" or "readytospray". It is written into the script
		/// lowercased with spaces removed.
		/// </summary>
		private string _defaultMixAmountType = "Color Only";
		private string _defaultMixUnits = "Gallon";
		/// <summary>
		/// Result whose ExternalColorID matches the request, or the last own color loaded. Its
		/// variants are added to Results.
		/// </summary>
		protected PaintObject.UsageResult SelectedUsage = null;

		/// <summary>
		/// Registers every usage and formula under a new GUID in the two session tables and builds
		/// the output text. When results is null the text stays empty, but both tables are still
		/// stored back at the end.
		/// </summary>
		public TextDocument BuildVariantReturnValue(List<UsageResult> results)
		{
			var retValue = new TextDocument();

			// The variants table is scoped to the session, so GUIDs from earlier renders in the
			// same session stay valid.
			string key = PageState.SessionInformation.SessionGUID + "_Variants";
			Hashtable htVariants = this.GetStateObject(key) as Hashtable;
			if (htVariants == null)
				htVariants = new Hashtable();
			// Load stores a fresh empty table under this key, so it normally holds only this
			// render's formulas.
			var htSearchFormulas = GetStateObject(PageState.SessionInformation.SessionGUID + "_SearchFormulas") as Hashtable;
			
			if (results != null)
			{
				var content = new StringBuilder();
				var userData = ApplicationManagement.ManagerFactory.GetManager();
				// Keyed by MixLogicCode. A usage whose code is missing gets PastMixCount 0.
				var mixedCount = userData.GetMixedFenbelixCount(PageState.SessionInformation.AccountGUID, false);

				string stateGuid;
				QueueItemList list;
				// EcoMix output is zipped UU-encoded objects: a form feed separates usages and a
				// tab comes before each formula. Example: two usages with one formula each give
				// "U1\tF1\fU2\tF2".
				if (this["type"] == "EcoMix")
				{
					foreach (UsageResult usage in results)
					{
						// History queue items for this usage's MixLogicCode across the full tick
						// range. They supply the stock billing numbers collected below.
						list = userData.FillQueueItems(PageState.SessionInformation.AccountGUID
							, string.Empty
							, "History"
							, string.Empty
							, string.Empty
							, "Color"
							, "Complete"
							, "Stock Number"
							, usage.MixLogicCode
							, DateTime.MinValue.Ticks
							, DateTime.MaxValue.Ticks);

						usage.PastMixCount = mixedCount.ContainsKey(usage.MixLogicCode) ? Convert.ToInt32(mixedCount[usage.MixLogicCode]) : 0;
						// The GUID is the key the client sends back to find this usage in the
						// variants table.
						stateGuid = Guid.NewGuid().ToString();
						usage.GUID = stateGuid;
						htVariants.Add(stateGuid, usage);
						// The separator goes only between usages, never before the first one.
						if (content.Length > 0)
							content.Append("\f"); // Append a page Break
						usage.IncludeAllInSerialization();
						content.Append(usage.ConvertToZippedUUEncode());
						if (htFormulas.ContainsKey(usage.ExternalColorID))
						{
							List<Formula> formulas = htFormulas[usage.ExternalColorID] as List<Formula>;
							if (formulas != null)
							{
								foreach (Formula formula in formulas)
								{
									// Product family lookup: the name of the first family, in any
									// brand, whose ProductNumber equals the formula's. The found
									// flag stops the outer brand loop too. The name stays empty if
									// nothing matches.
									ColorData paintData = ColorData.GetPaintData("1");
									string productFamily = string.Empty;
									foreach (PaintObject.Brand tmpBrand in paintData.Brands())
									{
										bool found = false;
										foreach (Family tmpFamily in tmpBrand.Families)
										{
											if (tmpFamily.ProductNumber == formula.ProductNr)
											{
												productFamily = tmpFamily.Name;
												found = true;
												break;
											}
										}
										if (found)
										{
											break;
										}
									}
									var itemList = userData.dds_QueueItemHeader(PageState.SessionInformation.AccountGUID, string.Empty, "History", string.Empty, productFamily, 
										string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, usage.MixLogicCode, DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, string.Empty);
									// Sorted ascending by mix number, so the last element is the
									// latest mix of this family and code.
									if (itemList.Count > 0 && FlowName == "SearchVariants")
									{
										itemList.Sort(new QueueItemHeader.QueueItemHeaderComparerByMixNumber());
										QueueItemHeader latestMixForFormula = itemList[itemList.Count - 1];

										DateTime formula_version, mix_version;
										// The alert is added only when the versions differ, the
										// last mix has a version, both versions have exactly three
										// '/'-separated parts, both parse as dates once spaces are
										// removed, and the formula is the newer one. The Contains
										// check keeps repeated renders from adding it twice.
										if (formula.Version != latestMixForFormula.Formula_Version && 
											latestMixForFormula.Formula_Version != string.Empty && 
											formula.Version.Split('/').Length == 3 && 
											latestMixForFormula.Formula_Version.Split('/').Length == 3 && 
											DateTime.TryParse(formula.Version.Replace(" ", string.Empty), out formula_version) && 
											DateTime.TryParse(latestMixForFormula.Formula_Version.Replace(" ", string.Empty), out mix_version) && 
											formula_version > mix_version &&
											!formula.Messages.Contains("Formula Update Alert. This formula was updated since your last mix."))
										{
											formula.Messages.Add("Formula Update Alert. This formula was updated since your last mix.");
										}
									}
								
									// Billing numbers of history items with the same trimmed
									// version and layer and units left. Example: items A and B
									// give "A;B;" and then "A;B" once the trailing ';' is removed.
									var stockList = new StringBuilder(string.Empty);
									foreach (var queueItem in list)
										if (queueItem.Formula.Version.Trim() == formula.Version.Trim() && queueItem.Formula.Layer == formula.Layer && 
												queueItem.AmountLeft.Units > 0)
										{
											stockList.Append(queueItem.BillingNumber);
											stockList.Append(";");
										}
									if (stockList.Length > 0)
									{
										stockList.Remove(stockList.Length - 1, 1);
										
										// The message is translated through the strx cast and
										// added only once.
										if (!formula.Messages.Contains((string)(strx)"Stock item" + ": " + stockList))
											formula.Messages.Add((string)(strx)"Stock item" + ": " + stockList);
									}

									// The formula is registered under its own GUID, which is also
									// serialized in the output.
									stateGuid = Guid.NewGuid().ToString();
									htSearchFormulas.Add(stateGuid, formula);
									formula.GUID = stateGuid;
									content.Append("\t");
										
									// PriceGroup is copied into PreCalculatedPriceGroup before
									// serialization, so the encoded object carries it.
									formula.PreCalculatedPriceGroup = formula.PriceGroup;
									formula.IncludeAllInSerialization();
									content.Append(formula.ConvertToZippedUUEncode());
								}
							}
						}
					}
				}
				else
				{
					// Non-EcoMix output is a script that sets the flow name and fills a
					// client-side Results array.
					BrandList brands = ColorData.GetPaintData("1").Brands();
					content.Append("window.MIXLOGIC.FlowName = '" + this.FlowName + "';\r\n");
					content.Append("var Results = new Array();\r\n");

					// Distinct codes, so past mix headers come from one batched query instead of
					// one query per usage.
					List<string> usageMixCodes = new List<string>();
					foreach (UsageResult usage in results)
						if (!usageMixCodes.Contains(usage.MixLogicCode))
							usageMixCodes.Add(usage.MixLogicCode);

					List<QueueItemHeader> itemHeaders = userData.dds_QueueItemHeaderForPastMixes(this.PageState.SessionInformation.AccountGUID, usageMixCodes.ToArray());
					// Sorted and then reversed into descending mix number order, so the first
					// header matched below for a code and family is the latest mix.
					itemHeaders.Sort(new QueueItemHeader.QueueItemHeaderComparerByMixNumber());
					itemHeaders.Reverse();

					foreach (UsageResult usage in results)
					{
						list = userData.FillQueueItems(PageState.SessionInformation.AccountGUID
							, string.Empty
							, "History"
							, string.Empty
							, string.Empty
							, "Color"
							, "Complete"
							, "Stock Number"
							, usage.MixLogicCode
							, DateTime.MinValue.Ticks
							, DateTime.MaxValue.Ticks);

						usage.PastMixCount = mixedCount.ContainsKey(usage.MixLogicCode) ? Convert.ToInt32(mixedCount[usage.MixLogicCode]) : 0;
						stateGuid = Guid.NewGuid().ToString();
						usage.GUID = stateGuid;
						htVariants.Add(stateGuid, usage);
						content.Append("var tmp = new Object();\r\n");
						// Only the listed properties of the usage are written to tmp.
						content.Append(usage.JavaScriptInit("tmp",
							"CoarsenessEffect",
							"ColorDescription",
							"ColorMap",
							"ColorRanking",
							"ColorRole",
							"ColorScore",
							"Documentations",
							"ExternalColorID",
							"GUID",
							"HasColorSwatch",
							"HasOwnVariant",
							"HTMLColor",
							"IsMeasurement",
							"IsOwnVariant",
							"KindOfPosition",
							"KindOfVariation",
							"Make",
							"MeasureInformation",
							"Messages",
							"MixLogicCode",
							"OwnColorDescription",
							"PastMixCount",
							"ProductNumbers",
							"RGBColor",
							"SpecialUse"));
							// The client uses StateGuid to refer back to this usage in the
							// session's variants table.
							content.Append("tmp.StateGuid = '" + stateGuid + "';\r\n");
							content.Append(usage.JavaScriptTranslation("tmp") + "\r\n");
						// Extra values from htTemporary: "true" or "false" in any case becomes a
						// JavaScript boolean, anything else a quoted Unicode-escaped string.
						// Example: IsFromScratch "True" gives tmp.IsFromScratch = true;.
						foreach (object key_tmp in usage.htTemporary.Keys)
						{
							string value = usage.htTemporary[key_tmp].ToString();
							if (value.ToLower() == "false" || (value.ToLower() == "true"))
							{
								content.Append("tmp." + key_tmp + " = " + value.ToLower() + ";\r\n");
							}
							else
							{
								content.Append("tmp." + key_tmp + " = '" + BaseObject.PropertyObject.UnicodeString(value) + "';\r\n");
							}
						}
						// tmp is pushed before its formulas are added. The array holds the object
						// reference, so the later pushes to tmp.Formulas still show up.
						content.Append("Results.push(tmp);\r\n");

						content.Append("tmp.Formulas = new Array();");
						// Counts every formula of this usage, including ones the product filter
						// skips. A form feed goes into the script after each tenth. The counter
						// restarts for every usage.
						int i = 0;
						if (htFormulas.ContainsKey(usage.ExternalColorID))
						{
							List<Formula> formulas = htFormulas[usage.ExternalColorID] as List<Formula>;
							// Keys of the form code~productNr~layer for formulas with purchased
							// high-precision toner. Other formulas with the same key get the
							// "version available for small quantities" notice below.
							List<string> highPrecisionList = new List<string>();
							foreach (Formula formula in formulas)
							{
								if (formula.HasPurchasedHighPrecisionToner() && !highPrecisionList.Contains(usage.MixLogicCode + "~" + formula.ProductNr + "~" + formula.Layer))
									highPrecisionList.Add(usage.MixLogicCode + "~" + formula.ProductNr + "~" + formula.Layer);
							}

							foreach (Formula formula in formulas)
							{
								string productFamily = string.Empty;
								foreach (Brand tmpBrand in brands)
								{
									bool found = false;
									foreach (Family tmpFamily in tmpBrand.Families)
									{
										if (tmpFamily.ProductNumber == formula.ProductNr)
										{
											productFamily = tmpFamily.Name;
											found = true;
											break;
										}
									}
									if (found)
									{
										break;
									}
								}
								// By default the client receives the formula's own version and no
								// last-mix GUID.
								string version = formula.Version;
								string lastMixVersion = string.Empty;
								if (itemHeaders.Count > 0 && FlowName == "SearchVariants")
								{
									QueueItemHeader itemHeader = null;
									// Thanks to the descending sort, the first header with the
									// same code and family is the latest mix.
									foreach (QueueItemHeader header in itemHeaders)
										if (header.MixLogicCode == usage.MixLogicCode && header.MixProduct == productFamily)
										{
											itemHeader = header;
											break;
										}
									DateTime formula_version, mix_version;
									// Same newer-version test as the EcoMix branch. When it
									// passes, the client gets the last mixed version and that
									// queue item's GUID in place of the formula's own values,
									// together with the alert message.
									if (itemHeader != null && 
										formula.Version != itemHeader.Formula_Version && 
										itemHeader.Formula_Version != string.Empty && 
										formula.Version.Split('/').Length == 3 && 
										itemHeader.Formula_Version.Split('/').Length == 3 && 
										DateTime.TryParse(formula.Version.Replace(" ", string.Empty), out formula_version) && 
										DateTime.TryParse(itemHeader.Formula_Version.Replace(" ", string.Empty), out mix_version) && 
										formula_version > mix_version)
									{
										version = itemHeader.Formula_Version;
										lastMixVersion = itemHeader.QueueItemGUID;
										if (!formula.Messages.Contains("Formula Update Alert. This formula was updated since your last mix."))
											formula.Messages.Add("Formula Update Alert. This formula was updated since your last mix.");
									}
								}
								
								// Formulas that the product filter skips below are still
								// registered here.
								stateGuid = Guid.NewGuid().ToString();
								htSearchFormulas.Add(stateGuid, formula);

								// Unlike the EcoMix branch, a history item here must also belong
								// to the same MixLogicCode.
								var stockList = new StringBuilder();
								foreach (var item in list)
									if (item.Formula.Version.Trim() == formula.Version.Trim() && item.Formula.Layer == formula.Layer && 
											item.Usage.MixLogicCode == usage.MixLogicCode && item.AmountLeft.Units > 0)
									{
										stockList.Append(item.BillingNumber);
										stockList.Append(";");
									}
								if (stockList.Length > 0)
									stockList.Remove(stockList.Length - 1, 1);

								// Throwaway queue item used only to produce the three header rows.
								// For primers, its cloned primer usage is also registered, so the
								// f.PrimerUsageInfo.StateGuid written later resolves in the
								// variants table.
								QueueItem item1 = caldafen.ObjectMap.ActiveMap.QueueItem;

								if (formula.IsPrimer)
								{
									item1.Usage.Clone(formula.PrimerUsageInfo);
									string primerStateGuid = Guid.NewGuid().ToString();
									item1.Usage.GUID = primerStateGuid;
									htVariants.Add(primerStateGuid, item1.Usage);
								}
								else
								{
									item1.Usage.Clone(usage);
								}
								item1.Formula = formula;
								// These htTemporary keys are set by Load only for own colors, so
								// catalogue colors keep the item's defaults.
								if (usage.htTemporary.ContainsKey("OwnColorDescription"))
									item1.OwnColorDescription = usage.htTemporary["OwnColorDescription"].ToString();
								if (usage.htTemporary.ContainsKey("CustomerReference"))
									item1.OwnCustomerReference = usage.htTemporary["CustomerReference"].ToString();
								if (usage.htTemporary.ContainsKey("OwnColorCreateDate"))
									item1.OwnCreatedDate = usage.htTemporary["OwnColorCreateDate"].ToString();
								if (usage.htTemporary.ContainsKey("OwnColorLayer"))
									item1.Formula.Layer = usage.htTemporary["OwnColorLayer"].ToString();
								if (usage.htTemporary.ContainsKey("OwnColorNumber"))
									item1.OwnColorNumber = usage.htTemporary["OwnColorNumber"].ToString();

								// Three JavaScript variable statements. They go into SpecialUse
								// and, escaped, into f.MixHeader.
								StringBuilder headerScript = new StringBuilder();
								headerScript.Append("var lt1 = \"" + (string)(strx)item1.WizardLeftFirstRow(true) + "\";");
								headerScript.Append("var lt2 = \"" + (string)(strx)item1.WizardLeftSecondRow(true) + "\";");
								headerScript.Append("var lt3 = \"" + (string)(strx)item1.WizardLeftThirdRow(true, PageState.SessionInformation.LocalShortDatePattern) + "\";");

								// Four tab-separated fields: stock list, version, last-mix GUID,
								// header script. Example: "A;B\t<version>\t\tvar lt1 = ..." when
								// no older mix applies.
								formula.SpecialUse = stockList + "\t" + version + "\t" + lastMixVersion + "\t" + headerScript;

								// A formula is written only when ProductFamilyMemberNumber is
								// empty or equals its product number. Primers are always written.
								if (this["ProductFamilyMemberNumber"] == string.Empty || this["ProductFamilyMemberNumber"] == formula.ProductNr || formula.IsPrimer)
								{
									content.Append("var f = new Object();\r\n");
									content.Append(string.Format("f.VersionDate = '{0}';\r\n", formula.VersionDate(PageState.SessionInformation.LocalShortDatePattern)));
									if (formula.IsPrimer)
									{
										// The primer call differs from the one below in two ways:
										// "!PrimerUsageInfo" is not in its list, and
										// PrimerUsageInfo.StateGuid is set afterwards.
										content.Append(formula.JavaScriptInit("f", "!Ratio", "!Colorants", "!HTMLColor", "!OwnerGUID", "!SpecialUse", "!Active", "!Deleted", "!Name"));
										content.Append("f.PrimerUsageInfo.StateGuid = '" + item1.Usage.GUID + "';\r\n");
									}
									else
									{
										content.Append(formula.JavaScriptInit("f", "!Ratio", "!Colorants", "!HTMLColor", "!OwnerGUID", "!SpecialUse", "!Active", "!Deleted", "!Name", "!PrimerUsageInfo"));
									}
									// Values placed inside quoted script literals pass through the
									// js.JString cast.
									content.Append("f.LastMixVersion='" + (js.JString)version + "';\r\n");
									content.Append("f.LastMixGUID='" + (js.JString)lastMixVersion + "';\r\n");
									content.Append("f.StockNotify = '" + (js.JString)stockList.ToString() + "';\r\n");
									
									// Each notify field is always written, as an empty string when
									// it does not apply, so the client can test it for non-empty.
									string gassingNSType = formula.IsGassingNsFormula();
									
									if (!String.IsNullOrEmpty(gassingNSType))
									{
										string popupWarning = String.Format("{0} {1}", gassingNSType, (global::Translation.trx)"may not be stored as Ready mix.");
										content.Append("f.GassingNotify = '" + (js.JString)popupWarning + "';\r\n");
									}
									else
									{
										content.Append("f.GassingNotify = '';\r\n");
									}

									if (!String.IsNullOrEmpty(formula.IsFactryPackFormula()))
									{
										string popupWarning = (global::Translation.trx)"Color available as ready-mixed; contact local representative to order. Consult related TDS / technical bulletin for application advice.";
										content.Append("f.FactoryPackNotify = '" + (js.JString)popupWarning + "';\r\n");
									}
									else
									{
										content.Append("f.FactoryPackNotify = '';\r\n");
									}

									if (!String.IsNullOrEmpty(formula.IsSydetraPlusMm075()))
									{
										string popupWarning = (global::Translation.trx)"075 in Formula: Use a midcoat two component ratio to have the desired effect. Please refer to TDS / technical bulletin for more information.";
										content.Append("f.Toner075Notify = '" + (js.JString)popupWarning + "';\r\n");
									}
									else
									{
										content.Append("f.Toner075Notify = '';\r\n");
									}

									if (!String.IsNullOrEmpty(formula.IsBasecoatSbMm3050()))
									{
										string popupWarning = (global::Translation.trx)"3050 in Formula: Use a midcoat two component ratio to have the desired effect. Please refer to TDS / technical bulletin for more information.";
										content.Append("f.Toner3050Notify = '" + (js.JString)popupWarning + "';\r\n");
									}
									else
									{
										content.Append("f.Toner3050Notify = '';\r\n");
									}

									// High-precision notices apply to own variants, or to
									// catalogue formulas with an ExternalColorID when the flow is
									// "SearchVariants". A formula that is itself high precision
									// takes priority over the alternate-version notice.
									if (usage.KindOfVariation == "Own Variant" || (!(formula.IsFromOwnColor) && FlowName == "SearchVariants" && formula.ExternalColorID != string.Empty))
									{
										if (formula.IsHighPrecisionFormula())
										{
											string hpPopupWarning = (global::Translation.trx)"This formula is optimized for small volumes.  For larger mixes we advise using an alternate version.";
											content.Append("f.HighPrecisionNotify = '" + (js.JString)hpPopupWarning + "';\r\n");
										}
										else if (highPrecisionList.Contains(usage.MixLogicCode + "~" + formula.ProductNr + "~" + formula.Layer))
										{
											string hpPopupWarning = (global::Translation.trx)"There is a formula version available for small quantities.";
											content.Append("f.HighPrecisionNotify = '" + (js.JString)hpPopupWarning + "';\r\n");
										}
										else
											content.Append("f.HighPrecisionNotify = '';\r\n");
									}
									else
										content.Append("f.HighPrecisionNotify = '';\r\n");

									content.Append("f.MixHeader = \"" + headerScript.ToString().Replace("\"", "'").Replace("\\u", "\\\\u") + "\";\r\n");

									content.Append("f.Colorants = new Array();\r\n");
									// Own-color formulas always report IsHighPrecision false for
									// every colorant.
									foreach (FormulaColorant fcolorant in formula.Colorants)
									{
										content.Append("var tmpFC = new Object();\r\n");
										if (!formula.IsFromOwnColor && fcolorant.IsHighPrecisionToner())
										{
											content.Append("tmpFC.IsHighPrecision = true;\r\n");
										}
										else
										{
											content.Append("tmpFC.IsHighPrecision = false;\r\n");
										}
										content.Append(fcolorant.JavaScriptInit("tmpFC", "BaseGrams", "SpecificGravity", "Name", "WeightPct", "ProductId", "Description", "IsSelected", "PricePerLiter", "TargetGrams", "StockGrams") + "\r\n");
										content.Append("f.Colorants.push(tmpFC);\r\n");
									}
									// Defaults to false. It turns true if any message contains
									// "Formula Update Alert".
									content.Append("f.ShowFormulaUpdateAlertMessage = false;\r\n");
									if (formula.Messages.Count > 0)
									{
										// Messages are translated in the ColorDataMessages
										// context. The Pop restores the previous context.
										Translator.PushTranslationContext(global::Translation.TranslationContext.ColorDataMessages);
										content.Append("f.Messages = new Array();\r\n");
										foreach (string message in formula.Messages)
										{
											if (message.IndexOf("Formula Update Alert") >= 0)
											{
												content.Append("f.ShowFormulaUpdateAlertMessage = true;\r\n");
											}
											content.Append(string.Format("f.Messages.push('{0}');\r\n", (js.JString)(string)(strx)message));
										}
										Translator.PopTranslationContext();
									}

									Translator.PushTranslationContext(global::Translation.TranslationContext.ColorDataPriceGroup);									
									content.Append("f.PriceGroup = '" + (js.JString)(string)(strx)formula.PriceGroup + "';\r\n");
									Translator.PopTranslationContext();
									// Invariant culture with two decimals keeps a '.' separator in
									// the script. Example: 0.5 is written as 0.50.
									content.Append("f.MinimumAmountLiters = " + formula.MinimumAmount().Units.ToString("f2", System.Globalization.CultureInfo.InvariantCulture) + ";");									
									content.Append("f.StateGuid = '" + stateGuid + "';");
									content.Append("f.ProfileSpecification = '" + (js.JString)formula.ProfileSpecification + "';");
									content.Append("tmp.Formulas.push(f);\r\n");
								}
								++i;
								if (i == 10)
								{
									i = 0;
									content.Append("\f");
								}
							}
						}
					}
					// Holds the unit of measure GUID, which becomes defaultMixUnit lowercased with
					// spaces removed.
					string brand = User.Settings.MixUnitOfMeasure.GUID;
					// Amounts above 0.09 are written with one decimal. Smaller ones fall back to
					// "1.0". Example: 0.05 gives '1.0'.
					content.Append(string.Format("var defaultMixAmount = '{0}';\r\n", User.Settings.DefaultMixAmount > 0.09 ? User.Settings.DefaultMixAmount.ToString("F1") : "1.0"));
					content.Append("var defaultMixUnit = '" + brand.Replace(" ", string.Empty).ToLower() + "';\r\n");
					content.Append("var defaultMixAmountType = '" + _defaultMixAmountType.Replace(" ", string.Empty).ToLower() + "';\r\n");
				}
				retValue.Text = content.ToString();
			}

			// Both tables are stored back even when results was null, so the session keys always
			// exist after a render.
			this.AddStateObject(PageState.SessionInformation.SessionGUID + "_SearchFormulas", htSearchFormulas);
			this.AddStateObject(key, htVariants);
			
			return retValue;
		}

		/// <summary>
		/// Appends the variant descriptor only for non-EcoMix types, and only when the setting is
		/// on and there are results.
		/// </summary>
		public virtual XHTML.IDocument Render()
		{
			TextDocument doc = BuildVariantReturnValue(Results);

			if (this["type"] != "EcoMix")
			{
				if (MixLogicSettings.Settings.gs.ColorVariantDescriptorEnabled && Results.Count > 0)
				{
					List<UsageResult> variants = new List<UsageResult>();
					// Falls back to the first result when every result is an own variant. Every
					// result other than the chosen standard becomes a variant.
					UsageResult standard = Results[0];
					foreach (UsageResult usage in Results)
					{
						if (!usage.IsOwnVariant)
						{
							standard = usage;
							break;
						}
					}
					foreach (UsageResult usage in Results)
					{
						if (usage != standard)
							variants.Add(usage);
					}
					_colorVariantDescriptorCommands += BuildVariantColorDescriptor(_currentBrandName, new ColorData(), standard, variants);
				}

				doc.Text += _colorVariantDescriptorCommands;
			}

			return doc;
		}

		/// <summary>
		/// Builds Results, htFormulas, documentation details and stock data for the requested
		/// color. It ends by resetting "_SearchFormulas", which Render then fills.
		/// </summary>
		protected override void Load()
		{
			base.Load();
			this.PageState.SessionInformation["FormulaSearchFlow"] = this.FlowName;
			string externalColorId = this["externalcolorid"];
			string ownColorId = this["owncolorid"];

			// A "CUS_" prefix marks an own color. Example: "CUS_abc" gives own color id "abc".
			if (externalColorId.IndexOf("CUS_") == 0)
			{
				ownColorId = externalColorId.Replace("CUS_", string.Empty);
			}

			ColorData colorData = ColorData.GetPaintData("1");
			// Results starts as a new empty list. The earlier search's list comes from the
			// session.
			PaintObject.UsageResultList listResult = this.PageState.SessionInformation["UsageResults"] as PaintObject.UsageResultList;
			this.Results = PaintObject.ObjectMap.ActiveMap.ListUsageResult;

			IUserData userData = ApplicationManagement.ManagerFactory.GetManager();

			if (listResult != null)
			{
				// With an empty earlier search and a work order GUID, the first work order's
				// related colors are searched instead.
				if (listResult.Count == 0 && this["woguid"] != string.Empty)
				{
					WorkOrderList workOrderList = userData.FillWorkOrder(this["woguid"]);
					if (workOrderList.Count > 0)
					{
						listResult.AddRange(workOrderList[0].RelatedColors);
					}
				}

				bool found = false;
				// Stops at the first usage, top-level or related, whose ExternalColorID matches. A
				// related match clears "_FormulasPrimed", so preloaded formulas are not reused for
				// it.
				foreach (UsageResult usage1 in listResult)
				{
					if (usage1.ExternalColorID == externalColorId)
					{
						this.Results.Add(usage1);
						this.SelectedUsage = usage1;
						found = true;
						break;
					}
					foreach (UsageResult usage2 in usage1.RelatedUsages)
					{
						if (usage2.ExternalColorID == externalColorId)
						{
							this.AddStateObject(this.PageState.SessionInformation.SessionGUID + "_FormulasPrimed", null);
							this.Results.Add(usage2);
							this.SelectedUsage = usage2;
							found = true;
							break;
						}
					}
					if (found)
					{
						break;
					}
				}
				colorData.GetDocumention(this.Results);
			}

			// An own color id throws away the catalogue match. Otherwise the selected usage's
			// variants are appended after it.
			if (ownColorId != string.Empty)
			{
				this.Results = PaintObject.ObjectMap.ActiveMap.ListUsageResult;
			}
			else if (this.SelectedUsage != null)
			{
				this.Results.AddRange(colorData.Variants(this.SelectedUsage));
			}

			caldafen.Account settings = this.Account;
			_currentBrandName = this.GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;

			DocumentationList allDocumentations = userData.FillDocumentations(settings.GUID);
			bool first = false;
			// The first two documentations whose brand matches the current brand
			// (case-insensitive) give the descriptor's first and second documentation names.
			foreach (Documentation doc in allDocumentations)
			{
				if (string.Compare(doc.Brand.Name, _currentBrandName, true) == 0)
				{
					if (!first)
					{
						_colorVariantDescriptorFirstDocumentation = doc.Name;
						first = true;
					}
					else
					{
						_colorVariantDescriptorSecondDocumentation = doc.Name;
						break;
					}
				}
			}
			// Moves the "ColorMap FD" documentation to the end when it belongs to the current
			// brand. The loop walks a copy because it changes the list. It stops at the first name
			// match whatever its brand.
			foreach (Documentation doc in allDocumentations.ToArray())
			{
				if (string.Compare(doc.Name, "ColorMap FD", true) == 0)
				{
					if (string.Compare(doc.Brand.Name, _currentBrandName, true) == 0)
					{
						allDocumentations.Remove(doc);
						allDocumentations.Add(doc);
					}
					break;
				}
			}
			// Same move for the first name starting with "Color Universe", compared
			// case-insensitively on 14 characters.
			foreach (Documentation doc in allDocumentations.ToArray())
			{
				if (string.Compare(doc.Name, 0, "Color Universe", 0, 14, true) == 0)
				{
					if (string.Compare(doc.Brand.Name, _currentBrandName, true) == 0)
					{
						allDocumentations.Remove(doc);
						allDocumentations.Add(doc);
					}
					break;
				}
			}
			// Same move for the first name starting with "ColorScala Selector", compared on 19
			// characters.
			foreach (Documentation doc in allDocumentations.ToArray())
			{
				if (string.Compare(doc.Name, 0, "ColorScala Selector", 0, 19, true) == 0)
				{
					if (string.Compare(doc.Brand.Name, _currentBrandName, true) == 0)
					{
						allDocumentations.Remove(doc);
						allDocumentations.Add(doc);
					}
					break;
				}
			}

			// Fetch custom colors that match on mix logic code
			if (this.Results.Count > 0)
			{
				// Uses the code up to the first '('. Example: "ABC(2)" searches "ABC".
				string mixLogicCodeSearch = this.Results[0].MixLogicCode.Split('(')[0];
				OwnColorList customResults = userData.FillOwnColorsLikeMixLogicCode(this.PageState.SessionInformation.AccountGUID, mixLogicCodeSearch);
				OwnColorList colorResults = caldafen.ObjectMap.ActiveMap.ListOwnColor;
				// Published to the session before the loop fills it.
				this.PageState.SessionInformation["CustomResults"] = colorResults;
				foreach (OwnColor color in customResults)
				{
					// Each own color gets its own formula list under "CUS_" plus its GUID. It is
					// inserted at the front of Results, so own colors come before catalogue ones
					// in reverse fetch order. Example: fetched [A, B] gives [B, A, ...].
					OwnColor tempColor = caldafen.ObjectMap.ActiveMap.OwnColor;
					tempColor.FastCloneFromObject(color);
					colorResults.Add(color);
					UsageResult usage = color.Usage;
					usage.ExternalColorID = "CUS_" + color.GUID;
					List<Formula> formulas = new List<Formula>();
					htFormulas.Add(usage.ExternalColorID, formulas);
					usage.IsOwnVariant = true;
					usage.HasColorSwatch = tempColor.SprayoutAvailable;
					usage.KindOfVariation = usage.KindOfVariation;
					usage.SpecialUse = tempColor.MixProduct;
					usage.OwnColorDescription = tempColor.OwnColorDescription;
					// Own colors with a sprayout location get a documentation entry named "Own
					// sprayout" pointing at that location.
					if (tempColor.SprayoutIdLocation != string.Empty)
					{
						DocumentationDetail docDetail = PaintObject.ObjectMap.ActiveMap.DocumentationDetail;
						global::Translation.Translator.CurrentTranslator.PushTranslationContext(TranslationContext.ColorDataDocumentation);
						docDetail.Name = (trx)"Own sprayout";
						_colorVariantDescriptorOwnSpayout = docDetail.Name;
						global::Translation.Translator.CurrentTranslator.PopTranslationContext();
						docDetail.UpdateNumber = "1";
						docDetail.ChipLocation = tempColor.SprayoutIdLocation;
						usage.Documentations.Add(docDetail);
					}
					// Ingredients are calculated for one unit of the user's mix measure. Every
					// colorant's OriginalGrams is then zeroed and the calculation repeated.
					tempColor.Formula.CalculateOriginalIngredients(UOM.CreateAUOM(User.Settings.MixUnitOfMeasure), 1);
					tempColor.Formula.IsFromOwnColor = true;

					foreach (object tmp in tempColor.Formula.Colorants)
						((FormulaColorant)tmp).OriginalGrams = 0;
					tempColor.Formula.CalculateOriginalIngredients(UOM.CreateAUOM(User.Settings.MixUnitOfMeasure), 1);

					formulas.Add(tempColor.Formula);
					tempColor.Formula.ExternalColorID = usage.ExternalColorID;

					// A hyphen-free GUID, 32 hex characters, serves as this own formula's id.
					tempColor.Formula.FormulaID = Guid.NewGuid().ToString().Replace("-", string.Empty);
					// These entries link the formula back to its usage and variation for later
					// lookups.
					tempColor.Formula.htTemporary["KindOfVariation"] = usage.KindOfVariation;
					tempColor.Formula.htTemporary["MixLogicCode"] = usage.MixLogicCode;
					tempColor.Formula.htTemporary["UsageResult"] = usage;
					// Stored messages are replaced by the notes. Empty and repeated lines are
					// skipped. Example: "a\r\n\r\nb\na" gives ["a", "b"].
					tempColor.Formula.Messages.Clear();
					tempColor.Usage.Messages.Clear();

					if (tempColor.Notes.Trim().Length > 0)
					{
						string[] noteslines = tempColor.Notes.Replace("\r\n", "\n").Split('\n');
						int line = 0;
						for (line = 0; line < noteslines.Length; line++)
							if (noteslines[line].Length > 0 && !tempColor.Formula.Messages.Contains(noteslines[line]))
								tempColor.Formula.Messages.Add(noteslines[line]);
					}
					
					if (tempColor.OwnColorDescription.Length > 0)
						usage.htTemporary["OwnColorDescription"] = tempColor.OwnColorDescription;

					// An OwnColorType of "Variant" (case-insensitive) marks the color as not from
					// scratch. The string values become script booleans later.
					if (string.Compare(tempColor.OwnColorType, "Variant", true) == 0)
					{
						usage.htTemporary["IsFromScratch"] = "false";
					}
					else
					{
						usage.htTemporary["IsFromScratch"] = "true";
					}
					this.Results.Insert(0, usage);
				}
			}
			else if (ownColorId != string.Empty)
			{
				// Reached only when Results is empty and an own color id was given.
				OwnColorList ownColorList = userData.FillOwnColors(this.PageState.SessionInformation.AccountGUID, ownColorId);
				if (ownColorList.Count == 0)
				{
					// Fallback: the id is treated as a queue item id. When exactly one item
					// matches and its usage id starts with "CUS_", the text after the first '_'
					// becomes the own color id.
					QueueItemList queueItemList = userData.FillQueueItems(this.PageState.SessionInformation.AccountGUID, ownColorId, string.Empty, null, null);
					if (queueItemList.Count == 1 && queueItemList[0].Usage.ExternalColorID.IndexOf("CUS_") == 0)
					{
						ownColorId = queueItemList[0].Usage.ExternalColorID.Split('_')[1];
						ownColorList = userData.FillOwnColors(this.PageState.SessionInformation.AccountGUID, ownColorId);
					}
				}

				this.PageState.SessionInformation["CustomResults"] = ownColorList;
				foreach (OwnColor color in ownColorList)
				{
					OwnColor tempColor = caldafen.ObjectMap.ActiveMap.OwnColor;
					tempColor.FastCloneFromObject(color);
					tempColor.Formula.IsFromOwnColor = true;
					// Colorants are put in SequenceNr order before the formula is stored.
					tempColor.Formula.Colorants.Sort(new FormulaColorantList.FormulaColorantSorter("SequenceNr"));
					UsageResult usage = tempColor.Usage;
					// With several own colors, the last one stays selected.
					this.SelectedUsage = usage;
					usage.ExternalColorID = "CUS_" + color.GUID;
					List<Formula> formulas = new List<Formula>();
					htFormulas.Add(usage.ExternalColorID, formulas);
					usage.IsOwnVariant = true;

					if (string.Compare(tempColor.OwnColorType, "Variant", true) == 0)
					{
						usage.htTemporary["IsFromScratch"] = "false";
					}
					else
					{
						usage.htTemporary["IsFromScratch"] = "true";
					}
					// BuildVariantReturnValue reads these htTemporary keys to fill the header
					// queue item.
					usage.htTemporary["OwnColorDescription"] = tempColor.OwnColorDescription;
					usage.htTemporary["CustomerReference"] = tempColor.OwnCustomerReference;
					usage.htTemporary["OwnColorCreateDate"] = tempColor.OwnCreatedDate;
					usage.htTemporary["OwnColorLayer"] = tempColor.Formula.Layer;
					usage.htTemporary["OwnColorNumber"] = tempColor.OwnColorNumber;
					usage.ColorDescription = tempColor.OwnColorDescription;

					tempColor.Formula.CalculateOriginalIngredients(UOM.CreateAUOM(User.Settings.MixUnitOfMeasure), 1);

					foreach (object tmp in tempColor.Formula.Colorants)
						((FormulaColorant)tmp).OriginalGrams = 0;
					tempColor.Formula.CalculateOriginalIngredients(UOM.CreateAUOM(User.Settings.MixUnitOfMeasure), 1);
					formulas.Add(tempColor.Formula);
					tempColor.Formula.htTemporary["KindOfVariation"] = usage.KindOfVariation;
					tempColor.Formula.htTemporary["MixLogicCode"] = usage.MixLogicCode;
					tempColor.Formula.htTemporary["UsageResult"] = usage;
					this.Results.Add(usage);
				}
			}

			if (this["type"] == "EcoMix")
			{
				// EcoMix takes its brand from the request instead of the session.
				_currentBrandName = this["brandname"];
			}
        
			// Fetch formulas
			List<string> colorIdList = new List<string>();
			// Only distinct, integer-parsable ids are sent to GetFormulas. "CUS_" ids are excluded
			// because their formulas are already in htFormulas.
			foreach (UsageResult usage in this.Results.ToArray())
			{
				int externalColorID;
				if (! colorIdList.Contains(usage.ExternalColorID) && int.TryParse(usage.ExternalColorID, out externalColorID))
					colorIdList.Add(usage.ExternalColorID);
			}

            //Use the preloaded formulas if the brand and color id list is the same
			List<Formula> formulasToCheck = this.GetStateObject(PageState.SessionInformation.SessionGUID + "_FormulasPrimed") as List<Formula>;

			// Primed formulas are used once: the state is cleared here whether or not they match.
			if (formulasToCheck != null)
			{
				this.AddStateObject(PageState.SessionInformation.SessionGUID + "_FormulasPrimed", null);

				List<string> primedColorIdList = new List<string>();
				foreach (Formula formula in formulasToCheck)
				{
					if (!primedColorIdList.Contains(formula.ExternalColorID))
						primedColorIdList.Add(formula.ExternalColorID);
				}

				// The preload is reused only when it covers as many distinct color ids as this
				// request and was primed for the same brand. Otherwise formulas are fetched again.
				if (primedColorIdList.Count != colorIdList.Count)
				{
					formulasToCheck = null;
				}
				else
				{
					string primedBrand = GetStateObject(PageState.SessionInformation.SessionGUID + "_FormulasPrimedBrand") as string;
					if (primedBrand == null || primedBrand != _currentBrandName)
						formulasToCheck = null;
					else
						AddStateObject(PageState.SessionInformation.SessionGUID + "_FormulasPrimedBrand", null);
				}
			}
            
            // Formulas are fetched only when no usable preload exists.
            List<Formula> allFormulas = formulasToCheck ?? colorData.GetFormulas(_currentBrandName, this["productprofile"], colorIdList.ToArray());

			// Split primer formulas into individual formulas
            foreach (UsageResult usage in Results.ToArray())
			{
				// Usages without an ExternalColorID get no formulas.
				if (usage.ExternalColorID != string.Empty)
				{
					if (htFormulas.ContainsKey(usage.ExternalColorID))
					{
						// Own colors already have their lists. Here they only get their mandatory
						// primer message and primer formulas.
						if (usage.ExternalColorID.IndexOf("CUS") == 0)
						{
							List<Formula> customFormulas = (List<Formula>)htFormulas[usage.ExternalColorID];
							List<string> primerList = new List<string>();
							// The loop walks a copy because primer formulas are appended to the
							// same list.
							foreach (var customFormula in customFormulas.ToArray())
							{
								if (! string.IsNullOrEmpty(customFormula.PrimerColorCode))
								{
									bool result = false;
									bool hasMessage = false;

									foreach (string message in customFormula.Messages)
									{
										if (message.IndexOf(customFormula.PrimerColorCode) >= 0)
										{
											hasMessage = true;
										}
									}
									// The primer message is added unless some message already
									// contains the primer code.
									if (! hasMessage)
									{
										customFormula.Messages.Add((trx)"Mandatory Color Primer:" + customFormula.PrimerColorCode);
									}

									// Primer formulas are added once for each primer code and
									// color id pair. If none are found, or the pair was already
									// handled, the formula's PrimerColorCode is cleared.
									if (! primerList.Contains(customFormula.PrimerColorCode + customFormula.ExternalColorID) &&
										colorData.GetPrimerFormulas(_currentBrandName, customFormula.ExternalColorID, customFormula.PrimerColorCode).Count > 0)
									{
										result = true;
										customFormulas.AddRange(colorData.GetPrimerFormulas(_currentBrandName, customFormula.ExternalColorID, customFormula.PrimerColorCode));
										primerList.Add(customFormula.PrimerColorCode + customFormula.ExternalColorID);
									}

									if (! result)
									{
										customFormula.PrimerColorCode = string.Empty;
									}
								}
							}
						}
					}
					else
					{
						// Catalogue colors take their formulas from the fetched set, plus each
						// primer's formulas once per primer code and color id.
						List<Formula> formulas = new List<Formula>();
						foreach (Formula formula in allFormulas)
						{
							if (formula.ExternalColorID == usage.ExternalColorID)
							{
								formulas.Add(formula);
							}
						}
						List<string> primerList = new List<string>();
						foreach (var formula in formulas.ToArray())
						{
							if (! string.IsNullOrEmpty(formula.PrimerColorCode) && ! primerList.Contains(formula.PrimerColorCode + formula.ExternalColorID))
							{
								formulas.AddRange(colorData.GetPrimerFormulas(_currentBrandName, formula.ExternalColorID, formula.PrimerColorCode));
								primerList.Add(formula.PrimerColorCode + formula.ExternalColorID);
							}
						}
						// Solids processing runs on the list only when the configuration asks for
						// it.
						if (MixLogicConfiguration.ProcessHighNormalLowSolids)
							MixLogicConfiguration.ProcessFormulas(formulas);
						htFormulas.Add(usage.ExternalColorID, formulas);
						// Rebuilt as a comma list with '~' before primer product numbers. Example:
						// P1, primer P9, P2 give "P1,~P9,P2".
						usage.ProductNumbers = string.Empty;
						foreach (Formula formula in formulas)
						{
							// A formula whose layer is not "1" is marked multi-layer, along with
							// every formula sharing its product number, version and color id.
							if (string.Compare(formula.Layer, "1", true) != 0)
							{
								if (! formula.Messages.Contains("This is a multi layer formula!"))
								{
									formula.Messages.Add("This is a multi layer formula!");
								}
								foreach (Formula tmpFormula in formulas)
								{
									if (tmpFormula != formula && 
										tmpFormula.ProductNr == formula.ProductNr &&
										tmpFormula.Version == formula.Version &&
										tmpFormula.ExternalColorID == formula.ExternalColorID &&
										! tmpFormula.Messages.Contains("This is a multi layer formula!"))
									{
										tmpFormula.Messages.Add("This is a multi layer formula!");
									}
								}
							}
							if (usage.ProductNumbers.Length > 0)
							{
								usage.ProductNumbers += ",";
							}
							if (formula.IsPrimer)
							{
								usage.ProductNumbers = usage.ProductNumbers + "~" + formula.ProductNr;
							}
							else
							{
								usage.ProductNumbers += formula.ProductNr;
							}
							formula.htTemporary["KindOfVariation"] = usage.KindOfVariation;
							formula.htTemporary["MixLogicCode"] = usage.MixLogicCode;
							formula.htTemporary["UsageResult"] = usage;
						}
					}
				}
			}			

			// For catalogue usages, Documentations is rebuilt from details that match a
			// current-brand documentation which is a variant or one of the three named families
			// and has a chip location. Each name and brand pair is kept once.
			foreach (UsageResult usage in Results)
			{
				if (! usage.IsOwnVariant)
				{
					usage.HasColorSwatch = false;
					DocumentationDetailList tmp = PaintObject.ObjectMap.ActiveMap.ListDocumentationDetail;
					foreach (DocumentationDetail detail in usage.Documentations)
					{
						foreach (Documentation documentation in allDocumentations)
						{
							if (documentation.IsVariant || string.Compare(documentation.Name, "ColorMap FD", true) == 0 || 
								string.Compare(documentation.Name, 0, "Color Universe", 0, 14, true) == 0 || 
								string.Compare(documentation.Name, 0, "ColorScala Selector", 0, 19, true) == 0)
							{
								if ((detail.Name == documentation.Name) && (_currentBrandName == documentation.Brand.Name) && (detail.ChipLocation != string.Empty))
								{
									// Chips from the three named families are kept but do not
									// count as a color swatch.
									if (string.Compare(detail.Name, "ColorMap FD", true) != 0 && string.Compare(detail.Name, 0, "Color Universe", 0, 14, true) != 0 && 
										string.Compare(documentation.Name, 0, "ColorScala Selector", 0, 19, true) != 0)
										usage.HasColorSwatch = true;
									DocumentationDetail documentationDetail = PaintObject.ObjectMap.ActiveMap.DocumentationDetail;
									documentationDetail.CloneFromObject(detail);
									documentationDetail.Brand = documentation.Brand;
									bool found = false;
									foreach (DocumentationDetail foundDetail in tmp)
										if (foundDetail.Name == documentationDetail.Name && foundDetail.Brand == documentationDetail.Brand)
										{
											found = true;
											break;
										}
									if (found)
										break;
									tmp.Add(documentationDetail);
									break;
								}
							}
						}
					}
					usage.Documentations = tmp;
				}
			}

			// Results are saved for later requests. The search formula table is reset so
			// BuildVariantReturnValue starts from an empty one.
			this.AddStateObject(PageState.SessionInformation.SessionGUID + "_SelectedResults", Results);
			Hashtable htSearchFormulas = new Hashtable();
			this.AddStateObject(PageState.SessionInformation.SessionGUID + "_SearchFormulas", htSearchFormulas);
			this._defaultMixUnits = User.Settings.MixUnitOfMeasure.GUID;
			// This preference decides the defaultMixAmountType written into the script.
			this._defaultMixAmountType = User.Settings.ColorOnlyAmountPreference ? "coloronly" : "readytospray";

			// Add price and stock info to formulas
			var productIds = new List<string>();

			// Build product Id list
			foreach (var key in htFormulas.Keys)
				foreach (var formula in htFormulas[key] as List<Formula>)
					foreach (var ingred in formula.Colorants)
						if (! productIds.Contains(ingred.ProductId))
							productIds.Add(ingred.ProductId);

			// Fetch stock items
			StockItemList items = null;

			// Stock is queried only when some formula has colorants. Without stock items, formulas
			// keep their current order.
			if (productIds.Count > 0)
				items = userData.FillStockItems(this.PageState.SessionInformation.AccountGUID, productIds);

			// Update formulas and sort on price
			if (items != null)
			{
				// Stock info is applied to every formula first. Each list is then sorted with
				// SearchFormulas.CompareFormulas.
				foreach (var key in htFormulas.Keys)
					foreach (Formula formula in htFormulas[key] as List<Formula>)
						formula.UpdateStockInfo(items, Account.Settings.PaintItemInventory);

				foreach (var key in htFormulas.Keys)
					(htFormulas[key] as List<Formula>).Sort(SearchFormulas.CompareFormulas);
			}
		}

		/// <summary>
		/// The script sets the viewer culture from the user's language, then appends ColorData's
		/// commands built from the documentation names gathered in Load.
		/// </summary>
		private string BuildVariantColorDescriptor(string brand, ColorData ad, UsageResult standard, List<UsageResult> variants)
		{
			var descriptor = new StringBuilder();
			string langLookup = LanguageLookup.FindRfc4646(User.Settings.Language.Name);

			descriptor.Append(string.Format("cvdViewer.Culture = '{0}';\r\n", langLookup));
			descriptor.Append(ad.ColorVariantDescriptorCommands(standard, variants, brand, _colorVariantDescriptorFirstDocumentation, _colorVariantDescriptorSecondDocumentation, _colorVariantDescriptorOwnSpayout));
			return descriptor.ToString();
		}

		/// <summary>
		/// Compares the two as integers, with non-numeric text counting as 0. Example: "12" vs "9"
		/// gives false and "abc" vs "3" gives true.
		/// </summary>
		private bool UpdateNumberLessThanEqual(string n1, string n2)
		{
			int n1Int;
			if (!int.TryParse(n1, out n1Int))
			{
				n1Int = 0;
			}
			int n2Int;
			if (!int.TryParse(n2, out n2Int))
			{
				n2Int = 0;
			}
			return n1Int <= n2Int;
		}
	}
}
