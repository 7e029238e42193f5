/*
 * Turns newline-separated search result text into candidate formula sets, enriches them with
 * product family toner data, and leaves a JavaScript snippet for the page. Load reads the lines as
 * a marker-driven state machine. Header blocks open a UsageFormulas, formula and easy-dose blocks
 * collect colorant lines, and original-formula blocks attach to the formula just closed. Each
 * colorant is then mapped through a toner map onto the family's colorants, messages, business
 * rules and stock info are applied, formulas are reordered, and data from the current spectro work
 * item may be merged in. Results go into session state, and the script text in _sb is what Render
 * returns once Load has run.
 */
namespace MixLogic.Measurement
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;

    using AppObject;

    using BaseObject;

    using MixLogic;
    using MixLogic.App;

    using MixLogicData;

    using PaintObject;

    using XHTML;

    using App = MixLogic.App;

    internal class ProcessCandidates : StandardPage, IUIPage
    {
        /// <summary>
        /// Holds the JavaScript that Render sends back. Error paths either reset it or append to it
        /// while it is still empty, so an alert is then the only script returned.
        /// </summary>
        private StringBuilder _sb = new StringBuilder();

        /// <summary>
        /// Parsing tracks several pieces of state: the current candidate (uf), its easy-dose set,
        /// the open formula (f), the open original (fOriginal) and the last closed formula
        /// (fLastOriginal). The order of markers in the input decides which of these a colorant
        /// line lands in.
        /// </summary>
        protected override void Load()
        {
            base.Load();

            var manager = ApplicationManagement.ManagerFactory.GetManager();

            FormulaColorantList familyColorants = null;
            Family family = null;
            var msg = string.Empty;

            // Each element is one line. Markers sit on their own line, and the lines after a
            // marker are read by position, so the producer must keep the exact line order.
            var dynData = this["searchresults"].Split('\n');
            List<UsageFormulas> listOfFormulas = new List<UsageFormulas>();

            UsageFormulas uf = null;
            UsageFormulas easyDoseUf = null;
            Formula f = null;
            Formula fOriginal = null;
            Formula fLastOriginal = null;
            // Primer code given to formulas opened after a header. The header sets it first from
            // its own code line, then from field 18 of the measure info, then from an own color if
            // one is referenced, so the last of these wins.
            string ixNumber = string.Empty;
            // Defaults to today's date and is replaced only by a header's field 19. It is not
            // reset per header, so a header whose field 19 is empty keeps the previous header's
            // date.
            string version = DateTime.Now.ToShortDateString();
            bool containsTotalColorant = false;
            // d is advanced inside every branch rather than in the loop header, so each branch
            // must leave d on the next unread line.
            for (int d = 0; d < dynData.Length;)
            {
                string strCol = dynData[d];
                // An error line stops parsing: _sb is emptied, nothing is stored in session state
                // and Render returns empty text.
                if (strcmp(strCol, "error"))
                {
                    _sb = new StringBuilder();
                    return;
                }
                else if (strcmp(strCol, "--ENDHEADER--"))
                {
                    // Easy-dose formulas are merged only when both sets exist and have equal
                    // counts. With unequal counts the easy-dose formulas are dropped and uf keeps
                    // only its regular formulas.
                    if (uf != null && easyDoseUf != null && easyDoseUf.lstFormulas.Count == uf.lstFormulas.Count)
                    {
                        // The combined list puts the easy-dose formulas first and the regular ones
                        // after them; easy-dose [E1,E2] and regular [R1,R2] become [E1,E2,R1,R2].
                        FormulaList combinedFormulas = ObjectMap.ActiveMap.ListFormula; 
                        combinedFormulas.AddRange(easyDoseUf.lstFormulas);
                        combinedFormulas.AddRange(uf.lstFormulas);
                        // Formulas are paired by index: easy-dose formula i takes the profile
                        // specification of regular formula i. The first regular formula with the
                        // same numeric layer is then flagged HASEASYDOSE if the easy-dose one is
                        // EASYDOSE. A layer that fails to parse counts as 0, so two unparseable
                        // layers match.
                        for (int f1 = 0; f1 < easyDoseUf.lstFormulas.Count; f1++)
                        {
                            Formula easyDoseFormula = easyDoseUf.lstFormulas[f1];
                            easyDoseFormula.ProfileSpecification = uf.lstFormulas[f1].ProfileSpecification;
                            int layer;
                            Int32.TryParse(easyDoseFormula.Layer, out layer);
                            foreach (Formula highDepthFormula in uf.lstFormulas.ToArray())
                            {
                                int actual;
                                Int32.TryParse(highDepthFormula.Layer, out actual);
                                if (actual == layer)
                                {
                                    if (easyDoseFormula.SpecialUse == "EASYDOSE")
                                    {
                                        highDepthFormula.SpecialUse = "HASEASYDOSE";
                                    }
                                    break;
                                }
                            }
                        }
                        uf.lstFormulas = combinedFormulas;
                    }

                    d++;
                }
                else if (strcmp(strCol, "--HEADER--"))
                {
                    // Starting a header resets easyDoseUf, so easy-dose formulas never carry over
                    // between candidates. The candidate joins the result list before any of its
                    // fields are read.
                    uf = new UsageFormulas();
                    easyDoseUf = null;
                    listOfFormulas.Add(uf);
                    uf.Usage.MeasureInformation = dynData[++d];

                    // The measure information line is split on char 12, and fields 0, 1, 9, 13 and
                    // 16 to 20 are read by index, so it must contain at least 21 fields.
                    string[] uh = uf.Usage.MeasureInformation.Split((char)12);
                    // Field 0 gives a default MixLogicCode; the code line read below overrides it
                    // when that line is non-empty.
                    if (uh[0] != string.Empty)
                    {
                        uf.Usage.MixLogicCode = uh[0];
                    }

                    // write the color imitation number
                    uf.ColorImitationNumber.Add(uh[13]);

                    // Field 1 sets the coarseness label. Empty or 8 gives Solid, -1 gives Effect,
                    // and any other value n gives Effect - Cn, so 3 becomes Effect - C3.
                    switch (uh[1])
                    {
                        case "":
                            uf.Usage.CoarsenessEffect = "Solid";
                            break;
                        case "8":
                            uf.Usage.CoarsenessEffect = "Solid";
                            break;
                        default:
                            uf.Usage.CoarsenessEffect = uh[1] == "-1" ? "Effect" : string.Format("Effect - C{0}", uh[1]);
                            break;
                    }

                    uf.Usage.ExternalColorID = Guid.NewGuid().ToString();
                    uf.Usage.IsMeasurement = true;
                    // The following lines are read in fixed order: panel name, other car make,
                    // search type, a type line, code, product numbers, ranking, score, Own flag,
                    // own color id, color differences after and before optimizing, ranking
                    // classification, optimized flag and family size.
                    uf.Usage.PanelName = dynData[++d];
                    uf.Usage.OtherCarMake = dynData[++d];
                    uf.TypeOfSearch = dynData[++d];
                    var sType = dynData[++d];
                    ixNumber = dynData[++d];
                    if (ixNumber != string.Empty)
                    {
                        uf.Usage.MixLogicCode = ixNumber;
                    }

                    if (uh[16].Length > 0)
                    {
                        // Fields 16 and 17 hold tab-separated lists, rejoined with a comma and a
                        // space; a make field A<tab>B becomes A, B.
                        uf.Usage.Make = string.Join(", ", uh[16].Split((char)9));
                    }

                    if (uh[17].Length > 0)
                    {
                        uf.Usage.ColorCode = string.Join(", ", uh[17].Split((char)9));
                    }

                    ixNumber = uh[18];
                    // A value of exactly 1/1/0001 is treated like an empty one and keeps the
                    // current version.
                    if (uh[19].Length > 0 && string.Compare(uh[19], "1/1/0001") != 0)
                    {
                        version = uh[19];
                    }

                    // Field 20 is compared case-insensitively with true. While it is set, every
                    // formula opened afterwards gets a Total Respray message, until a later header
                    // changes it.
                    containsTotalColorant = string.Compare(uh[20], "true", true) == 0;
                    uf.Usage.KindOfVariation = uf.Description;

                    uf.Usage.ProductNumbers = dynData[++d];
                    // msg ends up holding only the last header's product numbers. After parsing,
                    // that value alone decides the product family applied to all candidates, and
                    // an empty value means no results.
                    msg = uf.Usage.ProductNumbers;
                    uf.Usage.ColorRanking = dynData[++d];
                    uf.Usage.ColorScore = dynData[++d];
                    uf.Usage.IsOwnVariant = dynData[++d] == "Own";
                    var sOwnColorId = dynData[++d];
                    var tmpColorDifferenceAfterOptimize = dynData[++d];

                    var tmpColorDifferenceBeforeOptimize = dynData[++d];
                    var sColorRankingClassification = dynData[++d];
                    var sIsOptimized = dynData[++d];

                    double res, rs;
                    // An unparseable difference becomes 0, because TryParse sets its out value to
                    // zero on failure; parsing follows the current culture.
                    Double.TryParse(tmpColorDifferenceAfterOptimize, out res);
                    Double.TryParse(tmpColorDifferenceBeforeOptimize, out rs);

                    uf.Usage.ColorDifferenceAfterOptimize = res;
                    uf.Usage.ColorDifferenceBeforeOptimize = rs;
                    uf.Usage.ColorRankingClassification = sColorRankingClassification;
                    uf.Usage.IsOptimized = string.Compare(sIsOptimized, "true", true) == 0;

                    if (sOwnColorId.Length > 0)
                    {
                        uf.IsFromOwnColor = true;

                        foreach (caldafen.OwnColor own in ApplicationManagement.ManagerFactory.GetManager().FillOwnColors(sOwnColorId))
                        {
                            // If several own colors come back, the last one's primer code wins; an
                            // empty result keeps the value from field 18.
                            ixNumber = own.Formula.PrimerColorCode;
                        }
                    }
                    else
                    {
                        uf.IsFromOwnColor = false;
                    }

                    uf.OwnColorId = sOwnColorId;

                    // The description is chosen in priority order: field 9 equal to generate, then
                    // any of the three correction keywords (case-insensitive), then the optimized
                    // flag, then a non-empty MixLogicCode, and otherwise Candidate.
                    // KindOfVariation copies it, and later steps branch on these exact strings.
                    if (string.Compare(uh[9], "generate", true) == 0)
                    {
                        uf.Description = "Generated Solid Candidate";
                    }
                    else if (string.Compare(uh[9], "correctiongenerate", true) == 0 || string.Compare(uh[9], "optimizedcorrection", true) == 0 || string.Compare(uh[9], "candidatecorrection", true) == 0)
                    {
                        uf.Description = "Correction Formula";
                    }
                    else if (uf.Usage.IsOptimized)
                    {
                        uf.Description = "Optimized Candidate";
                    }
                    else
                        if (uf.Usage.MixLogicCode != string.Empty)
                    {
                        uf.Description = "Search Candidate";
                    }

                    if (uf.Description == string.Empty)
                    {
                        uf.Description = "Candidate";
                    }

                    uf.Usage.KindOfVariation = uf.Description;

                    // Family Size Of Formula
                    var fsof = dynData[++d].Split('~');
                    d++;
                }
                else if (strcmp(strCol, "--FORMULA--"))
                {
                    // A formula block reads its profile specification, layer and measurement info
                    // lines. It then stays open, so the colorant lines that follow are added to it
                    // until --ENDFORMULA--.
                    f = ObjectMap.ActiveMap.Formula;
                    f.ExternalColorID = uf.Usage.ExternalColorID;
                    f.FormulaID = Guid.NewGuid().ToString().Replace("-", string.Empty);
                    f.ProfileSpecification = dynData[++d];
                    f.Layer = dynData[++d];
                    f.PrimerColorCode = ixNumber;
                    f.Version = version;

                    if (containsTotalColorant)
                    {
                        f.Messages.Add(new Translation.trx("Total Respray"));
                    }

                    uf.lstFormulas.Add(f);
                    var mInfo = dynData[++d];
                    f.MeasurementInfo = mInfo;

                    d++;
                }
                else if (strcmp(strCol, "--ENDFORMULA--"))
                {
                    // Remembering the closed formula lets a following --ORIGINALFORMULA-- block
                    // attach to it.
                    fLastOriginal = f;

                    f = null;
                    d++;
                }
                else if (strcmp(strCol, "--EASYDOSEFORMULA--"))
                {
                    // Easy-dose formulas go into a separate set that is merged into uf only at
                    // --ENDHEADER--; they are never added to uf directly.
                    if (easyDoseUf == null)
                    {
                        easyDoseUf = new UsageFormulas();
                    }

                    f = ObjectMap.ActiveMap.Formula;
                    f.PrimerColorCode = ixNumber;
                    f.ExternalColorID = uf.Usage.ExternalColorID;
                    f.FormulaID = Guid.NewGuid().ToString().Replace("-", string.Empty);
                    // Only the exact text true marks the formula as EASYDOSE. Unlike the header
                    // flags, this check is case-sensitive.
                    bool isEasy = dynData[++d] == "true";
                    f.Layer = dynData[++d];
                    f.Version = version;

                    if (containsTotalColorant)
                    {
                        f.Messages.Add(new Translation.trx("Total Respray"));
                    }

                    var mInfo = dynData[++d];
                    f.MeasurementInfo = mInfo;
                    if (isEasy)
                    {
                        f.SpecialUse = "EASYDOSE";
                    }

                    easyDoseUf.lstFormulas.Add(f);

                    d++;
                }
                else if (strcmp(strCol, "--ENDEASYDOSEFORMULA--"))
                {
                    fLastOriginal = f;

                    f = null;
                    d++;
                }
                else if (strcmp(strCol, "--ORIGINALFORMULA--"))
                {
                    // An original block must follow a closed formula, because fLastOriginal is
                    // dereferenced. The original inherits that formula's layer, and clearing
                    // fLastOriginal means the closed formula takes one original block.
                    fOriginal = ObjectMap.ActiveMap.Formula;
                    fOriginal.ExternalColorID = uf.Usage.ExternalColorID;
                    fOriginal.FormulaID = Guid.NewGuid().ToString().Replace("-", string.Empty);

                    fLastOriginal.OriginalFormulas.Add(fOriginal);
                    fOriginal.Layer = fLastOriginal.Layer;

                    fLastOriginal = null;
                    var mInfo = dynData[++d];
                    fOriginal.MeasurementInfo = mInfo;

                    d++;
                }
                else if (strcmp(strCol, "--ENDORIGINALFORMULA--"))
                {
                    fOriginal = null;
                    d++;
                }
                else
                {
                    if (f != null)
                    {
                        // Colorant lines have the form ingredient~weight. Lines that do not split
                        // into exactly two parts are skipped, and an unparseable weight becomes 0;
                        // 123~45.6 adds ingredient 123 at 45.6.
                        var colInfo = strCol.Split('~');
                        if (colInfo.Length == 2)
                        {
                            var fcGen = ObjectMap.ActiveMap.FormulaColorant;
                            double val;
                            Double.TryParse(colInfo[1], out val);
                            fcGen.IngredientNr = colInfo[0];
                            fcGen.WeightPct = val;

                            f.Colorants.Add(fcGen);
                        }
                    }

                    // This is checked independently of f. If both an open formula and an open
                    // original exist, the same line adds a colorant to each.
                    if (fOriginal != null)
                    {
                        var colInfo = strCol.Split('~');
                        if (colInfo.Length == 2)
                        {
                            var fcGen = ObjectMap.ActiveMap.FormulaColorant;
                            double val;
                            Double.TryParse(colInfo[1], out val);
                            fcGen.IngredientNr = colInfo[0];
                            fcGen.WeightPct = val;

                            fOriginal.Colorants.Add(fcGen);
                        }
                    }

                    d++;
                }
            }

            // Enrichment needs product numbers from the headers. With none, the search counts as
            // having no results.
            if (msg != string.Empty)
            {
                MixLogicData.ColorData colorData = MixLogicData.ColorData.GetPaintData(string.Empty);
                // The brand comes from session state keyed by the session GUID. Together with the
                // product numbers it is translated to a product family member number, and an empty
                // result yields the translate alert.
                var brand = GetStateObject(this.PageState.SessionInformation.SessionGUID + "_Brand") as string;

                var productId = colorData.NewProductFamilyMemberNumber(brand, msg);
                if (productId != string.Empty)
                {
                    // toners maps an ingredient number to a product id for this product. Family
                    // colorants are then searched by that product id.
                    var toners = colorData.NewTonersMap(productId);
                    if (family == null)
                    {
                        family = colorData.GetFamily(productId);
                    }

                    // When no family is found, no alert is built here; only the final no-results
                    // check can still produce a script.
                    if (family != null)
                    {
                        if (familyColorants == null)
                        {
                            familyColorants = colorData.GetFamilyColorants(family);
                        }

                        // A missing or empty family colorant list ends enrichment with the toner
                        // alert and stores nothing.
                        if (familyColorants != null && familyColorants.Count != 0)
                        {
                            // The loop iterates a copy, because candidates whose toners cannot be
                            // mapped are removed from listOfFormulas inside it.
                            foreach (UsageFormulas uff in listOfFormulas.ToArray())
                            {
                                uff.Usage.ProductNumbers = productId;
                                // formulas collects the candidate's formulas seen so far. When a
                                // formula has a layer other than 1, it and every formula collected
                                // before it get the multilayer message once. Layers 1,2 flag both,
                                // and layers 1,1 flag none. With layers 1,2,1 the first two are
                                // flagged and the third is not.
                                List<Formula> formulas = new List<Formula>();
                                string predecessor = uff.Usage.MixLogicCode;
                                foreach (Formula formula in uff.lstFormulas)
                                {
                                    if (formula == uff.lstFormulas[0])
                                    {
                                        formulas.Clear();
                                    }

                                    formulas.Add(formula);
                                    if (formula.Layer != "1")
                                    {
                                        foreach (Formula f1 in formulas)
                                        {
                                            if (!f1.Messages.Contains("This is a multilayer formula!"))
                                            {
                                                f1.Messages.Add("This is a multilayer formula!");
                                            }
                                        }
                                    }

                                    formula.ProductNr = productId;
                                    if (formula.PrimerColorCode.Length > 0)
                                    {
                                        formula.Messages.Add(new Translation.trx("Mandatory Color Primer:") + formula.PrimerColorCode);
                                    }

                                    if (string.Compare(uff.Description, "Optimized Candidate", true) == 0)
                                    {
                                        formula.Version = DateTime.Now.ToShortDateString();
                                    }

                                    // predecessor is captured before the loop, so the star is
                                    // applied only once: code ABC becomes *ABC however many
                                    // formulas there are. Bank searches and non-optimized
                                    // candidates keep their code.
                                    if (!strcmp(uff.TypeOfSearch, "candidatebanksearch") && predecessor != string.Empty && uff.Usage.IsOptimized)
                                    {
                                        uff.Usage.MixLogicCode = "*" + predecessor;
                                    }

                                    Logger.LogNet.Debug("Loop formula.Colorants");
                                    foreach (FormulaColorant fcGen in formula.Colorants)
                                    {
                                        // Each colorant is stamped with the family data. Its
                                        // ingredient number is then looked up in the toner map,
                                        // and the matching family colorant is copied over it while
                                        // the parsed weight is kept. Ingredient 12 at 30.5 takes
                                        // all the family data for its mapped product id, but
                                        // WeightPct stays 30.5.
                                        fcGen.ProductFamilyNumber = family.ProductNumber;
                                        fcGen.ProductFamilyDescription = family.Name;
                                        fcGen.ProductCategoryDescription = family.Category;

                                        if (toners.ContainsKey(fcGen.IngredientNr))
                                        {
                                            var productId2 = toners[fcGen.IngredientNr];

                                            Logger.LogNet.Debug("Map Contains fcGen.IngredientNr={0} productId={1}", new object[] { fcGen.IngredientNr, productId2 });
                                            FormulaColorant fct = null;
                                            foreach (FormulaColorant fcs in familyColorants)
                                            {
                                                if (fcs.ProductId == productId2)
                                                {
                                                    Logger.LogNet.Debug("Found Product fcs.ProductId={0} fcs.IngredientNr={1}", new object[] { fcs.ProductId, fcs.IngredientNr });
                                                    fct = ObjectMap.ActiveMap.FormulaColorant;
                                                    fct.CloneFromObject(fcs);
                                                    break;
                                                }
                                            }

                                            if (fct != null)
                                            {
                                                fct.WeightPct = fcGen.WeightPct;
                                                fcGen.CloneFromObject(fct);
                                            }
                                            else
                                            {
                                                Logger.LogNet.Warn("Failed to find toner in family.");

                                                // A toner missing from the family drops the whole
                                                // candidate, and if that was the last one the alert
                                                // is returned and nothing is stored. break leaves
                                                // only the colorant loop, so the rest of this
                                                // candidate's formulas are still processed even
                                                // though it is no longer listed.
                                                listOfFormulas.Remove(uff);
                                                if (listOfFormulas.Count == 0)
                                                {
                                                    _sb.Append(string.Format("alert('{0}');",new Translation.trx("Failed to find toner in family.")));
                                                    return;
                                                }

                                                break;
                                            }
                                        }
                                        else
                                        {
                                            Logger.LogNet.Warn("Failed to map toner formula.ProductNr={0} fcGen.IngredientNr={1}", new object[] { formula.ProductNr, fcGen.IngredientNr });

                                            // The same handling applies when the ingredient has no
                                            // entry in the toner map; here the alert also shows
                                            // the encoded product and ingredient numbers.
                                            listOfFormulas.Remove(uff);
                                            if (listOfFormulas.Count == 0)
                                            {
                                                _sb.Append(string.Format("alert('{0} /{1}/{2}');", new Translation.trx("Failed to map toner."), System.Web.HttpUtility.JavaScriptStringEncode(formula.ProductNr), System.Web.HttpUtility.JavaScriptStringEncode(fcGen.IngredientNr)));
                                                return;
                                            }

                                            break;
                                        }
                                    }

                                    Logger.LogNet.Debug("Loop formula.OriginalFormulas");
                                    // Original formulas are mapped the same way, but an unmapped
                                    // colorant is left as it is instead of removing the candidate.
                                    foreach (Formula originalFormula in formula.OriginalFormulas)
                                    {
                                        originalFormula.ProductNr = productId;
                                        Logger.LogNet.Debug("Loop formula.Colorants fOriginal.ProductNr={0}", new object[] { originalFormula.ProductNr });
                                        foreach (FormulaColorant fcOriginal in originalFormula.Colorants)
                                        {
                                            fcOriginal.ProductFamilyNumber = family.ProductNumber;
                                            fcOriginal.ProductFamilyDescription = family.Name;
                                            fcOriginal.ProductCategoryDescription = family.Category;

                                            if (toners.ContainsKey(fcOriginal.IngredientNr))
                                            {
                                                var originalProductId = toners[fcOriginal.IngredientNr];

                                                Logger.LogNet.Debug("Map Contains fcGen.IngredientNr={0} productId={1}", new object[] { fcOriginal.IngredientNr, originalProductId });
                                                FormulaColorant fco = null;
                                                foreach (FormulaColorant fcs in familyColorants)
                                                {
                                                    if (fcs.ProductId == originalProductId)
                                                    {
                                                        Logger.LogNet.Debug("Found Product fcs.ProductId={0} fcs.IngredientNr={1}", new object[] { fcs.ProductId, fcs.IngredientNr });
                                                        fco = ObjectMap.ActiveMap.FormulaColorant;
                                                        fco.CloneFromObject(fcs);
                                                        break;
                                                    }
                                                }

                                                if (fco != null)
                                                {
                                                    fco.WeightPct = fcOriginal.WeightPct;
                                                    fcOriginal.CloneFromObject(fco);
                                                }
                                            }
                                        }
                                    }

                                    // Adds Contains lead once when any colorant is flagged.
                                    foreach (object colorant in formula.Colorants)
                                    {
                                        if (((FormulaColorant)colorant).ContainsLead)
                                        {
                                            formula.Messages.Add("Contains lead");
                                            break;
                                        }
                                    }

                                    if (formula.Colorants.Count > 0)
                                    {
                                        // Candidates without a search type get the family business
                                        // rules applied to the formula and to each of its
                                        // originals. All other candidates only have their
                                        // colorants resequenced.
                                        if (string.IsNullOrEmpty(uff.TypeOfSearch))
                                        {
                                            formula.AdjustForBusinessRules(familyColorants, false, true);
                                            foreach (object originalFormula in formula.OriginalFormulas)
                                            {
                                                ((Formula)originalFormula).AdjustForBusinessRules(familyColorants, false, true);
                                            }
                                        }
                                        else
                                        {
                                            formula.ReSequenceColorants();
                                        }

                                        // Stock data is looked up per account and formula and
                                        // applied using the account's inventory setting. Formulas
                                        // without colorants skip this step.
                                        var stockItemList = manager.FillStockItems(Account.GUID, formula);
                                        formula.UpdateStockInfo(stockItemList, Account.Settings.PaintItemInventory);
                                    }
                                }

                                // Formulas that contain any unselected colorant are moved to the
                                // end in their current order; [A, B, C] where only B has one gives
                                // [A, C, B].
                                if (uff.lstFormulas.Count > 1)
                                {
                                    foreach (Formula formula in uff.lstFormulas.ToArray())
                                    {
                                        foreach (object colorant in formula.Colorants)
                                        {
                                            if (!((FormulaColorant)colorant).IsSelected)
                                            {
                                                uff.lstFormulas.Remove(formula);
                                                uff.lstFormulas.Add(formula);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            var ur = ObjectMap.ActiveMap.ListUsageResult;
                            // If a current spectro work item is in session, candidates take data
                            // from it, and also from its queue item when exactly one work item
                            // matches. Without the key this whole step is skipped.
                            var sSpectroGuid = GetStateObject(this.PageState.SessionInformation.SessionGUID + "_CurrentSpectroWorkItemGuid") as string;
                            if (!string.IsNullOrEmpty(sSpectroGuid))
                            {
                                var spctr = manager.FillSpectroWorkItems(Account.GUID, sSpectroGuid, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                                AddStateObject(this.PageState.SessionInformation.SessionGUID + "_CurrentSpectroWorkItemGuid", sSpectroGuid);
                                var logicCode = string.Empty;
                                var make = string.Empty;
                                var colorCode = string.Empty;
                                var specialUse = string.Empty;
                                var usageType = string.Empty;
                                caldafen.QueueItem qi = null;

                                var sCarMake = string.Empty;

                                // Car make and queue item data are read only when exactly one work
                                // item matches. With more items they stay empty, yet the
                                // per-candidate step below still runs and uses the first item's
                                // color.
                                if (spctr.Count == 1)
                                {
                                    sCarMake = spctr[0].CarMake;

                                    if (spctr[0].QueueItemGUID != string.Empty)
                                    {
                                        var qs = manager.FillQueueItems(string.Empty, spctr[0].QueueItemGUID);
                                        if (qs != null && qs.Count > 0)
                                        {
                                            qi = qs[0];
                                            make = qs[0].Usage.Make;
                                            colorCode = qs[0].Usage.ColorCode;
                                            logicCode = qs[0].MixLogicCode;
                                            specialUse = qs[0].Usage.SpecialUse;
                                            usageType = qs[0].Usage.UsageType;
                                        }
                                    }
                                }

                                foreach (UsageFormulas usgFormulas in listOfFormulas)
                                {
                                    if (spctr.Count > 0)
                                    {
                                        // These branches key on the description strings set during
                                        // parsing. A Generated Solid Candidate gets the work
                                        // item's car make, and each of its formulas gets a shaded
                                        // primer reminder and today's version.
                                        if (usgFormulas.Usage.KindOfVariation == "Generated Solid Candidate")
                                        {
                                            usgFormulas.Usage.Make = sCarMake;

                                            foreach (Formula fGen in usgFormulas.lstFormulas)
                                            {
                                                fGen.Messages.Add(new Translation.trx("Check whether a shaded primer is needed."));
                                                fGen.Version = DateTime.Now.ToShortDateString();
                                            }
                                        }
                                        else if (usgFormulas.Usage.KindOfVariation == "Correction Formula")
                                        {
                                            foreach (object correctionFormula in usgFormulas.lstFormulas)
                                            {
                                                ((Formula)correctionFormula).Messages.Add(new Translation.trx("Check whether a shaded primer is needed."));
                                            }

                                            if (usgFormulas.Usage.MixLogicCode == string.Empty)
                                            {
                                                usgFormulas.Usage.MixLogicCode = logicCode;
                                            }

                                            if (usgFormulas.Usage.Make.Length == 0)
                                            {
                                                usgFormulas.Usage.Make = make;
                                            }

                                            if (usgFormulas.Usage.ColorCode.Length == 0)
                                            {
                                                usgFormulas.Usage.ColorCode = colorCode;
                                            }

                                            // Special use and usage type are always overwritten,
                                            // with empty strings when no queue item was found.
                                            // Code, make and color code, by contrast, are filled
                                            // only when they are empty.
                                            usgFormulas.Usage.SpecialUse = specialUse;
                                            usgFormulas.Usage.UsageType = usageType;
                                            // Formulas whose colorant product ids include every
                                            // product id of the queue item's formula move to the
                                            // front. Because each match is inserted at 0 while a
                                            // snapshot is iterated, later matches end up first:
                                            // matches B and D in [A,B,C,D] give [D,B,A,C]. A queue
                                            // formula with no colorants matches every formula and
                                            // so reverses the list.
                                            if (qi != null && usgFormulas.lstFormulas.Count > 1)
                                            {
                                                foreach (Formula fIter in usgFormulas.lstFormulas.ToArray())
                                                {
                                                    List<string> lst1 = new List<string>();
                                                    foreach (FormulaColorant colGen in fIter.Colorants)
                                                    {
                                                        lst1.Add(colGen.ProductId);
                                                    }

                                                    bool exists = true;
                                                    foreach (FormulaColorant colGen in qi.Formula.Colorants)
                                                    {
                                                        if (!lst1.Contains(colGen.ProductId))
                                                        {
                                                            exists = false;
                                                            break;
                                                        }
                                                    }

                                                    if (exists)
                                                    {
                                                        usgFormulas.lstFormulas.Remove(fIter);
                                                        usgFormulas.lstFormulas.Insert(0, fIter);
                                                    }
                                                }
                                            }
                                        }

                                        // Every candidate takes the first work item's measurement
                                        // RGB color whenever at least one item exists.
                                        usgFormulas.Usage.RGBColor = spctr[0].MeasurementRGBColor;
                                    }
                                }
                            }

                            var b = false;
                            if (listOfFormulas.Count > 0)
                            {
                                Hashtable ht = new Hashtable();
                                // Every remaining candidate must have at least one formula,
                                // because its first formula's profile specification is read by
                                // index. With b false, a candidate goes into ht only when that
                                // specification exactly equals the first candidate's.
                                // listOfFormulas is then rebuilt from that group, so candidates
                                // with another profile are dropped.
                                string profileSpec = listOfFormulas[0].lstFormulas[0].ProfileSpecification;
                                foreach (UsageFormulas formuList in listOfFormulas)
                                {
                                    if (b || formuList.lstFormulas[0].ProfileSpecification == profileSpec)
                                    {
                                        if (!ht.ContainsKey(formuList.lstFormulas[0].ProfileSpecification))
                                        {
                                            ht.Add(formuList.lstFormulas[0].ProfileSpecification, new List<UsageFormulas>());
                                        }

                                        ((List<UsageFormulas>)ht[formuList.lstFormulas[0].ProfileSpecification]).Add(formuList);
                                    }
                                }

                                listOfFormulas = new List<UsageFormulas>();
                                listOfFormulas.AddRange(((List<UsageFormulas>)ht[profileSpec]).ToArray());
                                foreach (string profile in ht.Keys)
                                {
                                    if (string.Compare(profile, profileSpec, true) != 0)
                                    {
                                        var uafu = ((List<UsageFormulas>)ht[profile]);
                                        for (var df = 0; df < uafu.Count; df++)
                                        {
                                            listOfFormulas[df].lstFormulas.AddRange(uafu[df].lstFormulas.ToArray());
                                        }
                                    }
                                }
                            }

                            // ur receives the Usage of each final candidate in list order. It and
                            // the candidate list are then stored under session keys built from the
                            // session GUID.
                            foreach (UsageFormulas formuList in listOfFormulas)
                            {
                                ur.Add(formuList.Usage);
                            }

                            AddStateObject(this.PageState.SessionInformation.SessionGUID + "_SelectedResults", ur);
                            AddStateObject(this.PageState.SessionInformation.SessionGUID + "-Candidates", listOfFormulas);
                            // The script tells the top-level window that candidates were found and
                            // passes the useamv request value JavaScript-encoded. When
                            // CloseOnResults is true, a CloseDialog call is appended.
                            _sb.Append(string.Format("window.external.ExecuteScriptOnTopLevelWindow('CandidatesFound', '{0}');", System.Web.HttpUtility.JavaScriptStringEncode(this["useamv"])));

                            // Add parameter for closing dialog for correction
                            if (strcmp(this["CloseOnResults"], "true"))
                            {
                                _sb.Append("CloseDialog();");
                            }
                        }
                        else
                        {
                            _sb = new StringBuilder();
                            _sb.Append(string.Format("alert('{0}');", new Translation.trx("Could not load toners.")));
                        }
                    }
                    else
                    {
                        _sb = new StringBuilder();
                        _sb.Append(string.Format("alert('{0}');", new Translation.trx("Could not translate product number.")));
                    }
                }
                else
                {
                    // Reached when no header was read or the last header had empty product
                    // numbers.
                    _sb = new StringBuilder();
                    _sb.Append(string.Format("DoStandardAlert('{0}','{1}');", new Translation.trx("The search yielded no results. Change your criteria and try the search again."), new Translation.trx("No candidates returned")));
                }
            }

            // Runs after every path that does not return early. With no candidates left and UseAMV
            // false, any earlier script is replaced by the no-results alert.
            if (listOfFormulas.Count == 0 && strcmp(this["UseAMV"], "false"))
            {
                _sb = new StringBuilder();
                _sb.Append(string.Format("DoStandardAlert('{0}','{1}');", new Translation.trx("The search yielded no results. Change your criteria and try the search again."), new Translation.trx("No candidates returned")));
            }
        }

        /// <summary>
        /// Returns the script text built by Load. It is empty after an error line, or when no
        /// family is found and the final no-results check does not apply.
        /// </summary>
        public IDocument Render()
        {
            return new TextDocument() { Text = _sb.ToString() };
        }

        /// <summary>
        /// Per-candidate container holding header data, the UsageResult passed on as a selected
        /// result, and the formula list, which may begin with easy-dose formulas after
        /// --ENDHEADER--. Lists of it are put in session state.
        /// </summary>
        [Serializable]
        public class UsageFormulas
        {
            public bool IsFromOwnColor = false;
            public List<string> ColorImitationNumber = new List<string>();
            public string Description = string.Empty;
            public string OwnColorId = string.Empty;
            public string TypeOfSearch = string.Empty;
            public UsageResult Usage = ObjectMap.ActiveMap.UsageResult;
            public FormulaList lstFormulas = ObjectMap.ActiveMap.ListFormula;
        }
    }
}
