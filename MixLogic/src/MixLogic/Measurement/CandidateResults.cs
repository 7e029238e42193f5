/*
 * Produces the script text for the candidate formula search results. Load reads the current
 * spectro work item and the candidate list kept in session state, then appends matching primer
 * formulas, with stock data, to every candidate formula that names a primer color code.
 * BuildReturnValue walks the candidates and their formulas and writes JavaScript that fills a
 * Results array with usage objects and their formula and colorant objects. Each usage and formula
 * is tagged with a new GUID. The objects themselves go into two hashtables keyed by those GUIDs,
 * which are stored back into session state under the _Variants and _SearchFormulas keys. Display
 * defaults taken from account settings and the saved search criteria end the script.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using XHTML;
using Translation;
using js;
using MixLogic.App;
using AppObject;
using PaintObject;
using MixLogicSettings;
using MixLogicData;
using UniversalObject;
using BaseObject;
using caldafen;
using ValtaDex.Ajax;

namespace MixLogic.Measurement
{
	class CandidateResults:StandardPage,IUIPage
	{
		protected List<Formula> PrimerFormulas = new List<Formula>();

		/// <summary>
		/// Written to the script as window.MIXLOGIC.FlowName; subclasses can override it.
		/// </summary>
		protected virtual string FlowName { get { return "SearchCandidates"; } }

		/// <summary>
		/// Stays an empty list when Load finds no candidates in state, so BuildReturnValue still
		/// writes the flow name and default variables but no results.
		/// </summary>
		protected List<ProcessCandidates.UsageFormulas> Results = new List<ProcessCandidates.UsageFormulas>();
		protected Hashtable htFormulas = new Hashtable();


        /// <summary>
        /// First work item for the current GUID; its MeasurementRGBColor is copied onto every usage
        /// result.
        /// </summary>
        private caldafen.SpectroWorkItem _swi;


        public virtual IDocument Render()
        {
            return BuildReturnValue();
        }

        protected override void Load()
        {
            base.Load();

            string swiId = GetStateObject(PageState.SessionInformation.SessionGUID + "_CurrentSpectroWorkItemGuid") as string;

            IUserData userDataManager = ApplicationManagement.ManagerFactory.GetManager();
            caldafen.SpectroWorkItemList swil = userDataManager.FillSpectroWorkItems(Account.GUID, swiId, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            _swi = swil[0];

            List<ProcessCandidates.UsageFormulas> results = GetStateObject(PageState.SessionInformation.SessionGUID + "-Candidates") as List<ProcessCandidates.UsageFormulas>;

            if (results == null)
            {
                return;
            }

            Results = results;
            ColorData cData = new ColorData();
            string stateBrand = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;

            foreach (var item in Results)
            {
                // ToArray takes a snapshot because primer formulas are added to the same list
                // inside the loop; enumerating the list directly while adding would throw
                // InvalidOperationException.
                foreach (Formula f in item.lstFormulas.ToArray())
                {
                    if (f.PrimerColorCode == string.Empty)
                    {
                        continue;
                    }
                    
                    List<Formula> PrimeFormulas = cData.GetPrimerFormulas(stateBrand, f.ExternalColorID, f.PrimerColorCode);
                    
                    foreach (var primeFormula in PrimeFormulas)
                    {
                        // Stock data from the account is attached before the primer formula joins
                        // the candidate's list, so it is emitted like any other formula.
                        primeFormula.UpdateStockInfo(userDataManager.FillStockItems(Account.GUID, primeFormula), true);
                        item.lstFormulas.Add(primeFormula);
                    }
                }
            }
        }

		private TextDocument BuildReturnValue()
		{
			TextDocument doc = new TextDocument();

			string variantsStateKey = PageState.SessionInformation.SessionGUID + "_Variants";

			// hashTotari maps each usage GUID to its UsageResult and lastResult maps each formula
			// GUID to its Formula; the script holds only these GUIDs.
			Hashtable hashTotari = new Hashtable();
			Hashtable lastResult = new Hashtable();

			StringBuilder sb = new StringBuilder();

			if (Results != null)
			{
				sb.Append("window.MIXLOGIC.FlowName = '" + FlowName + "';\r\n");
				sb.Append("var Results = new Array();\r\n");

                IUserData userDataManager = ApplicationManagement.ManagerFactory.GetManager();

				Hashtable ColorantMixedCount = userDataManager.GetMixedFenbelixCount(PageState.SessionInformation.AccountGUID, true);
			
				foreach (ProcessCandidates.UsageFormulas u in Results)
				{
					UsageResult tmpUsage = u.Usage;
						
					// Counts are keyed by MixLogicCode; a code missing from the table gives 0.
					tmpUsage.PastMixCount = ColorantMixedCount.ContainsKey(tmpUsage.MixLogicCode) ? Convert.ToInt32(ColorantMixedCount[tmpUsage.MixLogicCode]) : 0;
					tmpUsage.RGBColor = _swi.MeasurementRGBColor;

					string tmpStateGuid;
					tmpStateGuid = Guid.NewGuid().ToString();
					hashTotari.Add(tmpStateGuid, tmpUsage);

					sb.Append("var tmp = new Object();\r\n");
					sb.Append(tmpUsage.JavaScriptInit("tmp"));
					sb.Append("tmp.StateGuid = '" + tmpStateGuid + "';\r\n");
					sb.Append(tmpUsage.JavaScriptTranslation("tmp")+"\r\n");
					// True only when the description equals "Generated Solid Candidate", ignoring
					// case.
					sb.Append("tmp.IsSolidGenerate = " + (string.Compare(u.Description, "Generated Solid Candidate", true) == 0 ? "true;\r\n" : "false;\r\n"));
					sb.Append("tmp.Description = '"+(string)(js.JString)(string)(trx)u.Description+"';\r\n");
					sb.Append("tmp.CoarsenessEffect = '"+(string)(js.JString)((trx)u.Usage.CoarsenessEffect).ToString()+"';\r\n");
					// Any coarseness effect other than "solid" in any case counts as an effect
					// color.
					sb.Append("tmp.IsEffectColor = "+(string.Compare(u.Usage.CoarsenessEffect, "solid", true) == 0 ? "false" : "true")+";\r\n");
					sb.Append("tmp.IsOptimized = " + u.Usage.IsOptimized.ToString().ToLower() + ";\r\n");
					sb.Append("tmp.IsFromOwnColor = " + u.IsFromOwnColor.ToString().ToLower() + ";\r\n");
					sb.Append("tmp.OwnColorId = '" + u.OwnColorId + "';\r\n");
                    // For codes not from own colors, SpecialUse is replaced by the color id looked
                    // up with '*' removed and written out as OriginalExternalColorId, while
                    // tmp.SpecialUse itself is always sent empty.
                    if (u.Usage.MixLogicCode.Length > 0 && !u.IsFromOwnColor)
                        u.Usage.SpecialUse = new ColorData().GetColorIdFromMixLogicCode(u.Usage.MixLogicCode.Replace("*",string.Empty));
					sb.Append("tmp.OriginalExternalColorId = '" + u.Usage.SpecialUse + "';\r\n");
					sb.Append("tmp.UsageType = '" + u.Usage.UsageType + "';\r\n");
					sb.Append("tmp.SpecialUse = '';\r\n");
					sb.Append(strcmp(u.Description, "Correction Formula") ? "tmp.IsCorrection = true;\r\n" : "tmp.IsCorrection = false;\r\n");

					foreach (object key in tmpUsage.htTemporary.Keys)
					{
						string val = tmpUsage.htTemporary[key].ToString();

						// Stored values "true" or "false" in any case become script booleans; all
						// others are written as quoted strings through UnicodeString.
						if (val.ToLower() == "false" || val.ToLower() == "true")
						{
							sb.Append("tmp." + key + " = " + val.ToLower() + ";\r\n");
						}
						else
						{
							sb.Append("tmp." + key + " = '" + PropertyObject.UnicodeString(val) + "';\r\n");
						}
					}


					if (u.OwnColorId.Length > 0)
					{
						//find the description of own colors
						OwnColorList oColors = userDataManager.FillOwnColorsNoReferences(Account.GUID,u.OwnColorId);
						if (oColors.Count == 1)
						{
                            u.Description = oColors[0].OwnColorDescription;
							// Assigning Description again in the script overrides the value
							// written above with the own color's description.
							sb.Append("tmp.Description = '"+(string)(js.JString)u.Description+"';\r\n");

						}
					}
					// One decimal place, so 1.26 becomes "1.3".
					sb.Append("tmp.DeltaE = '" + u.Usage.ColorDifferenceAfterOptimize.ToString("F1") + "';\r\n");
					sb.Append("tmp.Make = '" + u.Usage.Make.Replace("'", "\\'") + "';\r\n");
					sb.Append("tmp.ColorCode = '" + u.Usage.ColorCode.Replace("'", "\\'") + "';");
					// The object is pushed before tmp.Formulas is set, which still works because
					// the array holds a reference to the same object.
					sb.Append("Results.push(tmp);\r\n");

					sb.Append("tmp.Formulas = new Array();");
					int cntFormula = 0;
					
					foreach (Formula tmpF in u.lstFormulas)
					{
                        // The formula's own version is reported as the last mix version, and
                        // LastMixGUID is always empty.
                        string lastVersion = tmpF.Version;

						string tmpLastGuid = "";
						tmpStateGuid = Guid.NewGuid().ToString();
						lastResult.Add(tmpStateGuid, tmpF);

						sb.Append("var f = new Object();\r\n");
						sb.Append(tmpF.JavaScriptInit("f", "!Ratio", "!Colorants"));
						sb.Append("f.LastMixVersion='"+lastVersion+"';\r\n");
						sb.Append("f.LastMixGUID='"+tmpLastGuid+"';\r\n");
						sb.Append(string.Format("f.VersionDate = '{0}';\r\n",tmpF.VersionDate(PageState.SessionInformation.LocalShortDatePattern)));

						sb.Append("f.Colorants = new Array();\r\n");
						foreach (FormulaColorant c in tmpF.Colorants)
						{
							sb.Append("var tmpFC = new Object();\r\n");
							sb.Append("tmpFC.IsHighPrecision = " + c.IsHighPrecisionToner().ToString().ToLower() + ";\r\n");
							sb.Append(c.JavaScriptInit("tmpFC", "BaseGrams", "SpecificGravity", "Name", "WeightPct", "ProductId", "Description", "IsSelected", "PricePerLiter", "TargetGrams", "StockGrams")+"\r\n");
							sb.Append("f.Colorants.push(tmpFC);\r\n");
						}

						// f.Messages is created only when there are messages, so the script can
						// find it undefined.
						if (tmpF.Messages.Count > 0)
						{
							Translator.PushTranslationContext(TranslationContext.ColorDataMessages);
							sb.Append("f.Messages = new Array();\r\n");
							foreach (string tmpB in tmpF.Messages)
							{
								sb.Append(string.Format("f.Messages.push('{0}');\r\n", (strx)tmpB));
							}
                            Translator.PopTranslationContext();
						}

						Translator.PushTranslationContext(TranslationContext.ColorDataPriceGroup);
                        sb.Append("f.PriceGroup = '" + (string)(strx)tmpF.PriceGroup + "';\r\n");
                        Translator.PopTranslationContext();

						sb.Append("f.MinimumAmountLiters = " + tmpF.MinimumAmount().Units.ToString("f2") + ";");

						sb.Append("f.StateGuid = '" + tmpStateGuid + "';");


						// The returned text is put before the fixed notice, and an empty result
						// gives an empty GassingNotify.
						string newColorantsInformation = tmpF.IsGassingNsFormula();
						if (!string.IsNullOrEmpty(newColorantsInformation))
						{
							string gassingMessage = string.Format("{0} {1}", newColorantsInformation, (Translation.trx)"may not be stored as Ready mix.");							
							sb.Append("f.GassingNotify = '" + (string) (js.JString) gassingMessage + "';\r\n");
						}
						else
						{
							sb.Append("f.GassingNotify = '';\r\n");
						}

						if(!string.IsNullOrEmpty(tmpF.IsFactryPackFormula()))
						{
							string factoryMessage = (string)(trx)"Color available as ready-mixed; contact local representative to order. Consult related TDS / technical bulletin for application advice.";
							sb.Append("f.FactoryPackNotify = '" + (string)(js.JString)factoryMessage + "';\r\n");
						}
						else
						{
							sb.Append("f.FactoryPackNotify = '';\r\n");
						}

						if(!string.IsNullOrEmpty(tmpF.IsSydetraPlusMm075()))
						{
							string sydetraMessage = (string)(trx)"075 in Formula: Use a midcoat two component ratio to have the desired effect. Please refer to TDS / technical bulletin for more information.";
							sb.Append("f.Toner075Notify = '" + (string)(js.JString)sydetraMessage + "';\r\n");
						}
						else
						{
							sb.Append("f.Toner075Notify = '';\r\n");
						}

						if(!string.IsNullOrEmpty(tmpF.IsBasecoatSbMm3050()))
						{
							string sydetraMessage = (string)(trx)"3050 in Formula: Use a midcoat two component ratio to have the desired effect. Please refer to TDS / technical bulletin for more information.";
							sb.Append("f.Toner3050Notify = '" + (string)(js.JString)sydetraMessage + "';\r\n");
						}
						else
						{
							sb.Append("f.Toner3050Notify = '';\r\n");
						}

						// HighPrecisionNotify is written only for these two SpecialUse values; for
						// all other formulas it is left undefined.
						if (tmpF.SpecialUse == "EASYDOSE")
						{
							string easyDoseMessage = (string)(trx)"This formula is optimized for small volumes.  For larger mixes we advise using an alternate version.";
							sb.Append("f.HighPrecisionNotify = '" + (string)(js.JString)easyDoseMessage + "';\r\n");
						}
						else if (tmpF.SpecialUse == "HASEASYDOSE")
						{
							string easyDoseMessage = (string)(trx)"There is a formula version available for small quantities.";
							sb.Append("f.HighPrecisionNotify = '" + (string)(js.JString)easyDoseMessage + "';\r\n");
						}
						sb.Append("tmp.Formulas.push(f);\r\n");
						cntFormula++;

						// The counter resets at 1, so a form feed is appended after every formula.
						if (cntFormula == 1)
						{
							cntFormula = 0;
							sb.Append("\f");
						}
					}

				}
				
				string stateCriteria = GetStateObject(PageState.SessionInformation.SessionGUID + "_MeasurementSearchCriteria") as string;
				bool showOwnColor = false;
				if (stateCriteria != null)
				{
					// Criteria are tab-separated; only a value with exactly seven fields is
					// checked, and its seventh field enables own colors for "owncolordatabase" or
					// "alldatabases", ignoring case.
					string[] paramSearch = stateCriteria.Split(new char[] {'\t'});
					if (paramSearch.Length == 7)
					{
						string filter = paramSearch[6].ToLower();

						if ((filter == "owncolordatabase") || (filter == "alldatabases"))
						{
							showOwnColor = true;
						}
					}
				}

				const string DefaultMixAmountType = "Color Only";
				const string DefaultMixUnits = "Gallon";

				sb.Append("var defaultMixAmount = '1.0';\r\n");
				// Spaces removed and lowercased: "Gallon" gives "gallon" and "Color Only" gives
				// "coloronly".
				sb.Append("var defaultMixUnit = '" + DefaultMixUnits.Replace(" ", string.Empty).ToLower() + "';\r\n");
				sb.Append("var defaultMixAmountType = '" + DefaultMixAmountType.Replace(" ", string.Empty).ToLower() + "';\r\n");
				// Both flags come from one setting; a value other than "rank" or "deltae" leaves
				// both false.
				sb.Append("var showRank = " + (string.Compare(Account.Settings.ShowRankingOrDeltaE, "rank", true) == 0 ? "true;\r\n" : "false;\r\n"));
				sb.Append("var showDeltaE = " + (string.Compare(Account.Settings.ShowRankingOrDeltaE, "deltae", true) == 0 ? "true;\r\n" : "false;\r\n"));
				sb.Append("var showOwnColor = " + showOwnColor.ToString().ToLower() + ";\r\n");
				
			}

			doc.Text = sb.ToString();

			// Both tables are stored on every render, and they are empty when there are no
			// results.
			AddStateObject(PageState.SessionInformation.SessionGUID + "_SearchFormulas", lastResult);
			AddStateObject(variantsStateKey, hashTotari);

			return doc;
		}
	}
}
