/*
 * Builds the Export Own Colors dialog. Load reads the session's own color results and the guid
 * request value to work out which color guids are in play. If an AM connection string is
 * configured, it asks the color data layer which of those guids are in the own color bank. Render
 * reads the resulting flag, _inOwnColorBank, and only Load sets it, so Load must run first for the
 * Export Measurement checkbox to appear. The session key "guidlist" carries a comma-separated
 * selection from one request to the next. The rest of the layout matches the other export dialogs.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using System.Data.SqlClient;

using XHTML;
using XHTML.JSControl;

using ao = caldafen;
using MixLogicData;


namespace MixLogic.UI
{
	class ExportOwnColor : AppObject.AppPage, AppObject.IUIPage
	{
        /// <summary>
        /// This flag is true when at least one selected guid appears in the own color bank.
        /// </summary>
        bool _inOwnColorBank = false;

		protected override void Load()
		{
			base.Load();

			// If CustomResults is missing or not an OwnColorList, Load returns early. The flag
			// stays false and the session guidlist is left unchanged.
			ao.OwnColorList ownColors = this.PageState.SessionInformation["CustomResults"] as ao.OwnColorList;

			if (ownColors == null)
				return;

			string ownColorGuids = this["guid"];

			List<string> rtsFlaggedColors = new List<string>();

			// The guid value "all" is matched case-insensitively and selects every color in the
			// list.
			bool selectAllColorEntries = ownColorGuids.ToLower() == "all";

            // A comma-separated guid list is stored in the session for a later request and
            // is also flagged for the bank check on this request.
            if (ownColorGuids.Contains(","))
            {
                // The value is split on commas without trimming. For example, "a,b" gives
                // ["a","b"], but "a, b" gives ["a"," b"].
                List<string> guidlist = ownColorGuids.Split(',').ToList();
                this.PageState.SessionInformation["guidlist"] = guidlist;
                rtsFlaggedColors.AddRange(guidlist);
            }
            else if (ownColorGuids != "")
            {
                // For a single guid the match is exact and case-sensitive. For "all", every
                // color's GUID is taken. Any stored guidlist is cleared afterwards.
                foreach (ao.OwnColor ownColor in ownColors)
                {
                    if (selectAllColorEntries || ownColorGuids == ownColor.GUID)
                        rtsFlaggedColors.Add(ownColor.GUID);
                }
                this.PageState.SessionInformation["guidlist"] = null;
            }
            else if (this.PageState.SessionInformation["guidlist"] != null)
            {
                List<string> guidlist = this.PageState.SessionInformation["guidlist"] as List<string>;
                foreach (string guid in guidlist)
                {
                    rtsFlaggedColors.Add(guid.ToString());
                }
            }

            // The bank lookup is skipped entirely when no AM connection string is set, which
            // leaves the flag false.
            if (MixLogicSettings.Settings.gs.AMConnectionString.Length > 0)
            {
                List<string> colorBankReferncesFound = MixLogicData.ColorData.GetPaintData("").CheckOwnColorBank(rtsFlaggedColors);
                if (colorBankReferncesFound != null)
                {
                    foreach (string guid in rtsFlaggedColors)
                    {
                        // Each flagged guid is upper-cased before the lookup, so only upper-case
                        // entries in the returned list can match. The loop stops at the first hit.
                        if (colorBankReferncesFound.Contains(guid.ToUpper()))
                        {
                            _inOwnColorBank = true;
                            break;
                        }
                    }
                }
            }
		}

		public XHTML.IDocument Render()
		{
			XHTML.XHTMLDocument doc = new XHTML.XHTMLDocument("Export Own Colors");
			// Concatenating with "" turns a null configured color into an empty string.
			doc.BodyStyle.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
			doc.BodyStyle.fontfamily_Tahoma();
			doc.BodyStyle.fontsize_value("8pt");
			doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
			doc.AddScriptFromResource("ModalDialogs.js");
			doc.AddScriptFromResource("ExportOwnColor.js");
            doc.AddScriptFromResource("ButtonGroup.js");

			//Layer one
			Div dvLayerOne = new Div(null);
			dvLayerOne.attrID = "LayerOne";

			Div dvLayerTwo = new Div(null);
			dvLayerTwo.attrID = "LayerTwo";

			// The hint is placed at (10, 10), the file box and Browse at y = 28, and the
			// measurement option at y = 50, above the button bar at y = 80.
			Label l = XHTML.AbsolutePositioning.CreateLabel(new Translation.trx("Click the browse button to select the export folder."), false, 10, 10, 400, null);

			TextInput txt = new TextInput(null, "txtFileName");
			XHTML.AbsolutePositioning.Position(txt, 10, 28, 300);
			txt.Disabled = "Disabled";

			Div divBrowse = new Div(null);
			XHTML.AbsolutePositioning.Position(divBrowse, 320, 28, 50);
			Button btnBrowse = new Button(divBrowse, "Browse");
			btnBrowse.evtOnClick = "Browse();";

			Div divExportMeasurement = new Div(null);
			XHTML.AbsolutePositioning.Position(divExportMeasurement, 10, 50, 200);
			divExportMeasurement.Style.float_left();
			divExportMeasurement.Style.paddingright_len("10px");
			divExportMeasurement.Style.width_len("200px");
			// The checkbox starts checked, and any change sets the client variable DataChanged to
			// true.
			CheckBox exportMeasure = new CheckBox(divExportMeasurement, "ExportMeasurement");
			exportMeasure.SetJSProperty("hideFocus", "true");
			exportMeasure.evtOnChange = "DataChanged = true;";
			exportMeasure.Checked = true;
			new Label(divExportMeasurement, new Translation.trx("Export Measurement"));

			Div buttonDiv = new Div(null);
			buttonDiv.Style.textalign_right();
			buttonDiv.Style.height_pix(40);
			buttonDiv.attrID = "ButtonDiv";
			XHTML.AbsolutePositioning.Position(buttonDiv, 0, 80, 390);

			ButtonGroup buttonGroup = new ButtonGroup("Action");
			buttonGroup.SetButtonText("Cancel");
			buttonGroup.SetButtonAction("Cancel();");
			buttonGroup.CancelButtonIndex = 0;
			doc.InitScripts.Add(buttonGroup.GetScript(buttonDiv.ID));

			
			Script exportScript = new Script();
			exportScript.Append("var ExportType = '{0}';", System.Web.HttpUtility.JavaScriptStringEncode(base["guid"]));
			doc.InitScripts.Add(exportScript);

			dvLayerOne.AddElement(l);
			dvLayerOne.AddElement(txt);
            // The measurement option is added only when Load found a selected color in the own
            // color bank.
            if (_inOwnColorBank)
                dvLayerOne.AddElement(divExportMeasurement);
			dvLayerOne.AddElement(divBrowse);
			dvLayerOne.AddElement(buttonDiv);
			doc.AddElement(dvLayerOne);

			// LayerTwo has the same three counters as the other export dialogs, and it starts
			// hidden.
			l = XHTML.AbsolutePositioning.CreateLabel(new Translation.trx("Processed"), true, 10, 10, 100, MixLogicConfiguration.BackgroundColor);
			dvLayerTwo.AddElement(l);

			l = XHTML.AbsolutePositioning.CreateLabel(string.Empty, false, 110, 10, 100, MixLogicConfiguration.BackgroundColor);
			l.attrID = "lblProcessed";
			l.Style.textalign_right();
			dvLayerTwo.AddElement(l);

			l = XHTML.AbsolutePositioning.CreateLabel(new Translation.trx("Exported"), true, 10, 30, 100, MixLogicConfiguration.BackgroundColor);
			dvLayerTwo.AddElement(l);

			l = XHTML.AbsolutePositioning.CreateLabel(string.Empty, false, 110, 30, 100, MixLogicConfiguration.BackgroundColor);
			l.attrID = "lblImported";
			l.Style.textalign_right();
			dvLayerTwo.AddElement(l);

			l = XHTML.AbsolutePositioning.CreateLabel(new Translation.trx("Failed"), true, 10, 50, 100, MixLogicConfiguration.BackgroundColor);
			dvLayerTwo.AddElement(l);

			l = XHTML.AbsolutePositioning.CreateLabel(string.Empty, false, 110, 50, 100, MixLogicConfiguration.BackgroundColor);
			l.attrID = "lblFailed";
			l.Style.textalign_right();
			dvLayerTwo.AddElement(l);

			dvLayerTwo.Style.display_none();
			doc.AddElement(dvLayerTwo);

			return doc;
		}
	}
}
