/*
 * Builds the measurement formula candidate search page, which is titled as a correction instead
 * when the request asks for one. Load gathers its inputs into private fields: request values,
 * saved search criteria or user preference defaults, the spectro work item and the brand's
 * colour-coat product lines. Render reads those fields, so Load must run first, and turns them
 * into an absolutely positioned XHTML document with a header, three step panels and a button
 * group. Product lines, formula types and databases are passed between the two as tab-separated
 * strings. The UseAMV and UseCorrection script variables and named script handlers connect the
 * page to the included client scripts.
 */
using System;
using System.Collections.Generic;
using XHTML;
using XHTML.JSControl;
using Translation;
using ao = caldafen;

namespace MixLogic.Measurement
{
	/// <summary>
	/// This class is used to search for a candidate formula.
	/// </summary>
	internal class CandidateSearch : MixLogic.App.StandardPage, AppObject.IUIPage
	{
		public IDocument Render()
		{
			// The title ends in "Correction" or "Search" depending on _useCorrection, which Load
			// sets from the type request value.
			XHTMLDocument document = new XHTMLDocument("Measurements Candidate " + (_useCorrection ? "Correction" : "Search"));
			document.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogic.MixLogicConfiguration.BackgroundColor + ";}");
			document.AddInternalStyle(MixLogic.MixLogicConfiguration.InfoTitleStyle);
			var script = new Script();
			script.Append("var UseAMV = " + (_useAMV ? "true" : "false") + ";");
			script.Append("var UseCorrection = " + (_useCorrection ? "true" : "false") + ";");
			document.AddElement(script);
			document.AddScriptFromResource("standard.js");
			document.AddScriptFromResource(MixLogic.MixLogicConfiguration.ConfigJSFile);
			document.AddScriptFromResource("ModalDialogs.js");
			document.AddScriptFromResource("ButtonGroup.js");
			document.AddScriptFromResource("GE.js");
			document.AddScriptFromResource("CandidateSearch.js");

			//HEADER
			Div dvHeader = new Div();
			dvHeader.Style.backgroundColor_rgb("white");
			Position(dvHeader, 0, 0, 100);
			dvHeader.Style.height_pix(60);
			dvHeader.Style.width_100pct();
			document.AddElement(dvHeader);

			// Colour swatch inside the header, filled with the work item's measurement colour, or
			// white when Load found none.
			Div dvColor = new Div(dvHeader);
			Position(dvColor, 3, 5, 50);
			dvColor.Style.height_pix(50);
			dvColor.Style.backgroundColor_rgb(_rgbColor);
			document.AddElement(dvColor);
			dvColor.Style.border_solid_1px("black");

			// dvHeader now points to a new inner div; the title and colour info spans below, and
			// the later AddElement(dvHeader), all use this inner div.
			dvHeader = new Div(dvHeader);
			dvHeader.Style.backgroundColor_rgb("white");
			Position(dvHeader, 60, 5, 300);
			dvHeader.Style.height_pix(55);

			//Stip above separator
			Div dvTopStrip = new Div();
			// The three strips stack under the 60px header: a 2px separator at 60, a 20px bar at
			// 62 (60+2) and another 2px separator at 82 (62+20).
			Position(dvTopStrip, 0, 60, 100);
			dvTopStrip.Style.width_100pct();
			dvTopStrip.Style.height_pix(2);
			dvTopStrip.Style.backgroundImage_URL("images/" + MixLogic.MixLogicConfiguration.SeparatorImage);

			Div dvLeftStrip = new Div();
			Position(dvLeftStrip, 0, 62, 100);
			dvLeftStrip.Style.width_100pct();
			dvLeftStrip.Style.height_pix(20);
			dvLeftStrip.Style.backgroundColor_rgb(MixLogic.MixLogicConfiguration.WizardHeaderBarColor);

			//Strip below separator
			Div dvBottomStrip = new Div();
			Position(dvBottomStrip, 0, 82, 100);
			dvBottomStrip.Style.width_100pct();
			dvBottomStrip.Style.height_pix(2);
			dvBottomStrip.Style.backgroundImage_URL("images/" + MixLogic.MixLogicConfiguration.SeparatorImage);

			//Text
			var spnHeader = new Span(dvHeader, (string)(trx)"Measurements Formula");
			spnHeader.Style.fontweight_bold();
			dvHeader.AddBreak();

			// Only non-empty values are joined, so panel "Hood" with no make shows "Hood", and
			// both empty shows an empty span.
			var lstColorInfo = new List<string>();

			if (_panel != string.Empty)
			{
				lstColorInfo.Add(_panel);
			}

			if (_carMake != string.Empty)
			{
				lstColorInfo.Add(_carMake);
			}

			new Span(dvHeader, string.Join(", ", lstColorInfo.ToArray()));
			dvHeader.AddBreak();

			//CONTENT HEADER
			Label lblTitle = CreateLabel("Select Candidate Search Criteria", false, 10, 90, true, 770);
			lblTitle.Style.fontsize_x_large();
			Label lblInstructions = CreateLabel("Please enter your selections to perform a formula search for the selected color sample. This search can offer you one or more formulas.", false, 10, 130, false, 770);
			lblInstructions.Style.height_pix(50);

			//STEPS
			Div dvStep1 = new Div();
			Div dvStep2 = new Div();
			Div dvStep3 = new Div();

			dvStep1.attrID = "dvStep1";
			dvStep2.attrID = "dvStep2";
			dvStep3.attrID = "dvStep3";

			dvStep1.Style.border_right_solid_2px("black");
			dvStep1.Style.height_pix(320);
			dvStep2.Style.border_right_solid_2px("black");
			dvStep2.Style.height_pix(320);
			dvStep3.Style.height_pix(320);

			// Columns start at x 10, 265 and 520; 10+248 leaves a 7px gap before 265, and 520+250
			// ends at 770, the width used for the title and buttons.
			Position(dvStep1, 10, 190, 248);
			Position(dvStep2, 265, 190, 248);
			Position(dvStep3, 520, 190, 250);

			Label lblStep = new Label(dvStep1, "Step 1");
			lblStep.Style.fontweight_bold();
			new Label(dvStep1, ":", false);
			new Label(dvStep1, "Select the Product Line.");
			dvStep1.AddBreak();
			dvStep1.AddBreak();
			dvStep1.AddBreak();
			new Label(dvStep1, "Sample Description");
			dvStep1.AddBreak();

			//LABEL
			var lblColorInfo = new Label(dvStep1, _panel, false);
			lblColorInfo.Style.display_block();
			lblColorInfo.Style.border_solid_1px("black");
			lblColorInfo.Style.backgroundColor_rgb("#ffffff");
			lblColorInfo.Style.height_pix(16);
			lblColorInfo.Style.lineheight_len("16px");
			lblColorInfo.Style.marginright_len("3px");
			lblColorInfo.Style.margintop_len("2px");
			lblColorInfo.Style.paddingleft_len("3px");
			lblColorInfo.Style.paddingbottom_len("1px");

			dvStep1.AddBreak();
			new Label(dvStep1, "Product Line");
			dvStep1.AddBreak();
			Select cmbProductLine = new Select(dvStep1, "cmbProductLine");
			cmbProductLine.Style.margintop_len("1px");
			cmbProductLine.Style.width_len("245px");
			cmbProductLine.evtOnChange = "cmbProductLine_Changed();";
			dvStep1.AddBreak();
			dvStep1.AddBreak();

			Label lblProductProfile = new Label(dvStep1, "Product Profile");
			lblProductProfile.attrID = "lblProductProfile";
			lblProductProfile.Style.display_none();
			dvStep1.AddBreak();
			Select cmbProductProfile = new Select(dvStep1, "cmbProductProfile");
			cmbProductProfile.Style.margintop_len("1px");
			cmbProductProfile.Style.width_len("245px");
			cmbProductProfile.Style.display_none();
			// Each entry is "productNumber\tname\tprofiles" as built in Load; the number is the
			// option value and the name its text. The option is preselected when the number equals
			// _currentProductFamilyMember.
			foreach (string productLine in _lstProductLines)
			{
				string[] lineParts = productLine.Split('\t');
				Option option = cmbProductLine.AddOption(lineParts[0], lineParts[1], false);

				if (lineParts[0] == _currentProductFamilyMember)
				{
					option.Selected = true;
				}

				// A profile list with one entry or none gets no productprofiles attributes and
				// adds nothing to the profile list; only lines with two or more comma separated
				// profiles get them, and only the preselected one fills the profile list.
				string[] profileParts = lineParts[2].Split(',');

				if (profileParts.Length > 1)
				{
					string[] productProfile = new string[profileParts.Length];

					// The context is pushed only around the profile conversions and popped before
					// anything else is added, so other texts are not converted under it.
					Translator.CurrentTranslator.PushTranslationContext(new TranslationContext("UI.PRODUCTSPECIFICATION.ALL"));

					for (int p = 0; p < profileParts.Length; p++)
					{
						productProfile[p] = (string)(trx)profileParts[p];
					}

					Translator.CurrentTranslator.PopTranslationContext();

					// Raw and converted profiles are stored in the same order, so index p in one
					// list matches index p in the other.
					option.SetAttribute("productprofiles", lineParts[2]);
					option.SetAttribute("trxproductprofiles", string.Join(",", productProfile));

					// The profile label and list start hidden and are shown, with the profiles of
					// the preselected product line only, when that line has several profiles.
					if (option.Selected)
					{
						lblProductProfile.Style.display_inline();
						cmbProductProfile.Style.display_inline();

						for (int p = 0; p < profileParts.Length; p++)
						{
							// Option values are the raw profile names and their texts are the
							// converted ones.
							new Option(cmbProductProfile, "cmbProductProfile", profileParts[p], productProfile[p]);
						}
					}
				}
			}

			lblStep = new Label(dvStep2, "Step 2");
			lblStep.Style.fontweight_bold();
			new Label(dvStep2, ":", false);
			new Label(dvStep2, "Enter the search criteria for the formula search.");
			dvStep2.AddBreak();
			dvStep2.AddBreak();
			new Label(dvStep2, "Make");
			dvStep2.AddBreak();
			TextInput txtMake = new TextInput(dvStep2, "txtMake");
			txtMake.Style.width_len("240px");
			// Saved criteria take precedence over the work item's make.
			txtMake.Value = _preLoad ? _preCarMake : _carMake;

			TextInput txtShowCount = new TextInput(dvStep2, "txtShowCount");
			txtShowCount.Value = "false";
			txtShowCount.Style.display_none();
			txtShowCount.Style.position_absolute();
			txtShowCount.ReadOnly = true;

			dvStep2.AddBreak();
			new Label(dvStep2, "Effect Type");
			dvStep2.AddBreak();
			Select cmbEffectType = new Select(dvStep2, "cmbEffectType");
			cmbEffectType.Style.margintop_len("1px");
			cmbEffectType.Style.width_len("245px");

			Translator.CurrentTranslator.PushTranslationContext(TranslationContext.AppData_MeasurementEffectType);

			// Builds ten options: -1 is "Effect", 0 to 7 are "Effect - C0" to "Effect - C7", and 8
			// is "Solid". With preload the string value is matched against the saved effect type;
			// otherwise the integer is matched against the work item's value, whose default of -1
			// selects "Effect".
			for (int i = -1; i <= 8; i++)
			{
				string effectTypeText = string.Empty;

				if (i >= 0 && i <= 7)
				{
					effectTypeText = (string)(trx)("Effect - C" + i);
				}
				else if (i == -1)
				{
					effectTypeText = (string)(trx)"Effect";
				}
				else if (i == 8)
				{
					effectTypeText = (string)(trx)"Solid";
				}

				Option optionEffect = cmbEffectType.AddOption(i.ToString(), effectTypeText, false);

				if (_preLoad)
				{
					if (i.ToString() == _preEffectType)
					{
						optionEffect.Selected = true;
					}
				}
				else if (i == _effectType)
				{
					optionEffect.Selected = true;
				}
			}

			Translator.CurrentTranslator.PopTranslationContext();

			dvStep2.AddBreak();
			dvStep2.AddBreak();
			new Label(dvStep2, MixLogic.MixLogicConfiguration.FormulaCodeText);
			dvStep2.AddBreak();
			TextInput txtMixLogicCode = new TextInput(dvStep2, "txtFormulaCode");
			txtMixLogicCode.Style.width_len("240px");

			lblStep = new Label(dvStep3, "Step 3");
			lblStep.Style.fontweight_bold();
			new Label(dvStep3, ":", false);
			new Label(dvStep3, "Select additional criteria to refine the search.");

			Div dvSearchType = new Div(dvStep3);
			dvSearchType.attrID = "dvSearchType";
			dvSearchType.Style.width_100pct();
			dvSearchType.AddBreak();
			new Label(dvSearchType, "Search Type");
			dvSearchType.AddBreak();

			base.Translator.PushTranslationContext(TranslationContext.AppData_MeasurementFormulaType);

			// Each pair is "label\tvalue"; the radio carries the value and the label shows the
			// first part. Because _preFormulatype defaults to "Optimized", the first radio is
			// checked unless Load found another valid value.
			foreach (string pair in _lstFormulaTypes)
			{
				string[] fieldvalue = pair.Split('\t');
				string value = fieldvalue[1];
				string field = fieldvalue[0];

				var rbSearchType = new RadioButton(dvSearchType, "rbSearchType");
				rbSearchType.Value = value;
				rbSearchType.attrID = "rbSearchType_" + value;

				var optionSearchType = rbSearchType;

				if (_preFormulatype == value)
				{
					optionSearchType.Checked = true;
				}

				new Label(dvSearchType, field);
				dvSearchType.AddBreak();
			}

			base.Translator.PopTranslationContext();

			Div dvDatabase = new Div(dvStep3);
			dvDatabase.attrID = "dvDatabase";
			dvDatabase.Style.width_100pct();
			dvDatabase.AddBreak();
			new Break(dvStep3).Style.lineheight_len("1px");
			new Label(dvDatabase, "Database");
			dvDatabase.AddBreak();

			base.Translator.PushTranslationContext(TranslationContext.AppData_MeasurementSearchDatabase);

			// Same pattern as the search types; with the default "AllDatabases" the first radio is
			// checked.
			foreach (string pair in _lstSearchDatabases)
			{
				string[] fieldvalue = pair.Split('\t');
				string value = fieldvalue[1];
				string field = fieldvalue[0];

				var rbDatabase = new RadioButton(dvDatabase, "rbDatabase");
				rbDatabase.Value = value;
				rbDatabase.attrID = "rbDatabase_" + value;

				var optionDatabase = rbDatabase;

				if (_preSearchDatabase == fieldvalue[1])
				{
					optionDatabase.Checked = true;
				}

				new Label(dvDatabase, field);
				dvDatabase.AddBreak();
			}

			base.Translator.PopTranslationContext();

			// The formula code comes from the saved criteria under preload, otherwise from the
			// work item.
			txtMixLogicCode.Value = _preLoad ? _preFormulacode : _mixLogicCode;

			//Bottom buttons
			var dvButtons = new Div();
			dvButtons.Style.textalign_right();
			dvButtons.Style.height_pix(40);
			dvButtons.attrID = "ButtonDiv";
			Position(dvButtons, 0, 515, 770);
			// Index 0 is Help and is disabled, index 1 is Cancel and acts as the cancel button,
			// and index 2 is Search and acts as the accept button.
			var buttons = new ButtonGroup("Action");
			buttons.SetButtonText("Help", "Cancel", "Search");
			buttons.SetButtonAction("Help();", "Cancel();", "Search();");
			buttons.ButtonEnabled[0] = false;
			buttons.AcceptButtonIndex = 2;
			buttons.CancelButtonIndex = 1;

			// A hidden input carries the work item guid from the request to the client.
			var txtWorkItemGuid = new TextInput(null, "txtWorkItemGuid");
			txtWorkItemGuid.Style.display_none();
			txtWorkItemGuid.Style.position_absolute();
			txtWorkItemGuid.Value = _workItemGuid;

			document.AddElement(txtWorkItemGuid);

			// The candisplay attribute records whether the database choice may be shown, and the
			// section is hidden when the account setting is off.
			if (Account.Settings.EnableMeasurementsDatabase)
			{
				dvDatabase.SetAttribute("candisplay", "yes");
			}
			else
			{
				dvDatabase.SetAttribute("candisplay", "no");
				dvDatabase.Style.display_none();
			}

			// The group is attached through an init script that uses dvButtons.ID, not by adding
			// the buttons as child elements.
			document.InitScripts.Add(buttons.GetScript(dvButtons.ID));

			//Layout
			document.AddElement(dvHeader);
			document.AddElement(dvTopStrip);
			document.AddElement(dvLeftStrip);
			document.AddElement(dvBottomStrip);

			document.AddElement(lblTitle);
			document.AddElement(lblInstructions);

			document.AddElement(dvStep1);
			document.AddElement(dvStep3);
			document.AddElement(dvStep2);
			document.AddElement(dvButtons);

			return document;
		}

		/// <summary>
		/// Returns a block label with no parent, placed at x and y with a fixed width. Overflow is
		/// hidden with an ellipsis, and nowrap keeps it to a single truncated line.
		/// </summary>
		protected Label CreateLabel(string text, bool bold, int x, int y, bool nowrap, int width)
		{
			Label label = new Label(null, text);

			if (bold)
			{
				label.Style.fontweight_bold();
			}

			label.Style.width_len(width + "px");

			label.Style.display_block();
			label.Style.overflow_hidden();

			if (nowrap)
			{
				label.Style.whitespace_nowrap();
			}

			label.Style.textoverflow_ellipsis();

			Position(label, x, y, width);

			return label;
		}

		protected override void Load()
		{
			base.Load();

			var manager = ApplicationManagement.ManagerFactory.GetManager();
			// Both flags start false and are set only from the amv and type request values.
			_useAMV = strcmp(this["amv"], "true");
			_useCorrection = strcmp(this["type"], "correction");

			_currentProductFamilyMember = this["pfm"];

			// Saved criteria must be a string of exactly seven tab-separated parts. Part 0 is
			// ignored, and parts 1 to 6 give make, effect type, formula code, product line,
			// formula type and database. Any other shape leaves _preLoad false and the defaults in
			// place.
			if (strcmp(this["preload"], "yes"))
			{
				if (GetStateObject(PageState.SessionInformation.SessionGUID + "_MeasurementSearchCriteria") is string results)
				{
					string[] resultParts = results.Split('\t');

					if (resultParts.Length == 7)
					{
						_preLoad = true;
						_preCarMake = resultParts[1];
						_preEffectType = resultParts[2];
						_preFormulacode = resultParts[3];
						_preProductFamilyMemberNumber = resultParts[4];
						_currentProductFamilyMember = _preProductFamilyMemberNumber;
						_preFormulatype = resultParts[5];
						_preSearchDatabase = resultParts[6];
					}
				}
			}
			else
			{
				// Each preference value must be "database~formulaType". Each half is matched
				// case-insensitively against the values in the lists, and the list's own spelling
				// is stored. For example "owncolordatabase~candidate" sets "OwnColorDatabase" and
				// "Candidate", while unknown values keep the defaults. A later preference
				// overrides an earlier one.
				foreach (UniversalObject.UserPreference pref in manager.FillUserPreference(User.GUID, "CandidateSearchDefaults"))
				{
					string[] prefVals = pref.PreferenceValue.Split('~');
					if (prefVals.Length == 2)
					{
						string searchDB = prefVals[0];
						string formType = prefVals[1];

						foreach (string formTypePair in _lstFormulaTypes)
						{
							string[] fieldvalue = formTypePair.Split('\t');
							string value = fieldvalue[1];

							if (string.Compare(value, formType, true) == 0)
							{
								_preFormulatype = value;
								break;
							}
						}

						foreach (string searchDBPair in _lstSearchDatabases)
						{
							string[] fieldvalue = searchDBPair.Split('\t');
							string value = fieldvalue[1];

							if (string.Compare(value, searchDB, true) == 0)
							{
								_preSearchDatabase = value;
								break;
							}
						}
					}
				}
			}

			_workItemGuid = this["guid"];
			// Only the first work item returned is used. Its product line replaces any product
			// line taken from saved criteria, and the brand loop below matches against it.
			caldafen.SpectroWorkItemList workitems = manager.FillSpectroWorkItems(Account.GUID, _workItemGuid, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

			if (workitems.Count > 0)
			{
				ao.SpectroWorkItem item = workitems[0];
				_carMake = item.CarMake;
				_panel = item.PanelName;
				_effectType = item.LastMeasurement.CoarsenessEffectType;
				_mixLogicCode = item.MixLogicCode;
				_preProductFamilyMemberNumber = item.ProductLine;

				// An empty colour keeps the white default.
				if (item.MeasurementRGBColor != string.Empty)
				{
					_rgbColor = item.MeasurementRGBColor;
				}
			}

			string vBrand = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;

			// Only colour-coat families of the brand named in session state are listed. A family
			// whose name or product number equals the work item product line, ignoring case,
			// becomes the current selection by its product number.
			foreach (PaintObject.Brand brand in MixLogicData.ColorData.GetPaintData("1").Brands(true))
			{
				if (vBrand == brand.Name)
				{
					for (int i = 0; i < brand.Families.Count; i++)
					{
						if (brand.Families[i].IsColorCoat)
						{
							if (string.Compare(brand.Families[i].Name, _preProductFamilyMemberNumber, true) == 0 || string.Compare(brand.Families[i].ProductNumber, _preProductFamilyMemberNumber, true) == 0)
							{
								_currentProductFamilyMember = brand.Families[i].ProductNumber;
								_preProductFamilyMemberNumber = _currentProductFamilyMember;
							}

							// Stored as number, name and profiles separated by tabs; Render and
							// SortProductLines split on the tab.
							_lstProductLines.Add(string.Format("{0}\t{1}\t{2}", brand.Families[i].ProductNumber, brand.Families[i].Name, brand.Families[i].Profile));
						}
					}
				}
			}

			_lstProductLines.Sort(SortProductLines);
		}

		/// <summary>
		/// Sorts Family Names in ascending order.
		/// </summary>
		private static int SortProductLines(string s1, string s2)
		{
			string[] lhs, rhs;
			lhs = s1.Split('\t');
			rhs = s2.Split('\t');

			if (lhs.Length == 3 && rhs.Length == 3)
			{
				return string.Compare(lhs[1], rhs[1], true);
			}
			else if (lhs.Length < 3)
			{
				return -1;
			}
			else if (rhs.Length < 3)
			{
				return 1;
			}

			//leave it alone.
			return string.Compare(s1, s2, true);
		}

		/// <summary>
		/// Places an element absolutely at x and y with a pixel width; height is left to the
		/// caller.
		/// </summary>
		protected void Position(Element e, int x, int y, int width)
		{
			e.Style.display_block();
			e.Style.position_absolute();
			e.Style.left_len(x + "px");
			e.Style.top_len(y + "px");
			e.Style.width_len(width + "px");
		}

		/// <summary>
		/// Filled and sorted by Load, then read by Render.
		/// </summary>
		private readonly List<string> _lstProductLines = new List<string>();

		/// <summary>
		/// Each pair is "shown label\tvalue"; preferences and saved criteria are matched against
		/// the value part.
		/// </summary>
		private readonly List<string> _lstFormulaTypes = new List<string> {
			"Advanced candidate search\tOptimized",
			"Candidate search only\tCandidate",
			"Solid Generate\tGenerated"
			};

		private readonly List<string> _lstSearchDatabases = new List<string> {
			"All Banks\tAllDatabases",
			"FENBELIX Bank\tMeasurementDatabase",
			"Own Bank\tOwnColorDatabase"
			};

		/// <summary>
		/// True only when Load found saved criteria with seven parts; it then decides whether the
		/// pre fields or the work item values fill the inputs.
		/// </summary>
		private bool _preLoad;
		private string _workItemGuid = string.Empty;
		private string _carMake = string.Empty;
		private string _panel = string.Empty;
		private string _preCarMake = string.Empty;
		private string _preEffectType = string.Empty;
		private string _preFormulacode = string.Empty;
		private string _preProductFamilyMemberNumber = string.Empty;
		private string _currentProductFamilyMember = string.Empty;
		private string _preFormulatype = "Optimized";
		private string _preSearchDatabase = "AllDatabases";
		/// <summary>
		/// -1 matches the "Effect" option when no work item sets a value.
		/// </summary>
		private int _effectType = -1;

		private bool _useAMV;
		private bool _useCorrection;
		private string _mixLogicCode = string.Empty;
		private string _rgbColor = "#ffffff";
	}
}
