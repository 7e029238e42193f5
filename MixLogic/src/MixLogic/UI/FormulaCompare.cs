/*
 * Builds the compare-formulas dialog, where the user picks one stored formula version for the
 * selected colors. Load reads values that earlier pages stored in state under the session GUID
 * (selected usage results, product line, search formulas), resolves the mix amount and unit, and
 * keeps only formulas of that product line, calculated for that amount, plus their distinct
 * layers. Render lays out a layer selector, variant lists split into visualized and other variants
 * with one checkbox per formula version, and one grid column per version that starts shown or
 * hidden. It also writes the results and formulas into JavaScript arrays for the client scripts.
 */
using System;
using AppObject;
using ApplicationManagement;
using ColorDB;
using MixLogic;
using Translation;
using UniversalObject;
using PaintObject;
using MixLogic.UI.Wizard;
using XHTML;

namespace MixLogic.UI
{
	class FormulaCompare : BaseUI
	{
		/// <summary>
		/// Set to the template's Document in Render; the grid loop adds its onload scripts through
		/// this field.
		/// </summary>
		protected XHTMLDocument doc;
		private Family _productLine;
		private UsageResult _usageResult;
		/// <summary>
		/// Starts from the active map's formula list; Load appends the formulas it keeps, and
		/// Render sorts and iterates the list.
		/// </summary>
		private FormulaList _formulas = PaintObject.ObjectMap.ActiveMap.ListFormula;
		/// <summary>
		/// Distinct layer names of the kept formulas, in the order first seen; these fill the layer
		/// dropdown.
		/// </summary>
		private System.Collections.ArrayList _layers = new System.Collections.ArrayList();
		/// <summary>
		/// Mix amount and volume unit, taken from the request or from the user's defaults; formulas
		/// are calculated against it.
		/// </summary>
		private UOM _uom = UniversalObject.ObjectMap.ActiveMap.UOM;
		private string _uomText = "Liter";
		/// <summary>
		/// Usage results chosen on an earlier page; each one gets its own heading and checkboxes in
		/// Render.
		/// </summary>
		private System.Collections.Generic.List<UsageResult> _usageResults = null;
        /// <summary>
        /// The account's documentation entries, used to decide whether a result's variant has a
        /// color swatch.
        /// </summary>
        caldafen.DocumentationList _lstColorDocumentation;

		protected override void Load()
		{
			base.Load();
			// Earlier pages store their choices in state under the session GUID plus a suffix;
			// this page reads its inputs the same way.
			_usageResults = this.GetStateObject(this.PageState.SessionInformation.SessionGUID 
				+ "_SelectedResults") as System.Collections.Generic.List<UsageResult>;
			// The combined result supplies the header color and text, and decides between the
			// measurement layout and the variant layout.
			_usageResult = UsageResult.BuildFromList(_usageResults);
			IUserData objUserData = ApplicationManagement.ManagerFactory.GetManager();
			foreach (UsageResult result in _usageResults)
			{
				// An own variant takes its description from the account's own color record, but
				// only when its code matches exactly one record.
				if (result.IsOwnVariant)
				{
					caldafen.OwnColorList ownColorList = objUserData.FillOwnColors( 
						this.PageState.SessionInformation.AccountGUID, "", result.MixLogicCode);
					if (ownColorList.Count == 1) result.ColorDescription = ownColorList[0].OwnColorDescription;
				}
			}
			MixLogicData.ColorData _colorData = MixLogicData.ColorData.GetPaintData("1");
			BrandList brands = _colorData.Brands(true);
			string stateProdLine = this.GetStateObject(this.PageState.SessionInformation.SessionGUID 
				+ "_ProductLine").ToString();
			// The break leaves only the family loop, so the scan goes on through the remaining
			// brands and a later match replaces an earlier one.
			foreach (Brand b in brands)
			{
				foreach(Family p in b.Families)
				{
					if (p.ProductNumber == stateProdLine)
					{
						_productLine = p;
						break;
					}
				}
			}
			System.Collections.Hashtable formulas = this.GetStateObject(this.PageState.SessionInformation.SessionGUID + "_SearchFormulas") as System.Collections.Hashtable;
			_lstColorDocumentation = objUserData.FillDocumentations(PageState.SessionInformation.AccountGUID);
			// The session user's settings supply the fallback unit and amount.
			caldafen.User dbUser = (objUserData.FillUsers("", this.PageState.SessionInformation.UserGUID))[0] as caldafen.User;
			// Unit names are resolved and translated in the units-of-measure context, which is
			// popped once _uomText is set.
			Translator.PushTranslationContext(Translation.TranslationContext.AppData_UnitsOfMeasure);
			// Any exception in this block falls back to the user's defaults, including the two
			// thrown on purpose: an unknown Units value gives a null measure, and a missing,
			// unparsable or zero amount leaves d at 0.
			try
			{
				UniversalObject.Measure m = UniversalObject.Measure.GetMeasure((string)base["Units"], "Volume");
				if (m == null) throw new Exception();
				_uom.Measure = m;
				double d = 0;
				double.TryParse((string)base["amount"], out d);
				if (d == 0) throw new Exception();
				_uom.Units = d;
			}
			catch (Exception)
			{
				UniversalObject.Measure m = UniversalObject.Measure.GetMeasure(dbUser.Settings.MixUnitOfMeasure.Name, "Volume");
				_uom.Measure = m;
				// Default amounts of 0.09 or less become 1; for example, a stored 0.05 gives Units
				// = 1, while 0.5 is kept.
				_uom.Units = (dbUser.Settings.DefaultMixAmount > .09) ? dbUser.Settings.DefaultMixAmount : 1;
			}
			_uomText = (string)(Translation.trx)_uom.Measure.Name;
			Translator.PopTranslationContext();
			// Only formulas of the resolved product line are kept, and each one has its
			// ingredients calculated for the chosen amount and unit.
			foreach (Formula f in formulas.Values)
			{
				if (f.ProductNr == _productLine.ProductNumber) 
				{
					_formulas.Add(f);
					f.CalculateOriginalIngredients(_uom, 10);
				}
			}
			// The Contains check keeps each layer once; for example, layers A, B, A give [A, B].
			foreach (Formula f in _formulas) {if(!_layers.Contains(f.Layer)) _layers.Add(f.Layer);}
		}
		public override IDocument Render()
		{
			// Brand name from state, compared with each documentation's brand to decide whether a
			// variant is visualized.
			string brandName = this.GetStateObject(this.PageState.SessionInformation.SessionGUID 
				+ "_Brand") as string;
            ColorChipColor = _usageResult.RGBColor;
			// Measurement results show the panel name in the header, and other results show make,
			// color description and the translated OTOP text. Both show the amount with two
			// decimals (1.5 shows as 1.50), the unit and the product line.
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
			// The template must exist before Document, Content and the styles and scripts below
			// are used.
			CreateTemplate(true);
			doc = Document;
			Title = (string)(Translation.trx)"Compare Formulas";
			Document.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
			Document.AddInternalStyle(".InfoTitle { background-color: #584D23; color: white; padding-left: 10px; line-height: 20px; font-weight: bold;}");
			Document.AddScriptFromResource("ModalDialogs.js");
			Document.AddScriptFromResource("Grid.js");
			Document.AddScriptFromResource("Tree.js");
			Document.AddScriptFromResource("MixDetail.js");
			Document.AddScriptFromResource("FormulaCompare.js");
			// Accumulates JavaScript that fills $UsageResults and $FormulaList with one object per
			// result and one per kept formula. It is registered as an init script at the end of
			// Render.
			XHTML.Script resultStart = new Script();
			resultStart.Append("$UsageResults = new Array();");
			foreach (UsageResult result in _usageResults)
			{
				resultStart.Append("$UsageResult = new Object();");
				resultStart.Append(result.JavaScriptInit("$UsageResult"));
				resultStart.Append("$UsageResults.push($UsageResult);");
			}
			resultStart.Append("$FormulaList = new Array();");
			foreach (Formula formula in _formulas)
			{
				resultStart.Append("$Formula = new Object();");
				resultStart.Append(formula.JavaScriptInit("$Formula"));
				resultStart.Append("$FormulaList.push($Formula);");
			}

			// Dialog body: a 200px left column holds the layer choice and the variant lists, and a
			// 500px right column holds the formula grid.
			Element popup = Content.Container;
			popup.AddBreak();
			popup.Style.marginleft_len("20px");
			popup.Style.marginright_len("20px");
			popup.Style.height_len("80px");
			Label header = new Label(popup, "Compare Formulas");
			header.Style.fontsize_x_large();
			popup.AddBreak();
			popup.AddBreak();
			new Label(popup, "Choose formulas below to compare and select a formula.");
			popup.AddBreak();
			popup.AddBreak();
			DivFloatLeft leftCol = new DivFloatLeft(popup);
			leftCol.Style.width_len("200px");
			Div rightCol = new Div(popup);
			rightCol.Style.float_right();
			rightCol.Style.width_len("500px");
			rightCol.Style.height_len("350px");
			Div grids = new Div(rightCol);
			grids.Style.height_len("20px");
			grids.Style.lineheight_len("20px");
			grids.Style.color_rgb("White");
			grids.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);
			grids.Style.border_solid_1px("#c7bf87");
			grids.Style.width_len("501px");
			Label gridLabel = new Label(grids,"Color Formulas");
			gridLabel.Style.fontweight_bold();
			gridLabel.Style.paddingleft_len("5px");
			// dvComparisonGrids scrolls over dvInnerGrids, whose width is set after the loop to
			// the total width of the columns that start visible.
			Div subgrids = new Div(rightCol);
			subgrids.attrID = "dvComparisonGrids";
			subgrids.Style.width_len("501px");
			subgrids.Style.height_len("325px");
			subgrids.Style.overflow_auto();
			subgrids.SetJSProperty("style", "overflow-y:hidden");
			subgrids.Style.border_solid_1px("#c7bf87");
			Div subgrid = new Div(subgrids);
			subgrid.attrID = "dvInnerGrids";
			Element layerLabel = new Label(leftCol,MixLogicConfiguration.TextLayer);
			layerLabel.Style.width_pct(100);
			leftCol.AddBreak();
			// One option per distinct layer; the option equal to the layer request value is
			// preselected.
			Select layers = new Select(leftCol,"layer");
			layers.Style.width_pct(100);
			layers.attrID = "selLayer";
			if (_layers.Count >= 1)
			{
				foreach(string layer in _layers.ToArray(typeof(string)))
				{
					Option opt = new Option(layers,layers.ID,layer,layer,false);
					opt.attrID = "Layer" + layer;
					if (opt.Value == (string)base["layer"]) opt.Selected = true;
				}
			}
			// Changing the layer reloads this page with only the new layer in the query.
			layers.evtOnChange = "javascript:window.location = 'FormulaCompare.cli?layer=' + selLayer.value;";
			// With one child option or none there is nothing to switch to, so the select is
			// disabled.
			if (layers.ChildCount <= 1) layers.SetJSProperty("disabled", "true");
			leftCol.AddBreak();
			leftCol.AddBreak();
			Div swatch = new Div(leftCol);
			swatch.attrID = "dvISwatch";
			swatch.Style.width_pct(100);
		    swatch.Style.height_len("290px");
			swatch.Style.backgroundColor_rgb("white");
			swatch.Style.border_solid_1px("#c7bf87");
			swatch.Style.SetProperty("overflow-y", "auto");
			swatch.Style.SetProperty("overflow-x", "hidden");
			// Measurement results get no heading for the visualized list, and their second list is
			// titled Candidates instead of Alternate variants.
			if (_usageResult.IsMeasurement == false)
			{
				Div visualizedHeader = new Div(swatch);
				visualizedHeader.Style.width_pct(100);
				visualizedHeader.Style.backgroundColor_rgb("#cdcdb4");
				visualizedHeader.Style.height_len("20px");
				visualizedHeader.Style.lineheight_len("20px");
				Label visualizedLabel = new Label(visualizedHeader,"Variants visualized");
				visualizedLabel.Style.fontweight_bold();
				visualizedLabel.Style.width_pct(100);
				visualizedLabel.Style.marginleft_len("5px");
				visualizedLabel.Style.verticalalign_middle();
			}
			Div swatchList = new Div(swatch);
			swatchList.attrID = "dvFormulaListHasSwatch";
			swatchList.Style.backgroundColor_rgb("white");
			swatchList.Style.overflow_auto();
			swatchList.Style.marginleft_len("10px");
			swatchList.Style.lineheight_len("20px");
			Div altHeader = new Div(swatch);
			altHeader.Style.width_pct(100);
			altHeader.Style.backgroundColor_rgb("#cdcdb4");
			altHeader.Style.height_len("20px");
			altHeader.Style.lineheight_len("20px");
			string s = "Alternate variants";
			if(_usageResult.IsMeasurement) s = "Candidates";
			Label altLabel = new Label(altHeader, s);
			altLabel.Style.fontweight_bold();
			altLabel.Style.width_pct(100);
			altLabel.Style.marginleft_len("5px");
			Div formulaList = new Div(swatch);
			formulaList.attrID = "dvFormulaListNoSwatch";
			formulaList.Style.backgroundColor_rgb("white");
			formulaList.Style.overflow_auto();
			formulaList.Style.marginleft_len("10px");
			formulaList.Style.lineheight_len("20px");
			// masterWidthCounter sums the pixel widths of the columns that start visible, and
			// selectedColCount counts the checked boxes.
			int selectedColCount = 0;
			int masterWidthCounter = 0;
			foreach (UsageResult ur in _usageResults)
			{
				// cbOrder numbers this result's matching formulas, so the value 1 marks the first
				// match, where the heading is written.
				int cbCounter = 1;
				int cbOrder = 1;
				Div currentDiv = null;
				// A result has a swatch when any of its documentation details has a chip location
				// and matches by name a variant documentation of the session's brand.
				foreach (DocumentationDetail urd in ur.Documentations)
				{
					// check if urd is visualized
					foreach(caldafen.Documentation doc in _lstColorDocumentation)
					{
						if (doc.IsVariant && urd.Name == doc.Name && brandName == doc.Brand.Name && urd.ChipLocation != "")
						{
							ur.HasColorSwatch = true;
							break;
						}
					}
				}
				// Results with a swatch are listed under the visualized heading, and the others
				// under the alternate list.
				currentDiv = ur.HasColorSwatch ? swatchList : formulaList;
				// Sorting by external color ID and then version keeps each result's versions
				// together and in order.
				_formulas.Sort(new PaintObject.FormulaList.FormulaSorter("ExternalColorId,Version"));
				foreach (Formula formula in _formulas)
				{
					// Only formulas with this result's external color ID and with the layer from
					// the request are shown.
					if (formula.ExternalColorID == ur.ExternalColorID && formula.Layer == (string)base["layer"])
					{
						if (cbOrder == 1)
						{
							// Heading icon: the variant image when one is set, otherwise the
							// own-variant icon, otherwise a 16px spacer that keeps the labels
							// aligned.
							if (ur.VariantImage != "")
							{
								Div varImage = new Div(currentDiv);
								varImage.Style.float_left();
								varImage.Style.height_pix(20);
								new Image(varImage,ur.VariantImage);
							}
							else if (ur.IsOwnVariant)
							{
								Div varImage = new Div(currentDiv);
								varImage.Style.float_left();
								varImage.Style.height_pix(20);
								new Image(varImage,"images/ownvar.png");
							}
							else 
							{
								Div varImage = new Div(currentDiv);
								varImage.Style.float_left();
								varImage.Style.width_pix(16);
							}
							Element lblLabel;
							// An own variant shows its own description unless it is empty or
							// equals "custom" in any letter case, in which case the color
							// description is used. Other variants show the code, followed by a
							// space and the coarseness effect when there is one.
							if (ur.IsOwnVariant)
							{
								if (String.Compare(ur.OwnColorDescription, "custom", true) != 0 && ur.OwnColorDescription.Length > 0)
								{ lblLabel = new Label(currentDiv, ur.OwnColorDescription, false); }
								else
								{ lblLabel = new Label(currentDiv, ur.ColorDescription, false); }
							}
							else 
							{
								lblLabel = new Label(currentDiv, ur.MixLogicCode +(ur.CoarsenessEffect.Length > 0 ? " " + ur.CoarsenessEffect : ""), false);
							}
							lblLabel.attrID = "MLlbl" + cbCounter;
							lblLabel.Style.fontweight_bold();
							currentDiv.AddBreak();
						}

						// A 16px indent precedes each version checkbox, which is labelled with the
						// version date in the session's short date pattern.
						Div varCol = new DivFloatLeft(currentDiv);
						varCol.Style.width_pix(16);
						CheckBox radio = new CheckBox(currentDiv,"chkFormula"+cbOrder);
						// A formula without an ID gets a new GUID with its dashes removed (32 hex
						// characters), because the ID becomes the checkbox value and part of the
						// grid div IDs.
						if (formula.FormulaID == "")
						{
							formula.FormulaID = System.Guid.NewGuid().ToString().Replace("-","");
						}
						radio.Value = formula.FormulaID;
						radio.evtOnClick = "javascript: ShowHideFormulas(this);";
						// The formula named by the fid request value starts checked.
						if (base["fid"] == formula.FormulaID)
						{
							radio.Checked = true;
							selectedColCount++;
						}
						new Label(currentDiv, formula.VersionDate(PageState.SessionInformation.LocalShortDatePattern), false);
						currentDiv.AddBreak();
						
						// Grid column for this version: 166px wide plus a 1px right border, which
						// makes 167px per visible column.
						Div subgrid1 = new Div(subgrid);
						subgrid1.attrID = "dvGrid"+formula.FormulaID;
						subgrid1.Style.width_len("166px");
						subgrid1.Style.height_len("325px");
						subgrid1.Style.border_right_solid_1px("#c7bf87");
						subgrid1.Style.float_left();
						Div subgrid1_1 = new Div(subgrid1);
						subgrid1_1.Style.border_bottom_solid_1px("#c7bf87");
						subgrid1_1.Style.height_len("50px");
						subgrid1_1.attrID = "dvSubgrid1"+formula.FormulaID;
						subgrid1_1.Style.width_100pct();
						subgrid1_1.Style.cursor_pointer();
						// Mouse-down on the column header calls SelectFormula, and hovering turns
						// the header's bottom border orange.
						subgrid1_1.evtOnMouseDown = "javascript: SelectFormula(this);";
						subgrid1_1.evtOnMouseOver = "javascript: this.style.borderBottom = 'solid 1px orange';";
						subgrid1_1.evtOnMouseOut = "javascript: this.style.borderBottom = 'solid 1px #c7bf87';";
						subgrid1_1.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
						// For the preselected formula, SelectFormula runs on its header once the
						// page loads. Here doc is the page document field, since the loop variable
						// with that name is out of scope.
						if(base["fid"] == formula.FormulaID)
						{
							Script scrLoad = new Script();
							scrLoad.Append(@"window.attachEvent(""onload"",function() {SelectFormula(gebi('dvSubgrid1" + formula.FormulaID + @"'));});");
							doc.InitScripts.Add(scrLoad);
						}
						// The header text follows the same description rule as the list label and
						// adds the translated variant description and the version date.
						Div description = new Div(subgrid1_1);
						if (ur.IsOwnVariant)
						{
							if (String.Compare(ur.OwnColorDescription, "custom", true) != 0 && ur.OwnColorDescription.Length > 0)
							{ description.AddInternalHTML("<p style='margin-left: 10px'>" + ur.OwnColorDescription + "</BR>" + ur.trxVariantDescription + "</BR>" + formula.VersionDate(PageState.SessionInformation.LocalShortDatePattern) + "</p>");}
							else
							{ description.AddInternalHTML("<p style='margin-left: 10px'>" + ur.ColorDescription + "</BR>" + ur.trxVariantDescription + "</BR>" + formula.VersionDate(PageState.SessionInformation.LocalShortDatePattern) + "</p>");}
						}
						else 
						{
							description.AddInternalHTML("<p style='margin-left: 10px'>" + ur.MixLogicCode + (ur.CoarsenessEffect.Length > 0 ? " " + ur.CoarsenessEffect : "") + "</BR>" + ur.trxVariantDescription + "</BR>" + formula.VersionDate(PageState.SessionInformation.LocalShortDatePattern) + "</p>");
						}
						description.Style.overflow_hidden();
						description.Style.float_left();
						DivFloatRight varImage_1 = new DivFloatRight(subgrid1_1);
						if (ur.VariantImage != "")
						{
							Image vImage = new Image(varImage_1,ur.VariantImage);
						}
						// Scrollable column body, 260px tall under the 50px header, over the
						// gridrows.png background.
						Div subgrid2 = new Div(subgrid1);
						subgrid2.attrID = "dvSubgrid2"+formula.FormulaID;
						subgrid2.Style.backgroundImage_URL("images/gridrows.png");
						subgrid2.Style.margintop_len("0px");
						subgrid2.Style.SetProperty("overflow", "auto");
						subgrid2.Style.SetProperty("overflow-x", "hidden");
						subgrid2.Style.height_pix(260);

						Table colorantTable = new Table(subgrid2);
						colorantTable.Border = 0;
						colorantTable.CellPadding = 0;
						colorantTable.CellSpacing = 0;
						colorantTable.Style.margintop_len("0px");
						colorantTable.Style.paddingtop_len("0px");
						colorantTable.Style.width_pix(166);
						string rowColor = "transparent";

						// One row per colorant with its name and its target grams to one decimal,
						// so 12.34 shows as 12.3.
						foreach (FormulaColorant c in formula.Colorants)
						{
							TableRow colorant = new TableRow(colorantTable);
							colorant.Style.lineheight_len("20px");
							colorant.Style.backgroundColor_rgb(rowColor);
							colorant.Style.fontweight_normal();
							colorant.Style.width_pct(100);
							Element colorName = new TD(colorant, c.Name);
							colorName.Style.width_pct(45);
							colorName.Style.paddingleft_len("10px");
							string grams = c.TargetGrams.ToString("F1");
							Element gramsAmount = new TD(colorant, grams);
							gramsAmount.Style.width_pct(45);
							gramsAmount.Style.paddingright_len("16px");
							gramsAmount.SetJSProperty("Align","right");
						}
						// Only the preselected version's column starts shown and counts toward the
						// width; the others start hidden. For example, one preselected formula
						// gives an inner width of 167px, and none gives 0.
						if (base["fid"] == formula.FormulaID)
						{
							masterWidthCounter = masterWidthCounter + 167;
							subgrid1.Style.display_block();
						}
						else 
						{
							subgrid1.Style.display_none();
						}
						cbOrder++;
					}
				}
				cbCounter++;
			}
			subgrid.Style.width_pix(masterWidthCounter);
			popup.AddBreak();
			popup.AddBreak();

			// The button bar is cleared below both columns and aligned to the right.
			Div buttonDiv = new Div(popup);
			buttonDiv.attrID = "StandardButtons";
			buttonDiv.Style.clear_both();
			buttonDiv.Style.float_right();
			buttonDiv.Style.width_pix(700);
			buttonDiv.Style.height_len("50px");
			buttonDiv.Style.textalign_right();
			XHTML.JSControl.ButtonGroup buttons = new XHTML.JSControl.ButtonGroup("HOC");
			buttons.SetButtonText("Help","Cancel","Back","Next","Finish");
			// Only Cancel and Finish get actions, and Finish (index 4) starts disabled.
			buttons.SetButtonAction("", "CloseDialog();", "", "", "finishClicked();");
			buttons.ButtonEnabled[4] = false;
			// The button script is registered before the script that builds the data arrays.
			Document.InitScripts.Add(buttons.GetScript(buttonDiv.ID));
			Document.InitScripts.Add(resultStart);
			return Document;
		}
	}
}
