/*
 * Builds a page that compares one colour formula before and after toner optimization, side by
 * side. Load reads the session's searched formulas and selected usage results. It pairs each
 * matching result with an "_Original" copy, resolves the product line and mix units, and reduces
 * the formula list to two aligned formulas whose colorant rows match one to one. Render turns the
 * shared fields _usageResults, _formulas, _uom and _productLine into a header, a swatch list with
 * checkboxes and one colorant grid per formula. It also emits the same lists as client script
 * arrays. Load must run before Render, because Render reads only what Load stored.
 */
using System;
using System.Collections;

using MixLogic.App;
using AppObject;
using XHTML;

using UniversalObject;
using PaintObject;

using ao = caldafen;

using MixLogic;
using System.Collections.Generic;

namespace MixLogic.Measurement
{
    /// <summary>
    /// Wizard page whose header properties and template come from BaseUI; Render sets the header
    /// values before it calls CreateTemplate, so the template picks them up.
    /// </summary>
    internal class CompareOptimized : MixLogic.UI.Wizard.BaseUI
    {

        #region Accessors for Template File

        /// <summary>
        /// Each accessor reads a named request value through the base indexer; Load and Render also
        /// read some of the same keys directly, such as "amount" and "layer" through base[...].
        /// </summary>
        protected string ld_layer { get { return base["layer"]; } }
        protected string ld_units { get { return base["units"]; } }
        protected string ld_fid { get { return base["fid"]; } }
        protected string ld_time { get { return base["time"]; } }
        protected string ld_amount { get { return base["amount"]; } }
        protected string ld_sessionid { get { return base["sessionid"]; } }
        protected string ld_workstationid { get { return base["workstationid"]; } }

        #endregion

        /// <summary>
        /// Set in Render to the document that CreateTemplate produced.
        /// </summary>
        protected XHTMLDocument doc;

        /// <summary>
        /// Found in Load by matching the session's product number against brand families; Load
        /// filters formulas by its ProductNumber, so it must be resolved before that loop, and
        /// Render prints its Name in the header.
        /// </summary>
        PaintObject.Family _productLine;
        /// <summary>
        /// Combined result built in Load from the full list; Render takes its colour, IsMeasurement
        /// flag and descriptive fields for the header and the folder captions.
        /// </summary>
        PaintObject.UsageResult _usageResult;

        /// <summary>
        /// Holds each selected result whose ExternalColorID matches the chosen formula, each
        /// followed by its "_Original" copy; Load later reverses the list, and Render walks it in
        /// that reversed order.
        /// </summary>
        List<PaintObject.UsageResult> _usageResults;

        /// <summary>
        /// Display name of the mix unit; Load replaces it with the translated name of the chosen
        /// measure, so this default only holds until then.
        /// </summary>
        string _uomText = "Liter";

        /// <summary>
        /// Working formula list: Load first fills it with the search formula and its original
        /// formulas, then clears it and keeps exactly two entries, measurement first and
        /// prescription second.
        /// </summary>
        readonly FormulaList _formulas = PaintObject.ObjectMap.ActiveMap.ListFormula;
        /// <summary>
        /// Mix quantity and measure, used both to scale formula ingredients in Load and to print
        /// the amount in the header.
        /// </summary>
        readonly UOM _uom = UniversalObject.ObjectMap.ActiveMap.UOM;

        protected override void Load()
        {
            base.Load();

            // Session state is keyed by the session GUID plus a suffix; this table holds the
            // formulas from the earlier search, and both the loop below and the formula loop
            // further down read its values.
            Hashtable hashSearchFormula = (Hashtable)GetStateObject(PageState.SessionInformation.SessionGUID + "_SearchFormulas");

            //get ExternalColorID for measurement
            string EcID = "";

            // Finds the ExternalColorID of the formula named by the "fid" parameter; if no formula
            // matches, EcID stays empty and only results with an empty ExternalColorID get paired
            // below.
            foreach (PaintObject.Formula searchFormula in hashSearchFormula.Values)
            {
                if (searchFormula.FormulaID == ld_fid)
                {
                    EcID = searchFormula.ExternalColorID;
                    break;
                }
            }

            _usageResults = PaintObject.ObjectMap.ActiveMap.ListUsageResult;

            //build list of couplings and clone the data
            foreach (PaintObject.UsageResult usageResult in (List<PaintObject.UsageResult>)GetStateObject(PageState.SessionInformation.SessionGUID + "_SelectedResults"))
            {
                // Each matching selected result adds two entries: the result itself and a copy
                // standing for its unoptimized state. The copy drops "*" from its code and clears
                // the measurement and optimized flags. It gets "_Original" appended to its
                // ExternalColorID so it pairs with the cloned original formula later. Its
                // after-optimization difference is set to the before value, so the "Delta" Render
                // shows for it is the unoptimized one.
                if (EcID == usageResult.ExternalColorID)
                {
                    _usageResults.Add(usageResult);

                    PaintObject.UsageResult urMeasurement = PaintObject.ObjectMap.ActiveMap.UsageResult;
                    urMeasurement.CloneFromObject(usageResult);

                    urMeasurement.MixLogicCode = urMeasurement.MixLogicCode.Replace("*", "");
                    urMeasurement.IsMeasurement = false;
                    urMeasurement.IsOptimized = false;
                    urMeasurement.KindOfVariation = (string)(Translation.trx)"Original";
                    urMeasurement.ExternalColorID = usageResult.ExternalColorID + "_Original";
                    urMeasurement.ColorDifferenceAfterOptimize = urMeasurement.ColorDifferenceBeforeOptimize;
                    urMeasurement.CoarsenessEffect = usageResult.CoarsenessEffect;

                    _usageResults.Add(urMeasurement);
                }
            }

            // Built from the list before it is reversed below.
            _usageResult = PaintObject.UsageResult.BuildFromList(_usageResults);

            IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
            foreach (PaintObject.UsageResult ur in _usageResults)
            {
                // For own variants, the description is replaced by the account's own colour
                // description only when the lookup by MixLogicCode returns exactly one entry; zero
                // or several matches leave it unchanged.
                if (ur.IsOwnVariant)
                {
                    ao.OwnColorList ownColorList = manager.FillOwnColors(PageState.SessionInformation.AccountGUID, "", ur.MixLogicCode);
                    if (ownColorList.Count == 1) ur.ColorDescription = ownColorList[0].OwnColorDescription;
                }
            }

            // The family whose ProductNumber equals the product number saved in session becomes
            // the product line.
            PaintObject.BrandList brandList = MixLogicData.ColorData.GetPaintData("1").Brands(true); //by default
            string productNumber = GetStateObject(PageState.SessionInformation.SessionGUID + "_ProductLine").ToString();
            foreach (PaintObject.Brand brand in brandList)
            {
                foreach (PaintObject.Family f in brand.Families)
                {
                    if (f.ProductNumber == productNumber)
                    {
                        _productLine = f;
                        break;
                    }
                }
            }

            // First user record for the session's user; its settings supply the fallback unit and
            // amount in the catch block below.
            ao.User user = manager.FillUsers("", PageState.SessionInformation.UserGUID)[0] as ao.User;

            Translator.PushTranslationContext(Translation.TranslationContext.AppData_UnitsOfMeasure);
            // The "Units" value must name a volume measure and "amount" must parse to a non-zero
            // number; either failure throws and falls back to the user's defaults. For example,
            // amount "abc" fails to parse, TryParse leaves 0, and the catch block runs.
            try
            {
                Measure workUom = Measure.GetMeasure(base["Units"], "Volume");
                if (workUom == null)
                    throw new Exception();

                _uom.Measure = workUom;
                double workMixUnit;
                double.TryParse(base["amount"], out workMixUnit);
                if (workMixUnit == 0)
                    throw new Exception();

                _uom.Units = workMixUnit;
            }
            catch (Exception)
            {
                Measure workUom = Measure.GetMeasure(user.Settings.MixUnitOfMeasure.Name, "Volume");
                _uom.Measure = workUom;
                // The user's default amount is used only above 0.09: 0.5 stays 0.5, while 0.05 or
                // 0 becomes 1.
                _uom.Units = user.Settings.DefaultMixAmount > 0.09 ? user.Settings.DefaultMixAmount : 1;
            }
            // The measure name is translated while the units-of-measure context is still pushed;
            // the context is popped only afterwards.
            _uomText = (string)(Translation.strx)_uom.Measure.Name;
            Translator.PopTranslationContext();



            //build list of formulas, run concentrate ratios
            foreach (PaintObject.Formula f in hashSearchFormula.Values)
            {
                // Only the formula matching both the product line and "fid" is kept and added
                // first. Each of its original formulas is then cloned, tagged "_Original" to match
                // the usage result copies, added after it and scaled to _uom. So _formulas[0] is
                // the search formula and _formulas[1] its first original.
                if (f.ProductNr == _productLine.ProductNumber && f.FormulaID == ld_fid)
                {
                    _formulas.Add(f);
                    f.CalculateOriginalIngredients(_uom, 10);
                    foreach (PaintObject.Formula r in f.OriginalFormulas)
                    {
                        PaintObject.Formula rClone = PaintObject.ObjectMap.ActiveMap.Formula;
                        rClone.CloneFromObject(r);
                        rClone.ExternalColorID = rClone.ExternalColorID + "_Original";
                        _formulas.Add(rClone);
                        rClone.CalculateOriginalIngredients(_uom, 10);
                    }
                }
            }
            // Puts each "_Original" copy ahead of its result: with one matching result, [result,
            // copy] becomes [copy, result]. The unoptimized grid is therefore drawn first, under
            // "Before Optimization".
            _usageResults.Reverse();

            FormulaList flist = PaintObject.ObjectMap.ActiveMap.ListFormula;
            PaintObject.Formula fMeasurement = PaintObject.ObjectMap.ActiveMap.Formula;
            // Needs at least two formulas from the loop above. The measurement formula starts as a
            // copy of the first original with its colorants emptied, and the prescription as a
            // copy of the search formula. The loops below rebuild the measurement colorants so
            // both lists hold the same ingredients in the same order.
            fMeasurement.CloneFromObject(_formulas[1]);
            PaintObject.Formula fPrescription = PaintObject.ObjectMap.ActiveMap.Formula;
            fPrescription.CloneFromObject(_formulas[0]);
            fMeasurement.Colorants.Clear();
            // For each prescription colorant, the original's colorant with the same IngredientNr
            // is copied with the original's grams and weight percent. The prescription row is
            // marked "More" when the original had fewer grams and "Less" when it had more. For
            // example, 12.0 g prescribed against 10.0 g originally gives "More"; equal grams leave
            // SpecialUse as it was.
            foreach (PaintObject.FormulaColorant m in fPrescription.Colorants)
            {
                bool foundOriginalColorant = false;
                foreach (PaintObject.FormulaColorant o in _formulas[1].Colorants)
                {
                    if (o.IngredientNr == m.IngredientNr)
                    {
                        foundOriginalColorant = true;
                        PaintObject.FormulaColorant clone = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
                        clone.CloneFromObject(m);
                        clone.TargetGrams = 0;
                        clone.WeightPct = 0;
                        fMeasurement.Colorants.Add(clone);
                        clone.TargetGrams = o.TargetGrams;
                        clone.WeightPct = o.WeightPct;
                        if (clone.TargetGrams < m.TargetGrams) m.SpecialUse = "More";
                        else if (clone.TargetGrams > m.TargetGrams) m.SpecialUse = "Less";
                    }
                }
                // A prescription colorant that the original lacks gets a zero-gram row with an
                // empty name; Render draws it as one blank spanning cell, which keeps the rows of
                // both grids aligned.
                if (!foundOriginalColorant)
                {
                    PaintObject.FormulaColorant clone = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
                    clone.CloneFromObject(m);
                    clone.TargetGrams = 0;
                    clone.WeightPct = 0;

                    //clear out name here for mixbar
                    clone.Name = string.Empty;
                    fMeasurement.Colorants.Add(clone);
                }
            }
            // Colorants found only in the original are appended to the measurement with their
            // grams, and a zero-gram copy goes to the prescription, so both lists end with the
            // same extra rows; Render strikes such zero-gram rows through in gray.
            foreach (PaintObject.FormulaColorant o in _formulas[1].Colorants)
            {
                bool foundMeasurementColorant = false;
                foreach (PaintObject.FormulaColorant m in _formulas[0].Colorants)
                {
                    if (m.IngredientNr == o.IngredientNr)
                    {
                        foundMeasurementColorant = true;
                        break;
                    }
                }
                if (!foundMeasurementColorant)
                {
                    PaintObject.FormulaColorant clone = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
                    clone.CloneFromObject(o);
                    clone.TargetGrams = 0;
                    clone.WeightPct = 0;
                    clone.TargetGrams = o.TargetGrams;
                    clone.WeightPct = o.WeightPct;
                    fMeasurement.Colorants.Add(clone);

                    //add a blank one to the prescription too
                    clone = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
                    clone.CloneFromObject(o);
                    clone.TargetGrams = 0;
                    clone.WeightPct = 0;
                    fPrescription.Colorants.Add(clone);
                }
            }

            // The list now holds exactly the two aligned formulas, measurement first, which Render
            // matches to usage results by ExternalColorID.
            _formulas.Clear();
            _formulas.Add(fMeasurement);
            _formulas.Add(fPrescription);
        }



        public override IDocument Render()
        {
            Hashtable hashBrands = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as Hashtable;

            // The header depends on whether the combined result is a measurement: measurements
            // show the panel name, other results show make, colour description and trxOTOP. Both
            // show the amount with two decimals, the unit and the product line, e.g. "1.00 Liter".
            ColorChipColor = _usageResult.RGBColor;

            if(_usageResult.IsMeasurement)
            {
                LeftHeaderColumnHtml = "<b>" + (string)(Translation.trx)"Measurements Formula" + "</b><br/>" + _usageResult.PanelName;
                RightHeaderColumnHtml = _uom.Units.ToString("F2") + " " + _uomText + "<br />" + (string)(Translation.trx)"Color Mix" + "<br />" + _productLine.Name;
                LeftSubHeaderLabel = "";
                LeftSubHeaderValue = "";
                RightSubHeaderLabel = "";
                RightSubHeaderValue = "";
            }
            else
            {
                LeftHeaderColumnHtml = "<b>" + _usageResult.Make + ", " + _usageResult.ColorDescription + ", " + _usageResult.trxOTOP + "</b>";
                RightHeaderColumnHtml = _uom.Units.ToString("F2") + " " + _uomText + "<br />" + (string)(Translation.trx)"Color Mix" + "<br />" + _productLine.Name;
                LeftSubHeaderLabel = "";
                LeftSubHeaderValue = "";
                RightSubHeaderLabel = "";
                RightSubHeaderValue = "";
            }

            //Base template
            CreateTemplate(true);
            doc = Document;

            //Page Content
            Title = (string)(Translation.strx)"Show Optimization";
            // Page-wide styles are added after CreateTemplate, so they go into the document that
            // the template just created.
            Document.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
            Document.AddInternalStyle(".InfoTitle { background-color: #584D23; color: white; padding-left: 10px; line-height: 20px; font-weight: bold;}");

            Document.AddScriptFromResource("ModalDialogs.js");
            Document.AddScriptFromResource("Grid.js");
            Document.AddScriptFromResource("Tree.js");
            Document.AddScriptFromResource("MixDetail.js");
            Document.AddScriptFromResource("CompareOptimized.js");

            // Rebuilds _usageResults and _formulas on the client as $UsageResults and
            // $FormulaList, in the same order as the server lists, from each object's
            // JavaScriptInit output; the script is registered at the end of Render.
            XHTML.Script initScript = new XHTML.Script();
            initScript.Append("$UsageResults = new Array();");
            foreach (PaintObject.UsageResult ur in _usageResults)
            {
                initScript.Append("$UsageResult = new Object();");
                initScript.Append(ur.JavaScriptInit("$UsageResult"));
                initScript.Append("$UsageResults.push($UsageResult);");
            }
            initScript.Append("$FormulaList = new Array();");
            foreach (PaintObject.Formula f in _formulas)
            {
                initScript.Append("$Formula = new Object();");
                initScript.Append(f.JavaScriptInit("$Formula"));
                initScript.Append("$FormulaList.push($Formula);");
            }

            Div outerContainer = Content.Container;
            outerContainer.AddBreak();

            outerContainer.Style.marginleft_len("20px");
            outerContainer.Style.marginright_len("20px");
            outerContainer.Style.height_len("80px");
            XHTML.Element header = new XHTML.Label(outerContainer, "Show Optimization");
            header.Style.fontsize_x_large();

            outerContainer.AddBreak();
            outerContainer.AddBreak();
            new XHTML.Label(outerContainer, "Shows the toner optimization to achieve a closer match to the measurement.");
            outerContainer.AddBreak();
            outerContainer.AddBreak();

            // Left column holds the layer selector and the swatch folders, and is styled with
            // display none.
            Element leftcontainer = new XHTML.DivFloatLeft(outerContainer);
            leftcontainer.Style.width_len("200px");
            leftcontainer.Style.display_none();

            Div rightcontainer = new XHTML.Div(outerContainer);
            rightcontainer.Style.width_len("500px");
            rightcontainer.Style.height_len("330px");

            #region Header of comparison table
            XHTML.Div headerarea = new XHTML.Div(rightcontainer);
            headerarea.Style.height_len("20px");
            headerarea.Style.lineheight_len("20px");
            headerarea.Style.color_rgb("White");
            headerarea.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);
            headerarea.Style.border_solid_1px("#c7bf87");
            headerarea.Style.width_len("501px");

            XHTML.DivFloatLeft headercell1 = new XHTML.DivFloatLeft(headerarea);
            headercell1.Style.width_len("167px");

            Element lbl1 = new XHTML.Label(headercell1, "Before Optimization");
            lbl1.Style.fontweight_bold();
            lbl1.Style.paddingleft_len("5px");

            XHTML.DivFloatLeft headercell2 = new XHTML.DivFloatLeft(headerarea);
            headercell2.Style.width_len("167px");

            Element lbl2 = new XHTML.Label(headercell2, "After Optimization");
            lbl2.Style.fontweight_bold();
            lbl2.Style.paddingleft_len("5px");
            #endregion

            #region Container for scrolling comparison tables
            // Scroll box for the grids: 501px wide with auto overflow, while its vertical overflow
            // is set hidden; the inner area's width is set after the grid loop from the number of
            // grids drawn.
            Element scroll = new XHTML.Div(rightcontainer);
            scroll.attrID = "dvComparisonGrids";
            scroll.Style.width_len("501px");
            scroll.Style.height_len("325px");
            scroll.Style.overflow_auto();
            scroll.SetJSProperty("style", "overflow-y:hidden");
            scroll.Style.border_solid_1px("#c7bf87");

            Div innerarea = new XHTML.Div(scroll);
            innerarea.attrID = "dvInnerGrids";
            #endregion

            #region Swatch folder
            new XHTML.Label(leftcontainer, MixLogicConfiguration.TextLayer).Style.width_pct(100);
            leftcontainer.AddBreak();
            XHTML.Select layerSelect = new XHTML.Select(leftcontainer, "layer");
            layerSelect.Style.width_pct(100);
            layerSelect.attrID = "selLayer";
            // Changing the layer reloads the page with the new value in the query string, and the
            // grid loop only draws formulas whose Layer equals that "layer" value.
            layerSelect.evtOnChange = "javascript:window.location = 'CompareOptimized.cli?layer=' + selLayer.value;";
            if (layerSelect.ChildCount <= 1)
            {
                layerSelect.SetJSProperty("disabled", "true");
            }

            leftcontainer.AddBreak();
            leftcontainer.AddBreak();

            XHTML.Div sfolder = new XHTML.Div(leftcontainer);
            sfolder.attrID = "dvISwatch";
            sfolder.Style.width_pct(100);
            sfolder.Style.height_len("290px");
            sfolder.Style.backgroundColor_rgb("white");
            sfolder.Style.border_solid_1px("#c7bf87");
            sfolder.Style.SetProperty("overflow-y", "auto");
            sfolder.Style.SetProperty("overflow-x", "hidden");

            // The "Variants visualized" heading appears only for non-measurement results; the
            // second folder is headed "Candidates" for measurements and "Alternate variants"
            // otherwise.
            if (!_usageResult.IsMeasurement)
            {
                XHTML.Div vvheader = new XHTML.Div(sfolder);
                vvheader.Style.width_pct(100);
                vvheader.Style.backgroundColor_rgb("#cdcdb4");
                vvheader.Style.height_len("20px");
                vvheader.Style.lineheight_len("20px");

                Element vvlabel = new XHTML.Label(vvheader, "Variants visualized");
                vvlabel.Style.fontweight_bold();
                vvlabel.Style.width_pct(100);
                vvlabel.Style.marginleft_len("5px");
                vvlabel.Style.verticalalign_middle();
            }

            XHTML.Div vvfolder = new XHTML.Div(sfolder);
            vvfolder.attrID = "dvFormulaListHasSwatch";
            vvfolder.Style.backgroundColor_rgb("white");
            vvfolder.Style.overflow_auto();
            vvfolder.Style.marginleft_len("10px");
            vvfolder.Style.lineheight_len("20px");

            XHTML.Div itheader = new XHTML.Div(sfolder);
            itheader.Style.width_pct(100);
            itheader.Style.backgroundColor_rgb("#cdcdb4");
            itheader.Style.height_len("20px");
            itheader.Style.lineheight_len("20px");

            string variantColHeader = "Alternate variants";
            if(_usageResult.IsMeasurement)
                variantColHeader = "Candidates";

            Element itlabel = new XHTML.Label(itheader, variantColHeader);
            itlabel.Style.fontweight_bold();
            itlabel.Style.width_pct(100);
            itlabel.Style.marginleft_len("5px");

            XHTML.Div itfolder = new XHTML.Div(sfolder);
            itfolder.attrID = "dvFormulaListNoSwatch";
            itfolder.Style.backgroundColor_rgb("white");
            itfolder.Style.overflow_auto();
            itfolder.Style.marginleft_len("10px");
            itfolder.Style.lineheight_len("20px");
            #endregion

            // For each usage result, every formula with the same ExternalColorID and the current
            // layer gets a checkbox entry and a grid column; results with a colour swatch go to
            // the visualized folder and the rest to the other folder.
            int chkCount = 0;
            int totalWidth = 0;
            foreach (PaintObject.UsageResult ur in _usageResults)
            {
                int i = 1;
                int ii = 1;
                Element folder = ur.HasColorSwatch ? vvfolder : itfolder;

                foreach (PaintObject.Formula f in _formulas)
                {
                    if (f.ExternalColorID == ur.ExternalColorID && f.Layer == base["layer"])
                    {
                        // ii counts the matched formulas of the current result, so the code label
                        // and the variant image or 16px spacer are written once, before the first
                        // one.
                        if (ii == 1)
                        {
                            if (ur.VariantImage != "")
                            {
                                XHTML.Div dCheck = new XHTML.Div(folder);
                                dCheck.Style.float_left();
                                dCheck.Style.height_pix(20);
                                new XHTML.Image(dCheck, ur.VariantImage);
                            }
                            else
                            {
                                Element swatchSpacer = new XHTML.Div(folder);
                                swatchSpacer.Style.float_left();
                                swatchSpacer.Style.width_pix(16);
                            }

                            Element ticketLabel = new XHTML.Label(folder, ur.MixLogicCode + (ur.CoarsenessEffect.Length > 0 ? " " + ur.CoarsenessEffect : ""), false);
                            ticketLabel.attrID = "MLlbl" + i;
                            ticketLabel.Style.fontweight_bold();
                            folder.AddBreak();
                        }

                        XHTML.DivFloatLeft dCheck2 = new XHTML.DivFloatLeft(folder);
                        dCheck2.Style.width_pix(16);
                        XHTML.CheckBox fID = new XHTML.CheckBox(folder, "chkFormula" + ii);
                        // A formula without an ID gets a new GUID with the dashes removed. The ID
                        // is both the checkbox value and the suffix of the grid element IDs
                        // ("dvGrid", "dvSubgrid1", "dvSubgrid2"), which ties each checkbox to its
                        // grid.
                        if (f.FormulaID == "") f.FormulaID = System.Guid.NewGuid().ToString().Replace("-", "");
                        fID.Value = f.FormulaID;
                        fID.evtOnClick = "javascript: ShowHideFormulas(this);";
                        // Every checkbox starts checked, matching the grids, which are all set to
                        // display block after their rows are built.
                        fID.Checked = true;
                        chkCount++;

                        new XHTML.Label(folder, f.VersionDate(this.PageState.SessionInformation.LocalShortDatePattern), false);
                        folder.AddBreak();

                        XHTML.Div gridArea = new XHTML.Div(innerarea);
                        gridArea.attrID = "dvGrid" + f.FormulaID;
                        gridArea.Style.width_len("166px");
                        gridArea.Style.height_len("325px");
                        gridArea.Style.border_right_solid_1px("#c7bf87");
                        gridArea.Style.float_left();

                        XHTML.Div gridHeaderarea = new XHTML.Div(gridArea);
                        gridHeaderarea.Style.border_bottom_solid_1px("#c7bf87");
                        gridHeaderarea.Style.height_len("50px");

                        gridHeaderarea.evtOnMouseOver = "javascript: this.style.borderBottom = 'solid 1px orange';";
                        gridHeaderarea.evtOnMouseOut = "javascript: this.style.borderBottom = 'solid 1px #c7bf87';";
                        gridHeaderarea.attrID = "dvSubgrid1" + f.FormulaID;
                        gridHeaderarea.Style.width_100pct();
                        gridHeaderarea.Style.cursor_pointer();
                        gridHeaderarea.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");

                        XHTML.Div gridHeaderLeft = new XHTML.Div(gridHeaderarea);
                        // Shows the code, the coarseness effect when present, the variant
                        // description and the after-optimization difference to one decimal; for an
                        // "_Original" copy this is the before value copied in Load.
                        gridHeaderLeft.AddInternalHTML("<p style='margin-left: 10px'>" + ur.MixLogicCode + (ur.CoarsenessEffect.Length > 0 ? " " + ur.CoarsenessEffect : "") + "</BR>" + ur.trxVariantDescription + "</BR>" + (string)(Translation.trx)"Delta" + ": " + ur.ColorDifferenceAfterOptimize.ToString("F1") + "</p>");
                        gridHeaderLeft.Style.overflow_hidden();
                        gridHeaderLeft.Style.float_left();

                        XHTML.DivFloatRight gridHeaderRight = new XHTML.DivFloatRight(gridHeaderarea);
                        if (ur.VariantImage != "") new XHTML.Image(gridHeaderRight, ur.VariantImage);

                        // Each grid is 166px plus a 1px right border. Three grids give 501px and
                        // fill the box exactly; four give 668px and scroll horizontally.
                        totalWidth += 167;

                        XHTML.Div gridDetailArea = new XHTML.Div(gridArea);
                        gridDetailArea.Style.backgroundImage_URL("images/gridrows.png");
                        gridDetailArea.Style.margintop_len("0px");
                        gridDetailArea.attrID = "dvSubgrid2" + f.FormulaID;
                        gridDetailArea.Style.SetProperty("overflow", "auto");
                        gridDetailArea.Style.SetProperty("overflow-x", "hidden");
                        gridDetailArea.Style.height_pix(260);

                        XHTML.Table rt = new Table(gridDetailArea) { Border = 0, CellPadding = 0, CellSpacing = 0 };
                        rt.Style.margintop_len("0px");
                        rt.Style.paddingtop_len("0px");
                        rt.Style.width_pix(166);

                        foreach (PaintObject.FormulaColorant fc in f.Colorants)
                        {
                            XHTML.TableRow r = new XHTML.TableRow(rt);
                            r.Style.height_len("20px");
                            r.Style.backgroundColor_rgb("transparent");
                            r.Style.fontweight_normal();
                            r.Style.width_pct(100);
                            r.Style.lineheight_len("20px");

                            XHTML.TD c;
                            // Named colorants get a name cell and a grams cell, both struck
                            // through in gray when grams are zero; blank-named rows from Load
                            // become one non-breaking-space cell spanning both columns.
                            if (fc.Name.Length > 0)
                            {
                                c = new TD(r, fc.Name);
                                c.Style.width_pct(45);
                                c.Style.paddingleft_len("10px");
                                if (fc.TargetGrams == 0)
                                {
                                    c.Style.textdecoration_line_through();
                                    c.Style.color_rgb("gray");
                                }

                                string target = fc.TargetGrams.ToString("F1");
                                c = new TD(r, target);
                                c.Style.width_pct(45);
                                c.Style.paddingright_len("16px");
                                c.SetJSProperty("Align", "right");
                                if (fc.TargetGrams == 0)
                                {
                                    c.Style.textdecoration_line_through();
                                    c.Style.color_rgb("gray");
                                }
                            }
                            else
                            {
                                c = new TD(r, "");
                                c.AddNonBreakingSpace();
                                c.ColumnSpan = 2;
                            }

                            // The third cell shows mover.png for rows marked "More", munder.png
                            // for "Less", and a non-breaking space otherwise, so every row has
                            // three cells.
                            if (fc.SpecialUse == "More")
                            {
                                c = new TD(r);
                                Element sImage = new XHTML.Image(c, "images/mover.png");
                                sImage.SetAttribute("align", "top");
                                sImage.Style.height_len("20px");
                            }
                            else if (fc.SpecialUse == "Less")
                            {
                                c = new TD(r);
                                Element sImage = new XHTML.Image(c, "images/munder.png");
                                sImage.SetAttribute("align", "top");
                                sImage.Style.height_len("20px");
                            }
                            else
                            {
                                c = new TD(r);
                                c.AddInternalHTML("&nbsp;");
                            }
                        }

                        gridArea.Style.display_block();
                        ii++;
                    }
                }
                i++;
            }

            ((XHTML.Element)innerarea).Style.width_pix(totalWidth);

            outerContainer.AddBreak();
            outerContainer.AddBreak();

            #region Buttons

            XHTML.Div standardButtons = new XHTML.Div(outerContainer);
            standardButtons.attrID = "StandardButtons";
            standardButtons.Style.clear_both();
            standardButtons.Style.float_right();
            standardButtons.Style.width_pix(700);
            standardButtons.Style.height_len("50px");
            standardButtons.Style.textalign_right();

            // A single Close button that calls CloseDialog; its init script is registered before
            // the data script below.
            XHTML.JSControl.ButtonGroup buttonsSearch = new XHTML.JSControl.ButtonGroup("HOC");
            buttonsSearch.SetButtonText(new string[] { "Close" });
            buttonsSearch.SetButtonAction(new string[] { "CloseDialog();" });
            Document.InitScripts.Add(buttonsSearch.GetScript(standardButtons.ID));

            #endregion

            // Added last, so the client arrays are set up after the button group script.
            Document.InitScripts.Add(initScript);

            return Document;

        }  // end function Render

    }  // end class CompareOptimized
} // end namespace MixLogic.Measurement
